using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The forms share one display and the Word stand-in one output file.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ExamEngine.CALDENIA.Tests
{
    static class Helpers
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static readonly string SampleBank = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleBank");

        public static string TempFolder()
        {
            string _Folder = Path.Combine(Path.GetTempPath(), "ee" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_Folder);
            return _Folder;
        }

        // A copy of the sample bank, so each test writes its own UserResults.XML.
        public static string CopySampleBank()
        {
            string _Folder = TempFolder();
            foreach (string _File in Directory.GetFiles(SampleBank))
                File.Copy(_File, Path.Combine(_Folder, Path.GetFileName(_File)));
            return _Folder;
        }

        public static ExamEngine LoadBankFile(string _Name)
        {
            ExamEngine _Engine = new ExamEngine();
            _Engine.ReadXml(Path.Combine(SampleBank, _Name));
            return _Engine;
        }

        public static T Field<T>(object _Object, string _Name)
        {
            return (T)_Object.GetType().GetField(_Name, Private).GetValue(_Object);
        }

        public static void Click(object _Object, string _Handler, EventArgs _Args = null)
        {
            try
            {
                _Object.GetType().GetMethod(_Handler, Private).Invoke(_Object, new object[] { null, _Args });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        // The program's start: the main window with the exam type selection in it.
        public static frmMDIBase Start(string _Bank)
        {
            frmMDIBase _MDIBase = new frmMDIBase();
            _MDIBase.ExamDirectory = _Bank;
            _MDIBase.Show();
            return _MDIBase;
        }

        public static T Child<T>(Form _MDIBase) where T : Form
        {
            foreach (Form _Form in _MDIBase.MdiChildren)
                if (_Form is T && !_Form.IsDisposed)
                    return (T)_Form;
            return null;
        }

        // Start, choose the exam type, and set how many questions of each category to take.
        public static frmStudentConfig Configure(frmMDIBase _MDIBase, string _TypeLink, params int[] _Counts)
        {
            Click(Child<frmExamTypeSelection>(_MDIBase), _TypeLink);
            frmStudentConfig _Config = Child<frmStudentConfig>(_MDIBase);
            DataGridView _Grid = Field<DataGridView>(_Config, "dgvCategorySelection");
            for (int i = 0; i < _Counts.Length; i++)
                _Grid.Rows[i].Cells[0].Value = _Counts[i];
            return _Config;
        }

        public static frmPreSetExams BeginPreset(frmMDIBase _MDIBase, params int[] _Counts)
        {
            Click(Configure(_MDIBase, "lnkPreset_LinkClicked", _Counts), "lnkBegin_LinkClicked");
            return Child<frmPreSetExams>(_MDIBase);
        }

        // Previous or Next until the question that starts with _Text is shown; returns its control.
        public static Control GoTo(frmPreSetExams _Exam, string _Text)
        {
            int _Target = _Exam.eEngine.Question.ToList().FindIndex(_Row => _Row.QuestionText.StartsWith(_Text));
            while (Field<int>(_Exam, "_CurrentQuestionIndex") != _Target)
                Click(_Exam, Field<int>(_Exam, "_CurrentQuestionIndex") < _Target ? "button2_Click" : "button1_Click");
            return Field<Panel>(_Exam, "panel3").Controls[0];
        }

        // Drops _Text on a list through its DragDrop handler, as a drag from the option box holding
        // that text does; text that no box holds comes as from another program.
        public static void Drop(Control _Question, string _Handler, string _Text)
        {
            int _Box = Field<List<TextBox>>(_Question, "_DragOptions").FindIndex(_Option => _Option.Text == _Text);
            if (_Box > -1)
                _Question.GetType().GetField("_SelectedTextBox", Private).SetValue(_Question, _Box);
            Click(_Question, _Handler, new DragEventArgs(new DataObject(DataFormats.Text, _Text), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        public static void Tick(Control _Parent, params string[] _Keys)
        {
            foreach (Control _Box in _Parent.Controls)
                if (_Box is CheckBox)
                    ((CheckBox)_Box).Checked = Array.IndexOf(_Keys, _Box.Tag.ToString()) > -1;
        }
    }

    /// <summary>
    /// While it lives, a timer answers each dialog that opens: message boxes by clicking the
    /// button named Answer, any other dialog through OnDialog. Texts keeps each message.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        private readonly Timer _Timer = new Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();

        public Dialogs(string Answer, Action<Form> OnDialog = null)
        {
            _Timer.Tick += delegate
            {
                foreach (Form _Form in new ArrayList(Application.OpenForms))
                {
                    if (_Form.GetType().Name == "MessageBoxForm")
                    {
                        Texts.Add(Helpers.Field<string>(_Form, "msgbox_text"));
                        foreach (Control _Button in new ArrayList(_Form.Controls))
                            if (_Button.Text == Answer)
                                ((Button)_Button).PerformClick();
                    }
                    else if (_Form.Modal && OnDialog != null)
                    {
                        OnDialog(_Form);
                    }
                }
            };
            _Timer.Start();
        }

        public void Dispose()
        {
            _Timer.Dispose();
        }
    }
}
