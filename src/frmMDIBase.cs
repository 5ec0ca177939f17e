using System;
using System.IO;
using System.Windows.Forms;

namespace ExamEngine.CALDENIA
{
    public partial class frmMDIBase : Form
    {
        private string _UserName = Environment.UserName;
        /// <summary>
        /// The exam bank folder; the sample bank beside the executable unless the first argument
        /// names another.
        /// </summary>
        private string _ExamDirectory = Path.Combine(Application.StartupPath, "SampleBank");

        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }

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

        public frmMDIBase()
        {
            InitializeComponent();
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMDIBase _MDIBase = new frmMDIBase();
            if (args.Length > 0)
            {
                _MDIBase.ExamDirectory = args[0];
            }
            Application.Run(_MDIBase);
        }

        private void frmMDIBase_Load(object sender, EventArgs e)
        {
            frmExamTypeSelection _ExamTypeSelection = new frmExamTypeSelection();
            _ExamTypeSelection.ExamDirectory = _ExamDirectory;
            _ExamTypeSelection.MdiParent = this;
            _ExamTypeSelection.Dock = DockStyle.Fill;
            _ExamTypeSelection.Show();
        }
    }
}
