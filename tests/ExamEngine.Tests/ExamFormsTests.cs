using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExamEngine.CALDENIA.Tests
{
    /// <summary>
    /// The Exam Engine's screens, driven from its start as the program joins them.
    /// </summary>
    public class ExamFormsTests : IDisposable
    {
        private readonly string _Bank = Helpers.CopySampleBank();
        private readonly frmMDIBase _MDIBase;

        public ExamFormsTests()
        {
            _MDIBase = Helpers.Start(_Bank);
        }

        public void Dispose()
        {
            _MDIBase.Close();
        }

        [Fact]
        public void StartShowsTheExamTypeSelectionWithTheBank()
        {
            Assert.True(_MDIBase.IsMdiContainer);
            Assert.Equal(_Bank, Helpers.Child<frmExamTypeSelection>(_MDIBase).ExamDirectory);
        }

        [Fact]
        public void PresetMergesThePresetFilesAndListsEachCategoryWithItsTotal()
        {
            frmStudentConfig _Config = Helpers.Configure(_MDIBase, "lnkPreset_LinkClicked");

            Assert.Null(Helpers.Child<frmExamTypeSelection>(_MDIBase));
            Assert.Equal(ExamType.Preset, _Config.ExamType);
            DataGridView _Grid = Helpers.Field<DataGridView>(_Config, "dgvCategorySelection");
            Assert.Equal(2, _Grid.Rows.Count);
            Assert.Equal(new object[] { 0, 3, "Cabling" }, new[] { _Grid.Rows[0].Cells[0].Value, _Grid.Rows[0].Cells[1].Value, _Grid.Rows[0].Cells[2].Value });
            Assert.Equal(new object[] { 0, 3, "Protocols" }, new[] { _Grid.Rows[1].Cells[0].Value, _Grid.Rows[1].Cells[1].Value, _Grid.Rows[1].Cells[2].Value });
        }

        [Fact]
        public void ALaterFileWithAnExtraCategoryAddsItsQuestionsOnceAndANegativeCountTakesNone()
        {
            string _Folder = Helpers.TempFolder();
            File.WriteAllText(Path.Combine(_Folder, "a_preset.xml"), "");
            File.WriteAllText(Path.Combine(_Folder, "b_preset.xml"), "");
            // The first file in the folder's own order is the base of the merge.
            string[] _Files = Directory.GetFiles(_Folder);
            string _Base = File.ReadAllText(Path.Combine(Helpers.SampleBank, "NetworkBasics_Preset_A.xml"));
            File.WriteAllText(_Files[0], _Base.Substring(0, _Base.IndexOf("<QuestionCategory name=\"Protocols\">")) + "</ExamBank></ExamEngine>");
            File.Copy(Path.Combine(Helpers.SampleBank, "NetworkBasics_Preset_B.xml"), _Files[1], true);
            Helpers.Child<frmExamTypeSelection>(_MDIBase).ExamDirectory = _Folder;

            frmStudentConfig _Config = Helpers.Configure(_MDIBase, "lnkPreset_LinkClicked");
            DataGridView _Grid = Helpers.Field<DataGridView>(_Config, "dgvCategorySelection");
            Assert.Equal(new object[] { 3, 2 }, new[] { _Grid.Rows[0].Cells[1].Value, _Grid.Rows[1].Cells[1].Value });

            _Grid.Rows[1].Cells[0].Value = "-1";
            Helpers.Click(_Config, "dgvCategorySelection_RowValidating", new DataGridViewCellCancelEventArgs(0, 1));
            Assert.Equal(0, _Grid.Rows[1].Cells[0].Value);
        }

        [Fact]
        public void AnEmptyBankFolderNameAsksForAnExamBank()
        {
            using (Dialogs _Dialogs = new Dialogs("OK"))
            {
                frmStudentConfig _Config = new frmStudentConfig();
                _Config.ExamDirectory = "";
                _Config.MdiParent = _MDIBase;
                _Config.Show();
                Assert.Equal(new[] { "Please Select an Exam Bank" }, _Dialogs.Texts);
            }
        }

        [Fact]
        public void KeywordsAreLimitedToTenAndOnesThatMatchNothingReloadTheConfiguration()
        {
            frmStudentConfig _Config = Helpers.Configure(_MDIBase, "lnkPreset_LinkClicked");
            Helpers.Field<RadioButton>(_Config, "rbKeywords").Checked = true;
            TextBox _Keyword = Helpers.Field<TextBox>(_Config, "txtKeyword");
            ListBox _Keywords = Helpers.Field<ListBox>(_Config, "lstKeyword");
            using (Dialogs _Dialogs = new Dialogs("OK"))
            {
                for (int i = 0; i < 11; i++)
                {
                    _Keyword.Text = "nothing" + i;
                    Helpers.Click(_Config, "lnkKeyWord_LinkClicked");
                }
                Assert.Equal(10, _Keywords.Items.Count);
                _Keywords.SelectedIndex = 0;
                Helpers.Click(_Config, "removeKeywordToolStripMenuItem_Click");
                Assert.Equal(9, _Keywords.Items.Count);

                Helpers.Click(_Config, "lnkBegin_LinkClicked");

                Assert.Equal(new[] { "Only ten keywords can be selected.", "Your configuration did not produce any questions.  Please try again." }, _Dialogs.Texts);
            }
            Assert.Null(Helpers.Child<frmPreSetExams>(_MDIBase));
            Assert.Equal(6, Helpers.Field<ExamEngine>(_Config, "examEngine1").Question.Count);
        }

        [Fact]
        public void KeywordsKeepOnlyTheQuestionsThatContainOne()
        {
            frmStudentConfig _Config = Helpers.Configure(_MDIBase, "lnkPreset_LinkClicked");
            Helpers.Field<RadioButton>(_Config, "rbKeywords").Checked = true;
            Helpers.Field<TextBox>(_Config, "txtKeyword").Text = "SORT";
            Helpers.Click(_Config, "lnkKeyWord_LinkClicked");

            Helpers.Click(_Config, "lnkBegin_LinkClicked");

            ExamEngine _Engine = Helpers.Child<frmPreSetExams>(_MDIBase).eEngine;
            Assert.Equal(2, _Engine.Question.Count);
            Assert.All(_Engine.Question, _Row => Assert.Equal("Drag-Drop", _Row.Category));
        }

        [Fact]
        public void BeginWithCategoryCountsOpensThePracticeExamWithThatManyQuestions()
        {
            frmPreSetExams _Exam = Helpers.BeginPreset(_MDIBase, 2, 3);

            Assert.Null(Helpers.Child<frmStudentConfig>(_MDIBase));
            Assert.Equal(5, _Exam.eEngine.Question.Count);
            Assert.Equal("Question 1 of 5", Helpers.Field<Label>(_Exam, "lblQuestions").Text);
            Assert.False(Helpers.Field<Label>(_Exam, "lblTime").Visible);
        }

        [Fact]
        public void PracticeExamKeepsAnswersAndReviewFlagsAcrossNavigationAndShowsTheAnswer()
        {
            frmPreSetExams _Exam = Helpers.BeginPreset(_MDIBase, 0, 3);
            Helpers.Tick(Helpers.GoTo(_Exam, "Which two"), "A", "C");
            Helpers.Field<CheckBox>(_Exam, "chkReviewItem").Checked = true;
            ListBox _Tcp = Helpers.Field<ListBox>(Helpers.GoTo(_Exam, "Sort"), "lstCategory1");
            Assert.Equal("TCP", _Tcp.Tag);
            _Tcp.Items.Add("SSH");
            Helpers.GoTo(_Exam, "Which port");
            Assert.False(Helpers.Field<CheckBox>(_Exam, "chkReviewItem").Checked);

            Assert.Equal(new object[] { "SSH" }, Helpers.Field<ListBox>(Helpers.GoTo(_Exam, "Sort"), "lstCategory1").Items.Cast<object>());
            Control _Choices = Helpers.GoTo(_Exam, "Which two");
            Assert.True(Helpers.Field<CheckBox>(_Exam, "chkReviewItem").Checked);
            Assert.Equal(new[] { "A", "C" }, _Choices.Controls.OfType<CheckBox>().Where(_Box => _Box.Checked).Select(_Box => _Box.Tag.ToString()));
            Helpers.Field<CheckBox>(_Exam, "chkShowAnswer").Checked = true;
            string _Explanation = Helpers.Field<RichTextBox>(_Exam, "richTextBox1").Text;
            Assert.Contains("Correct Answer", _Explanation);
            Assert.Contains("C: SMTPS", _Explanation);
            Assert.Contains("B: IMAP fetches mail.", _Explanation);
        }

        [Fact]
        public void DragAndDropPlacementsSurviveShowAnswerRemovalAndRevisits()
        {
            frmPreSetExams _Exam = Helpers.BeginPreset(_MDIBase, 0, 3);
            CheckBox _Show = Helpers.Field<CheckBox>(_Exam, "chkShowAnswer");
            Control _Sort = Helpers.GoTo(_Exam, "Sort");
            ListBox _Tcp = Helpers.Field<ListBox>(_Sort, "lstCategory1");
            Helpers.Drop(_Sort, "lstCategory1_DragDrop", "SSH");
            Helpers.Drop(_Sort, "lstCategory1_DragDrop", "SSH");
            Helpers.Drop(_Sort, "lstCategory1_DragDrop", "HTTP");
            Helpers.Drop(_Sort, "lstCategory2_DragDrop", "DHCP");
            _Show.Checked = true;
            _Show.Checked = false;
            Assert.Equal(new object[] { "SSH", "HTTP" }, _Tcp.Items.Cast<object>());

            _Tcp.Focus();
            _Tcp.SelectedIndex = 0;
            Helpers.Click(_Sort, "removeToolStripMenuItem_Click");
            Assert.Equal(new[] { "", "", "SSH" }, Helpers.Field<List<TextBox>>(_Sort, "_DragOptions").Select(_Box => _Box.Text));
            _Show.Checked = true;
            _Show.Checked = false;
            Assert.Equal(new object[] { "HTTP" }, _Tcp.Items.Cast<object>());

            Helpers.GoTo(_Exam, "Which two");
            _Sort = Helpers.GoTo(_Exam, "Sort");
            Helpers.Drop(_Sort, "lstCategory2_DragDrop", "SSH");
            _Show.Checked = true;
            _Show.Checked = false;
            Assert.Equal(new object[] { "HTTP" }, Helpers.Field<ListBox>(_Sort, "lstCategory1").Items.Cast<object>());
            Assert.Equal(new object[] { "DHCP", "SSH" }, Helpers.Field<ListBox>(_Sort, "lstCategory2").Items.Cast<object>());
        }

        [Fact]
        public void TheTimedExamCountsDownFromNinetyMinutes()
        {
            frmPreSetExams _Exam = new frmPreSetExams();
            _Exam.eEngine = Helpers.LoadBankFile("NetworkBasics_Preset_A.xml");
            _Exam.MdiParent = _MDIBase;
            _Exam.Show();
            Label _Time = Helpers.Field<Label>(_Exam, "lblTime");

            Assert.Equal("Time Remaining: 01:30:00", _Time.Text);
            Assert.True(Helpers.Field<Timer>(_Exam, "_examTimer").Enabled);
            Assert.False(Helpers.Field<CheckBox>(_Exam, "chkShowAnswer").Visible);
            Helpers.Click(_Exam, "_examTimer_Tick");
            Assert.Equal("Time Remaining: 01:29:59", _Time.Text);

            using (Dialogs _Dialogs = new Dialogs("OK"))
            {
                for (int i = 0; i < 5399; i++)
                    Helpers.Click(_Exam, "_examTimer_Tick");
                Assert.Equal(new[] { "Exam is complete. Please take the time to review your results" }, _Dialogs.Texts);
            }
            Assert.Null(Helpers.Child<frmPreSetExams>(_MDIBase));
            Assert.Equal("Time Taken: 01:30:00", Helpers.Field<Label>(Helpers.Child<frmResults>(_MDIBase), "lblTime").Text);
        }

        [Fact]
        public void EndMarksTheExamShowsTheResultsAndSavesTheScore()
        {
            frmPreSetExams _Exam = Helpers.BeginPreset(_MDIBase, 3, 3);
            Helpers.Tick(Helpers.GoTo(_Exam, "Which connector"), "A", "B", "C");
            Helpers.Tick(Helpers.GoTo(_Exam, "Which two"), "A", "C");
            Helpers.Tick(Helpers.GoTo(_Exam, "Which port"), "A");
            Helpers.Field<CheckBox>(_Exam, "chkReviewItem").Checked = true;

            using (new Dialogs("Yes"))
                Helpers.Click(_Exam, "button3_Click");

            frmResults _Results = Helpers.Child<frmResults>(_MDIBase);
            Assert.Null(Helpers.Child<frmPreSetExams>(_MDIBase));
            Assert.Equal(1, _Results.Result.UserScore);
            Assert.Equal("Score: 1 of 6", Helpers.Field<Label>(_Results, "lblScore").Text);
            DataGridView _Breakdown = Helpers.Field<DataGridView>(_Results, "dgvBreakdown");
            Assert.Equal(new object[] { "Cabling", 3, 0 }, new[] { _Breakdown.Rows[0].Cells[0].Value, _Breakdown.Rows[0].Cells[1].Value, _Breakdown.Rows[0].Cells[2].Value });
            Assert.Equal(new object[] { "Protocols", 3, 1 }, new[] { _Breakdown.Rows[1].Cells[0].Value, _Breakdown.Rows[1].Cells[1].Value, _Breakdown.Rows[1].Cells[2].Value });
            Assert.Equal("Which port does HTTPS listen on by default?   Your answer: A", Helpers.Field<ListBox>(_Results, "lstReview").Items[0]);
            DataTable _Users = ResultsManipulation.loadScore(_MDIBase.UserName, _Bank).Tables["User"];
            Assert.Equal("1", ((DataRow)Assert.Single(_Users.Rows))["score"]);
        }

        [Fact]
        public void FlashCardsStepThroughTheCardsAndShowAnAnswer()
        {
            Helpers.Click(Helpers.Configure(_MDIBase, "lnkFlash_LinkClicked", 1, 2), "lnkBegin_LinkClicked");
            frmFlashCards _Cards = Helpers.Child<frmFlashCards>(_MDIBase);
            Label _Card = Helpers.Field<Label>(_Cards, "lblCard");
            Assert.Equal("Card 1 of 3", _Card.Text);

            Helpers.Click(_Cards, "button2_Click");
            Helpers.Field<CheckBox>(_Cards, "chkShowAnswer").Checked = true;

            Assert.Equal("Card 2 of 3", _Card.Text);
            Assert.Equal("What does DNS do?", Helpers.Field<TextBox>(_Cards, "textBox1").Text);
            string _Answer = Helpers.Field<RichTextBox>(_Cards, "richTextBox1").Text;
            Assert.Contains("Resolves names", _Answer);
            Assert.Contains("DNS turns host names into IP addresses.", _Answer);
            Helpers.Click(_Cards, "lnkBack_LinkClicked");
            Assert.Equal(_Bank, Helpers.Child<frmExamTypeSelection>(_MDIBase).ExamDirectory);
        }

        [Fact]
        public void InstructionsShowTheMultipleChoiceText()
        {
            frmPreSetExams _Exam = Helpers.BeginPreset(_MDIBase, 0, 3);
            string _Shown = null;
            using (new Dialogs("OK", _Dialog =>
            {
                _Shown = Helpers.Field<Label>(_Dialog, "lblInstruction").Text;
                Helpers.Field<Button>(_Dialog, "btnOK").PerformClick();
            }))
                Helpers.Click(_Exam, "lnkInstructions_LinkClicked");

            Assert.StartsWith("Read the question and tick every option", _Shown);
        }

        [Fact]
        public void TheWebsiteLinkStartsTheBrowserWithTheAddress()
        {
            string _Bin = Helpers.TempFolder();
            string _Browser = Path.Combine(_Bin, "iexplore.exe");
            File.WriteAllText(_Browser, "#!/bin/sh\necho \"$@\" > \"$0.args\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + _Browser).WaitForExit();
            string _Path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", _Bin + ":" + _Path);
            try
            {
                Helpers.Click(Helpers.Configure(_MDIBase, "lnkPreset_LinkClicked"), "linkLabel2_LinkClicked");
                for (int i = 0; i < 50 && !File.Exists(_Browser + ".args"); i++)
                    System.Threading.Thread.Sleep(100);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", _Path);
            }
            Assert.Equal("www.contoso.example\n", File.ReadAllText(_Browser + ".args"));
        }
    }
}
