/*
 * Runs a drag-and-drop question in which option boxes, stacked at the left, are dragged into up to
 * four headed list boxes, and the placements are recorded in SavedAnswer as one list per heading.
 * The first entry of each list is the heading and the rest are the placed option texts.
 * CategoryHeadings creates those lists and tags each list box with its heading, and the drop
 * handlers index the lists by position. SavedAnswer, QuestionId and CategoryHeadings therefore
 * need to be set before Questions, whose setter builds the option boxes and replays any saved
 * placements. ShowAnswers fills the lists with the reference answer, and HideAnswers rebuilds the
 * question from the saved placements.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ExamEngine.CALDENIA
{
    public partial class DragandDropQuestion : UserControl
    {
        /// <summary>
        /// Option boxes in creation order; each box's Tag is its index here, which MouseDown stores
        /// so the drop handler can blank the dragged box.
        /// </summary>
        private List<TextBox> _DragOptions = new List<TextBox>();
        private int _QuestionId = -1;
        /// <summary>
        /// The drop handlers receive only the dragged text, so this index is how they find the
        /// source box to blank.
        /// </summary>
        private int _SelectedTextBox;
        public struct SlotCoord
        {
            public int X;
            public int Y;
        }
        private List<SlotCoord> _SlotCoord = new List<SlotCoord>();
        private List<SlotCoord> _OptionCoord = new List<SlotCoord>();
        public struct QuestionRegion
        {
            public string QuestionText;
            public string AnswerKey;
            public Region QRegion;
        }
        private List<QuestionRegion> _Regions = new List<QuestionRegion>();
        private List<List<Region>> _CategoryRegions = new List<List<Region>>();

        public struct OldPair
        {
            public int oldX;
            public int oldY;
        }

        private List<OldPair> _Original = new List<OldPair>();

        private List<QuestionStructure> _Questions = new List<QuestionStructure>();
        private List<string> _CategoryHeadings = new List<string>();
        public List<QuestionStructure> Questions
        {
            get { return _Questions; }
            // Assigning builds the option boxes and replays saved placements; LoadOptions appends
            // without clearing, so a second assignment without HideAnswers adds a second set of
            // boxes.
            set { _Questions = value; LoadOptions(); }
        }
        

        private DragDropAnswerStructure _SavedAnswer = new DragDropAnswerStructure();
        public DragDropAnswerStructure SavedAnswer
        {
            get { return _SavedAnswer; }
            set { _SavedAnswer = value; }
        }

        public List<string> CategoryHeadings
        {
            get { return _CategoryHeadings; }
            // This must happen before any drop, because the drop handlers index the answer lists
            // that LoadHeadings creates.
            set { _CategoryHeadings = value; LoadHeadings();}
        }
        public int QuestionId
        {
            get { return _QuestionId; }
            // Also stamps the id onto the current SavedAnswer; assigning SavedAnswer afterwards
            // replaces it with that object's own id.
            set { _QuestionId = value; _SavedAnswer.QuestionId = value;  }
        }

        public DragandDropQuestion()
        {          
            InitializeComponent();
            // -99 marks that no saved answer exists; LoadOptions replays placements only when the
            // id differs, which setting QuestionId or a SavedAnswer with another id brings about.
            _SavedAnswer.QuestionId = -99;
        }
        private void LoadHeadings()
        {

            int Counter = 0;
            foreach (string s in CategoryHeadings)
            {
                // Headings map to lists by position: first to lstCategory1 (top right), second to
                // lstCategory2 (bottom right), third to lstCategory3 (top left), fourth to
                // lstCategory4 (bottom left); a fifth or later heading shows nothing.
                switch (Counter)
                {
                    case 0:
                        txtCategory1.Text = s;
                        txtCategory1.Visible = true;
                        lstCategory1.Visible = true;
                        lstCategory1.Tag = s;
                        break;
                    case 1:
                        txtCategory2.Text = s;
                        txtCategory2.Visible = true;
                        lstCategory2.Visible = true;
                        lstCategory2.Tag = s;
                        break;
                    case 2:
                        txtCategory3.Text = s;
                        txtCategory3.Visible = true;
                        lstCategory3.Visible = true;
                        lstCategory3.Tag = s;
                        break;
                    case 3:
                        txtCategory4.Text = s;
                        txtCategory4.Visible = true;
                        lstCategory4.Visible = true;
                        lstCategory4.Tag = s;
                        break;
                }
                Counter++;
                // Keeps one answer list per heading, by position, so the drop handlers can index
                // CategoryAnswers[0..3]; each list starts with its heading, as LoadOptions reads
                // it. Existing entries are kept, so a restored answer survives reloading the
                // headings.
                if (_SavedAnswer.CategoryAnswers == null)
                {
                    _SavedAnswer.CategoryAnswers = new List<List<string>>();
                }
                // Counter is already incremented, so the nth heading adds a list only while fewer
                // than n exist. Example: a restored answer with 2 lists and 4 headings skips
                // headings 1 and 2 and appends lists for headings 3 and 4.
                if (_SavedAnswer.CategoryAnswers.Count < Counter)
                {
                    _SavedAnswer.CategoryAnswers.Add(new List<string> { s });
                }
            }
        }

        /// <summary>
        /// AnswerValues and AnswerText are parallel: item i goes into the list whose heading equals
        /// AnswerValues[i]. Option boxes, meaning TextBoxes not named txtCategory, are blanked.
        /// _SavedAnswer is left as it is, so HideAnswers can bring the saved placements back.
        /// </summary>
        public void ShowAnswers(AnswerStructure _Structure)
        {
            foreach (Control c in this.Controls)
            {
                if (c is ListBox)
                {
                    if (c.Tag != null)
                    {
                        ((ListBox)c).Items.Clear();
                        for (int i = 0; i < _Structure.AnswerValues.Count; i++)
                        {
                            if (_Structure.AnswerValues[i] == c.Tag.ToString())
                            {
                                ((ListBox)c).Items.Add(_Structure.AnswerText[i]);
                            }
                        }
                    }
                }
                else if (c is TextBox)
                {
                    if (!(c.Name.Contains("txtCategory")))
                    {
                        c.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// Removes and forgets the option boxes and empties all four lists; LoadOptions then
        /// recreates the boxes from Questions and, if an answer is saved, refills the lists from
        /// it.
        /// </summary>
        public void HideAnswers()
        {
            RemoveOptions();
            _DragOptions.Clear();
            lstCategory1.Items.Clear();
            lstCategory2.Items.Clear();
            lstCategory3.Items.Clear();
            lstCategory4.Items.Clear();
            LoadOptions();
        }
        private void RemoveOptions()
        { 
            foreach (TextBox txt in _DragOptions)
            {
                this.Controls.Remove(txt);
            }
        }
        /// <summary>
        /// Creates one read-only option box per question, 40 pixels apart starting at y=5; the
        /// third question (Counter 2) lands at (5, 85).
        /// </summary>
        private void LoadOptions()
        { 
            int Counter = 0;
            foreach (QuestionStructure s in _Questions)
            {
                _DragOptions.Add(new TextBox());
                // Strips U+FFFD replacement characters; MoveBack strips them the same way when
                // matching text, so both places must keep doing so.
                _DragOptions[_DragOptions.Count - 1].Text = s.QuestionText.Replace(Char.ConvertFromUtf32(0xFFFD), "");
                // This index is read back by MouseDown and by MoveBack, which uses it to index
                // Questions.
                _DragOptions[_DragOptions.Count - 1].Tag = _DragOptions.Count - 1;
                _DragOptions[_DragOptions.Count - 1].Location = new System.Drawing.Point(5, 5 + (40 * Counter));
                // The name holds the answer key; ShowAnswers keeps a TextBox only if its name
                // contains txtCategory, so option names must not.
                _DragOptions[_DragOptions.Count - 1].Name = s.AnswerKey;
                _DragOptions[_DragOptions.Count - 1].Width = 150;
                _DragOptions[_DragOptions.Count - 1].Height = 30;
                _DragOptions[_DragOptions.Count - 1].TextAlign = HorizontalAlignment.Center;
                _DragOptions[_DragOptions.Count - 1].Multiline = true;
                _DragOptions[_DragOptions.Count - 1].ReadOnly = true;
                _DragOptions[_DragOptions.Count - 1].BorderStyle = BorderStyle.None;
                _DragOptions[_DragOptions.Count - 1].MouseDown += new MouseEventHandler(DragandDropQuestion_MouseDown);
                this.Controls.Add(_DragOptions[_DragOptions.Count - 1]);

                Counter++;

            }
            if (_SavedAnswer.QuestionId != -99)
            {
                // Each restored item is added to the list whose Tag matches the saved heading, and
                // its option box is blanked so that the item cannot be dragged a second time.
                foreach (List<string> l in _SavedAnswer.CategoryAnswers)
                {

                    if (l.Count > 0)
                    {
                        // Tag is set only by LoadHeadings; a list without a heading matches nothing.
                        if (Equals(lstCategory1.Tag, l[0]))
                        {
                            for (int i = 1; i < l.Count; i++)
                            {
                                lstCategory1.Items.Add(l[i]);
                                RemoveFromTextBox(l[i]);
                            }
                        }
                        else if (Equals(lstCategory2.Tag, l[0]))
                        {
                            for (int i = 1; i < l.Count; i++)
                            {
                                lstCategory2.Items.Add(l[i]);
                                RemoveFromTextBox(l[i]);
                            }
                        }
                        else if (Equals(lstCategory3.Tag, l[0]))
                        {
                            for (int i = 1; i < l.Count; i++)
                            {
                                lstCategory3.Items.Add(l[i]);
                                RemoveFromTextBox(l[i]);
                            }
                        }
                        else if (Equals(lstCategory4.Tag, l[0]))
                        {
                            for (int i = 1; i < l.Count; i++)
                            {
                                lstCategory4.Items.Add(l[i]);
                                RemoveFromTextBox(l[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks every TextBox among the controls rather than stopping at the first match, so
        /// every box showing that text is emptied.
        /// </summary>
        private void RemoveFromTextBox(string _Value)
        {
            foreach (Control c in this.Controls)
            {
                if (c is TextBox)
                {
                    if (c.Text == _Value)
                    {
                        c.Text = "";
                    }
                }
            }
        }

        #region Drag & Drop
        private void DragandDropQuestion_MouseDown(object sender, MouseEventArgs e)
        {
            // A blank box has already been placed, so it starts no drag.
            if (((TextBox)sender).Text != "")
            {
                TextBox txt = (TextBox)sender;
                _SelectedTextBox = (int)(txt.Tag);
                // DoDragDrop returns only when the drag ends, so the drop handler runs while
                // _SelectedTextBox still points at this box.
                DoDragDrop(txt.Text, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Accepts only text, as a Copy; any other data gets no effect, so it cannot be dropped.
        /// </summary>
        private void lstCategory3_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Fills lstCategory3 and records into CategoryAnswers[2]; each drop handler's answer
        /// index follows its list.
        /// </summary>
        private void lstCategory3_DragDrop(object sender, DragEventArgs e)
        {

            // Duplicates are detected by text. The source box is only blanked, and the text only
            // recorded, when the item was actually added.
            if (!(lstCategory3.Items.Contains(e.Data.GetData(DataFormats.Text))))
            {
                lstCategory3.Items.Add(e.Data.GetData(DataFormats.Text));
                _DragOptions[_SelectedTextBox].Text = "";
                // Records the dragged text, as the list holds it and LoadOptions restores it.
                _SavedAnswer.CategoryAnswers[2].Add(e.Data.GetData(DataFormats.Text).ToString());
                
            }
        }
        /// <summary>
        /// Works like lstCategory3_DragDrop but records into CategoryAnswers[0].
        /// </summary>
        private void lstCategory1_DragDrop(object sender, DragEventArgs e)
        {
            if (!(lstCategory1.Items.Contains(e.Data.GetData(DataFormats.Text))))
            {
                lstCategory1.Items.Add(e.Data.GetData(DataFormats.Text));
                _DragOptions[_SelectedTextBox].Text = "";
                _SavedAnswer.CategoryAnswers[0].Add(e.Data.GetData(DataFormats.Text).ToString());
            }
        }
        #region Move
        /// <summary>
        /// Works like lstCategory3_DragDrop but records into CategoryAnswers[1].
        /// </summary>
        private void lstCategory2_DragDrop(object sender, DragEventArgs e)
        {
            if (!(lstCategory2.Items.Contains(e.Data.GetData(DataFormats.Text))))
            {
                lstCategory2.Items.Add(e.Data.GetData(DataFormats.Text));
                _DragOptions[_SelectedTextBox].Text = "";
                _SavedAnswer.CategoryAnswers[1].Add(e.Data.GetData(DataFormats.Text).ToString());
            }
        }
        #endregion
        #region Drop4
        /// <summary>
        /// Works like lstCategory3_DragDrop but records into CategoryAnswers[3].
        /// </summary>
        private void lstCategory4_DragDrop(object sender, DragEventArgs e)
        {
            if (!(lstCategory4.Items.Contains(e.Data.GetData(DataFormats.Text))))
            {
                lstCategory4.Items.Add(e.Data.GetData(DataFormats.Text));
                _DragOptions[_SelectedTextBox].Text = "";
                _SavedAnswer.CategoryAnswers[3].Add(e.Data.GetData(DataFormats.Text).ToString());
            }
        }
        #endregion
        /// <summary>
        /// The designer wires this handler to lstCategory1, lstCategory2 and lstCategory4.
        /// </summary>
        private void lstCategory1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        #endregion

        /// <summary>
        /// All four lists share one context menu, so the target is the first list that holds focus,
        /// and if none does, nothing is removed. In each branch the selected text is read for
        /// MoveBack and for the saved answer before RemoveAt, because after the removal
        /// SelectedIndex no longer points at that item.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstCategory1.ContainsFocus)
            {
                if (lstCategory1.SelectedIndex > -1)
                {
                    MoveBack(lstCategory1.Items[lstCategory1.SelectedIndex].ToString());
                    // Removes the first entry with this text from the saved answer, which keeps it
                    // in step with the list box.
                    _SavedAnswer.CategoryAnswers[0].Remove(lstCategory1.Items[lstCategory1.SelectedIndex].ToString());
                    lstCategory1.Items.RemoveAt(lstCategory1.SelectedIndex);
                }
                return;
            }
            if (lstCategory2.ContainsFocus)
            {
                if (lstCategory2.SelectedIndex > -1)
                {
                    MoveBack(lstCategory2.Items[lstCategory2.SelectedIndex].ToString());
                    _SavedAnswer.CategoryAnswers[1].Remove(lstCategory2.Items[lstCategory2.SelectedIndex].ToString());
                    lstCategory2.Items.RemoveAt(lstCategory2.SelectedIndex);
                }
                return;
            }
            if (lstCategory3.ContainsFocus)
            {
                if (lstCategory3.SelectedIndex > -1)
                {
                    MoveBack(lstCategory3.Items[lstCategory3.SelectedIndex].ToString());
                    _SavedAnswer.CategoryAnswers[2].Remove(lstCategory3.Items[lstCategory3.SelectedIndex].ToString());
                    lstCategory3.Items.RemoveAt(lstCategory3.SelectedIndex);
                }
                return;
            }
            if (lstCategory4.ContainsFocus)
            {
                if (lstCategory4.SelectedIndex > -1)
                {
                    MoveBack(lstCategory4.Items[lstCategory4.SelectedIndex].ToString());
                    _SavedAnswer.CategoryAnswers[3].Remove(lstCategory4.Items[lstCategory4.SelectedIndex].ToString());
                    lstCategory4.Items.RemoveAt(lstCategory4.SelectedIndex);
                }
                return;
            }
        }
        /// <summary>
        /// Refills the blank option box the item came from.
        /// </summary>
        private void MoveBack(string _Value)
        { 
            // Refills only the first blank option box whose question text matches, then stops;
            // when two options share a text, each removal restores one box.
            foreach (Control c in this.Controls)
            {
                if (c is TextBox)
                {
                    // Only option boxes hold their position in Tag; the heading boxes have none.
                    if (c.Tag is int && _Questions[(int)c.Tag].QuestionText.Replace(Char.ConvertFromUtf32(0xFFFD), "") == _Value)
                    {
                        if (c.Text == "")
                        {
                            c.Text = _Value;
                            break;
                        }
                    }
                }
            }
                  
        }
    }
}
