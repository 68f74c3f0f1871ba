/*
 * Collects a name, a second free-text field and an e-mail address, checks the name and e-mail
 * locally, then sends all three with the product name and version parts to a remote activation
 * service. Only a return value of 1 from that service leads to a marker file being written to the
 * common application folder and the dialog closing. Any other value, or any exception from the
 * call or the write, shows a message and leaves the dialog open so the user can try again.
 */
namespace SoltaLor.PdfTemplateEditor.Forms
{
    using SoltaLor.PdfTemplateEditor.Common;
    using SoltaLor.PdfTemplateEditor.Properties;
    using NativeInterop;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class ActivationForm : Form
    {
        /// <summary>The marker of a done activation, in AppOptions.CommonAppFolder.</summary>
        internal const string MarkerFile = "regdunnethvru.dat";

        private Button button1;
        private Button buttonActivate;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Panel panel1;
        private PictureBox pictureKey;
        private TextBox textEmail;
        private TextBox textIGN;
        private TextBox textName;

        public ActivationForm()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        public bool IsEmail(string inputEmail)
        {
            string pattern = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+" + @"\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            if (new Regex(pattern).IsMatch(inputEmail))
            {
                return true;
            }
            return false;
        }

        private bool ValidateInput()
        {
            // Both labels are reset first so a field fixed since the last try loses its red, and
            // both checks always run so every bad field is marked at once.
            bool flag = true;
            this.label1.ForeColor = Color.Black;
            this.label2.ForeColor = Color.Black;
            if (string.IsNullOrEmpty(this.textName.Text.Trim()))
            {
                this.label1.ForeColor = Color.Red;
                flag = false;
            }
            if (string.IsNullOrEmpty(this.textEmail.Text.Trim()) || !this.IsEmail(this.textEmail.Text))
            {
                this.label2.ForeColor = Color.Red;
                flag = false;
            }
            return flag;
        }

        private void SaveActivation()
        {
            // Creating the writer replaces any existing marker; the content written is always the
            // same fixed text.
            StreamWriter action = new StreamWriter(Path.Combine(AppOptions.CommonAppFolder, MarkerFile));
            action.Write("regsupergodmegaactimon");
            action.Flush();
            action.Close();
        }

        private void buttonActivate_Click(object sender, EventArgs e)
        {
            if (this.ValidateInput())
            {
                ActivateService service = new ActivateService("http://activation.example/Activator.asmx");
                // Built before the try, so only the service call and the marker write fall under
                // the catch below.
                Version version = new Version(Application.ProductVersion);
                try
                {
                    // Version parts go as separate strings, e.g. 2.1.300 sends "2", "1", "300";
                    // textIGN is sent as typed without being checked.
                    if (service.Activate("YOUR-ACTIVATION-APP-ID", Application.ProductName, version.Major.ToString(), version.Minor.ToString(), version.Build.ToString(), this.textName.Text, this.textIGN.Text, this.textEmail.Text) == 1)
                    {
                        this.SaveActivation();
                        base.Close();
                    }
                    else
                    {
                        MessageBox.Show(this, "Activation Failed!");
                    }
                }
                catch
                {
                    // Reached for any exception, from the service call or from saving the marker.
                    MessageBox.Show(this, "There was an error while trying to activate.");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.panel1 = new Panel();
            this.pictureKey = new PictureBox();
            this.label5 = new Label();
            this.buttonActivate = new Button();
            this.textName = new TextBox();
            this.textIGN = new TextBox();
            this.textEmail = new TextBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.pictureKey).BeginInit();
            base.SuspendLayout();
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new Point(0xfb, 0xb0);
            this.button1.Name = NativeHelpers.DecryptConfigString(9716);
            this.button1.Size = new Size(0x4b, 0x17);
            this.button1.TabIndex = 7;
            this.button1.Text = NativeHelpers.DecryptConfigString(9734);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x27, 0x5c);
            this.label1.Name = NativeHelpers.DecryptConfigString(9748);
            this.label1.Size = new Size(0x38, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = NativeHelpers.DecryptConfigString(9774);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x27, 0x76);
            this.label3.Name = NativeHelpers.DecryptConfigString(9798);
            this.label3.Size = new Size(0x69, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = NativeHelpers.DecryptConfigString(9822);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x27, 0x90);
            this.label2.Name = NativeHelpers.DecryptConfigString(9864);
            this.label2.Size = new Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = NativeHelpers.DecryptConfigString(9884);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(13, 50);
            this.label4.Name = NativeHelpers.DecryptConfigString(9912);
            this.label4.Size = new Size(0x13e, 0x1a);
            this.label4.TabIndex = 4;
            this.label4.Text = NativeHelpers.DecryptConfigString(9928);
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.pictureKey);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = NativeHelpers.DecryptConfigString(10132);
            this.panel1.Size = new Size(0x152, 0x2a);
            this.panel1.TabIndex = 5;
            this.pictureKey.Image = Resources.KeyIcon;
            this.pictureKey.Location = new Point(6, 5);
            this.pictureKey.Name = NativeHelpers.DecryptConfigString(10154);
            this.pictureKey.Size = new Size(0x20, 0x20);
            this.pictureKey.TabIndex = 10;
            this.pictureKey.TabStop = false;
            this.label5.AutoSize = true;
            this.label5.Font = new Font(NativeHelpers.DecryptConfigString(10180), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(0x40, 12);
            this.label5.Name = NativeHelpers.DecryptConfigString(10196);
            this.label5.Size = new Size(0xc4, 0x10);
            this.label5.TabIndex = 0;
            this.label5.Text = NativeHelpers.DecryptConfigString(10218);
            this.buttonActivate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonActivate.Location = new Point(0x91, 0xb0);
            this.buttonActivate.Name = NativeHelpers.DecryptConfigString(10278);
            this.buttonActivate.Size = new Size(100, 0x17);
            this.buttonActivate.TabIndex = 6;
            this.buttonActivate.Text = NativeHelpers.DecryptConfigString(10304);
            this.buttonActivate.UseVisualStyleBackColor = true;
            this.buttonActivate.Click += new EventHandler(this.buttonActivate_Click);
            this.textName.Location = new Point(0x91, 0x59);
            this.textName.Name = NativeHelpers.DecryptConfigString(10336);
            this.textName.Size = new Size(0xb5, 0x15);
            this.textName.TabIndex = 1;
            this.textIGN.Location = new Point(0x91, 0x73);
            this.textIGN.Name = NativeHelpers.DecryptConfigString(10362);
            this.textIGN.Size = new Size(0xb5, 0x15);
            this.textIGN.TabIndex = 2;
            this.textEmail.Location = new Point(0x91, 0x8d);
            this.textEmail.Name = NativeHelpers.DecryptConfigString(10386);
            this.textEmail.Size = new Size(0xb5, 0x15);
            this.textEmail.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x152, 0xd3);
            base.Controls.Add(this.textEmail);
            base.Controls.Add(this.textIGN);
            base.Controls.Add(this.textName);
            base.Controls.Add(this.buttonActivate);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.button1);
            this.Font = new Font(NativeHelpers.DecryptConfigString(10406), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = NativeHelpers.DecryptConfigString(10422);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = NativeHelpers.DecryptConfigString(10454);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.pictureKey).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
