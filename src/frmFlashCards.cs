using System;
using System.Data;
using System.Windows.Forms;

namespace ExamEngine.CALDENIA
{
    public partial class frmFlashCards : Form
    {
        private ExamEngine _ExamEngine;
        private int _CurrentCard = 0;

        public ExamEngine eEngine
        {
            set
            {
                _ExamEngine = value;
            }
            get
            {
                return _ExamEngine;
            }
        }

        public frmFlashCards()
        {
            InitializeComponent();
        }

        private void frmFlashCards_Load(object sender, EventArgs e)
        {
            lblExam.Text = "Exam: " + _ExamEngine.ExamBank[0].name;
            LoadCard();
        }

        private void LoadCard()
        {
            lblCard.Text = "Card " + (_CurrentCard + 1).ToString() + " of " + _ExamEngine.Question.Count.ToString();
            textBox1.Text = _ExamEngine.Question[_CurrentCard].QuestionText.Replace(Char.ConvertFromUtf32(65533), "").Trim();
            chkShowAnswer.Checked = false;
            richTextBox1.Clear();
        }

        private void chkShowAnswer_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkShowAnswer.Checked)
            {
                richTextBox1.Clear();
                return;
            }
            ExamEngine.QuestionRow _Question = _ExamEngine.Question[_CurrentCard];
            string _ShowAnswers = "";
            DataRow[] _DataRow = _ExamEngine.Answers.Select("Question_Id = " + _Question.Question_Id);
            if (_DataRow.Length > 0)
            {
                foreach (ExamEngine.AnswerRow _Row in _ExamEngine.Answer.Select("Answers_Id = " + ((ExamEngine.AnswersRow)_DataRow[0]).Answers_Id))
                {
                    _ShowAnswers = _ShowAnswers + _Row.Answer_Text + Environment.NewLine;
                }
            }
            richTextBox1.Text = _ShowAnswers + Environment.NewLine + _Question.Explanation;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (_CurrentCard > 0)
            {
                _CurrentCard--;
                LoadCard();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (_CurrentCard < _ExamEngine.Question.Count - 1)
            {
                _CurrentCard++;
                LoadCard();
            }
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
