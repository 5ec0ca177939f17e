using System.Collections;
using Microsoft.VisualBasic;

namespace ExamEngine.CALDENIA
{
    /// <summary>
    /// Writes the lists gathered by PrintingControl into a new Word document and shows it, so the
    /// user can print it. Word is driven by late binding, so no interop assembly is needed.
    /// From index 1 a question's list holds its category, text and options, then either the
    /// correct and (for multiple choice) incorrect answers, or the drag and drop answer keys,
    /// the keyed answers and the explanation.
    /// </summary>
    public class WordAuto
    {
        private dynamic _Word;

        public void CreateFile(ArrayList QuestionList, QuestionType _QuestionType, ExamType _ExamType)
        {
            OpenDocument(QuestionList[0].ToString());
            WriteQuestion(QuestionList, _QuestionType);
            _Word.Visible = true;
        }

        /// <summary>
        /// Examlist holds the exam bank name first, then one list a question whose first entry is
        /// its type string.
        /// </summary>
        public void CreateFileAll(ArrayList Examlist)
        {
            OpenDocument(Examlist[0].ToString());
            for (int i = 1; i < Examlist.Count; i++)
            {
                ArrayList _Question = (ArrayList)Examlist[i];
                WriteLine("");
                WriteLine("Question " + i.ToString());
                WriteQuestion(_Question, _Question[0].ToString() == "Drag-Drop" ? QuestionType.DandD : QuestionType.MC);
            }
            _Word.Visible = true;
        }

        private void OpenDocument(string _Heading)
        {
            _Word = Interaction.CreateObject("Word.Application");
            _Word.Documents.Add();
            WriteLine(_Heading);
        }

        private void WriteQuestion(ArrayList _Question, QuestionType _QuestionType)
        {
            WriteLine("Category: " + _Question[1].ToString());
            WriteLine(_Question[2].ToString());
            WriteList("Options", (ArrayList)_Question[3]);
            if (_QuestionType == QuestionType.DandD)
            {
                ArrayList _Keys = (ArrayList)_Question[4];
                ArrayList _Answers = (ArrayList)_Question[5];
                WriteLine("Correct Answer");
                for (int i = 0; i < _Keys.Count; i++)
                {
                    WriteLine(_Keys[i].ToString() + ": " + _Answers[i].ToString());
                }
                WriteLine("Explanation: " + _Question[6].ToString());
            }
            else
            {
                WriteList("Correct Answer", (ArrayList)_Question[4]);
                // A "Fill" question comes without the incorrect answers.
                if (_Question.Count > 5)
                {
                    WriteList("Incorrect Answer", (ArrayList)_Question[5]);
                }
            }
        }

        private void WriteList(string _Heading, ArrayList _Lines)
        {
            WriteLine(_Heading);
            foreach (object _Line in _Lines)
            {
                WriteLine(_Line.ToString());
            }
        }

        private void WriteLine(string _Text)
        {
            _Word.Selection.TypeText(_Text);
            _Word.Selection.TypeParagraph();
        }
    }
}
