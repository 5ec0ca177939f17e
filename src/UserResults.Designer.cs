using System.ComponentModel;
using System.Data;

namespace ExamEngine.CALDENIA
{
    /// <summary>
    /// Typed data set of an exam bank's UserResults.XML: ExamBank > Exam > User > Category, one
    /// User row an attempt with its Category rows.
    /// </summary>
    [DesignerCategory("code")]
    public partial class UserResults : DataSet
    {
        public UserResults()
        {
            DataSetName = "UserResults";
            Tables.Add(new TypedTable<ExamBankRow>("ExamBank", b => new ExamBankRow(b), "name", "#ExamBank_Id"));
            Tables.Add(new TypedTable<ExamRow>("Exam", b => new ExamRow(b), "name", "NumberofQuestions", "#Exam_Id", "#ExamBank_Id"));
            Tables.Add(new TypedTable<UserRow>("User", b => new UserRow(b), "name", "date", "score", "#User_Id", "#Exam_Id"));
            Tables.Add(new TypedTable<CategoryRow>("Category", b => new CategoryRow(b), "name", "TotalQuestions", "Score", "#User_Id"));
            ((TypedTable<ExamRow>)Tables["Exam"]).NestIn(ExamBank);
            ((TypedTable<UserRow>)Tables["User"]).NestIn(Tables["Exam"]);
            ((TypedTable<CategoryRow>)Tables["Category"]).NestIn(Tables["User"]);
        }

        public TypedTable<ExamBankRow> ExamBank { get { return (TypedTable<ExamBankRow>)Tables["ExamBank"]; } }

        public class ExamBankRow : DataRow
        {
            internal ExamBankRow(DataRowBuilder rb) : base(rb) { }
        }

        public class ExamRow : DataRow
        {
            internal ExamRow(DataRowBuilder rb) : base(rb) { }
        }

        public class UserRow : DataRow
        {
            internal UserRow(DataRowBuilder rb) : base(rb) { }
        }

        public class CategoryRow : DataRow
        {
            internal CategoryRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
