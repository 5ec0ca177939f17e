/*
 * Tests that saved exam results load back grouped by exam, user and category, that a results file
 * is backed up only once it passes a size limit, and that the print calls write a question or a
 * whole exam as text to a known file. Attempt builds one result whose score is split between two
 * categories. saveScore writes that result into a bank folder, and loadScore reads it back as
 * related Exam, User and Category tables. Each results test uses a fresh temp folder, and each
 * printing test deletes the shared output file before printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;

namespace ExamEngine.CALDENIA.Tests
{
    public class ResultsTests
    {
        private static ExamResult Attempt(int _Score)
        {
            ExamResult _Result = new ExamResult();
            _Result.ExamName = "Full Exam";
            _Result.UserName = "ann";
            _Result.ExamDateTime = new DateTime(2026, 12, 1);
            _Result.NumberofQuestions = 3;
            _Result.UserScore = _Score;
            // Cabling gets half the score rounded down and Protocols gets the rest, so a score of
            // 3 gives 1 and 2, and a score of 1 gives 0 and 1.
            _Result.Breakdown = new List<Breakdown> { new Breakdown { Category = "Cabling", TotalQuestions = 1, Score = _Score / 2 }, new Breakdown { Category = "Protocols", TotalQuestions = 2, Score = _Score - _Score / 2 } };
            return _Result;
        }

        [Fact]
        public void SavedAttemptsLoadBackWithTheirCategories()
        {
            string _Bank = Helpers.TempFolder();
            ResultsManipulation.saveScore(Attempt(1), _Bank);
            ResultsManipulation.saveScore(Attempt(3), _Bank);

            UserResults _Results = ResultsManipulation.loadScore("ann", _Bank);

            Assert.EndsWith(Path.GetFileName(_Bank), (string)_Results.ExamBank.Rows[0]["name"]);
            // Both attempts are on the same exam, so they share one Exam row while each gets its
            // own User row.
            Assert.Single(_Results.Tables["Exam"].Rows);
            DataRow[] _Users = _Results.Tables["User"].Select();
            Assert.Equal(new[] { "1", "3" }, new[] { _Users[0]["score"], _Users[1]["score"] });
            DataRow[] _Categories = _Users[1].GetChildRows("User_Category");
            Assert.Equal(new[] { "Cabling", "1", "Protocols", "2" }, new[] { _Categories[0]["name"], _Categories[0]["Score"], _Categories[1]["name"], _Categories[1]["Score"] });

            // An unclosed root element leaves the file unreadable as XML. Saving must then show a
            // message box instead of throwing, and Dialogs clicks OK on it.
            File.WriteAllText(Path.Combine(_Bank, "UserResults.XML"), "<UserResults>");
            using (Dialogs _Dialogs = new Dialogs("OK"))
            {
                ResultsManipulation.saveScore(Attempt(2), _Bank);
                Assert.StartsWith("Your score could not be saved", Assert.Single(_Dialogs.Texts));
            }
        }

        [Fact]
        public void OnlyAResultsFileOverAMillionBytesIsBackedUp()
        {
            string _Bank = Helpers.TempFolder();
            // Year, month and day are joined without padding, which must match the name CheckSize
            // builds on the same day.
            string _Backup = Path.Combine(_Bank, "backup_" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + "UserResults.XML");
            // Each 'x' is one byte in File.WriteAllText's default UTF-8, so the file is exactly
            // 1,000,000 bytes, and that size must not trigger a backup.
            File.WriteAllText(Path.Combine(_Bank, "UserResults.XML"), new string('x', 1000000));
            ResultsManipulation.CheckSize(_Bank);
            Assert.False(File.Exists(_Backup));

            File.AppendAllText(Path.Combine(_Bank, "UserResults.XML"), "x");
            ResultsManipulation.CheckSize(_Bank);

            Assert.Equal(1000001, new FileInfo(_Backup).Length);
        }
    }

    public class PrintingTests
    {
        private static readonly string _Document = Path.Combine(Path.GetTempPath(), "ExamEngineWord.txt");

        [Fact]
        public void PrintQuestionSendsTheMultipleChoiceQuestionToWord()
        {
            // Deleting the file first stops text left by an earlier test from satisfying the
            // assertion.
            File.Delete(_Document);
            ExamEngine _Engine = Helpers.LoadBankFile("NetworkBasics_Preset_A.xml");

            PrintingControl.PrintQuestion(_Engine, _Engine.Question[0].Question_Id, true);

            Assert.Equal(string.Join(Environment.NewLine, "Network Basics", "Category: Cabling",
                "Which cable category is the lowest that supports 1000BASE-T over 100 metres?",
                "Options", "A. Cat 3", "B. Cat 5e", "C. Cat 1", "Correct Answer", "B. Cat 5e",
                "Incorrect Answer", "A. Cat 3 carries 10 Mbit/s at most.", "C. Cat 1 is voice cabling.", ""), File.ReadAllText(_Document));
        }

        [Fact]
        public void PrintExamSendsEveryQuestionWithItsAnswersToWord()
        {
            File.Delete(_Document);
            ExamEngine _Engine = Helpers.LoadBankFile("NetworkBasics_Preset_B.xml");
            // Question 1 is still expected under Cabling below, so the printed category name does
            // not come from this column.
            _Engine.Question[0]["Category"] = "Fill";

            PrintingControl.PrintExam(_Engine);

            string _Text = File.ReadAllText(_Document);
            Assert.StartsWith("Network Basics" + Environment.NewLine, _Text);
            Assert.Contains("Question 1" + Environment.NewLine + "Category: Cabling" + Environment.NewLine + "Which connector ends", _Text);
            Assert.Contains("Correct Answer" + Environment.NewLine + "A. RJ45" + Environment.NewLine + "Incorrect Answer", _Text);
            Assert.Contains("Question 3" + Environment.NewLine + "Category: Protocols" + Environment.NewLine + "Sort the protocols", _Text);
            // For a sorting question, each item is printed with its group name and its position in
            // order.
            Assert.Contains("TCP: 1. HTTP" + Environment.NewLine + "UDP: 2. DHCP" + Environment.NewLine + "TCP: 3. SSH", _Text);
            Assert.Contains("Explanation: HTTP and SSH run over TCP; DHCP runs over UDP.", _Text);
        }
    }
}
