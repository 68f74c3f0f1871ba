using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.Forms
{
    public partial class BorderPropertyForm
    {
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private IContainer components;
		
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.bordersGroupBox = new System.Windows.Forms.GroupBox();
            this.rightEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.bottomEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.leftEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.topEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.colorHeaderLabel = new System.Windows.Forms.Label();
            this.rightColorButton = new System.Windows.Forms.Button();
            this.bottomColorButton = new System.Windows.Forms.Button();
            this.leftColorButton = new System.Windows.Forms.Button();
            this.topColorButton = new System.Windows.Forms.Button();
            this.widthHeaderLabel = new System.Windows.Forms.Label();
            this.rightWidthTextBox = new SoltaLor.PdfTemplateEditor.Controls.NumericTextBox();
            this.bottomWidthTextBox = new SoltaLor.PdfTemplateEditor.Controls.NumericTextBox();
            this.leftWidthTextBox = new SoltaLor.PdfTemplateEditor.Controls.NumericTextBox();
            this.topWidthTextBox = new SoltaLor.PdfTemplateEditor.Controls.NumericTextBox();
            this.styleHeaderLabel = new System.Windows.Forms.Label();
            this.rightStyleComboBox = new System.Windows.Forms.ComboBox();
            this.bottomStyleComboBox = new System.Windows.Forms.ComboBox();
            this.leftStyleComboBox = new System.Windows.Forms.ComboBox();
            this.topStyleComboBox = new System.Windows.Forms.ComboBox();
            this.rightLabel = new System.Windows.Forms.Label();
            this.bottomLabel = new System.Windows.Forms.Label();
            this.leftLabel = new System.Windows.Forms.Label();
            this.topLabel = new System.Windows.Forms.Label();
            this.balloonCaptionLabel = new System.Windows.Forms.Label();
            this.balloonNameLabel = new System.Windows.Forms.Label();
            this.allEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.bordersGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(179, 199);
            this.okButton.Name = NativeInterop.NativeHelpers.DecryptConfigString(54010);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = NativeInterop.NativeHelpers.DecryptConfigString(54030);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(260, 199);
            this.cancelButton.Name = NativeInterop.NativeHelpers.DecryptConfigString(54040);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = NativeInterop.NativeHelpers.DecryptConfigString(54068);
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // helpButton
            // 
            this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpButton.Location = new System.Drawing.Point(12, 199);
            this.helpButton.Name = NativeInterop.NativeHelpers.DecryptConfigString(54086);
            this.helpButton.Size = new System.Drawing.Size(75, 23);
            this.helpButton.TabIndex = 3;
            this.helpButton.Text = NativeInterop.NativeHelpers.DecryptConfigString(54110);
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // bordersGroupBox
            // 
            this.bordersGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bordersGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bordersGroupBox.Controls.Add(this.allEnabledCheckBox);
            this.bordersGroupBox.Controls.Add(this.rightEnabledCheckBox);
            this.bordersGroupBox.Controls.Add(this.bottomEnabledCheckBox);
            this.bordersGroupBox.Controls.Add(this.leftEnabledCheckBox);
            this.bordersGroupBox.Controls.Add(this.topEnabledCheckBox);
            this.bordersGroupBox.Controls.Add(this.colorHeaderLabel);
            this.bordersGroupBox.Controls.Add(this.rightColorButton);
            this.bordersGroupBox.Controls.Add(this.bottomColorButton);
            this.bordersGroupBox.Controls.Add(this.leftColorButton);
            this.bordersGroupBox.Controls.Add(this.topColorButton);
            this.bordersGroupBox.Controls.Add(this.widthHeaderLabel);
            this.bordersGroupBox.Controls.Add(this.rightWidthTextBox);
            this.bordersGroupBox.Controls.Add(this.bottomWidthTextBox);
            this.bordersGroupBox.Controls.Add(this.leftWidthTextBox);
            this.bordersGroupBox.Controls.Add(this.topWidthTextBox);
            this.bordersGroupBox.Controls.Add(this.styleHeaderLabel);
            this.bordersGroupBox.Controls.Add(this.rightStyleComboBox);
            this.bordersGroupBox.Controls.Add(this.bottomStyleComboBox);
            this.bordersGroupBox.Controls.Add(this.leftStyleComboBox);
            this.bordersGroupBox.Controls.Add(this.topStyleComboBox);
            this.bordersGroupBox.Controls.Add(this.rightLabel);
            this.bordersGroupBox.Controls.Add(this.bottomLabel);
            this.bordersGroupBox.Controls.Add(this.leftLabel);
            this.bordersGroupBox.Controls.Add(this.topLabel);
            this.bordersGroupBox.Location = new System.Drawing.Point(12, 30);
            this.bordersGroupBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54124);
            this.bordersGroupBox.Size = new System.Drawing.Size(323, 163);
            this.bordersGroupBox.TabIndex = 0;
            this.bordersGroupBox.TabStop = false;
            this.bordersGroupBox.Text = NativeInterop.NativeHelpers.DecryptConfigString(54146);
            // 
            // rightEnabledCheckBox
            // 
            this.rightEnabledCheckBox.AutoSize = true;
            this.rightEnabledCheckBox.Location = new System.Drawing.Point(291, 127);
            this.rightEnabledCheckBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54162);
            this.rightEnabledCheckBox.Size = new System.Drawing.Size(15, 14);
            this.rightEnabledCheckBox.TabIndex = 15;
            this.rightEnabledCheckBox.UseVisualStyleBackColor = true;
            this.rightEnabledCheckBox.CheckedChanged += new System.EventHandler(this.rightEnabledCheckBox_CheckedChanged);
            // 
            // bottomEnabledCheckBox
            // 
            this.bottomEnabledCheckBox.AutoSize = true;
            this.bottomEnabledCheckBox.Location = new System.Drawing.Point(291, 100);
            this.bottomEnabledCheckBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54200);
            this.bottomEnabledCheckBox.Size = new System.Drawing.Size(15, 14);
            this.bottomEnabledCheckBox.TabIndex = 11;
            this.bottomEnabledCheckBox.UseVisualStyleBackColor = true;
            this.bottomEnabledCheckBox.CheckedChanged += new System.EventHandler(this.bottomEnabledCheckBox_CheckedChanged);
            // 
            // leftEnabledCheckBox
            // 
            this.leftEnabledCheckBox.AutoSize = true;
            this.leftEnabledCheckBox.Location = new System.Drawing.Point(291, 73);
            this.leftEnabledCheckBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54240);
            this.leftEnabledCheckBox.Size = new System.Drawing.Size(15, 14);
            this.leftEnabledCheckBox.TabIndex = 7;
            this.leftEnabledCheckBox.UseVisualStyleBackColor = true;
            this.leftEnabledCheckBox.CheckedChanged += new System.EventHandler(this.leftEnabledCheckBox_CheckedChanged);
            // 
            // topEnabledCheckBox
            // 
            this.topEnabledCheckBox.AutoSize = true;
            this.topEnabledCheckBox.Location = new System.Drawing.Point(291, 45);
            this.topEnabledCheckBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54276);
            this.topEnabledCheckBox.Size = new System.Drawing.Size(15, 14);
            this.topEnabledCheckBox.TabIndex = 3;
            this.topEnabledCheckBox.UseVisualStyleBackColor = true;
            this.topEnabledCheckBox.CheckedChanged += new System.EventHandler(this.topEnabledCheckBox_CheckedChanged);
            // 
            // colorHeaderLabel
            // 
            this.colorHeaderLabel.AutoSize = true;
            this.colorHeaderLabel.Location = new System.Drawing.Point(229, 27);
            this.colorHeaderLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(54310);
            this.colorHeaderLabel.Size = new System.Drawing.Size(31, 13);
            this.colorHeaderLabel.TabIndex = 18;
            this.colorHeaderLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(54326);
            // 
            // rightColorButton
            // 
            this.rightColorButton.BackColor = System.Drawing.Color.Black;
            this.rightColorButton.Enabled = false;
            this.rightColorButton.Location = new System.Drawing.Point(210, 122);
            this.rightColorButton.Name = NativeInterop.NativeHelpers.DecryptConfigString(54340);
            this.rightColorButton.Size = new System.Drawing.Size(75, 23);
            this.rightColorButton.TabIndex = 14;
            this.rightColorButton.UseVisualStyleBackColor = false;
            this.rightColorButton.Click += new System.EventHandler(this.rightColorButton_Click);
            // 
            // bottomColorButton
            // 
            this.bottomColorButton.BackColor = System.Drawing.Color.Black;
            this.bottomColorButton.Enabled = false;
            this.bottomColorButton.Location = new System.Drawing.Point(210, 95);
            this.bottomColorButton.Name = NativeInterop.NativeHelpers.DecryptConfigString(54376);
            this.bottomColorButton.Size = new System.Drawing.Size(75, 23);
            this.bottomColorButton.TabIndex = 10;
            this.bottomColorButton.UseVisualStyleBackColor = false;
            this.bottomColorButton.Click += new System.EventHandler(this.bottomColorButton_Click);
            // 
            // leftColorButton
            // 
            this.leftColorButton.BackColor = System.Drawing.Color.Black;
            this.leftColorButton.Enabled = false;
            this.leftColorButton.Location = new System.Drawing.Point(210, 68);
            this.leftColorButton.Name = NativeInterop.NativeHelpers.DecryptConfigString(54414);
            this.leftColorButton.Size = new System.Drawing.Size(75, 23);
            this.leftColorButton.TabIndex = 6;
            this.leftColorButton.UseVisualStyleBackColor = false;
            this.leftColorButton.Click += new System.EventHandler(this.leftColorButton_Click);
            // 
            // topColorButton
            // 
            this.topColorButton.BackColor = System.Drawing.Color.Black;
            this.topColorButton.Enabled = false;
            this.topColorButton.Location = new System.Drawing.Point(210, 41);
            this.topColorButton.Name = NativeInterop.NativeHelpers.DecryptConfigString(54448);
            this.topColorButton.Size = new System.Drawing.Size(75, 23);
            this.topColorButton.TabIndex = 2;
            this.topColorButton.UseVisualStyleBackColor = false;
            this.topColorButton.Click += new System.EventHandler(this.topColorButton_Click);
            // 
            // widthHeaderLabel
            // 
            this.widthHeaderLabel.AutoSize = true;
            this.widthHeaderLabel.Location = new System.Drawing.Point(159, 27);
            this.widthHeaderLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(54480);
            this.widthHeaderLabel.Size = new System.Drawing.Size(35, 13);
            this.widthHeaderLabel.TabIndex = 13;
            this.widthHeaderLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(54496);
            // 
            // rightWidthTextBox
            // 
            this.rightWidthTextBox.AllowSpace = false;
            this.rightWidthTextBox.Enabled = false;
            this.rightWidthTextBox.Location = new System.Drawing.Point(153, 124);
            this.rightWidthTextBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54510);
            this.rightWidthTextBox.Size = new System.Drawing.Size(51, 20);
            this.rightWidthTextBox.TabIndex = 13;
            this.rightWidthTextBox.Text = NativeInterop.NativeHelpers.DecryptConfigString(54552);
            // 
            // bottomWidthTextBox
            // 
            this.bottomWidthTextBox.AllowSpace = false;
            this.bottomWidthTextBox.Enabled = false;
            this.bottomWidthTextBox.Location = new System.Drawing.Point(153, 97);
            this.bottomWidthTextBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54562);
            this.bottomWidthTextBox.Size = new System.Drawing.Size(51, 20);
            this.bottomWidthTextBox.TabIndex = 9;
            this.bottomWidthTextBox.Text = NativeInterop.NativeHelpers.DecryptConfigString(54606);
            // 
            // leftWidthTextBox
            // 
            this.leftWidthTextBox.AllowSpace = false;
            this.leftWidthTextBox.Enabled = false;
            this.leftWidthTextBox.Location = new System.Drawing.Point(153, 70);
            this.leftWidthTextBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54616);
            this.leftWidthTextBox.Size = new System.Drawing.Size(51, 20);
            this.leftWidthTextBox.TabIndex = 5;
            this.leftWidthTextBox.Text = NativeInterop.NativeHelpers.DecryptConfigString(54656);
            // 
            // topWidthTextBox
            // 
            this.topWidthTextBox.AllowSpace = false;
            this.topWidthTextBox.Enabled = false;
            this.topWidthTextBox.Location = new System.Drawing.Point(153, 43);
            this.topWidthTextBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54666);
            this.topWidthTextBox.Size = new System.Drawing.Size(51, 20);
            this.topWidthTextBox.TabIndex = 1;
            this.topWidthTextBox.Text = NativeInterop.NativeHelpers.DecryptConfigString(54704);
            // 
            // styleHeaderLabel
            // 
            this.styleHeaderLabel.AutoSize = true;
            this.styleHeaderLabel.Location = new System.Drawing.Point(76, 27);
            this.styleHeaderLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(54714);
            this.styleHeaderLabel.Size = new System.Drawing.Size(30, 13);
            this.styleHeaderLabel.TabIndex = 8;
            this.styleHeaderLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(54730);
            // 
            // rightStyleComboBox
            // 
            this.rightStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rightStyleComboBox.Enabled = false;
            this.rightStyleComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rightStyleComboBox.FormattingEnabled = true;
            this.rightStyleComboBox.Items.AddRange(new object[] {
            NativeInterop.NativeHelpers.DecryptConfigString(54744),
            NativeInterop.NativeHelpers.DecryptConfigString(54768),
            NativeInterop.NativeHelpers.DecryptConfigString(54794)});
            this.rightStyleComboBox.Location = new System.Drawing.Point(52, 124);
            this.rightStyleComboBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54806);
            this.rightStyleComboBox.Size = new System.Drawing.Size(95, 21);
            this.rightStyleComboBox.TabIndex = 12;
            // 
            // bottomStyleComboBox
            // 
            this.bottomStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bottomStyleComboBox.Enabled = false;
            this.bottomStyleComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bottomStyleComboBox.FormattingEnabled = true;
            this.bottomStyleComboBox.Items.AddRange(new object[] {
            NativeInterop.NativeHelpers.DecryptConfigString(54842),
            NativeInterop.NativeHelpers.DecryptConfigString(54866),
            NativeInterop.NativeHelpers.DecryptConfigString(54892)});
            this.bottomStyleComboBox.Location = new System.Drawing.Point(52, 97);
            this.bottomStyleComboBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(54904);
            this.bottomStyleComboBox.Size = new System.Drawing.Size(95, 21);
            this.bottomStyleComboBox.TabIndex = 8;
            // 
            // leftStyleComboBox
            // 
            this.leftStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leftStyleComboBox.Enabled = false;
            this.leftStyleComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.leftStyleComboBox.FormattingEnabled = true;
            this.leftStyleComboBox.Items.AddRange(new object[] {
            NativeInterop.NativeHelpers.DecryptConfigString(54942),
            NativeInterop.NativeHelpers.DecryptConfigString(54966),
            NativeInterop.NativeHelpers.DecryptConfigString(54992)});
            this.leftStyleComboBox.Location = new System.Drawing.Point(52, 70);
            this.leftStyleComboBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(55004);
            this.leftStyleComboBox.Size = new System.Drawing.Size(95, 21);
            this.leftStyleComboBox.TabIndex = 4;
            // 
            // topStyleComboBox
            // 
            this.topStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.topStyleComboBox.Enabled = false;
            this.topStyleComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.topStyleComboBox.FormattingEnabled = true;
            this.topStyleComboBox.Items.AddRange(new object[] {
            NativeInterop.NativeHelpers.DecryptConfigString(55038),
            NativeInterop.NativeHelpers.DecryptConfigString(55062),
            NativeInterop.NativeHelpers.DecryptConfigString(55088)});
            this.topStyleComboBox.Location = new System.Drawing.Point(52, 43);
            this.topStyleComboBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(55100);
            this.topStyleComboBox.Size = new System.Drawing.Size(95, 21);
            this.topStyleComboBox.TabIndex = 0;
            // 
            // rightLabel
            // 
            this.rightLabel.AutoSize = true;
            this.rightLabel.Location = new System.Drawing.Point(14, 127);
            this.rightLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(55132);
            this.rightLabel.Size = new System.Drawing.Size(32, 13);
            this.rightLabel.TabIndex = 3;
            this.rightLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(55148);
            // 
            // bottomLabel
            // 
            this.bottomLabel.AutoSize = true;
            this.bottomLabel.Location = new System.Drawing.Point(6, 100);
            this.bottomLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(55162);
            this.bottomLabel.Size = new System.Drawing.Size(40, 13);
            this.bottomLabel.TabIndex = 2;
            this.bottomLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(55178);
            // 
            // leftLabel
            // 
            this.leftLabel.AutoSize = true;
            this.leftLabel.Location = new System.Drawing.Point(21, 73);
            this.leftLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(55194);
            this.leftLabel.Size = new System.Drawing.Size(25, 13);
            this.leftLabel.TabIndex = 1;
            this.leftLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(55210);
            // 
            // topLabel
            // 
            this.topLabel.AutoSize = true;
            this.topLabel.Location = new System.Drawing.Point(20, 46);
            this.topLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(55222);
            this.topLabel.Size = new System.Drawing.Size(26, 13);
            this.topLabel.TabIndex = 0;
            this.topLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(55252);
            // 
            // balloonCaptionLabel
            // 
            this.balloonCaptionLabel.AutoSize = true;
            this.balloonCaptionLabel.Location = new System.Drawing.Point(12, 9);
            this.balloonCaptionLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(55262);
            this.balloonCaptionLabel.Size = new System.Drawing.Size(106, 13);
            this.balloonCaptionLabel.TabIndex = 4;
            this.balloonCaptionLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(55278);
            // 
            // balloonNameLabel
            // 
            this.balloonNameLabel.AutoSize = true;
            this.balloonNameLabel.Location = new System.Drawing.Point(124, 9);
            this.balloonNameLabel.Name = NativeInterop.NativeHelpers.DecryptConfigString(55322);
            this.balloonNameLabel.Size = new System.Drawing.Size(35, 13);
            this.balloonNameLabel.TabIndex = 5;
            this.balloonNameLabel.Text = NativeInterop.NativeHelpers.DecryptConfigString(55356);
            // 
            // allEnabledCheckBox
            // 
            this.allEnabledCheckBox.AutoSize = true;
            this.allEnabledCheckBox.Location = new System.Drawing.Point(291, 19);
            this.allEnabledCheckBox.Name = NativeInterop.NativeHelpers.DecryptConfigString(55368);
            this.allEnabledCheckBox.Size = new System.Drawing.Size(15, 14);
            this.allEnabledCheckBox.TabIndex = 19;
            this.allEnabledCheckBox.UseVisualStyleBackColor = true;
            this.allEnabledCheckBox.CheckedChanged += new System.EventHandler(this.allEnabledCheckBox_CheckedChanged);
            // 
            // BorderPropertyForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(347, 234);
            this.Controls.Add(this.balloonNameLabel);
            this.Controls.Add(this.balloonCaptionLabel);
            this.Controls.Add(this.bordersGroupBox);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = NativeInterop.NativeHelpers.DecryptConfigString(55384);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = NativeInterop.NativeHelpers.DecryptConfigString(55424);
            this.Shown += new System.EventHandler(this.BorderPropertyForm_Shown);
            this.bordersGroupBox.ResumeLayout(false);
            this.bordersGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion

		#region ## Controls ##
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.GroupBox bordersGroupBox;
        private System.Windows.Forms.Label balloonCaptionLabel;
        private System.Windows.Forms.Label balloonNameLabel;
        private System.Windows.Forms.Label rightLabel;
        private System.Windows.Forms.Label bottomLabel;
        private System.Windows.Forms.Label leftLabel;
        private System.Windows.Forms.Label topLabel;
        private System.Windows.Forms.ComboBox rightStyleComboBox;
        private System.Windows.Forms.ComboBox bottomStyleComboBox;
        private System.Windows.Forms.ComboBox leftStyleComboBox;
        private System.Windows.Forms.ComboBox topStyleComboBox;
        private System.Windows.Forms.Button rightColorButton;
        private System.Windows.Forms.Button bottomColorButton;
        private System.Windows.Forms.Button leftColorButton;
        private System.Windows.Forms.Button topColorButton;
        private System.Windows.Forms.Label widthHeaderLabel;
        private SoltaLor.PdfTemplateEditor.Controls.NumericTextBox rightWidthTextBox;
        private SoltaLor.PdfTemplateEditor.Controls.NumericTextBox bottomWidthTextBox;
        private SoltaLor.PdfTemplateEditor.Controls.NumericTextBox leftWidthTextBox;
        private SoltaLor.PdfTemplateEditor.Controls.NumericTextBox topWidthTextBox;
        private System.Windows.Forms.Label styleHeaderLabel;
        private System.Windows.Forms.Label colorHeaderLabel;
        private System.Windows.Forms.CheckBox rightEnabledCheckBox;
        private System.Windows.Forms.CheckBox bottomEnabledCheckBox;
        private System.Windows.Forms.CheckBox leftEnabledCheckBox;
        private System.Windows.Forms.CheckBox topEnabledCheckBox;
        private System.Windows.Forms.CheckBox allEnabledCheckBox;
		#endregion

    }
}
