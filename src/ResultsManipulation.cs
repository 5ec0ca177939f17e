using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;

namespace ExamEngine.CALDENIA
{
    public static class ResultsManipulation
    {
        /// <summary>
        /// This is the file name only. Every method joins it to the exam bank path with a
        /// backslash.
        /// </summary>
        private static string _FileName = "UserResults.XML";//This doesn't change
        
        
        
        
        
        /// <summary>
        /// Load User score data into UserResults dataset
        /// </summary>
        /// <returns></returns>
        public static UserResults loadScore(string userName, string examBankPath)
        {
            // ReadXml throws if the results file does not exist yet.
            UserResults _DataSet = new UserResults();
            //Load score data into the dataset
            _DataSet.ReadXml(examBankPath + "\\" + _FileName);
            return _DataSet;
        }//end loadScore()







        /// <summary>
        /// Checks the size of the user results XML file.  If it is over 1000000 bytes then copy
        /// the file, name the copy backup_YYYYMDUserResults.XML, and continue
        /// </summary>
        public static void CheckSize(string examBankPath)
        {
            // if it exists
            if (File.Exists(examBankPath + "\\" + _FileName))
            {
                //Then get its size
                FileInfo _FI = new FileInfo(examBankPath + "\\" + _FileName);
                //Set the allowable size
                if (_FI.Length > 1000000)
                {
                    //The copy it and rename
                    File.Copy(examBankPath + "\\" + _FileName,
                        examBankPath + "\\" + "backup_" + DateTime.Now.Year.ToString()
                        + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + _FileName, true);
                }//end if
            }

        }//end CheckSize()





        /// <summary>
        /// This seeds a new file with one ExamBank row named after the last path segment. A path
        /// without a backslash gives the whole path as the name.
        /// </summary>
        private static UserResults CreateDataSet(UserResults _UserResults, string _ExamPath)
        {
            // Add the first exam data to the dataset
            _UserResults.ExamBank.Rows.Add(_ExamPath.Substring(_ExamPath.LastIndexOf("\\")+1), 0);
            return _UserResults;

        }//end CreateDataSet








        /// <summary>
        /// Save current tests scores to the results file.
        /// </summary>
        /// <param name="_Results"></param>
        public static void saveScore(ExamResult _Results, string examBankPath)
        {
            // Any failure in reading, adding rows or writing is caught and the user is told that
            // the score was not saved.
            try
            {

                // The size check runs before the file is read, so a file over 1000000 bytes is
                // backed up in its pre-save state. The original file is kept and then grows
                // further.
                CheckSize(examBankPath);

                // Read in the current xml file
                UserResults _SD = new UserResults();
                int _ExamID = 0; //This is to help create relationships in the DataSet

                if (File.Exists(examBankPath + "\\" + _FileName) == false)
                {
                    _SD = CreateDataSet(_SD, examBankPath);
                    _SD.Tables["Exam"].Rows.Add(_Results.ExamName, _Results.NumberofQuestions, _SD.Tables["Exam"].Rows.Count, 0);
                    _ExamID = _SD.Tables["Exam"].Rows.Count - 1;
                }
                else
                {
                    // read it in
                    _SD.ReadXml(examBankPath + "\\" + _FileName);

                    bool _Found = false;
                    // The entry is found by exam name, and an entry's ID is its row index. This
                    // matches only because each new Exam row takes the current row count as its
                    // ID, so a file's Exam rows must never be removed or reordered.
                    for (int idx = 0; idx < _SD.Tables["Exam"].Rows.Count; idx++)
                    {
                        if (_SD.Tables["Exam"].Rows[idx]["name"].ToString() == _Results.ExamName)
                        {
                            _ExamID = idx;
                            _Found = true;
                            break;
                        }//end if
                    }//end for

                    if (!_Found)
                    {
                        _SD.Tables["Exam"].Rows.Add(_Results.ExamName, _Results.NumberofQuestions, _SD.Tables["Exam"].Rows.Count, 0);
                        _ExamID = _SD.Tables["Exam"].Rows.Count - 1;
                    }//end if
                }//end if

                // Add new element to the User table of dataset
                _SD.Tables["User"].Rows.Add(_Results.UserName, _Results.ExamDateTime.ToLongDateString(), _Results.UserScore, 
                    _SD.Tables["User"].Rows.Count, _ExamID);

                // Add new elements to the Category table of the dataset
                foreach (Breakdown _bd in _Results.Breakdown)
                {
                    // User.Rows.Count - 1 is the ID of the User row just added, because each User
                    // row takes the row count before it as its ID. With three saved attempts the
                    // new attempt has ID 3, and each category row points to it.
                    _SD.Tables["Category"].Rows.Add(_bd.Category, _bd.TotalQuestions, _bd.Score, _SD.Tables["User"].Rows.Count - 1);
                }//end foreach

                // Write the xml
                _SD.WriteXml(examBankPath + "\\" + _FileName);

            }
            catch (Exception e)
            {
                MessageBox.Show("Your score could not be saved: " + e.Message, "Contoso Exam Center");
            }
        }//end saveScore()








    }//end class
}
