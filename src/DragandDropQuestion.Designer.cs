namespace ExamEngine.CALDENIA
{
    partial class DragandDropQuestion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCategory3 = new System.Windows.Forms.TextBox();
            this.txtCategory1 = new System.Windows.Forms.TextBox();
            this.txtCategory4 = new System.Windows.Forms.TextBox();
            this.txtCategory2 = new System.Windows.Forms.TextBox();
            this.lstCategory3 = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lstCategory1 = new System.Windows.Forms.ListBox();
            this.lstCategory4 = new System.Windows.Forms.ListBox();
            this.lstCategory2 = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCategory3
            // 
            this.txtCategory3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCategory3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCategory3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategory3.Location = new System.Drawing.Point(195, 6);
            this.txtCategory3.Multiline = true;
            this.txtCategory3.Name = "txtCategory3";
            this.txtCategory3.ReadOnly = true;
            this.txtCategory3.Size = new System.Drawing.Size(201, 52);
            this.txtCategory3.TabIndex = 11;
            this.txtCategory3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCategory3.Visible = false;
            // 
            // txtCategory1
            // 
            this.txtCategory1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCategory1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCategory1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategory1.Location = new System.Drawing.Point(428, 6);
            this.txtCategory1.Multiline = true;
            this.txtCategory1.Name = "txtCategory1";
            this.txtCategory1.ReadOnly = true;
            this.txtCategory1.Size = new System.Drawing.Size(201, 52);
            this.txtCategory1.TabIndex = 12;
            this.txtCategory1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCategory1.Visible = false;
            // 
            // txtCategory4
            // 
            this.txtCategory4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCategory4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCategory4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategory4.Location = new System.Drawing.Point(195, 148);
            this.txtCategory4.Multiline = true;
            this.txtCategory4.Name = "txtCategory4";
            this.txtCategory4.ReadOnly = true;
            this.txtCategory4.Size = new System.Drawing.Size(201, 52);
            this.txtCategory4.TabIndex = 13;
            this.txtCategory4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCategory4.Visible = false;
            // 
            // txtCategory2
            // 
            this.txtCategory2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCategory2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCategory2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategory2.Location = new System.Drawing.Point(428, 148);
            this.txtCategory2.Multiline = true;
            this.txtCategory2.Name = "txtCategory2";
            this.txtCategory2.ReadOnly = true;
            this.txtCategory2.Size = new System.Drawing.Size(201, 52);
            this.txtCategory2.TabIndex = 14;
            this.txtCategory2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCategory2.Visible = false;
            // 
            // lstCategory3
            // 
            this.lstCategory3.AllowDrop = true;
            this.lstCategory3.BackColor = System.Drawing.Color.Gainsboro;
            this.lstCategory3.ContextMenuStrip = this.contextMenuStrip1;
            this.lstCategory3.FormattingEnabled = true;
            this.lstCategory3.HorizontalScrollbar = true;
            this.lstCategory3.Location = new System.Drawing.Point(183, 64);
            this.lstCategory3.Name = "lstCategory3";
            this.lstCategory3.Size = new System.Drawing.Size(227, 82);
            this.lstCategory3.TabIndex = 15;
            this.lstCategory3.Visible = false;
            this.lstCategory3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstCategory3_DragDrop);
            this.lstCategory3.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstCategory3_DragEnter);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 26);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // lstCategory1
            // 
            this.lstCategory1.AllowDrop = true;
            this.lstCategory1.BackColor = System.Drawing.Color.Gainsboro;
            this.lstCategory1.ContextMenuStrip = this.contextMenuStrip1;
            this.lstCategory1.FormattingEnabled = true;
            this.lstCategory1.HorizontalScrollbar = true;
            this.lstCategory1.Location = new System.Drawing.Point(416, 64);
            this.lstCategory1.Name = "lstCategory1";
            this.lstCategory1.Size = new System.Drawing.Size(227, 82);
            this.lstCategory1.TabIndex = 16;
            this.lstCategory1.Visible = false;
            this.lstCategory1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstCategory1_DragDrop);
            this.lstCategory1.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstCategory1_DragEnter);
            // 
            // lstCategory4
            // 
            this.lstCategory4.AllowDrop = true;
            this.lstCategory4.BackColor = System.Drawing.Color.Gainsboro;
            this.lstCategory4.ContextMenuStrip = this.contextMenuStrip1;
            this.lstCategory4.FormattingEnabled = true;
            this.lstCategory4.HorizontalScrollbar = true;
            this.lstCategory4.Location = new System.Drawing.Point(183, 203);
            this.lstCategory4.Name = "lstCategory4";
            this.lstCategory4.Size = new System.Drawing.Size(227, 82);
            this.lstCategory4.TabIndex = 17;
            this.lstCategory4.Visible = false;
            this.lstCategory4.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstCategory4_DragDrop);
            this.lstCategory4.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstCategory1_DragEnter);
            // 
            // lstCategory2
            // 
            this.lstCategory2.AllowDrop = true;
            this.lstCategory2.BackColor = System.Drawing.Color.Gainsboro;
            this.lstCategory2.ContextMenuStrip = this.contextMenuStrip1;
            this.lstCategory2.FormattingEnabled = true;
            this.lstCategory2.HorizontalScrollbar = true;
            this.lstCategory2.Location = new System.Drawing.Point(416, 203);
            this.lstCategory2.Name = "lstCategory2";
            this.lstCategory2.Size = new System.Drawing.Size(227, 82);
            this.lstCategory2.TabIndex = 18;
            this.lstCategory2.Visible = false;
            this.lstCategory2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstCategory2_DragDrop);
            this.lstCategory2.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstCategory1_DragEnter);
            // 
            // DragandDropQuestion
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.lstCategory2);
            this.Controls.Add(this.lstCategory4);
            this.Controls.Add(this.lstCategory1);
            this.Controls.Add(this.lstCategory3);
            this.Controls.Add(this.txtCategory2);
            this.Controls.Add(this.txtCategory4);
            this.Controls.Add(this.txtCategory1);
            this.Controls.Add(this.txtCategory3);
            this.Name = "DragandDropQuestion";
            this.Size = new System.Drawing.Size(646, 288);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtCategory3;
        private System.Windows.Forms.TextBox txtCategory1;
        private System.Windows.Forms.TextBox txtCategory4;
        private System.Windows.Forms.TextBox txtCategory2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ListBox lstCategory3;
        private System.Windows.Forms.ListBox lstCategory1;
        private System.Windows.Forms.ListBox lstCategory4;
        private System.Windows.Forms.ListBox lstCategory2;
    }
}
