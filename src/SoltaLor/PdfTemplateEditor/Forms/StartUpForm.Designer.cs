namespace SoltaLor.PdfTemplateEditor.Forms
{
    partial class StartUpForm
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

        private void InitializeComponent()
        {
            this.btnNewProject = new System.Windows.Forms.Button();
            this.btnOpenExisting = new System.Windows.Forms.Button();
            this.btnTutorialBasic = new System.Windows.Forms.Button();
            this.grpProject = new System.Windows.Forms.GroupBox();
            this.lblWizard = new System.Windows.Forms.Label();
            this.btnWizardUserOption = new System.Windows.Forms.Button();
            this.lblOpenExisting = new System.Windows.Forms.Label();
            this.lblNewProject = new System.Windows.Forms.Label();
            this.lblTutorialBasic = new System.Windows.Forms.Label();
            this.ckShowStart = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpTutorials = new System.Windows.Forms.GroupBox();
            this.lblOpenHelp = new System.Windows.Forms.Label();
            this.btnOpenHelp = new System.Windows.Forms.Button();
            this.lblVideoTutorials = new System.Windows.Forms.Label();
            this.btnVideoTutorials = new System.Windows.Forms.Button();
            this.lblTutorialAdvanced = new System.Windows.Forms.Label();
            this.btnTutorialAdvanced = new System.Windows.Forms.Button();
            this.grpProject.SuspendLayout();
            this.grpTutorials.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNewProject
            // 
            this.btnNewProject.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.NewProject;
            this.btnNewProject.Location = new System.Drawing.Point(17, 77);
            this.btnNewProject.Name = NativeInterop.NativeHelpers.DecryptConfigString(46104);
            this.btnNewProject.Size = new System.Drawing.Size(48, 48);
            this.btnNewProject.TabIndex = 0;
            this.btnNewProject.UseVisualStyleBackColor = true;
            this.btnNewProject.Click += new System.EventHandler(this.btnNewProject_Click);
            // 
            // btnOpenExisting
            // 
            this.btnOpenExisting.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.OpenProject;
            this.btnOpenExisting.Location = new System.Drawing.Point(17, 131);
            this.btnOpenExisting.Name = NativeInterop.NativeHelpers.DecryptConfigString(46134);
            this.btnOpenExisting.Size = new System.Drawing.Size(48, 48);
            this.btnOpenExisting.TabIndex = 1;
            this.btnOpenExisting.UseVisualStyleBackColor = true;
            this.btnOpenExisting.Click += new System.EventHandler(this.btnOpenExisting_Click);
            // 
            // btnTutorialBasic
            // 
            this.btnTutorialBasic.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.TutorialBasic;
            this.btnTutorialBasic.Location = new System.Drawing.Point(20, 23);
            this.btnTutorialBasic.Name = NativeInterop.NativeHelpers.DecryptConfigString(46166);
            this.btnTutorialBasic.Size = new System.Drawing.Size(48, 48);
            this.btnTutorialBasic.TabIndex = 2;
            this.btnTutorialBasic.UseVisualStyleBackColor = true;
            this.btnTutorialBasic.Click += new System.EventHandler(this.btnTutorialBasic_Click);
            // 
            // grpProject
            // 
            this.grpProject.Controls.Add(this.lblWizard);
            this.grpProject.Controls.Add(this.btnWizardUserOption);
            this.grpProject.Controls.Add(this.lblOpenExisting);
            this.grpProject.Controls.Add(this.lblNewProject);
            this.grpProject.Controls.Add(this.btnNewProject);
            this.grpProject.Controls.Add(this.btnOpenExisting);
            this.grpProject.Location = new System.Drawing.Point(7, 9);
            this.grpProject.Name = NativeInterop.NativeHelpers.DecryptConfigString(46212);
            this.grpProject.Size = new System.Drawing.Size(196, 243);
            this.grpProject.TabIndex = 3;
            this.grpProject.TabStop = false;
            this.grpProject.Text = NativeInterop.NativeHelpers.DecryptConfigString(46234);
            // 
            // lblWizard
            // 
            this.lblWizard.AutoSize = true;
            this.lblWizard.Location = new System.Drawing.Point(71, 41);
            this.lblWizard.Name = NativeInterop.NativeHelpers.DecryptConfigString(46264);
            this.lblWizard.Size = new System.Drawing.Size(97, 13);
            this.lblWizard.TabIndex = 6;
            this.lblWizard.Text = NativeInterop.NativeHelpers.DecryptConfigString(46280);
            // 
            // btnWizardUserOption
            // 
            this.btnWizardUserOption.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.ProjectWizard;
            this.btnWizardUserOption.Location = new System.Drawing.Point(17, 23);
            this.btnWizardUserOption.Name = NativeInterop.NativeHelpers.DecryptConfigString(46320);
            this.btnWizardUserOption.Size = new System.Drawing.Size(48, 48);
            this.btnWizardUserOption.TabIndex = 5;
            this.btnWizardUserOption.UseVisualStyleBackColor = true;
            this.btnWizardUserOption.Click += new System.EventHandler(this.btnWizardUserOption_Click);
            // 
            // lblOpenExisting
            // 
            this.lblOpenExisting.AutoSize = true;
            this.lblOpenExisting.Location = new System.Drawing.Point(71, 149);
            this.lblOpenExisting.Name = NativeInterop.NativeHelpers.DecryptConfigString(46362);
            this.lblOpenExisting.Size = new System.Drawing.Size(106, 13);
            this.lblOpenExisting.TabIndex = 4;
            this.lblOpenExisting.Text = NativeInterop.NativeHelpers.DecryptConfigString(46378);
            // 
            // lblNewProject
            // 
            this.lblNewProject.AutoSize = true;
            this.lblNewProject.Location = new System.Drawing.Point(71, 95);
            this.lblNewProject.Name = NativeInterop.NativeHelpers.DecryptConfigString(46424);
            this.lblNewProject.Size = new System.Drawing.Size(96, 13);
            this.lblNewProject.TabIndex = 3;
            this.lblNewProject.Text = NativeInterop.NativeHelpers.DecryptConfigString(46440);
            // 
            // lblTutorialBasic
            // 
            this.lblTutorialBasic.AutoSize = true;
            this.lblTutorialBasic.Location = new System.Drawing.Point(74, 41);
            this.lblTutorialBasic.Name = NativeInterop.NativeHelpers.DecryptConfigString(46480);
            this.lblTutorialBasic.Size = new System.Drawing.Size(91, 13);
            this.lblTutorialBasic.TabIndex = 5;
            this.lblTutorialBasic.Text = NativeInterop.NativeHelpers.DecryptConfigString(46496);
            // 
            // ckShowStart
            // 
            this.ckShowStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckShowStart.AutoSize = true;
            this.ckShowStart.Checked = true;
            this.ckShowStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckShowStart.Location = new System.Drawing.Point(12, 264);
            this.ckShowStart.Name = NativeInterop.NativeHelpers.DecryptConfigString(46540);
            this.ckShowStart.Size = new System.Drawing.Size(119, 17);
            this.ckShowStart.TabIndex = 11;
            this.ckShowStart.Text = NativeInterop.NativeHelpers.DecryptConfigString(46576);
            this.ckShowStart.UseVisualStyleBackColor = true;
            this.ckShowStart.CheckedChanged += new System.EventHandler(this.ckShowStart_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(361, 258);
            this.btnClose.Name = NativeInterop.NativeHelpers.DecryptConfigString(46620);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = NativeInterop.NativeHelpers.DecryptConfigString(46640);
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // grpTutorials
            // 
            this.grpTutorials.Controls.Add(this.lblOpenHelp);
            this.grpTutorials.Controls.Add(this.btnOpenHelp);
            this.grpTutorials.Controls.Add(this.lblVideoTutorials);
            this.grpTutorials.Controls.Add(this.btnVideoTutorials);
            this.grpTutorials.Controls.Add(this.lblTutorialAdvanced);
            this.grpTutorials.Controls.Add(this.btnTutorialAdvanced);
            this.grpTutorials.Controls.Add(this.lblTutorialBasic);
            this.grpTutorials.Controls.Add(this.btnTutorialBasic);
            this.grpTutorials.Location = new System.Drawing.Point(209, 9);
            this.grpTutorials.Name = NativeInterop.NativeHelpers.DecryptConfigString(46656);
            this.grpTutorials.Size = new System.Drawing.Size(225, 243);
            this.grpTutorials.TabIndex = 6;
            this.grpTutorials.TabStop = false;
            this.grpTutorials.Text = NativeInterop.NativeHelpers.DecryptConfigString(46696);
            // 
            // lblOpenHelp
            // 
            this.lblOpenHelp.AutoSize = true;
            this.lblOpenHelp.Location = new System.Drawing.Point(74, 197);
            this.lblOpenHelp.Name = NativeInterop.NativeHelpers.DecryptConfigString(46736);
            this.lblOpenHelp.Size = new System.Drawing.Size(111, 26);
            this.lblOpenHelp.TabIndex = 11;
            this.lblOpenHelp.Text = NativeInterop.NativeHelpers.DecryptConfigString(46762);
            // 
            // btnOpenHelp
            // 
            this.btnOpenHelp.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.Help;
            this.btnOpenHelp.Location = new System.Drawing.Point(20, 185);
            this.btnOpenHelp.Name = NativeInterop.NativeHelpers.DecryptConfigString(46826);
            this.btnOpenHelp.Size = new System.Drawing.Size(48, 48);
            this.btnOpenHelp.TabIndex = 10;
            this.btnOpenHelp.UseVisualStyleBackColor = true;
            this.btnOpenHelp.Click += new System.EventHandler(this.btnOpenHelp_Click);
            // 
            // lblVideoTutorials
            // 
            this.lblVideoTutorials.AutoSize = true;
            this.lblVideoTutorials.Location = new System.Drawing.Point(74, 149);
            this.lblVideoTutorials.Name = NativeInterop.NativeHelpers.DecryptConfigString(46850);
            this.lblVideoTutorials.Size = new System.Drawing.Size(102, 13);
            this.lblVideoTutorials.TabIndex = 9;
            this.lblVideoTutorials.Text = NativeInterop.NativeHelpers.DecryptConfigString(46866);
            // 
            // btnVideoTutorials
            // 
            this.btnVideoTutorials.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.VideoTutorials;
            this.btnVideoTutorials.Location = new System.Drawing.Point(20, 131);
            this.btnVideoTutorials.Name = NativeInterop.NativeHelpers.DecryptConfigString(46910);
            this.btnVideoTutorials.Size = new System.Drawing.Size(48, 48);
            this.btnVideoTutorials.TabIndex = 8;
            this.btnVideoTutorials.UseVisualStyleBackColor = true;
            this.btnVideoTutorials.Click += new System.EventHandler(this.btnVideoTutorials_Click);
            // 
            // lblTutorialAdvanced
            // 
            this.lblTutorialAdvanced.AutoSize = true;
            this.lblTutorialAdvanced.Location = new System.Drawing.Point(74, 95);
            this.lblTutorialAdvanced.Name = NativeInterop.NativeHelpers.DecryptConfigString(46956);
            this.lblTutorialAdvanced.Size = new System.Drawing.Size(114, 13);
            this.lblTutorialAdvanced.TabIndex = 7;
            this.lblTutorialAdvanced.Text = NativeInterop.NativeHelpers.DecryptConfigString(46972);
            // 
            // btnTutorialAdvanced
            // 
            this.btnTutorialAdvanced.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.TutorialAdvanced;
            this.btnTutorialAdvanced.Location = new System.Drawing.Point(20, 77);
            this.btnTutorialAdvanced.Name = NativeInterop.NativeHelpers.DecryptConfigString(47022);
            this.btnTutorialAdvanced.Size = new System.Drawing.Size(48, 48);
            this.btnTutorialAdvanced.TabIndex = 6;
            this.btnTutorialAdvanced.UseVisualStyleBackColor = true;
            this.btnTutorialAdvanced.Click += new System.EventHandler(this.btnTutorialAdvanced_Click);
            // 
            // StartUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(448, 290);
            this.ControlBox = false;
            this.Controls.Add(this.grpTutorials);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.ckShowStart);
            this.Controls.Add(this.grpProject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = NativeInterop.NativeHelpers.DecryptConfigString(47074);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = NativeInterop.NativeHelpers.DecryptConfigString(47100);
            this.grpProject.ResumeLayout(false);
            this.grpProject.PerformLayout();
            this.grpTutorials.ResumeLayout(false);
            this.grpTutorials.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnNewProject;
        private System.Windows.Forms.Button btnOpenExisting;
        private System.Windows.Forms.Button btnTutorialBasic;
        private System.Windows.Forms.GroupBox grpProject;
        private System.Windows.Forms.CheckBox ckShowStart;
        private System.Windows.Forms.Label lblTutorialBasic;
        private System.Windows.Forms.Label lblOpenExisting;
        private System.Windows.Forms.Label lblNewProject;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpTutorials;
        private System.Windows.Forms.Label lblTutorialAdvanced;
        private System.Windows.Forms.Button btnTutorialAdvanced;
        private System.Windows.Forms.Label lblVideoTutorials;
        private System.Windows.Forms.Button btnVideoTutorials;
        private System.Windows.Forms.Label lblOpenHelp;
        private System.Windows.Forms.Button btnOpenHelp;
        private System.Windows.Forms.Label lblWizard;
        private System.Windows.Forms.Button btnWizardUserOption;
    }
}
