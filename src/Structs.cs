/*
 * Plain data records for answers, drag-and-drop answers, and exam results with per-category
 * breakdowns, plus question text split from its answer key; being structs, they copy by value, but
 * the copies share the same list objects.
 */
using System;
using System.Collections.Generic;

namespace ExamEngine.CALDENIA
{
    public struct AnswerStructure
    {
        public int QuestionId;
        /// <summary>
        /// Both lists are null in a default instance and must be created before anything is added.
        /// </summary>
        public List<string> AnswerValues;
        public List<string> AnswerText;
    }

    public struct DragDropAnswerStructure
    {
        public int QuestionId;
        /// <summary>
        /// A list of lists, one inner list per category.
        /// </summary>
        public List<List<string>> CategoryAnswers;
    }
    public struct ExamResult
    {
        public string ExamName;
        public string UserName;
        public DateTime ExamDateTime;
        public int NumberofQuestions;
        public int UserScore;
        public int TotalTimeSeconds;
        public List<Breakdown> Breakdown;
    }

    public struct Breakdown
    {
        public string Category;
        public int TotalQuestions;
        public int Score;
    }

    public struct QuestionStructure
    {
        public string QuestionText; // Full text of the question.
        public string AnswerKey;    // Answer key presented in the question. (The remainder of the question text.)
    }

}
