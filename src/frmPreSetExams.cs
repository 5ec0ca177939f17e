/*
 * Runs one practice or timed exam over a typed DataSet passed in through eEngine, showing one
 * question at a time in a control hosted in panel3 and scoring the saved answers when the exam
 * ends. Load copies the engine into examEngine1, then StartExam shows question 0 and, for a full
 * exam, starts a one-second countdown. Previous and Next first save the shown question's review
 * mark and answers, then move the index by one and rebuild the question control. Because the index
 * moves one step at a time from 0, every per-question list is indexed by question position and
 * grows in visiting order. End or timeout marks the saved answers, builds an ExamResult with a
 * per-category breakdown, and hands everything to a results form, which closes this one when it
 * loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ExamEngine.CALDENIA
{    
    public partial class frmPreSetExams : Form
    {
        /// <summary>
        /// True gives the timed exam with the explanation row hidden; false gives an untimed run
        /// where Show Answer is offered. Must be set before the form loads.
        /// </summary>
        private bool _IsFullExam = true;
        /// <summary>
        /// Seconds left in a timed exam; 5400 is 90 minutes. MarkExam subtracts this from 5400 to
        /// get the time used, so an untimed exam, which never starts the timer, reports 0.
        /// </summary>
        private long _ExamTime = 5400;
        /// <summary>
        /// Position in examEngine1.Question of the question on screen; stays -1 until StartExam
        /// sets it to 0.
        /// </summary>
        private int _CurrentQuestionIndex = -1;
        /// <summary>
        /// Question_Id of the shown question, used in row filters and as the key for review marks.
        /// </summary>
        private int _CurrentQuestionId;
        /// <summary>
        /// One entry per question already left, by position: an AnswerStructure for multiple choice
        /// or a DragDropAnswerStructure for drag-drop. Appending on first leave lines up with
        /// positions only because navigation moves one step at a time from 0.
        /// </summary>
        private List<Object> _AnswersSelected = new List<object>();
        /// <summary>
        /// Question_Id values marked for review; GetReview keeps them free of duplicates.
        /// </summary>
        private List<int> _ReviewMarked = new List<int>();        
        private ExamEngine _ExamEngine;
        /// <summary>
        /// Correct answers per question position, filled the first time each position is shown and
        /// handed to the question control when Show Answer is checked.
        /// </summary>
        private List<AnswerStructure> _QuestionAnswersforDisplay = new List<AnswerStructure>();
        /// <summary>
        /// Incorrect answers per position, kept the same length as the correct list; drag-drop
        /// questions get an empty entry.
        /// </summary>
        private List<AnswerStructure> _QuestionWrongforDisplay = new List<AnswerStructure>();

        /// <summary>
        /// The exam data to run; must be assigned before the form is shown, since Load reads it.
        /// </summary>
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

        public bool IsFullExam
        {
            set
            {
                _IsFullExam = value;
            }
            get
            {
                return _IsFullExam;
            }
        }

        public frmPreSetExams()
        {
            InitializeComponent();
        }

        private void frmPreSetExams_Load(object sender, EventArgs e)
        {
            LoadExam();
            // If the engine was missing, LoadExam has already warned and called Close, so this
            // check stops before any question is read.
            if (examEngine1 == null)
            {
                return;
            }
            if (_IsFullExam)
            {
                StartExam(true);
                this.chkShowAnswer.Visible = false;
                // Collapsing the fixed 151-pixel third row hides the explanation panel during a
                // timed exam.
                this.tableLayoutPanel1.RowStyles[2].Height = 0;
                this.lblTime.Visible = true;
            }
            else
            {
                StartExam(false);
                this.chkShowAnswer.Visible = true;                
                // The timer is never started in this mode, so the clock label is hidden.
                this.lblTime.Visible = false;
            }   
        }

        private void _ExamTypeSelect_Load(object sender, EventArgs e)
        {
            this.Close();
        }        

        #region Exam Methods
        /// <summary>
        /// Shows the first question; only a timed exam starts the countdown.
        /// </summary>
        private void StartExam(bool _IsTimed)
        {
            _CurrentQuestionIndex = 0;
            LoadQuestions();
            if (_IsTimed)
            {
                _examTimer.Start();
            }
        }
        /// <summary>
        /// Builds the choices for the question at _CurrentQuestionIndex, records its correct and
        /// incorrect answers on first visit, and replaces the control in panel3.
        /// </summary>
        private void LoadQuestions()
        {
            // Strips one specific character from the question text before trimming it.
            this.textBox1.Text = examEngine1.Question[_CurrentQuestionIndex].QuestionText.Replace(Char.ConvertFromUtf32(65533), "").Trim();
            List<QuestionStructure> _QuestionList = new List<QuestionStructure>();
                        
            _CurrentQuestionId = examEngine1.Question[_CurrentQuestionIndex].Question_Id;
            int _OptionId = -1;
            int _AnswerId = -1;
            int _IncorrectAnswerId = -1;
            // Each of the three lookups takes the first column of the first matching row as a set
            // id; with no match the id stays -1 and the later selects use -1.
            DataRow[] _DataRow = examEngine1.Options.Select("Question_Id = " + _CurrentQuestionId);
            if (_DataRow != null && _DataRow.AsEnumerable().Count() > 0)
            {
                _OptionId = (int)_DataRow[0][0];  
            }
            _DataRow = examEngine1.Answers.Select("Question_Id = " + _CurrentQuestionId);
            if (_DataRow != null && _DataRow.AsEnumerable().Count() > 0)
            {
                _AnswerId = (int)_DataRow[0][0];
            }
            _DataRow = examEngine1.IncorrectAnswers.Select("Question_Id = " + _CurrentQuestionId);
            if (_DataRow != null && _DataRow.AsEnumerable().Count() > 0)
            {
                _IncorrectAnswerId = (int)_DataRow[0][0];
            }

            // For drag-drop the draggable items come from the keyed answer rows themselves, each
            // text paired with the column category it belongs in.
            if (!examEngine1.Question[_CurrentQuestionIndex].IsCategoryNull() && examEngine1.Question[_CurrentQuestionIndex].Category == "Drag-Drop")
            {
                AnswerStructure _AnswerStructure = new AnswerStructure();
                _AnswerStructure.QuestionId = _CurrentQuestionId;
                _AnswerStructure.AnswerText = new List<string>();
                _AnswerStructure.AnswerValues = new List<string>();
                foreach (DataRow item in examEngine1.Answer.Select("Answers_Id = " + _AnswerId))
                {
                    ExamEngine.AnswerRow _AnswerRow = (ExamEngine.AnswerRow)item;
                    QuestionStructure _QuestionStructure = new QuestionStructure();
                    // A null category becomes an empty key.
                    _QuestionStructure.AnswerKey = _AnswerRow.ColumnCategory == null ? "" : _AnswerRow.ColumnCategory;
                    _QuestionStructure.QuestionText = _AnswerRow.Answer_Text;
                    _QuestionList.Add(_QuestionStructure);
                    _AnswerStructure.AnswerText.Add(_AnswerRow.Answer_Text);
                    _AnswerStructure.AnswerValues.Add(_AnswerRow.ColumnCategory);

                }
                // A position is new when it equals the list's count. Example: with Count 3,
                // positions 0 to 2 are stored, so position 3 appends; revisits leave the stored
                // entry untouched.
                if (_CurrentQuestionIndex > _QuestionAnswersforDisplay.Count - 1)
                {                     
                    _QuestionAnswersforDisplay.Add(_AnswerStructure);
                    // An empty entry keeps the incorrect list aligned with the correct list.
                    _QuestionWrongforDisplay.Add(new AnswerStructure());
                }


            }
            else
            {

                // For other categories the choices are the option rows, each keyed by its value
                // column.
                foreach (DataRow item in examEngine1.Option.Select("Options_Id = " + _OptionId))
                {
                    ExamEngine.OptionRow _OptionRow = (ExamEngine.OptionRow)item;
                    QuestionStructure _QuestionStructure = new QuestionStructure();
                    _QuestionStructure.AnswerKey = _OptionRow.value;
                    _QuestionStructure.QuestionText = _OptionRow.Option_Text;
                    _QuestionList.Add(_QuestionStructure);
                }
                AnswerStructure _Wrong = new AnswerStructure();
                _Wrong.QuestionId = _CurrentQuestionId;
                _Wrong.AnswerText = new List<string>();
                _Wrong.AnswerValues = new List<string>();

                AnswerStructure _Answer = new AnswerStructure();
                _Answer.QuestionId = _CurrentQuestionId;
                _Answer.AnswerText = new List<string>();
                _Answer.AnswerValues = new List<string>();

                // Null text or value columns become empty strings so later comparisons see no
                // nulls.
                foreach (DataRow item in examEngine1.Answer.Select("Answers_Id = " + _AnswerId))
                {
                    ExamEngine.AnswerRow _AnswerRow = (ExamEngine.AnswerRow)item;
                    _Answer.QuestionId = _CurrentQuestionId;
                    _Answer.AnswerText.Add(_AnswerRow.IsAnswer_TextNull() ? "" : _AnswerRow.Answer_Text);
                    _Answer.AnswerValues.Add(_AnswerRow.IsvalueNull() ? "" : _AnswerRow.value);

                }

                // Incorrect rows are gathered the same way from the incorrect-answer set.
                foreach (DataRow item in examEngine1.Incorrect.Select("IncorrectAnswers_Id = " + _IncorrectAnswerId))
                {
                    ExamEngine.IncorrectRow _IncorrectRow = (ExamEngine.IncorrectRow)item;
                    _Wrong.QuestionId = _CurrentQuestionId;
                    _Wrong.AnswerText.Add(_IncorrectRow.IsIncorrect_TextNull() ? "" : _IncorrectRow.Incorrect_Text);
                    _Wrong.AnswerValues.Add(_IncorrectRow.IsvalueNull() ? "" : _IncorrectRow.value);
                }
                if (_CurrentQuestionIndex > _QuestionAnswersforDisplay.Count - 1)
                {
                    
                    _QuestionAnswersforDisplay.Add(_Answer);
                    _QuestionWrongforDisplay.Add(_Wrong);
                }
            }
            // Removing the old control discards its selections, which is why callers save with
            // GetAnswers before calling this method.
            this.panel3.Controls.Clear();

            if (!examEngine1.Question[_CurrentQuestionIndex].IsCategoryNull() && examEngine1.Question[_CurrentQuestionIndex].Category == "Multiple Choice")
            {
                MultipleChoice _MultipleChoice = new MultipleChoice();
                
                // A saved answer exists only for positions already left once; the cast expects the
                // saved entry to match this question's category.
                if (_CurrentQuestionIndex > -1 && _CurrentQuestionIndex < _AnswersSelected.Count)
                {
                    _MultipleChoice.SavedAnswer = (AnswerStructure)_AnswersSelected[_CurrentQuestionIndex];
                }
                _MultipleChoice.Questions = _QuestionList;
                _MultipleChoice.Dock = DockStyle.Fill;
                this.panel3.Controls.Add(_MultipleChoice);
            }
            else
            {
                
                // Any category other than Multiple Choice gets the drag-and-drop control.
                DragandDropQuestion _DragandDrop = new DragandDropQuestion();      
                // With its id set the control keeps its placements when Show Answer is cleared.
                _DragandDrop.QuestionId = _CurrentQuestionId;
                if (_CurrentQuestionIndex > -1 && _CurrentQuestionIndex < _AnswersSelected.Count)
                {
                    _DragandDrop.SavedAnswer = (DragDropAnswerStructure)_AnswersSelected[_CurrentQuestionIndex];
                }
                // Collects distinct ColumnCategory values in the order the answer rows return
                // them; they become the headings and later the keys MarkExam filters on.
                List<string> _TempCategoryHeadings = new List<string>();
                foreach (DataRow _Row in examEngine1.Answer.Select("Answers_Id = " + _AnswerId))
                {
                    ExamEngine.AnswerRow _TempCategory = (ExamEngine.AnswerRow)_Row;
                    if (!_TempCategoryHeadings.Contains(_TempCategory.ColumnCategory))
                    {
                        _TempCategoryHeadings.Add(_TempCategory.ColumnCategory);
                    }
                }
                _DragandDrop.CategoryHeadings = _TempCategoryHeadings;
                _DragandDrop.Questions = _QuestionList;
                _DragandDrop.Dock = DockStyle.Fill;
                this.panel3.Controls.Add(_DragandDrop);
            }
        }
        /// <summary>
        /// Copies the passed-in engine into examEngine1, replacing the instance InitializeComponent
        /// created, and fills the header labels. Reads ExamBank[0], so the bank needs at least one
        /// row.
        /// </summary>
        private void LoadExam()
        {
            examEngine1 = _ExamEngine;
            if (examEngine1 == null)
            {
                MessageBox.Show("An exam has not been loaded.  Please re-enter your information or contact your system administrator", "Contoso Exam Center");
                // Close here does not stop the Load handler, which checks examEngine1 for null
                // itself.
                Close();
                return;
            }
            lblExam.Text = "Exam: " + examEngine1.ExamBank[0].name;  
            lblQuestions.Text = "Question 1 of " + examEngine1.Question.Count.ToString();
            lblTime.Text = GetTimeString();            
        }       
        #endregion
        /// <summary>
        /// Ends the exam; the shown question's review mark and answers are saved first because
        /// until then they live only in the on-screen control.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // A timed exam whose time has run out ends without asking.
            if (_ExamTime == 0 ||
                MessageBox.Show("Are you sure you want to end the preset exam?  This cannot be reveresed.", 
                "Contoso Exam Center", 
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                GetReview();
                GetAnswers();                
                frmResults _Results = new frmResults();
                _Results.IsTimedExam = _IsFullExam;
                _Results.eEngine = _ExamEngine;
                // Marking must follow GetAnswers so the last shown question is scored.
                _Results.Result = MarkExam();
                // The results form receives this form's own lists rather than new ones.
                _Results.UserAnswer = _AnswersSelected;
                _Results.ReviewQuestions = _ReviewMarked;
                _Results.MdiParent = this.MdiParent;
                _Results.Dock = DockStyle.Fill;
                // This form is closed from the results form's Load, so it stays open until the
                // results are on screen.
                _Results.Load += new System.EventHandler(this._Results_Load);
                _Results.Show();
            }
        }
        /// <summary>
        /// Scores each saved answer, adding one to the total and to its category's breakdown when
        /// correct. Questions never left have no saved entry and count as neither right nor wrong,
        /// while NumberofQuestions counts every question row.
        /// </summary>
        private ExamResult MarkExam()
        {
            ExamResult _ExamResults = new ExamResult();
            _ExamResults.ExamName = examEngine1.ExamBank[0].name;
            _ExamResults.UserName =  ((frmMDIBase)this.MdiParent).UserName;
            _ExamResults.ExamDateTime = DateTime.Now;
            // Time used: for example 4200 seconds left gives 1200. With _ExamTime between 0 and
            // 5400 the result fits in Int16.
            _ExamResults.TotalTimeSeconds = Convert.ToInt16(5400 - _ExamTime);
            _ExamResults.NumberofQuestions = examEngine1.Question.Rows.Count;
            int _Score = 0;
            List<Breakdown> _Breakdown = GatherAllCategories();
            for (int i = 0; i < _AnswersSelected.Count; i++)
            {
                // An entry starts as correct and only the checks below clear it; when no Answers
                // row matches the question, no check runs.
                bool _TempCorrect = true;
                int _QuestionID = 0;
                if (_AnswersSelected[i] is AnswerStructure)
                {
                    int _AnswerID;
                    AnswerStructure _AnswerStructure = (AnswerStructure)_AnswersSelected[i];
                    DataRow[] _DataRow = examEngine1.Answers.Select("Question_Id = " + _AnswerStructure.QuestionId);
                    if (_DataRow != null && _DataRow.AsEnumerable().Count() > 0)
                    {
                        _AnswerID = ((ExamEngine.AnswersRow)_DataRow[0]).Answers_Id;
                        // A multiple-choice answer counts as correct when every keyed value for
                        // the question appears among the selected values, and nothing else is
                        // selected. The loop stops at the first keyed value that is missing.
                        foreach (ExamEngine.AnswerRow _Row in examEngine1.Answer.Select("Answers_Id = " + _AnswerID))
                        {
                            if (!_AnswerStructure.AnswerValues.Contains(_Row.value))
                            {
                                _TempCorrect = false;
                                break;
                            }
                        }
                        // Rejects extra selections: with keys B and D, choosing B, C and D passes
                        // the loop but gives 3 against 2.
                        if (_AnswerStructure.AnswerValues.Count != examEngine1.Answer.Select("Answers_Id = " + _AnswerID).Length)
                        {
                            _TempCorrect = false;
                        }
                    }
                    _QuestionID = _AnswerStructure.QuestionId;
                }
                else if (_AnswersSelected[i] is DragDropAnswerStructure)
                {
                    int _AnswerID;
                    DragDropAnswerStructure _DragDropAnswer = (DragDropAnswerStructure)_AnswersSelected[i];
                    DataRow[] _DataRow = examEngine1.Answers.Select("Question_Id = " + _DragDropAnswer.QuestionId);
                    if (_DataRow != null && _DataRow.AsEnumerable().Count() > 0)
                    {
                        _AnswerID = ((ExamEngine.AnswersRow)_DataRow[0]).Answers_Id;
                        // Each category list holds its heading first, then the texts dropped under
                        // it, as built by GetAnswers.
                        foreach (List<string> _Category in _DragDropAnswer.CategoryAnswers)
                        {
                            // A list holding only its heading comes from an empty box, which fails
                            // the question.
                            if (_Category.Count == 1)
                            {
                                _TempCorrect = false;
                                break;
                            }
                            // Quotes in the heading are doubled so it stays a valid filter
                            // literal. Every keyed text for that heading must be in the box; extra
                            // texts in the box are not checked here.
                            foreach (ExamEngine.AnswerRow _Row in examEngine1.Answer.Select("ColumnCategory = '" + _Category[0].Replace("'", "''") + "' AND Answers_Id = " + _AnswerID))
                            {
                                if (!_Category.Contains(_Row.Answer_Text))
                                {
                                    _TempCorrect = false;                                
                                    break;
                                }
                            }
                            // Leaves the category loop as soon as one box fails.
                            if (!_TempCorrect)
                            {
                                break;
                            }
                        }
                    }
                    _QuestionID = _DragDropAnswer.QuestionId;
                }
                if (_TempCorrect)
                {
                    // Follows Question to Questions to QuestionCategory by id to name the
                    // category; each lookup takes the first match and throws if there is none.
                    int _QuestionTypeId = ((ExamEngine.QuestionRow)examEngine1.Question.Select("Question_Id = " + _QuestionID)[0]).Questions_Id;
                    int _CategoryId = ((ExamEngine.QuestionsRow)examEngine1.Questions.Select("Questions_Id = " + _QuestionTypeId)[0]).QuestionCategory_Id;
                    string _CategoryName = ((ExamEngine.QuestionCategoryRow)examEngine1.QuestionCategory.Select("QuestionCategory_Id = " + _CategoryId)[0]).name;
                    // Category names are compared case-insensitively.
                    int _Index = _Breakdown.FindIndex(_tempBreak =>
                    {
                        if (_tempBreak.Category.ToLower() == _CategoryName.ToLower())
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    });
                    if (_Index != -1)
                    {
                        // Read, updated and stored back so the list holds the new score even if
                        // Breakdown is a value type.
                        Breakdown _tempBreak = _Breakdown[_Index];
                        _tempBreak.Score = _tempBreak.Score + 1;
                        _Breakdown[_Index] = _tempBreak;
                    }
                    _Score++;
                }
            }
            
            _ExamResults.Breakdown = _Breakdown;
            _ExamResults.UserScore = _Score;
            return _ExamResults;
        }
        /// <summary>
        /// Builds one zero-score entry per question category with its question count. Uses the
        /// first Questions row of each category, so a category without one throws.
        /// </summary>
        private List<Breakdown> GatherAllCategories()
        {
            List<Breakdown> _Breakdown = new List<Breakdown>();
            foreach (ExamEngine.QuestionCategoryRow _Row in examEngine1.QuestionCategory)
            {
                Breakdown _tempBreak = new Breakdown();
                _tempBreak.Category = _Row.name;
                int _QuestionTypeId = ((ExamEngine.QuestionsRow)examEngine1.Questions.Select("QuestionCategory_Id = " + _Row.QuestionCategory_Id)[0]).Questions_Id;
                // Counts Question rows under that Questions_Id; for example 12 matching rows gives
                // TotalQuestions 12.
                _tempBreak.TotalQuestions = examEngine1.Question.Select("Questions_Id=" + _QuestionTypeId).Count();
                _tempBreak.Score = 0;
                _Breakdown.Add(_tempBreak);
            }
            return _Breakdown;
        }

        private void _Results_Load(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs every 1000 ms while a timed exam is on, taking one second off per tick.
        /// </summary>
        private void _examTimer_Tick(object sender, EventArgs e)
        {
            _ExamTime--;
            lblTime.Text = GetTimeString();
            // Stopping at zero keeps the countdown from going negative; the exam then ends.
            if (_ExamTime == 0)
            {
                _examTimer.Stop();
                MessageBox.Show("Exam is complete. Please take the time to review your results", "Exam Center");
                // Null sender and args are passed because button3_Click does not read them.
                button3_Click(null, null);
            }
        }
        /// <summary>
        /// Splits _ExamTime into hours, minutes and seconds, each padded to two digits. Example:
        /// 3725 gives 1 hour, (3725-3600)/60 = 2 minutes and 3725-3720 = 5 seconds, shown as
        /// 01:02:05; the starting 5400 shows 01:30:00.
        /// </summary>
        private string GetTimeString()
        {
            long _Hours = 0;
            long _Minutes = 0;
            long _Seconds = 0;
            _Hours = _ExamTime / 3600;
            _Minutes = (_ExamTime - (_Hours * 3600)) / 60;
            _Seconds = _ExamTime - ((_Hours * 3600) + (_Minutes * 60));
            return "Time Remaining: " + _Hours.ToString().PadLeft(2, '0') + ":" + _Minutes.ToString().PadLeft(2, '0') + ":" + _Seconds.ToString().PadLeft(2, '0');
        }
        /// <summary>
        /// Brings _ReviewMarked in line with the checkbox for the shown question: adds its id once
        /// when checked, removes it when unchecked.
        /// </summary>
        private void GetReview()
        {
            if (chkReviewItem.Checked)
            {
                if (!_ReviewMarked.Contains(_CurrentQuestionId))
                {
                    _ReviewMarked.Add(_CurrentQuestionId);
                }
            }
            else
            {
                int _Index = _ReviewMarked.FindIndex(_temp =>
                {
                    if (_temp == _CurrentQuestionId)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                });
                if (_Index > -1)
                {
                    _ReviewMarked.RemoveAt(_Index);
                }
            }
        }
        /// <summary>
        /// Reads the selections out of the control in panel3 and stores them at the shown position,
        /// overwriting an earlier entry or appending a new one. Must run before the control is
        /// replaced.
        /// </summary>
        private void GetAnswers()
        {
            if (this.panel3.Controls.Count > 0)
            {
                // Only these two category names are recorded.
                if (_ExamEngine.Question[_CurrentQuestionIndex].Category == "Multiple Choice")
                {
                    AnswerStructure _Temp = new AnswerStructure();
                    _Temp.QuestionId = _CurrentQuestionId;
                    _Temp.AnswerValues = new List<string>();
                    foreach (Control _Cont in this.panel3.Controls[0].Controls)
                    {
                        if (_Cont is CheckBox && ((CheckBox)_Cont).Checked)
                        {
                            // Each checked CheckBox contributes its Tag as a selected value, the
                            // form MarkExam compares with the keyed values.
                            _Temp.AnswerValues.Add(_Cont.Tag.ToString());
                        }                        
                    }
                    if (_CurrentQuestionIndex <= _AnswersSelected.Count - 1)
                    {
                        _AnswersSelected[_CurrentQuestionIndex] = _Temp;
                    }
                    else
                    {
                        _AnswersSelected.Add(_Temp);
                    }

                }
                else if (_ExamEngine.Question[_CurrentQuestionIndex].Category == "Drag-Drop")
                {
                    int _Index = 0;
                    DragDropAnswerStructure _DragDrop = new DragDropAnswerStructure();
                    _DragDrop.QuestionId = _CurrentQuestionId;
                    _DragDrop.CategoryAnswers = new List<List<string>>();
                    // By name, lstCategory1 to 4, so list n belongs to heading n as the control
                    // numbers its answers.
                    foreach (Control _Cont in this.panel3.Controls[0].Controls.Cast<Control>().OrderBy(_Control => _Control.Name))
                    {
                        // Only list boxes with a Tag are read; the Tag, the heading, goes first in
                        // each list so MarkExam can filter by it.
                        if (_Cont is ListBox && _Cont.Tag != null)
                        {
                            _DragDrop.CategoryAnswers.Add(new List<string>());
                            _DragDrop.CategoryAnswers[_Index].Add(_Cont.Tag.ToString());
                            if (((ListBox)_Cont).Items.Count > 0)
                            {
                                foreach (Object _Item in ((ListBox)_Cont).Items)
                                {
                                    _DragDrop.CategoryAnswers[_Index].Add(_Item.ToString());
                                }
                            }
                            _Index++;
                        }
                    }
                    if (_CurrentQuestionIndex <= _AnswersSelected.Count - 1)
                    {
                        _AnswersSelected[_CurrentQuestionIndex] = _DragDrop;
                    }
                    else
                    {
                        _AnswersSelected.Add(_DragDrop);
                    }
                }
            }
        }
        /// <summary>
        /// Previous: saves the current question, steps back one and restores the review mark of the
        /// question now shown; does nothing at the first question.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_CurrentQuestionIndex > 0)
            {
                GetReview();
                GetAnswers();
                // The index changes only after saving, because GetReview and GetAnswers read the
                // current index and id.
                _CurrentQuestionIndex--;
                lblQuestions.Text = "Question " + (_CurrentQuestionIndex + 1).ToString() + " of " + examEngine1.Question.Count.ToString();
                LoadQuestions();

                if (_ReviewMarked.Contains(_CurrentQuestionId))
                {
                    chkReviewItem.Checked = true;
                }
                else
                {
                    chkReviewItem.Checked = false;
                }
                // Unchecking raises CheckedChanged when the box was checked, which hides answers
                // in the new control and clears the explanation.
                this.chkShowAnswer.Checked = false;
            }
        }
        /// <summary>
        /// Next: the same steps as Previous, moving forward; does nothing at the last question row.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (_CurrentQuestionIndex < examEngine1.Question.Rows.Count - 1)
            {
                GetReview();
                GetAnswers();
                _CurrentQuestionIndex++;
                lblQuestions.Text = "Question " + (_CurrentQuestionIndex + 1).ToString() + " of " + examEngine1.Question.Count.ToString();
                LoadQuestions();

                if (_ReviewMarked.Contains(_CurrentQuestionId))
                {
                    chkReviewItem.Checked = true;
                }
                else
                {
                    chkReviewItem.Checked = false;
                }
                this.chkShowAnswer.Checked = false;
            }
        }        
        /// <summary>
        /// Passes the engine and the shown question's id to PrintingControl, with true.
        /// </summary>
        private void lblPrintQuestion_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintingControl.PrintQuestion(examEngine1, examEngine1.Question[_CurrentQuestionIndex].Question_Id, true);                    
        }
        /// <summary>
        /// Opens a prefilled mail link through the shell's default handler.
        /// </summary>
        private void linkLabel1_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:sales@contoso.example?subject=Exam Engine Feedback");
        }
        /// <summary>
        /// Shows the instructions dialog modally for the shown question's category; other
        /// categories leave the popup's default instruction. The dialog is disposed after it
        /// closes.
        /// </summary>
        private void lnkInstructions_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmInstructionsPopup _InstructionsPopup = new frmInstructionsPopup();
            if (_ExamEngine.Question[_CurrentQuestionIndex].Category == "Multiple Choice")
            {
                _InstructionsPopup.Instruction = InstructionType.MultipleChoise;
            }
            else if (_ExamEngine.Question[_CurrentQuestionIndex].Category == "Drag-Drop")
            {
                _InstructionsPopup.Instruction = InstructionType.DragandDrop;
            }
            _InstructionsPopup.ShowDialog();
            _InstructionsPopup.Dispose();
        }
        /// <summary>
        /// Checked: asks the question control to show the correct answers stored for this position
        /// and writes an explanation into richTextBox1. Unchecked: hides them and clears the box.
        /// </summary>
        private void chkShowAnswer_CheckedChanged(object sender, EventArgs e)
        {           

            if (this.chkShowAnswer.Checked)
            {
                if (_ExamEngine.Question[_CurrentQuestionIndex].Category == "Multiple Choice")
                {
                     ((MultipleChoice)((this.panel3.Controls[0]))).ShowAnswer(_QuestionAnswersforDisplay[_CurrentQuestionIndex]);                     
                }
                else if (_ExamEngine.Question[_CurrentQuestionIndex].Category == "Drag-Drop")
                {
                    ((DragandDropQuestion)((this.panel3.Controls[0]))).ShowAnswers(_QuestionAnswersforDisplay[_CurrentQuestionIndex]); 
                    
                }
                // Looks up the answer and incorrect set ids again, as LoadQuestions does.
                int _AnswerId = -1;
                int _IncorrectAnswerId = -1;
                DataRow[] _DataRow = examEngine1.Answers.Select("Question_Id = " + _CurrentQuestionId);
                if (_DataRow != null && _DataRow.AsEnumerable().Count() > 0)
                {
                    _AnswerId = (int)_DataRow[0][0];
                }
                _DataRow = examEngine1.IncorrectAnswers.Select("Question_Id = " + _CurrentQuestionId);
                if (_DataRow != null && _DataRow.AsEnumerable().Count() > 0)
                {
                    _IncorrectAnswerId = (int)_DataRow[0][0];
                }
                string _ShowAnswers = "";
                // Drag-drop shows the question's Explanation, with a placeholder when it is empty.
                if (((ExamEngine.QuestionRow)(examEngine1.Question.Select("Question_Id = " + _CurrentQuestionId)[0])).Category == "Drag-Drop")
                {
                    _ShowAnswers = ((ExamEngine.QuestionRow)(examEngine1.Question.Select("Question_Id = " + _CurrentQuestionId)[0])).Explanation;
                    if (_ShowAnswers == "")
                    {
                        _ShowAnswers = "No Explanation Provided";
                    }
                }
                else
                {
                    // Other questions list each correct row as value, colon, text, leaving out the
                    // prefix when the value is empty, followed by an incorrect section only when
                    // incorrect rows exist.
                    _ShowAnswers = "Correct Answer" + Environment.NewLine + Environment.NewLine;
                    foreach (DataRow _Row in examEngine1.Answer.Select("Answers_Id = " + _AnswerId))
                    {
                        ExamEngine.AnswerRow _TempRow = (ExamEngine.AnswerRow)_Row;
                        _ShowAnswers = _ShowAnswers + (_TempRow.value == "" ? "" : _TempRow.value + ": ") + (_TempRow.Answer_Text == null ? "" : _TempRow.Answer_Text) + Environment.NewLine;
                    }
                    if (examEngine1.Incorrect.Select("IncorrectAnswers_Id = " + _IncorrectAnswerId).AsEnumerable().Count() > 0)
                    {
                        _ShowAnswers = _ShowAnswers + Environment.NewLine + "Incorrect Answer" + Environment.NewLine;
                        _ShowAnswers = _ShowAnswers + Environment.NewLine;
                        foreach (DataRow _Row in examEngine1.Incorrect.Select("IncorrectAnswers_Id = " + _IncorrectAnswerId))
                        {
                            ExamEngine.IncorrectRow _TempRow = (ExamEngine.IncorrectRow)_Row;
                            _ShowAnswers = _ShowAnswers + _TempRow.value + ": " + (_TempRow.Incorrect_Text == null ? "" : _TempRow.Incorrect_Text) + Environment.NewLine;
                        }
                    }
                }
                this.richTextBox1.Text = FormatQuestion(_ShowAnswers);
                // Colors the headings; 14 and 16 are the lengths of "Correct Answer" and
                // "Incorrect Answer".
                if (this.richTextBox1.Find("Correct Answer") > -1)
                {
                this.richTextBox1.Select(this.richTextBox1.Find("Correct Answer"),14);
                this.richTextBox1.SelectionColor = Color.Green;
                }
                if (this.richTextBox1.Find("Incorrect Answer") > -1)
                {
                this.richTextBox1.Select(this.richTextBox1.Find("Incorrect Answer"), 16);
                this.richTextBox1.SelectionColor = Color.Red;
                }
                // Clearing the selection leaves the caret at the start with no text highlighted.
                this.richTextBox1.Select(0, 0);

            }
            else
            {
                
                if (_ExamEngine.Question[_CurrentQuestionIndex].Category == "Multiple Choice")
                {
                    ((MultipleChoice)((this.panel3.Controls[0]))).HideAnswers();                     
                }
                else if (_ExamEngine.Question[_CurrentQuestionIndex].Category == "Drag-Drop")
                {
                    ((DragandDropQuestion)((this.panel3.Controls[0]))).HideAnswers();

                }
                this.richTextBox1.Clear();
            }
        }       
        #region Helper Methods
        /// <summary>
        /// Puts a line break before the first occurrence of each of "A." to "H.", so "See A. then
        /// B." becomes "See ", "A. then " and "B." on separate lines; later occurrences of the same
        /// letter are left alone. Then replaces one specific character with an apostrophe.
        /// </summary>
        private string FormatQuestion(string _Exp)
        {
            string _CorrectAnswer = "A._B._C._D._E._F._G._H.";
            string[] _Values = _CorrectAnswer.Split('_');
            foreach (string _Value in _Values)
            {
                int _Position = _Exp.IndexOf(_Value);
                if(_Position > -1)
                {
                    _Exp = _Exp.Insert(_Position, System.Environment.NewLine);
                }
            }
            _Exp = _Exp.Replace('�', "'".ToCharArray()[0]);
            return _Exp;
        }

        #endregion
    }
}
