/*
 * Wizard page for summary fields. Initialize returns false and builds nothing when ShowItemSummary
 * is off. Otherwise, when SummaryItems is empty, it adds one usrSummaryItem created with true and
 * then sets the message text. The Add field button adds a usrSummaryItem created with false,
 * unless SummaryItems.Count equals 3, in which case it shows a warning and adds nothing.
 */
using System;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor
{
    public class usrTemplatePageSummary : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnAddSummaryField;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblMessage;

        public usrTemplatePageSummary()
        {
            InitializeComponent();
        }

        public Boolean Initialize()
        {
            if (!WizardPageProperties.Instance.ShowItemSummary)
            {
                return false;
            }

            if (WizardPageProperties.Instance.SummaryItems.Count == 0)
            {
                usrSummaryItem usr = new usrSummaryItem(true);

                usr.Parent = this;
                usr.Dock = DockStyle.Top;
                // Top-docked controls are laid out in reverse z-order, so bringing the item to the
                // front docks it last, below the message label and the button panel.
                usr.BringToFront();
            }

            lblMessage.Text = Properties.Resources.Summary;

            return true;
        }

        private void btnAddSummaryField_Click(object sender, EventArgs e)
        {
            // The limit is checked against SummaryItems, not against the number of usrSummaryItem
            // controls on the page.
            if (WizardPageProperties.Instance.SummaryItems.Count == 3)
            {
                Messages.ShowWarning(this, ApplicationStringRessource.MessageSummaryMaxAmountReached);

                return;
            }

            usrSummaryItem usr = new usrSummaryItem(false);

            usr.Parent = this;
            usr.Dock = DockStyle.Top;
            // Brought to front for the same docking reason, so each new item stacks below the ones
            // already docked at the top.
            usr.BringToFront();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrTemplatePageSummary));
            this.btnAddSummaryField = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddSummaryField
            // 
            this.btnAddSummaryField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAddSummaryField.Location = new System.Drawing.Point(6, 5);
            this.btnAddSummaryField.Name = "btnAddSummaryField";
            this.btnAddSummaryField.Size = new System.Drawing.Size(75, 23);
            this.btnAddSummaryField.TabIndex = 0;
            this.btnAddSummaryField.Text = "Add field";
            this.btnAddSummaryField.UseVisualStyleBackColor = true;
            this.btnAddSummaryField.Click += new System.EventHandler(this.btnAddSummaryField_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAddSummaryField);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(0, 50);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(398, 34);
            this.pnlButtons.TabIndex = 1;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInfo.Location = new System.Drawing.Point(0, 245);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(398, 98);
            this.pnlInfo.TabIndex = 2;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(398, 98);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // lblMessage
            // 
            this.lblMessage.AutoEllipsis = true;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(398, 50);
            this.lblMessage.TabIndex = 3;
            // 
            // usrTemplatePageSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlInfo);
            this.Name = "usrTemplatePageSummary";
            this.Size = new System.Drawing.Size(398, 343);
            this.pnlButtons.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
