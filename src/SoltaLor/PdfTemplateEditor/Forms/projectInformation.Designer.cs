namespace SoltaLor.PdfTemplateEditor.Forms
{
    partial class projectInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageNameLbl = new System.Windows.Forms.Label();
            this.subjectLbl = new System.Windows.Forms.Label();
            this.authorLbl = new System.Windows.Forms.Label();
            this.titelLbl = new System.Windows.Forms.Label();
            this.pagesizeTbx = new System.Windows.Forms.TextBox();
            this.subjectTbx = new System.Windows.Forms.TextBox();
            this.authorTbx = new System.Windows.Forms.TextBox();
            this.titelTbx = new System.Windows.Forms.TextBox();
            this.pageSizeLbl = new System.Windows.Forms.Label();
            this.pageNameTbx = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pageNameLbl
            // 
            this.pageNameLbl.AutoSize = true;
            this.pageNameLbl.Location = new System.Drawing.Point(10, 119);
            this.pageNameLbl.Name = "pageNameLbl";
            this.pageNameLbl.Size = new System.Drawing.Size(53, 13);
            this.pageNameLbl.TabIndex = 20;
            this.pageNameLbl.Text = "Page Size";
            // 
            // subjectLbl
            // 
            this.subjectLbl.AutoSize = true;
            this.subjectLbl.Location = new System.Drawing.Point(17, 93);
            this.subjectLbl.Name = "subjectLbl";
            this.subjectLbl.Size = new System.Drawing.Size(46, 13);
            this.subjectLbl.TabIndex = 19;
            this.subjectLbl.Text = "Subject:";
            // 
            // authorLbl
            // 
            this.authorLbl.AutoSize = true;
            this.authorLbl.Location = new System.Drawing.Point(22, 67);
            this.authorLbl.Name = "authorLbl";
            this.authorLbl.Size = new System.Drawing.Size(41, 13);
            this.authorLbl.TabIndex = 18;
            this.authorLbl.Text = "Author:";
            // 
            // titelLbl
            // 
            this.titelLbl.AutoSize = true;
            this.titelLbl.Location = new System.Drawing.Point(33, 41);
            this.titelLbl.Name = "titelLbl";
            this.titelLbl.Size = new System.Drawing.Size(30, 13);
            this.titelLbl.TabIndex = 17;
            this.titelLbl.Text = "Titel:";
            // 
            // pagesizeTbx
            // 
            this.pagesizeTbx.Enabled = false;
            this.pagesizeTbx.Location = new System.Drawing.Point(69, 116);
            this.pagesizeTbx.Name = "pagesizeTbx";
            this.pagesizeTbx.Size = new System.Drawing.Size(244, 20);
            this.pagesizeTbx.TabIndex = 4;
            this.pagesizeTbx.Text = "A4 (210 X 297 mm)";
            // 
            // subjectTbx
            // 
            this.subjectTbx.Location = new System.Drawing.Point(69, 90);
            this.subjectTbx.Name = "subjectTbx";
            this.subjectTbx.Size = new System.Drawing.Size(244, 20);
            this.subjectTbx.TabIndex = 3;
            this.subjectTbx.Text = "(Input Project Subject Here)";
            // 
            // authorTbx
            // 
            this.authorTbx.Location = new System.Drawing.Point(69, 64);
            this.authorTbx.Name = "authorTbx";
            this.authorTbx.Size = new System.Drawing.Size(244, 20);
            this.authorTbx.TabIndex = 2;
            this.authorTbx.Text = "(Input Project Author Here)";
            // 
            // titelTbx
            // 
            this.titelTbx.Location = new System.Drawing.Point(69, 38);
            this.titelTbx.Name = "titelTbx";
            this.titelTbx.Size = new System.Drawing.Size(244, 20);
            this.titelTbx.TabIndex = 1;
            this.titelTbx.Text = "(Input Project Titel Here)";
            // 
            // pageSizeLbl
            // 
            this.pageSizeLbl.AutoSize = true;
            this.pageSizeLbl.Location = new System.Drawing.Point(25, 15);
            this.pageSizeLbl.Name = "pageSizeLbl";
            this.pageSizeLbl.Size = new System.Drawing.Size(38, 13);
            this.pageSizeLbl.TabIndex = 12;
            this.pageSizeLbl.Text = "Name:";
            // 
            // pageNameTbx
            // 
            this.pageNameTbx.Location = new System.Drawing.Point(69, 12);
            this.pageNameTbx.Name = "pageNameTbx";
            this.pageNameTbx.Size = new System.Drawing.Size(244, 20);
            this.pageNameTbx.TabIndex = 0;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(338, 10);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 5;
            this.okBtn.Text = "&OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(338, 36);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 6;
            this.cancelBtn.Text = "&Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // projectInformation
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(418, 151);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.pageNameLbl);
            this.Controls.Add(this.subjectLbl);
            this.Controls.Add(this.authorLbl);
            this.Controls.Add(this.titelLbl);
            this.Controls.Add(this.pagesizeTbx);
            this.Controls.Add(this.subjectTbx);
            this.Controls.Add(this.authorTbx);
            this.Controls.Add(this.titelTbx);
            this.Controls.Add(this.pageSizeLbl);
            this.Controls.Add(this.pageNameTbx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "projectInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project Information";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label pageNameLbl;
        private System.Windows.Forms.Label subjectLbl;
        private System.Windows.Forms.Label authorLbl;
        private System.Windows.Forms.Label titelLbl;
        private System.Windows.Forms.TextBox pagesizeTbx;
        private System.Windows.Forms.TextBox subjectTbx;
        private System.Windows.Forms.TextBox authorTbx;
        private System.Windows.Forms.TextBox titelTbx;
        private System.Windows.Forms.Label pageSizeLbl;
        private System.Windows.Forms.TextBox pageNameTbx;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
