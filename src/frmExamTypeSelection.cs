using System;
using System.Windows.Forms;

namespace ExamEngine.CALDENIA
{
    public partial class frmExamTypeSelection : Form
    {
        private string _ExamDirectory;

        public string ExamDirectory
        {
            get
            {
                return _ExamDirectory;
            }
            set
            {
                _ExamDirectory = value;
            }
        }

        public frmExamTypeSelection()
        {
            InitializeComponent();
        }

        private void lnkPreset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenStudentConfig(ExamType.Preset);
        }

        private void lnkFlash_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenStudentConfig(ExamType.Flash);
        }

        private void OpenStudentConfig(ExamType _ExamType)
        {
            frmStudentConfig _StudentConfig = new frmStudentConfig();
            _StudentConfig.ExamDirectory = _ExamDirectory;
            _StudentConfig.ExamType = _ExamType;
            _StudentConfig.MdiParent = MdiParent;
            _StudentConfig.Dock = DockStyle.Fill;
            // This form closes once the configuration form has loaded.
            _StudentConfig.Load += new EventHandler(_StudentConfig_Load);
            _StudentConfig.Show();
        }

        void _StudentConfig_Load(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Application.Exit();
        }
    }
}
