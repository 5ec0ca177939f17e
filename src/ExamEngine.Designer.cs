using System.ComponentModel;
using System.Data;

namespace ExamEngine.CALDENIA
{
    /// <summary>
    /// Typed data set of an exam bank file: ExamEngine > ExamBank > QuestionCategory > Questions >
    /// Question > (Options > Option, Answers > Answer, IncorrectAnswers > Incorrect). The code
    /// reads columns by position, so their order is fixed.
    /// </summary>
    [DesignerCategory("code")]
    public partial class ExamEngine : DataSet
    {
        public ExamEngine()
        {
            DataSetName = "ExamEngine";
            Tables.Add(new TypedTable<ExamBankRow>("ExamBank", b => new ExamBankRow(b), "@name", "#ExamBank_Id"));
            Tables.Add(new TypedTable<QuestionCategoryRow>("QuestionCategory", b => new QuestionCategoryRow(b), "@name", "#QuestionCategory_Id", "#ExamBank_Id"));
            Tables.Add(new TypedTable<QuestionsRow>("Questions", b => new QuestionsRow(b), "#Questions_Id", "#QuestionCategory_Id"));
            Tables.Add(new QuestionDataTable());
            Tables.Add(new TypedTable<OptionsRow>("Options", b => new OptionsRow(b), "#Options_Id", "#Question_Id"));
            Tables.Add(new TypedTable<OptionRow>("Option", b => new OptionRow(b), "@value", "@Option_Text", "#Options_Id"));
            Tables.Add(new TypedTable<AnswersRow>("Answers", b => new AnswersRow(b), "#Answers_Id", "#Question_Id"));
            Tables.Add(new TypedTable<AnswerRow>("Answer", b => new AnswerRow(b), "@ColumnCategory", "@value", "@Answer_Text", "#Answers_Id"));
            Tables.Add(new TypedTable<IncorrectAnswersRow>("IncorrectAnswers", b => new IncorrectAnswersRow(b), "#IncorrectAnswers_Id", "#Question_Id"));
            Tables.Add(new TypedTable<IncorrectRow>("Incorrect", b => new IncorrectRow(b), "@value", "@Incorrect_Text", "#IncorrectAnswers_Id"));
            QuestionCategory.NestIn(ExamBank);
            Questions.NestIn(QuestionCategory);
            Question.NestIn(Questions);
            Options.NestIn(Question);
            Option.NestIn(Options);
            Answers.NestIn(Question);
            Answer.NestIn(Answers);
            IncorrectAnswers.NestIn(Question);
            Incorrect.NestIn(IncorrectAnswers);
        }

        public TypedTable<ExamBankRow> ExamBank { get { return (TypedTable<ExamBankRow>)Tables["ExamBank"]; } }
        public TypedTable<QuestionCategoryRow> QuestionCategory { get { return (TypedTable<QuestionCategoryRow>)Tables["QuestionCategory"]; } }
        public TypedTable<QuestionsRow> Questions { get { return (TypedTable<QuestionsRow>)Tables["Questions"]; } }
        public QuestionDataTable Question { get { return (QuestionDataTable)Tables["Question"]; } }
        public TypedTable<OptionsRow> Options { get { return (TypedTable<OptionsRow>)Tables["Options"]; } }
        public TypedTable<OptionRow> Option { get { return (TypedTable<OptionRow>)Tables["Option"]; } }
        public TypedTable<AnswersRow> Answers { get { return (TypedTable<AnswersRow>)Tables["Answers"]; } }
        public TypedTable<AnswerRow> Answer { get { return (TypedTable<AnswerRow>)Tables["Answer"]; } }
        public TypedTable<IncorrectAnswersRow> IncorrectAnswers { get { return (TypedTable<IncorrectAnswersRow>)Tables["IncorrectAnswers"]; } }
        public TypedTable<IncorrectRow> Incorrect { get { return (TypedTable<IncorrectRow>)Tables["Incorrect"]; } }

        public class QuestionDataTable : TypedTable<QuestionRow>
        {
            public QuestionDataTable()
                : base("Question", b => new QuestionRow(b), "QuestionText", "Category", "Explanation", "#Question_Id", "#Questions_Id")
            {
            }

            public void RemoveQuestionRow(QuestionRow row)
            {
                Rows.Remove(row);
            }
        }

        public class ExamBankRow : DataRow
        {
            internal ExamBankRow(DataRowBuilder rb) : base(rb) { }

            public string name { get { return this["name"] as string; } }
        }

        public class QuestionCategoryRow : DataRow
        {
            internal QuestionCategoryRow(DataRowBuilder rb) : base(rb) { }

            public string name { get { return this["name"] as string; } }
            public int QuestionCategory_Id { get { return (int)this["QuestionCategory_Id"]; } }
        }

        public class QuestionsRow : DataRow
        {
            internal QuestionsRow(DataRowBuilder rb) : base(rb) { }

            public int Questions_Id { get { return (int)this["Questions_Id"]; } }
            public int QuestionCategory_Id { get { return (int)this["QuestionCategory_Id"]; } }
        }

        public class QuestionRow : DataRow
        {
            internal QuestionRow(DataRowBuilder rb) : base(rb) { }

            public string QuestionText { get { return this["QuestionText"] as string; } }
            public string Category { get { return this["Category"] as string; } }
            public string Explanation { get { return this["Explanation"] as string; } }
            public int Question_Id { get { return (int)this["Question_Id"]; } }
            public int Questions_Id { get { return (int)this["Questions_Id"]; } }
            public bool IsCategoryNull() { return IsNull("Category"); }
        }

        public class OptionsRow : DataRow
        {
            internal OptionsRow(DataRowBuilder rb) : base(rb) { }
        }

        public class OptionRow : DataRow
        {
            internal OptionRow(DataRowBuilder rb) : base(rb) { }

            public string value { get { return this["value"] as string; } }
            public string Option_Text { get { return this["Option_Text"] as string; } }
        }

        public class AnswersRow : DataRow
        {
            internal AnswersRow(DataRowBuilder rb) : base(rb) { }

            public int Answers_Id { get { return (int)this["Answers_Id"]; } }
        }

        public class AnswerRow : DataRow
        {
            internal AnswerRow(DataRowBuilder rb) : base(rb) { }

            public string ColumnCategory { get { return this["ColumnCategory"] as string; } }
            public string value { get { return this["value"] as string; } }
            public string Answer_Text { get { return this["Answer_Text"] as string; } }
            public bool IsAnswer_TextNull() { return IsNull("Answer_Text"); }
            public bool IsvalueNull() { return IsNull("value"); }
        }

        public class IncorrectAnswersRow : DataRow
        {
            internal IncorrectAnswersRow(DataRowBuilder rb) : base(rb) { }
        }

        public class IncorrectRow : DataRow
        {
            internal IncorrectRow(DataRowBuilder rb) : base(rb) { }

            public string value { get { return this["value"] as string; } }
            public string Incorrect_Text { get { return this["Incorrect_Text"] as string; } }
            public bool IsIncorrect_TextNull() { return IsNull("Incorrect_Text"); }
            public bool IsvalueNull() { return IsNull("value"); }
        }
    }
}
