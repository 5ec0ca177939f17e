/*
 * Shows a question's options as one checkbox per entry in Questions, each tagged with that entry's
 * AnswerKey. Assigning Questions builds the checkboxes and pre-checks those whose key appears in
 * SavedAnswer, so SavedAnswer must be set before Questions. ShowAnswer highlights the checkboxes
 * whose tags match an answer's values, and HideAnswers returns every checkbox to regular black
 * text.
 */
using ExamEngine.CALDENIA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ExamEngine.CALDENIA
{
    public partial class MultipleChoice : UserControl
    {
        private List<CheckBox> _Options = new List<CheckBox>();
        private List<QuestionStructure> _Questions = new List<QuestionStructure>();
        private AnswerStructure _SavedAnswer = new AnswerStructure();
        public List<QuestionStructure> Questions 
        {
            get { return _Questions; } 
            set 
            { 
                _Questions = value;
                LoadOptions();
            } 
        }
        public AnswerStructure SavedAnswer 
        { 
            get { return _SavedAnswer; }
            set { _SavedAnswer = value; } 
        }


        public MultipleChoice()
        {
            InitializeComponent();            
            // -99 marks that no saved answer exists, and LoadOptions skips pre-checking while it
            // holds.
            _SavedAnswer.QuestionId = -99;
        }

        public void ShowAnswer(AnswerStructure _Answer)
        {
            foreach (Control _Control in Controls)
                if (_Control is CheckBox)
                    if (_Answer.AnswerValues.FindIndex(_AnswerValue => {
                        // Each answer value is trimmed before it is compared with the tag, which
                        // holds the option's AnswerKey as text.
                        if (_AnswerValue.Trim() == _Control.Tag.ToString())
                            return true;
                        return false;
                    }) > -1)
                    {
                        _Control.Font = new Font(_Control.Font, FontStyle.Bold);
                        _Control.ForeColor = Color.Green;
                    }
        }
        public void HideAnswers()
        {
             foreach (Control _Control in Controls)
                if (_Control is CheckBox)
                {
                    _Control.Font = new Font(_Control.Font, FontStyle.Regular);
                    _Control.ForeColor = Color.Black;
                }
        }

        private void LoadOptions()
        {
            CheckBox _Option;
            int _Space;
            for (int i = 0; i < _Questions.Count; i++)
            {
                _Option = new CheckBox();
                _Option.Text = _Questions[i].QuestionText.Replace(char.ConvertFromUtf32(65533), ""); // strip the Unicode replacement character
                if (_Option.Text.Length > 100)
                {
                    // Text over 100 characters breaks at the first space at or after index 100,
                    // and that space becomes a newline; for example, 130 characters with a space
                    // at index 104 give a 104-character first line. Without such a space the text
                    // stays on one line.
                    _Space = _Option.Text.IndexOf(" ", 100);
                    if (_Space > -1)
                    {
                        _Option.Text = _Option.Text.Substring(0, _Space) + Environment.NewLine + _Option.Text.Substring(_Space + 1);
                        _Option.Height = 45;
                    }
                }
                _Option.Tag = _Questions[i].AnswerKey;
                // Options stack 50 pixels apart, so the third option (i = 2) sits at y = 101.
                _Option.Location = new Point(5, 1 + i * 50);
                _Option.Width = 700;

                if (_SavedAnswer.QuestionId != -99)
                    if (_SavedAnswer.AnswerValues.FindIndex(_temp => { if (_temp == _Questions[i].AnswerKey) return true; return false; }) > -1)
                        _Option.Checked = true;

                Controls.Add(_Option);
            }

        }
    }
}
