/*
 * Turns the question data in an ExamEngine's tables into nested ArrayLists and hands them to
 * WordAuto, either for the whole exam (PrintExam, through CreateFileAll) or for one question
 * (PrintQuestion, through CreateFile). Each question is resolved by chained DataTable.Select
 * lookups. Questions_Id leads through Questions to QuestionCategory for the category name, and
 * Question_Id leads through Options, Answers and IncorrectAnswers to the Option, Answer and
 * Incorrect rows. Entries in a question's list are untyped and told apart only by position, so the
 * order of the Add calls is the layout, and the two methods build it differently.
 */
using System.Linq;
using System.Collections;
using System;
using System.Data;

namespace ExamEngine.CALDENIA
{ 
    /// <summary>
    /// Holds no state; each call builds its own WordAuto and lists, so calls do not affect one
    /// another.
    /// </summary>
    public static class PrintingControl
    {
        /// <summary>
        /// Builds one list whose first entry is the bank name from the first ExamBank row, followed
        /// by one nested list per printable question in Question row order, then prints it all in a
        /// single call. It throws if ExamBank has no rows, or if a lookup outside the try blocks
        /// finds no row.
        /// </summary>
        public static void PrintExam(ExamEngine examEngine1)
        {
            WordAuto wordDocument = new WordAuto();
            ArrayList Examlist = new ArrayList();
            ArrayList QuestionList;
            ArrayList AvailableAnswersList;
            ArrayList IncorrectAnswersList;
            ArrayList AnswerListkeyvalue;
            ArrayList OptionListkeyvalue;
            ArrayList OptionList;
            Examlist.Add(examEngine1.Tables["ExamBank"].Rows[0]["name"].ToString());
            // "Multiple Choice" and "Fill" questions are collected in the multiple choice layout,
            // "Drag-Drop" ones in theirs. Questions of any other category are left out.
            for (int i = 0; i < examEngine1.Tables["Question"].Rows.Count; i++)
            {
                // New lists are made for every question because each is added to Examlist by
                // reference; reusing one would make every question share the same contents.
                QuestionList = new ArrayList();
                OptionList = new ArrayList();
                AvailableAnswersList = new ArrayList();
                IncorrectAnswersList = new ArrayList();
                AnswerListkeyvalue = new ArrayList();
                OptionListkeyvalue = new ArrayList();
                string _CurrentQuestionId;
                if (examEngine1.Tables["Question"].Rows[i]["Category"].ToString() == "Multiple Choice" || examEngine1.Tables["Question"].Rows[i]["Category"].ToString() == "Fill")
                {
                    _CurrentQuestionId = examEngine1.Tables["Question"].Rows[i]["Question_Id"].ToString();
                    // Fill questions are tagged "Multiple Choice" too, so this first entry does
                    // not tell the two apart.
                    QuestionList.Add("Multiple Choice");
                    // The category name takes two hops: this row's Questions_Id selects a
                    // Questions row (filter such as "Questions_Id = 4"), whose QuestionCategory_Id
                    // selects a QuestionCategory row. [0] throws IndexOutOfRangeException when
                    // either filter matches nothing.
                    QuestionList.Add(examEngine1.Tables["QuestionCategory"].Select("QuestionCategory_Id = " + examEngine1.Tables["Questions"].Select("Questions_Id = " + examEngine1.Tables["Question"].Rows[i]["Questions_Id"].ToString())[0]["QuestionCategory_Id"])[0]["name"].ToString());
                    QuestionList.Add(examEngine1.Tables["Question"].Rows[i]["QuestionText"].ToString());
                    // The Options row with a matching Question_Id gives an Options_Id, and every
                    // Option row with that id becomes one entry; with no Options row the [0]
                    // throws, and nothing catches it.
                    foreach (DataRow Options in examEngine1.Tables["Option"].Select("Options_Id = " + examEngine1.Tables["Options"].Select("Question_Id = " + _CurrentQuestionId)[0]["Options_Id"].ToString()))
                    {
                        // The first two columns are joined with ". ", so an Option row holding "B"
                        // and "Paris" yields "B. Paris".
                        OptionList.Add(Options.ItemArray.ElementAt(0).ToString() + ". " + Options.ItemArray.ElementAt(1).ToString());
                    }
                    QuestionList.Add(OptionList);
                    // The empty catch swallows any exception, so a question with no Answers row
                    // still gets an empty list at this position, and a failure partway keeps the
                    // rows added so far.
                    try
                    {
                        foreach (var answer in examEngine1.Tables["Answer"].Select("Answers_Id = " + examEngine1.Tables["Answers"].Select("Question_Id = " + _CurrentQuestionId)[0]["Answers_Id"].ToString()))
                        {
                            // Answer rows use columns 1 and 2, not columns 0 and 1 as Option rows
                            // do.
                            AvailableAnswersList.Add(answer.ItemArray.ElementAt(1).ToString() + ". " + answer.ItemArray.ElementAt(2).ToString());
                        }
                    }
                    catch { }
                    QuestionList.Add(AvailableAnswersList);
                    // Incorrect answers get the same tolerance, so the list always takes the sixth
                    // position, even when empty.
                    try
                    {
                        foreach (var answer in examEngine1.Tables["Incorrect"].Select("IncorrectAnswers_Id = " + examEngine1.Tables["IncorrectAnswers"].Select("Question_Id = " + _CurrentQuestionId)[0]["IncorrectAnswers_Id"].ToString()))
                        {
                            IncorrectAnswersList.Add(answer.ItemArray.ElementAt(0).ToString() + ". " + answer.ItemArray.ElementAt(1).ToString());
                        }
                    }
                    catch { }
                    QuestionList.Add(IncorrectAnswersList);
                    Examlist.Add(QuestionList);
                }
                else if (examEngine1.Tables["Question"].Rows[i]["Category"].ToString() == "Drag-Drop")
                {
                    _CurrentQuestionId = examEngine1.Tables["Question"].Rows[i]["Question_Id"].ToString();
                    QuestionList.Add("Drag-Drop");
                    // This is the same category chain as above, but the Questions_Id comes from
                    // selecting the question again by its id instead of reading row i.
                    QuestionList.Add(examEngine1.Tables["QuestionCategory"].Select("QuestionCategory_Id = " + examEngine1.Tables["Questions"].Select("Questions_Id = " + examEngine1.Tables["Question"].Select("Question_Id = " + _CurrentQuestionId)[0]["Questions_Id"].ToString())[0]["QuestionCategory_Id"])[0]["name"].ToString());
                    QuestionList.Add(examEngine1.Tables["Question"].Select("Question_Id = " + _CurrentQuestionId)[0]["QuestionText"].ToString());
                    foreach (var options in examEngine1.Tables["Option"].Select("Options_Id = " + examEngine1.Tables["Options"].Select("Question_Id = " + _CurrentQuestionId)[0]["Options_Id"].ToString()))
                    {
                        OptionList.Add((options.ItemArray.ElementAt(0)).ToString() + ". " + options.ItemArray.ElementAt(1).ToString());
                    }
                    QuestionList.Add(OptionList);
                    // There is no try here, so a Drag-Drop question without an Answers row makes
                    // the whole call throw before CreateFileAll runs.
                    foreach (var Answers in examEngine1.Tables["Answer"].Select("Answers_Id = " + examEngine1.Tables["Answers"].Select("Question_Id = " + _CurrentQuestionId)[0]["Answers_Id"].ToString()))
                    {
                        // Each Answer row is split into two parallel lists (column 0 alone, and
                        // columns 1 and 2 as "x. y"), so index k in both lists refers to the same
                        // Answer row.
                        AnswerListkeyvalue.Add(Answers.ItemArray.ElementAt(0).ToString());
                        OptionListkeyvalue.Add(Answers.ItemArray.ElementAt(1).ToString() + ". " + Answers.ItemArray.ElementAt(2).ToString());
                    }

                    QuestionList.Add(AnswerListkeyvalue);
                    QuestionList.Add(OptionListkeyvalue);
                    // The explanation is the seventh and last entry of a Drag-Drop list.
                    QuestionList.Add(examEngine1.Tables["Question"].Select("Question_Id = " + _CurrentQuestionId)[0]["Explanation"].ToString());
                    Examlist.Add(QuestionList);
                }
            }
            // When no question has one of the printed categories, Examlist holds only the bank
            // name.
            wordDocument.CreateFileAll(Examlist);
        }
        /// <summary>
        /// Selects the question by its Question_Id value, not by row position, and uses only the
        /// first matching row. _IsPreset picks ExamType.Preset, otherwise ExamType.Flash. It throws
        /// IndexOutOfRangeException if no Question row has that id.
        /// </summary>
        public static void PrintQuestion(ExamEngine examEngine1, int _QuestionNumber, bool _IsPreset)
        {
            WordAuto wordDocument = new WordAuto();
            ArrayList Examlist = new ArrayList();
            ArrayList QuestionList;
            ArrayList AvailableAnswersList;
            ArrayList IncorrectAnswersList;
            ArrayList CorrectAnswerList;
            QuestionList = new ArrayList();
            AvailableAnswersList = new ArrayList();
            IncorrectAnswersList = new ArrayList();
            CorrectAnswerList = new ArrayList();

            // Any category other than these two, including unrecognized ones, falls to the else
            // branch and is printed as drag-and-drop, whereas PrintExam leaves such questions out.
            if (examEngine1.Tables["Question"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Category"].ToString() == "Multiple Choice" || examEngine1.Tables["Question"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Category"].ToString() == "Fill")
            {
                // Lists here start with the bank name rather than a type tag. The text has every
                // character with code point 65533 (U+FFFD, the Unicode replacement character)
                // removed.
                QuestionList.Add(examEngine1.Tables["ExamBank"].Rows[0]["name"].ToString().Replace(char.ConvertFromUtf32(65533), ""));
                QuestionList.Add(examEngine1.Tables["QuestionCategory"].Select("QuestionCategory_Id = " + examEngine1.Tables["Questions"].Select("Questions_Id = " + examEngine1.Tables["Question"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Questions_Id"].ToString())[0]["QuestionCategory_Id"])[0]["name"].ToString().Replace(char.ConvertFromUtf32(65533), ""));
                QuestionList.Add(examEngine1.Tables["Question"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["QuestionText"].ToString().Replace(char.ConvertFromUtf32(65533), ""));
                foreach (DataRow Options in examEngine1.Tables["Option"].Select("Options_Id = " + examEngine1.Tables["Options"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Options_Id"].ToString()))
                {
                    // An empty first column drops the ". " prefix, so a row holding "" and "True"
                    // yields "True" rather than ". True".
                    if (Options.ItemArray.ElementAt(0).ToString() != "")
                    {
                        AvailableAnswersList.Add((Options.ItemArray.ElementAt(0)).ToString() + ". " + Options.ItemArray.ElementAt(1).ToString().Replace(char.ConvertFromUtf32(65533), ""));
                    }
                    else
                    {
                        AvailableAnswersList.Add((Options.ItemArray.ElementAt(1)).ToString().Replace(char.ConvertFromUtf32(65533), ""));
                    }
                }
                QuestionList.Add(AvailableAnswersList);
                // Correct answers apply the same empty-letter rule to columns 1 and 2; with no try
                // here, a missing Answers row throws.
                foreach (var Correctanswer in examEngine1.Tables["Answer"].Select("Answers_Id = " + examEngine1.Tables["Answers"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Answers_Id"].ToString()))
                {
                    if (Correctanswer.ItemArray.ElementAt(1).ToString() != "")
                    {
                        CorrectAnswerList.Add((Correctanswer.ItemArray.ElementAt(1)).ToString() + ". " + Correctanswer.ItemArray.ElementAt(2).ToString().Replace(char.ConvertFromUtf32(65533), ""));
                    }
                    else
                    {
                        CorrectAnswerList.Add((Correctanswer.ItemArray.ElementAt(2)).ToString().Replace(char.ConvertFromUtf32(65533), ""));
                    }
                }
                QuestionList.Add(CorrectAnswerList);
                // Only Multiple Choice adds the incorrect-answer list, and a missing
                // IncorrectAnswers row throws because nothing catches it.
                if (examEngine1.Tables["Question"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Category"].ToString() == "Multiple Choice")
                {
                    foreach (var answer in examEngine1.Tables["Incorrect"].Select("IncorrectAnswers_Id = " + examEngine1.Tables["IncorrectAnswers"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["IncorrectAnswers_Id"].ToString()))
                    {
                        IncorrectAnswersList.Add(answer.ItemArray.ElementAt(0).ToString() + ". " + answer.ItemArray.ElementAt(1).ToString().Replace(char.ConvertFromUtf32(65533), ""));
                    }
                    QuestionList.Add(IncorrectAnswersList);

                }


                // Both "Multiple Choice" and "Fill" questions go to CreateFile as QuestionType.MC.
                // For Fill, QuestionList holds only four entries (bank name, category, text,
                // options, correct answers less one), with no incorrect-answer list.
                wordDocument.CreateFile(QuestionList, QuestionType.MC, _IsPreset ? ExamType.Preset : ExamType.Flash);
            }
            else
            {
                var OptionList = new ArrayList();
                var AnswerListkeyvalue = new ArrayList();
                var OptionListkeyvalue = new ArrayList();
                // Unlike the other branch, the bank name here keeps any code point 65533
                // characters.
                QuestionList.Add(examEngine1.Tables["ExamBank"].Rows[0]["name"].ToString());
                QuestionList.Add(examEngine1.Tables["QuestionCategory"].Select("QuestionCategory_Id = " + examEngine1.Tables["Questions"].Select("Questions_Id = " + examEngine1.Tables["Question"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Questions_Id"].ToString())[0]["QuestionCategory_Id"])[0]["name"].ToString().Replace(char.ConvertFromUtf32(65533), ""));
                QuestionList.Add(examEngine1.Tables["Question"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["QuestionText"].ToString().Replace(char.ConvertFromUtf32(65533), ""));
                foreach (DataRow Options in examEngine1.Tables["Option"].Select("Options_Id = " + examEngine1.Tables["Options"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Options_Id"].ToString()))
                {
                    OptionList.Add((Options.ItemArray.ElementAt(0)).ToString() + ". " + Options.ItemArray.ElementAt(1).ToString().Replace(char.ConvertFromUtf32(65533), ""));
                }
                QuestionList.Add(OptionList);
                // These are the same two parallel lists as in PrintExam, taken from the same
                // Answer rows and indexed alike.
                foreach (var Answers in examEngine1.Tables["Answer"].Select("Answers_Id = " + examEngine1.Tables["Answers"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Answers_Id"].ToString()))
                {
                    AnswerListkeyvalue.Add(Answers.ItemArray.ElementAt(0).ToString().Replace(char.ConvertFromUtf32(65533), ""));
                    OptionListkeyvalue.Add(Answers.ItemArray.ElementAt(1).ToString() + ". " + Answers.ItemArray.ElementAt(2).ToString().Replace(char.ConvertFromUtf32(65533), ""));
                }

                QuestionList.Add(AnswerListkeyvalue);
                QuestionList.Add(OptionListkeyvalue);
                // The explanation is added without the character removal applied to the other
                // text.
                QuestionList.Add(examEngine1.Tables["Question"].Select("Question_Id = " + _QuestionNumber.ToString())[0]["Explanation"].ToString());
                // The layout matches PrintExam's Drag-Drop list, except that the bank name takes
                // the first place instead of the "Drag-Drop" tag.
                wordDocument.CreateFile(QuestionList, QuestionType.DandD, _IsPreset ? ExamType.Preset : ExamType.Flash);
            }
        }
    }

}
