using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExamEngine.CALDENIA
{
    public partial class frmResults : Form
    {
        private bool _IsTimedExam;
        private ExamEngine _ExamEngine;
        private ExamResult _Result;
        /// <summary>
        /// One AnswerStructure or DragDropAnswerStructure per visited question, as frmPreSetExams
        /// keeps them.
        /// </summary>
        private List<Object> _UserAnswer = new List<object>();
        private List<int> _ReviewQuestions = new List<int>();

        public bool IsTimedExam
        {
            get
            {
                return _IsTimedExam;
            }
            set
            {
                _IsTimedExam = value;
            }
        }

        public ExamEngine eEngine
        {
            get
            {
                return _ExamEngine;
            }
            set
            {
                _ExamEngine = value;
            }
        }

        public ExamResult Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
            }
        }

        public List<Object> UserAnswer
        {
            get
            {
                return _UserAnswer;
            }
            set
            {
                _UserAnswer = value;
            }
        }

        public List<int> ReviewQuestions
        {
            get
            {
                return _ReviewQuestions;
            }
            set
            {
                _ReviewQuestions = value;
            }
        }

        public frmResults()
        {
            InitializeComponent();
        }

        private void frmResults_Load(object sender, EventArgs e)
        {
            lblExam.Text = "Exam: " + _Result.ExamName;
            lblUser.Text = "User: " + _Result.UserName;
            lblDate.Text = "Date: " + _Result.ExamDateTime.ToString();
            lblScore.Text = "Score: " + _Result.UserScore.ToString() + " of " + _Result.NumberofQuestions.ToString();
            lblTime.Visible = _IsTimedExam;
            lblTime.Text = "Time Taken: " + TimeSpan.FromSeconds(_Result.TotalTimeSeconds).ToString();
            foreach (Breakdown _Breakdown in _Result.Breakdown)
            {
                dgvBreakdown.Rows.Add(_Breakdown.Category, _Breakdown.TotalQuestions, _Breakdown.Score);
            }
            foreach (int _QuestionId in _ReviewQuestions)
            {
                lstReview.Items.Add(((ExamEngine.QuestionRow)_ExamEngine.Question.Select("Question_Id = " + _QuestionId)[0]).QuestionText.Trim()
                    + "   Your answer: " + GetUserAnswer(_QuestionId));
            }
            ResultsManipulation.saveScore(_Result, ((frmMDIBase)MdiParent).ExamDirectory);
        }

        private string GetUserAnswer(int _QuestionId)
        {
            foreach (Object _Answer in _UserAnswer)
            {
                if (_Answer is AnswerStructure && ((AnswerStructure)_Answer).QuestionId == _QuestionId)
                {
                    return string.Join(", ", ((AnswerStructure)_Answer).AnswerValues);
                }
                if (_Answer is DragDropAnswerStructure && ((DragDropAnswerStructure)_Answer).QuestionId == _QuestionId)
                {
                    // The first entry of each list is its heading, the rest the items dropped on it.
                    List<string> _Categories = new List<string>();
                    foreach (List<string> _Category in ((DragDropAnswerStructure)_Answer).CategoryAnswers)
                    {
                        _Categories.Add(_Category[0] + ": " + string.Join(", ", _Category.GetRange(1, _Category.Count - 1)));
                    }
                    return string.Join("; ", _Categories);
                }
            }
            return "";
        }

        private void lnkBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmExamTypeSelection _ExamTypeSelection = new frmExamTypeSelection();
            _ExamTypeSelection.ExamDirectory = ((frmMDIBase)MdiParent).ExamDirectory;
            _ExamTypeSelection.MdiParent = MdiParent;
            _ExamTypeSelection.Dock = DockStyle.Fill;
            _ExamTypeSelection.Load += new EventHandler(_ExamTypeSelection_Load);
            _ExamTypeSelection.Show();
        }

        void _ExamTypeSelection_Load(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
