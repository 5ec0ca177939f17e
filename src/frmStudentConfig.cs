/*
 * Builds a custom exam from an exam bank folder. On load, every file in ExamDirectory whose name
 * matches the exam type is merged into one XML document, read into the examEngine1 dataset, and
 * summarised in the grid as one row per category with its question total. The student either
 * enters a count per category or lists up to ten keywords. Begin Exam deletes the unwanted
 * questions from that same dataset and passes it to a preset-exam or flash-card form in the same
 * MDI parent. That form's Load handler then closes this one. Both ExamDirectory and ExamType are
 * read during Load, so they need to be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Linq;

namespace ExamEngine.CALDENIA
{
    public class frmStudentConfig : Form
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label label1;
        private Panel pnlCategories;
        private Panel panel3;
        private Label label3;
        private Panel panel4;
        private Label label7;
        private LinkLabel linkLabel2;
        private Label label9;
        private Label label6;
        private LinkLabel linkLabel3;
        /// <summary>
        /// Typed dataset that LoadConfig fills, lnkBegin_LinkClicked prunes in place, and the next
        /// exam form receives by reference. Any question removed here stays removed until
        /// LoadConfig reloads the bank from disk.
        /// </summary>
        private ExamEngine examEngine1;
        private Panel panel5;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private DataGridView dgvCategorySelection;
        private RadioButton rbCategories;
        private LinkLabel lnkBegin;
        private Panel pnlKeywords;
        private LinkLabel lnkKeyWord;
        private ListBox lstKeyword;
        private TextBox txtKeyword;
        private RadioButton rbKeywords;
        private Label lblKeyword;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem removeKeywordToolStripMenuItem;
        private LinkLabel linkLabel4;
        private DataGridViewTextBoxColumn QuestionsSelected;
        private DataGridViewTextBoxColumn TotalQuestions;
        private DataGridViewTextBoxColumn Category;
        private Label label8;
        private LinkLabel linkLabel1;
        /// <summary>
        /// Folder of bank files scanned by LoadConfig and handed back to the type-selection form by
        /// the Back link.
        /// </summary>
        private string _ExamDirectory;
        /// <summary>
        /// Chooses which file names LoadConfig merges ("preset" or "flash") and which form Begin
        /// Exam opens.
        /// </summary>
        private ExamType _ExamType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a one-column table with five fixed-height rows, holding the banner,
        /// heading, category grid, keyword panel and footer links. It also wires every event
        /// handler. The keyword list starts disabled, and Load's radio selection fixes the enabled
        /// state of both panels.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStudentConfig));
            tableLayoutPanel1 = new TableLayoutPanel();
            panel4 = new Panel();
            label8 = new Label();
            linkLabel1 = new LinkLabel();
            linkLabel4 = new LinkLabel();
            lnkBegin = new LinkLabel();
            linkLabel3 = new LinkLabel();
            label6 = new Label();
            label7 = new Label();
            linkLabel2 = new LinkLabel();
            label9 = new Label();
            panel3 = new Panel();
            pnlKeywords = new Panel();
            lnkKeyWord = new LinkLabel();
            lstKeyword = new ListBox();
            contextMenuStrip1 = new ContextMenuStrip(components);
            removeKeywordToolStripMenuItem = new ToolStripMenuItem();
            txtKeyword = new TextBox();
            rbKeywords = new RadioButton();
            lblKeyword = new Label();
            pnlCategories = new Panel();
            dgvCategorySelection = new DataGridView();
            QuestionsSelected = new DataGridViewTextBoxColumn();
            TotalQuestions = new DataGridViewTextBoxColumn();
            Category = new DataGridViewTextBoxColumn();
            rbCategories = new RadioButton();
            panel2 = new Panel();
            label3 = new Label();
            label1 = new Label();
            panel5 = new Panel();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            examEngine1 = new ExamEngine();
            tableLayoutPanel1.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            pnlKeywords.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            pnlCategories.SuspendLayout();
            ((ISupportInitialize)dgvCategorySelection).BeginInit();
            panel2.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)examEngine1).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel4, 0, 4);
            tableLayoutPanel1.Controls.Add(panel3, 0, 3);
            tableLayoutPanel1.Controls.Add(pnlCategories, 0, 2);
            tableLayoutPanel1.Controls.Add(panel2, 0, 1);
            tableLayoutPanel1.Controls.Add(panel5, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 152F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 101F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 311F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 108F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel1.Size = new Size(783, 740);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // panel4
            // 
            panel4.Controls.Add(label8);
            panel4.Controls.Add(linkLabel1);
            panel4.Controls.Add(linkLabel4);
            panel4.Controls.Add(lnkBegin);
            panel4.Controls.Add(linkLabel3);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(linkLabel2);
            panel4.Controls.Add(label9);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 675);
            panel4.Name = "panel4";
            panel4.Size = new Size(777, 62);
            panel4.TabIndex = 4;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(164, 26);
            label8.Name = "label8";
            label8.Size = new Size(193, 13);
            label8.TabIndex = 47;
            label8.Text = "for free Certification Training Resources";
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new Point(64, 26);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(102, 13);
            linkLabel1.TabIndex = 46;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "contoso.example";
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked_2);
            // 
            // linkLabel4
            // 
            linkLabel4.AutoSize = true;
            linkLabel4.BackColor = Color.Transparent;
            linkLabel4.Location = new Point(610, 44);
            linkLabel4.Name = "linkLabel4";
            linkLabel4.Size = new Size(32, 13);
            linkLabel4.TabIndex = 9;
            linkLabel4.TabStop = true;
            linkLabel4.Text = "Back";
            linkLabel4.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel4_LinkClicked);
            // 
            // lnkBegin
            // 
            lnkBegin.AutoSize = true;
            lnkBegin.BackColor = Color.Transparent;
            lnkBegin.Location = new Point(511, 44);
            lnkBegin.Name = "lnkBegin";
            lnkBegin.Size = new Size(63, 13);
            lnkBegin.TabIndex = 8;
            lnkBegin.TabStop = true;
            lnkBegin.Text = "Begin Exam";
            lnkBegin.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkBegin_LinkClicked);
            // 
            // linkLabel3
            // 
            linkLabel3.AutoSize = true;
            linkLabel3.BackColor = Color.Transparent;
            linkLabel3.Location = new Point(685, 44);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new Size(89, 13);
            linkLabel3.TabIndex = 7;
            linkLabel3.TabStop = true;
            linkLabel3.Text = "Exit Exam Engine";
            linkLabel3.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel3_LinkClicked);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(5, 26);
            label6.Name = "label6";
            label6.Size = new Size(60, 13);
            label6.TabIndex = 0;
            label6.Text = "Please visit";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(164, 44);
            label7.Name = "label7";
            label7.Size = new Size(249, 13);
            label7.TabIndex = 6;
            label7.Text = "for free CompTIA and Microsoft Training Resources";
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.Location = new Point(64, 44);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(102, 13);
            linkLabel2.TabIndex = 5;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "contoso.example";
            linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(5, 44);
            label9.Name = "label9";
            label9.Size = new Size(60, 13);
            label9.TabIndex = 4;
            label9.Text = "Please visit";
            // 
            // panel3
            // 
            panel3.Controls.Add(pnlKeywords);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(3, 567);
            panel3.Name = "panel3";
            panel3.Size = new Size(777, 102);
            panel3.TabIndex = 3;
            // 
            // pnlKeywords
            // 
            pnlKeywords.BackColor = Color.WhiteSmoke;
            pnlKeywords.Controls.Add(lnkKeyWord);
            pnlKeywords.Controls.Add(lstKeyword);
            pnlKeywords.Controls.Add(txtKeyword);
            pnlKeywords.Controls.Add(rbKeywords);
            pnlKeywords.Controls.Add(lblKeyword);
            pnlKeywords.Dock = DockStyle.Fill;
            pnlKeywords.Location = new Point(0, 0);
            pnlKeywords.Name = "pnlKeywords";
            pnlKeywords.Size = new Size(777, 102);
            pnlKeywords.TabIndex = 3;
            // 
            // lnkKeyWord
            // 
            lnkKeyWord.AutoSize = true;
            lnkKeyWord.Location = new Point(458, 51);
            lnkKeyWord.Name = "lnkKeyWord";
            lnkKeyWord.Size = new Size(70, 13);
            lnkKeyWord.TabIndex = 9;
            lnkKeyWord.TabStop = true;
            lnkKeyWord.Text = "Add Keyword";
            lnkKeyWord.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkKeyWord_LinkClicked);
            // 
            // lstKeyword
            // 
            lstKeyword.ContextMenuStrip = contextMenuStrip1;
            lstKeyword.Enabled = false;
            lstKeyword.FormattingEnabled = true;
            lstKeyword.Location = new Point(552, 13);
            lstKeyword.Name = "lstKeyword";
            lstKeyword.Size = new Size(216, 82);
            lstKeyword.TabIndex = 8;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { removeKeywordToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(167, 26);
            // 
            // removeKeywordToolStripMenuItem
            // 
            removeKeywordToolStripMenuItem.Name = "removeKeywordToolStripMenuItem";
            removeKeywordToolStripMenuItem.Size = new Size(166, 22);
            removeKeywordToolStripMenuItem.Text = "Remove Keyword";
            removeKeywordToolStripMenuItem.Click += new EventHandler(removeKeywordToolStripMenuItem_Click);
            // 
            // txtKeyword
            // 
            txtKeyword.Location = new Point(290, 48);
            txtKeyword.Name = "txtKeyword";
            txtKeyword.Size = new Size(163, 20);
            txtKeyword.TabIndex = 6;
            // 
            // rbKeywords
            // 
            rbKeywords.AutoSize = true;
            rbKeywords.Location = new Point(9, 47);
            rbKeywords.Name = "rbKeywords";
            rbKeywords.Size = new Size(116, 17);
            rbKeywords.TabIndex = 5;
            rbKeywords.TabStop = true;
            rbKeywords.Text = "Keyword Questions";
            rbKeywords.UseVisualStyleBackColor = true;
            rbKeywords.CheckedChanged += new EventHandler(rbKeywords_CheckedChanged);
            // 
            // lblKeyword
            // 
            lblKeyword.AutoSize = true;
            lblKeyword.Location = new Point(162, 51);
            lblKeyword.Name = "lblKeyword";
            lblKeyword.Size = new Size(122, 13);
            lblKeyword.TabIndex = 4;
            lblKeyword.Text = "Questions with keyword:";
            // 
            // pnlCategories
            // 
            pnlCategories.BackColor = Color.WhiteSmoke;
            pnlCategories.Controls.Add(dgvCategorySelection);
            pnlCategories.Controls.Add(rbCategories);
            pnlCategories.Dock = DockStyle.Fill;
            pnlCategories.Location = new Point(3, 256);
            pnlCategories.Name = "pnlCategories";
            pnlCategories.Size = new Size(777, 305);
            pnlCategories.TabIndex = 2;
            // 
            // dgvCategorySelection
            // 
            dgvCategorySelection.AllowUserToAddRows = false;
            dgvCategorySelection.AllowUserToDeleteRows = false;
            dgvCategorySelection.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Info;
            dgvCategorySelection.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvCategorySelection.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCategorySelection.Columns.AddRange(new DataGridViewColumn[] { QuestionsSelected, TotalQuestions, Category });
            dgvCategorySelection.Location = new Point(79, 7);
            dgvCategorySelection.Name = "dgvCategorySelection";
            dgvCategorySelection.RowHeadersVisible = false;
            dgvCategorySelection.Size = new Size(689, 295);
            dgvCategorySelection.TabIndex = 9;
            dgvCategorySelection.RowValidating += new DataGridViewCellCancelEventHandler(dgvCategorySelection_RowValidating);
            // 
            // QuestionsSelected
            // 
            QuestionsSelected.HeaderText = "Selected";
            QuestionsSelected.Name = "QuestionsSelected";
            QuestionsSelected.Width = 55;
            // 
            // TotalQuestions
            // 
            TotalQuestions.HeaderText = "Total";
            TotalQuestions.Name = "TotalQuestions";
            TotalQuestions.ReadOnly = true;
            TotalQuestions.Width = 40;
            // 
            // Category
            // 
            Category.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Category.HeaderText = "Category";
            Category.Name = "Category";
            Category.ReadOnly = true;
            // 
            // rbCategories
            // 
            rbCategories.AutoSize = true;
            rbCategories.Location = new Point(9, 13);
            rbCategories.Name = "rbCategories";
            rbCategories.Size = new Size(72, 30);
            rbCategories.TabIndex = 8;
            rbCategories.TabStop = true;
            rbCategories.Text = "Category\r\nQuestions\r\n";
            rbCategories.UseVisualStyleBackColor = true;
            rbCategories.CheckedChanged += new EventHandler(rbCategories_CheckedChanged);
            // 
            // panel2
            // 
            panel2.Controls.Add(label3);
            panel2.Controls.Add(label1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 155);
            panel2.Name = "panel2";
            panel2.Size = new Size(777, 95);
            panel2.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(42, 38);
            label3.Name = "label3";
            label3.Size = new Size(699, 39);
            label3.TabIndex = 1;
            label3.Text = resources.GetString("label3.Text");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Black;
            label1.Location = new Point(305, 9);
            label1.Name = "label1";
            label1.Size = new Size(183, 16);
            label1.TabIndex = 0;
            label1.Text = "Student Configurable Exam";
            // 
            // panel5
            // 
            panel5.BackColor = Color.NavajoWhite;
            panel5.Controls.Add(pictureBox2);
            panel5.Controls.Add(pictureBox1);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 3);
            panel5.Name = "panel5";
            panel5.Size = new Size(777, 146);
            panel5.TabIndex = 5;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = DockStyle.Right;
            pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            pictureBox2.Location = new Point(160, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(617, 146);
            pictureBox2.TabIndex = 1;
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Left;
            pictureBox1.Image = global::ExamEngine.CALDENIA.Properties.Resources.left_logo;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(160, 146);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // examEngine1
            // 
            examEngine1.DataSetName = "ExamEngine";
            examEngine1.Locale = new CultureInfo("en-US");
            examEngine1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // frmStudentConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.ClientSize = new Size(783, 740);
            this.Controls.Add(tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmStudentConfig";
            this.Text = "frmExamTypeSelection";
            this.Load += new EventHandler(frmStudentConfig_Load);
            tableLayoutPanel1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel3.ResumeLayout(false);
            pnlKeywords.ResumeLayout(false);
            pnlKeywords.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            pnlCategories.ResumeLayout(false);
            pnlCategories.PerformLayout();
            ((ISupportInitialize)dgvCategorySelection).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel5.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)examEngine1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Plain backing-field property. It has no validation, so an empty string is caught only
        /// later, by LoadConfig's message.
        /// </summary>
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
        /// <summary>
        /// Plain backing-field property. Any value other than Preset is treated as flash cards
        /// everywhere in this form.
        /// </summary>
        public ExamType ExamType
        {
            get
            {
                return _ExamType;
            }
            set
            {
                _ExamType = value;
            }
        }


        public frmStudentConfig()
        {
            InitializeComponent();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ExamType == ExamType.Preset)
            {
                frmPreSetExams _PreSetExams = new frmPreSetExams();
                _PreSetExams.MdiParent = MdiParent;
                _PreSetExams.Dock = DockStyle.Fill;
                _PreSetExams.Show();
            }
            else
            {
                frmFlashCards frmFlashCards = new frmFlashCards();
                frmFlashCards.MdiParent = MdiParent;
                frmFlashCards.Dock = DockStyle.Fill;
                frmFlashCards.Show();
            }
        }

        /// <summary>
        /// Opens the site in Internet Explorer as a separate process.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", "www.contoso.example");
        }

        /// <summary>
        /// Ends the whole application, not just this form.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The two radio buttons sit in different panels, so WinForms does not group them
        /// automatically. Each handler clears the other one by hand. Acting only when Checked is
        /// true means the CheckedChanged fired by that clearing does nothing, so the two handlers
        /// do not bounce back and forth.
        /// </summary>
        private void rbCategories_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCategories.Checked)
            {
                rbKeywords.Checked = false;
                DisableControls(pnlKeywords, false);
                DisableControls(pnlCategories, true);
            }
        }
        private void rbKeywords_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKeywords.Checked)
            {
                rbCategories.Checked = false;
                DisableControls(pnlKeywords, true);
                DisableControls(pnlCategories, false);
            }
        }
        /// <summary>
        /// Toggles only the direct children of the panel. Radio buttons are skipped so the student
        /// can always switch back to the other mode.
        /// </summary>
        private void DisableControls(Panel _tmpPanel, bool _IsEnabled)
        {
            foreach (Control _tmpControl in _tmpPanel.Controls)
            {
                if ((!(_tmpControl is RadioButton)))
                    _tmpControl.Enabled = _IsEnabled;
            }
        }

        /// <summary>
        /// Checking rbCategories first runs its handler, which enables the grid and disables the
        /// keyword controls before the bank is loaded.
        /// </summary>
        private void frmStudentConfig_Load(object sender, EventArgs e)
        {
            rbCategories.Checked = true;
            LoadConfig();
        }

        /// <summary>
        /// Also called again after a Begin Exam that leaves no questions. Because it clears the
        /// dataset and the grid, every category count returns to 0, while the keyword list is kept.
        /// </summary>
        private void LoadConfig()
        {
            // With an empty folder path the method returns early, leaving the grid empty.
            if (_ExamDirectory == "")
            {
                MessageBox.Show("Please Select an Exam Bank", "Contoso Exam Center");
                return;
            }

            XmlDocument _CombinedXMLDocument = new XmlDocument();
            // A null resolver stops the document from fetching external DTDs or entities while
            // loading.
            _CombinedXMLDocument.XmlResolver = null;
            XmlDocument _tmpXMLDocument = new XmlDocument();
            // Only ever 0 or 1. The first matching file becomes the base, and later files are
            // merged into it. Directory.GetFiles gives no guaranteed order, so which file is the
            // base depends on how the folder enumerates.
            int _BaseDocuments = 0;
            // Files are picked by a case-insensitive substring test on the file name.
            string _examType = _ExamType == ExamType.Preset ? "preset" : "flash";
            foreach (string _File in Directory.GetFiles(_ExamDirectory))
            {
                if (Path.GetFileName(_File).ToLower().Contains(_examType))
                {
                    if (_BaseDocuments == 0)
                    {
                        // This load is outside the try block, so a bad base file throws out of
                        // LoadConfig.
                        _CombinedXMLDocument.Load(_File);
                        // Overwrites the second attribute of the last child of the document's
                        // second top-level node. The same path is used for every file.
                        _CombinedXMLDocument.ChildNodes[1].LastChild.Attributes[1].Value = "Full Exam";
                        _BaseDocuments++;
                    }
                    else
                    {
                        // A failure in any later file is swallowed and the loop moves to the next
                        // file. Nodes already appended from that file stay in the combined
                        // document.
                        try
                        {
                            _tmpXMLDocument = new XmlDocument();
                            _tmpXMLDocument.XmlResolver = null;
                            _tmpXMLDocument.Load(_File);
                            _tmpXMLDocument.ChildNodes[1].LastChild.Attributes[1].Value = "Full Exam";

                            if (_CombinedXMLDocument != null && _tmpXMLDocument != null)
                            {
                                // The path here is category nodes, then groups under each category
                                // (j), then question nodes under each group.
                                int _QuestionCategoryCount = _tmpXMLDocument.ChildNodes[1].LastChild.ChildNodes.Count;
                                for (int i = 0; i < _QuestionCategoryCount; i++)
                                {
                                    for (int j = 0; j < _tmpXMLDocument.ChildNodes[1].LastChild.ChildNodes[i].ChildNodes.Count; j++)
                                    {
                                        foreach (XmlNode _QuestionNode in _tmpXMLDocument.ChildNodes[1].LastChild.ChildNodes[i].ChildNodes[j].ChildNodes)
                                        {
                                            Console.WriteLine(i.ToString());
                                            // Categories are matched by position, not by name:
                                            // category i of this file goes into category i of the
                                            // combined document, into its first child group. A
                                            // category index beyond the combined count is imported
                                            // whole, once, and the loops go on to the next
                                            // category.
                                            if (i <= _CombinedXMLDocument.ChildNodes[1].LastChild.ChildNodes.Count - 1)
                                            {
                                                // A node owned by another XmlDocument must be
                                                // imported before it can be appended. The deep
                                                // import copies the whole question subtree.
                                                XmlNode _tmp1 = _CombinedXMLDocument.ImportNode(_QuestionNode, true);
                                                _CombinedXMLDocument.ChildNodes[1].LastChild.ChildNodes[i].ChildNodes[0].AppendChild(_tmp1);
                                            }
                                            else
                                            {
                                                XmlNode _tmp1 = _CombinedXMLDocument.ImportNode(_tmpXMLDocument.ChildNodes[1].LastChild.ChildNodes[i], true);
                                                _CombinedXMLDocument.ChildNodes[1].LastChild.AppendChild(_tmp1);
                                                // Setting j to the group count makes the enclosing
                                                // for loop stop once the break leaves the foreach. A
                                                // new category whose groups hold no question nodes
                                                // never reaches this branch, so it is not imported.
                                                j = _tmpXMLDocument.ChildNodes[1].LastChild.ChildNodes[i].ChildNodes.Count;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            // The merged XML is round-tripped through temp.xml in the working directory to get it
            // into the dataset. Clear first drops rows from any earlier load so they do not mix.
            _CombinedXMLDocument.Save("temp.xml");
            examEngine1.Clear();
            examEngine1.ReadXml("temp.xml");
            File.Delete("temp.xml");

            dgvCategorySelection.Rows.Clear();

            foreach (DataRow _tmprw in examEngine1.QuestionCategory.Rows)
            {
                // Each grid row is Selected 0, Total, and the category name. Column 1 of the
                // category row is converted to Int16 and used as the Questions_Id filter.
                dgvCategorySelection.Rows.Add(0, this.GetNumberofQuestions(Convert.ToInt16(_tmprw[1])), _tmprw[0].ToString());
            }
        }

        /// <summary>
        /// Counts Question rows whose Questions_Id equals the argument, using a DataTable.Select
        /// filter expression.
        /// </summary>
        private int GetNumberofQuestions(int _QuestionId)
        {
            return examEngine1.Question.Select("Questions_Id = " + _QuestionId.ToString()).Count();
        }

        /// <summary>
        /// Text that does not parse as Int16, and zero or less, becomes 0. A value above Total is
        /// clamped to it, so with Total 12, "20" becomes 12 and "abc" becomes 0.
        /// </summary>
        private void dgvCategorySelection_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            Int16 _tmp;
            Int16.TryParse(dgvCategorySelection.Rows[e.RowIndex].Cells[0].Value.ToString(), out _tmp);
            if (_tmp <= 0)
                dgvCategorySelection.Rows[e.RowIndex].Cells[0].Value = 0;
            else if (Convert.ToInt16(dgvCategorySelection.Rows[e.RowIndex].Cells[0].Value) > Convert.ToInt16(dgvCategorySelection.Rows[e.RowIndex].Cells[1].Value))
                dgvCategorySelection.Rows[e.RowIndex].Cells[0].Value = dgvCategorySelection.Rows[e.RowIndex].Cells[1].Value;
        }

        /// <summary>
        /// Empty text is ignored, and at ten entries the add is refused. Duplicates and
        /// whitespace-only text are accepted. Clearing the box after each add readies it for the
        /// next keyword.
        /// </summary>
        private void lnkKeyWord_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (txtKeyword.Text != "")
            {
                if (lstKeyword.Items.Count >= 10)
                    MessageBox.Show("Only ten keywords can be selected.", "Contoso Exam Center");
                else
                {
                    lstKeyword.Items.Add(txtKeyword.Text);
                    txtKeyword.Text = "";
                }
            }
        }

        /// <summary>
        /// Opened from the list's context menu. With nothing selected, SelectedIndex is -1 and the
        /// click does nothing.
        /// </summary>
        private void removeKeywordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstKeyword.SelectedIndex > -1)
            {
                lstKeyword.Items.RemoveAt(lstKeyword.SelectedIndex);
            }
        }

        /// <summary>
        /// Runs after RowValidating has clamped every Selected value to the range 0 to Total.
        /// </summary>
        private void lnkBegin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (rbCategories.Checked)
            {
                foreach (DataGridViewRow _tmpRow in dgvCategorySelection.Rows)
                {
                    int _Count = Convert.ToInt16(_tmpRow.Cells[0].Value);
                    string _Category = _tmpRow.Cells[2].Value.ToString();
                    // Doubling single quotes keeps a category name containing an apostrophe valid
                    // inside the filter string. The first match is used.
                    int _QuestionCategoryID = ((ExamEngine.QuestionCategoryRow)examEngine1.QuestionCategory.Select("name = '" + _Category.Replace("'", "''") + "'")[0]).QuestionCategory_Id;
                    // Takes the first Questions row of the category. Its Questions_Id selects the
                    // question rows handled for this grid row.
                    int _QuestionId = ((ExamEngine.QuestionsRow)examEngine1.Questions.Select("QuestionCategory_Id = " + _QuestionCategoryID.ToString())[0]).Questions_Id;
                    ExamEngine.QuestionRow[] _QuestionRows = (ExamEngine.QuestionRow[])examEngine1.Question.Select("Questions_Id = " + _QuestionId.ToString());
                    // The selection is turned into a removal count. For 10 questions with 4
                    // selected, 6 are removed at random; with 0 or fewer selected, all 10 are
                    // removed.
                    int _NumberRemove = _QuestionRows.Count() - _Count;
                    // True exactly when the selected count is 0 or less.
                    if (_NumberRemove >= _QuestionRows.Count())
                    {
                        foreach (ExamEngine.QuestionRow _Row in _QuestionRows)
                        {
                            examEngine1.Question.RemoveQuestionRow(_Row);
                        }
                    }
                    else
                    {
                        // Gathers distinct Question_Id values to remove. Because _NumberRemove is
                        // below the row count, an unpicked ID always remains. For example, with 10
                        // rows and 4 kept, six different IDs are drawn, and any repeat is
                        // re-drawn.
                        List<int> _tmpList = new List<int>();
                        for (int i = 0; i < _NumberRemove; i++)
                        {
                            int index = new Random().Next(_QuestionRows.Count());
                            while (_tmpList.FindIndex(delegate(int _temp)
                            {
                                if (_temp == _QuestionRows[index].Question_Id)
                                    return true;
                                else
                                    return false;
                            }) > -1)
                            {
                                index = new Random().Next(_QuestionRows.Count());
                            }
                            _tmpList.Add(_QuestionRows[index].Question_Id);
                        }

                        foreach (int _tmp in _tmpList)
                        {
                            // Each ID is looked up again in the whole table, and the first
                            // matching row is removed.
                            examEngine1.Question.RemoveQuestionRow((ExamEngine.QuestionRow)examEngine1.Question.Select("Question_Id = " + _tmp.ToString())[0]);
                        }
                    }
                }
            }
            else if (rbKeywords.Checked)
            {
                // Every question is added, then taken out again if its text contains any keyword,
                // ignoring case. What is left is the set of questions that match no keyword, and
                // those are removed. With an empty keyword list, every question is removed.
                List<int> _tmpList = new List<int>();
                foreach (ExamEngine.QuestionRow _tmpQuestionRow in examEngine1.Question)
                {
                    _tmpList.Add(_tmpQuestionRow.Question_Id);
                    foreach (string _Keyword in lstKeyword.Items)
                    {
                        if (_tmpQuestionRow.QuestionText.ToLower().Contains(_Keyword.ToLower()))
                        {
                            _tmpList.Remove(_tmpQuestionRow.Question_Id);
                            break;
                        }
                    }
                }
                // Removal happens after the enumeration ends, because deleting rows from a
                // DataRowCollection while a foreach runs over it throws.
                foreach (int _tmp in _tmpList)
                {
                    examEngine1.Question.RemoveQuestionRow((ExamEngine.QuestionRow)examEngine1.Question.Select("Question_Id = " + _tmp.ToString())[0]);
                }

            }

            // The pruned dataset itself is passed on. The new form's Load handler closes this
            // form, so this form stays visible until the replacement starts loading.
            if (examEngine1.Question.Rows.Count > 0)
            {
                if (_ExamType == ExamType.Preset)
                {
                    frmPreSetExams _PreSetExams = new frmPreSetExams();
                    _PreSetExams.Load += new EventHandler(_PreSetExams_Load);
                    _PreSetExams.eEngine = examEngine1;
                    _PreSetExams.IsFullExam = false;
                    _PreSetExams.MdiParent = MdiParent;
                    _PreSetExams.Dock = DockStyle.Fill;
                    _PreSetExams.Show();
                }
                else
                {
                    frmFlashCards _FlashExams = new frmFlashCards();
                    _FlashExams.Load += new EventHandler(_FlashExams_Load);
                    _FlashExams.eEngine = examEngine1;
                    _FlashExams.MdiParent = MdiParent;
                    _FlashExams.Dock = DockStyle.Fill;
                    _FlashExams.Show();
                }
            }
            else
            {
                MessageBox.Show("Your configuration did not produce any questions.  Please try again.", "Contoso Exam Center");
                // Reloading from disk puts back the questions this attempt deleted and resets
                // every category count to 0.
                LoadConfig();
            }
        }

        /// <summary>
        /// Closes this form once the flash-card form has started loading.
        /// </summary>
        void _FlashExams_Load(object sender, EventArgs e)
        {
            this.Close();
        }

        void _PreSetExams_Load(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Goes back to exam type selection, passing only the directory. The new form closes this
        /// one from its Load event.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmExamTypeSelection _ExamTypeSelection = new frmExamTypeSelection();
            _ExamTypeSelection.ExamDirectory = _ExamDirectory;
            _ExamTypeSelection.MdiParent = MdiParent;
            _ExamTypeSelection.Dock = DockStyle.Fill;
            _ExamTypeSelection.Load += new EventHandler(_ExamTypeSelection_Load);
            _ExamTypeSelection.Show();
        }

        void _ExamTypeSelection_Load(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same action as linkLabel2, run from the first footer link.
        /// </summary>
        private void linkLabel1_LinkClicked_2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", "www.contoso.example");
        }
    }
}
