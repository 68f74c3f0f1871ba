/*
 * A user control for editing three page-footer components (footer text, page number and
 * date/time), kept in the shared WizardPageProperties.Instance object. After construction,
 * Initialize must be called. It returns false when Footer is off; otherwise it loads each
 * component's check state and the footer-text font, then refreshes the detail panels. Selecting a
 * list item loads its value, font and description. Checking an item, editing the text box or
 * picking a font writes back to the property for that item. List index 0, 1 and 2 map to text,
 * page number and date/time in every handler.
 */
using System;
using System.Windows.Forms;

using System.Drawing;



namespace SoltaLor.PdfTemplateEditor
{
    public class usrTemplatePageFooterSetup : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.Panel fontPanel;
        private System.Windows.Forms.Label fontCaptionLabel;
        private System.Windows.Forms.Button selectFontButton;
        private System.Windows.Forms.Label fontDescriptionLabel;
        private System.Windows.Forms.Panel valuePanel;
        private System.Windows.Forms.Label valueCaptionLabel;
        private System.Windows.Forms.TextBox valueTextBox;
        private System.Windows.Forms.ListView componentsListView;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label titleLabel;
        /// <summary>
        /// Font last passed to ShowFont, used to open the font dialog on the selected component's
        /// font.
        /// </summary>
        private Font currentFont;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Page Footer Text");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Page Number");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Current Date Time");
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.fontPanel = new System.Windows.Forms.Panel();
            this.fontCaptionLabel = new System.Windows.Forms.Label();
            this.selectFontButton = new System.Windows.Forms.Button();
            this.fontDescriptionLabel = new System.Windows.Forms.Label();
            this.valuePanel = new System.Windows.Forms.Panel();
            this.valueCaptionLabel = new System.Windows.Forms.Label();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.componentsListView = new System.Windows.Forms.ListView();
            this.titleLabel = new System.Windows.Forms.Label();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.mainTableLayoutPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.fontPanel.SuspendLayout();
            this.valuePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.contentPanel, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.titleLabel, 0, 0);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 2;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(453, 372);
            this.mainTableLayoutPanel.TabIndex = 3;
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.descriptionLabel);
            this.contentPanel.Controls.Add(this.fontPanel);
            this.contentPanel.Controls.Add(this.valuePanel);
            this.contentPanel.Controls.Add(this.componentsListView);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(3, 40);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(447, 329);
            this.contentPanel.TabIndex = 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoEllipsis = true;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.descriptionLabel.Location = new System.Drawing.Point(119, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(328, 62);
            this.descriptionLabel.TabIndex = 10;
            this.descriptionLabel.Text = "label1";
            // 
            // fontPanel
            // 
            this.fontPanel.Controls.Add(this.fontCaptionLabel);
            this.fontPanel.Controls.Add(this.selectFontButton);
            this.fontPanel.Controls.Add(this.fontDescriptionLabel);
            this.fontPanel.Location = new System.Drawing.Point(125, 100);
            this.fontPanel.Name = "fontPanel";
            this.fontPanel.Size = new System.Drawing.Size(248, 60);
            this.fontPanel.TabIndex = 8;
            // 
            // fontCaptionLabel
            // 
            this.fontCaptionLabel.AutoSize = true;
            this.fontCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fontCaptionLabel.Location = new System.Drawing.Point(6, 8);
            this.fontCaptionLabel.Name = "fontCaptionLabel";
            this.fontCaptionLabel.Size = new System.Drawing.Size(33, 13);
            this.fontCaptionLabel.TabIndex = 3;
            this.fontCaptionLabel.Text = "Font:";
            // 
            // selectFontButton
            // 
            this.selectFontButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.selectFontButton.Location = new System.Drawing.Point(43, 3);
            this.selectFontButton.Name = "selectFontButton";
            this.selectFontButton.Size = new System.Drawing.Size(26, 23);
            this.selectFontButton.TabIndex = 2;
            this.selectFontButton.Text = "...";
            this.selectFontButton.UseVisualStyleBackColor = true;
            this.selectFontButton.Click += new System.EventHandler(this.selectFontButton_Click);
            // 
            // fontDescriptionLabel
            // 
            this.fontDescriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fontDescriptionLabel.Location = new System.Drawing.Point(75, 3);
            this.fontDescriptionLabel.Name = "fontDescriptionLabel";
            this.fontDescriptionLabel.Size = new System.Drawing.Size(123, 46);
            this.fontDescriptionLabel.TabIndex = 1;
            // 
            // valuePanel
            // 
            this.valuePanel.Controls.Add(this.valueCaptionLabel);
            this.valuePanel.Controls.Add(this.valueTextBox);
            this.valuePanel.Location = new System.Drawing.Point(125, 65);
            this.valuePanel.Name = "valuePanel";
            this.valuePanel.Size = new System.Drawing.Size(248, 29);
            this.valuePanel.TabIndex = 5;
            // 
            // valueCaptionLabel
            // 
            this.valueCaptionLabel.AutoSize = true;
            this.valueCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.valueCaptionLabel.Location = new System.Drawing.Point(0, 6);
            this.valueCaptionLabel.Name = "valueCaptionLabel";
            this.valueCaptionLabel.Size = new System.Drawing.Size(37, 13);
            this.valueCaptionLabel.TabIndex = 4;
            this.valueCaptionLabel.Text = "Value:";
            // 
            // valueTextBox
            // 
            this.valueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.valueTextBox.Location = new System.Drawing.Point(43, 3);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(155, 21);
            this.valueTextBox.TabIndex = 0;
            this.valueTextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // componentsListView
            // 
            this.componentsListView.CheckBoxes = true;
            this.componentsListView.Dock = System.Windows.Forms.DockStyle.Left;
            this.componentsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.componentsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.componentsListView.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.componentsListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.componentsListView.Location = new System.Drawing.Point(0, 0);
            this.componentsListView.MultiSelect = false;
            this.componentsListView.Name = "componentsListView";
            this.componentsListView.Scrollable = false;
            this.componentsListView.Size = new System.Drawing.Size(119, 329);
            this.componentsListView.TabIndex = 1;
            this.componentsListView.UseCompatibleStateImageBehavior = false;
            this.componentsListView.View = System.Windows.Forms.View.SmallIcon;
            this.componentsListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.componentsListView_ItemChecked);
            this.componentsListView.SelectedIndexChanged += new System.EventHandler(this.componentsListView_SelectedIndexChanged);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoEllipsis = true;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleLabel.Location = new System.Drawing.Point(3, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(447, 37);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Select Footer Components to Include in Page Footer";
            // 
            // usrTemplatePageFooterSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "usrTemplatePageFooterSetup";
            this.Size = new System.Drawing.Size(453, 372);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.fontPanel.ResumeLayout(false);
            this.fontPanel.PerformLayout();
            this.valuePanel.ResumeLayout(false);
            this.valuePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        public usrTemplatePageFooterSetup()
        {
            InitializeComponent();
        }
        public bool Initialize()
        {
            // With footers off, no control is touched and false is returned.
            if (!WizardPageProperties.Instance.Footer)
                return false;

            // Each assignment that changes a check raises ItemChecked. That handler writes the
            // same flag back and selects the item, so the last changed item can end up selected.
            this.componentsListView.Items[0].Checked = WizardPageProperties.Instance.ShowFooterText;
            this.componentsListView.Items[1].Checked = WizardPageProperties.Instance.ShowFooterPageNum;
            this.componentsListView.Items[2].Checked = WizardPageProperties.Instance.ShowFooterDateTime;

            this.ShowFont(WizardPageProperties.Instance.FooterTextFont);
            // Called directly to refresh the panels for whatever is selected, or to disable them
            // when nothing is. The handler never reads its event arguments, so null is fine.
            this.componentsListView_SelectedIndexChanged(this, null);
            this.selectFontButton.Enabled = true;
            titleLabel.Text = PdfTemplateEditor.Properties.Resources.pvcbQAKbOH;
            return true;
        }

        private void selectFontButton_Click(object sender, EventArgs e)
        {
            fontDialog.Font = this.currentFont;
            try
            {
                if (fontDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // fontPanel is disabled whenever the selection is empty, which keeps this
                    // button from being clicked without a selected item.
                    switch (componentsListView.SelectedItems[0].Index)
                    {
                        case 0:
                            WizardPageProperties.Instance.FooterTextFont = fontDialog.Font;
                            break;
                        case 1:
                            WizardPageProperties.Instance.FooterPageNumFont = fontDialog.Font;
                            break;
                        case 2:
                            WizardPageProperties.Instance.FooterDateTimeFont = fontDialog.Font;
                            break;
                    }
                    // Also updates currentFont, so the next dialog opens on the newly chosen font.
                    this.ShowFont(fontDialog.Font);
                }
            }
            catch (ArgumentException)
            {
                // An ArgumentException from showing the dialog or using its font becomes a warning
                // instead of propagating.
                Messages.ShowWarning("Invalid Font Selected.");
            }
        }

        private void ShowFont(Font font)
        {
            // Bold takes precedence over italic. A 10-point bold italic Arial font reads "Arial,
            // 10 point, bold", and a plain one ends in "Regular".
            fontDescriptionLabel.Text = String.Format("{0}, {1} point, {2}", font.Name, font.Size, font.Bold ? "bold" : font.Italic ? "italic" : "Regular");
            this.currentFont = font;
        }

        private void componentsListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            switch (e.Item.Index)
            {
                case 0:
                    WizardPageProperties.Instance.ShowFooterText = e.Item.Checked;
                    break;
                case 1:
                    WizardPageProperties.Instance.ShowFooterPageNum = e.Item.Checked;
                    break;
                case 2:
                    WizardPageProperties.Instance.ShowFooterDateTime = e.Item.Checked;
                    break;
            }
            // Selecting the checked item raises SelectedIndexChanged, so its value and font appear
            // at once.
            e.Item.Selected = true;
        }
        private void componentsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This branch also runs briefly when the selection moves between items, since the old
            // item is deselected first.
            if (this.componentsListView.SelectedItems.Count == 0)
            {
                // The box is disabled before its text is cleared, so the TextChanged raised by
                // clearing returns early. Otherwise it would write an empty string into a footer
                // value.
                valueTextBox.Enabled = false;
                valueTextBox.Text = String.Empty;
                valuePanel.Enabled = false;
                fontPanel.Enabled = false;
                descriptionLabel.Text = "Please select the Footer Component you'd like to set properties for...";
                return;
            }
            valuePanel.Enabled = true;
            fontPanel.Enabled = true;
            // If the box is still disabled from the empty-selection branch, the TextChanged raised
            // by loading the stored value is ignored. It is re-enabled only after the switch.
            switch (this.componentsListView.SelectedIndices[0])
            {
                case 0:
                    valueTextBox.Text = WizardPageProperties.Instance.FooterTitleValue;
                    this.ShowFont(WizardPageProperties.Instance.FooterTextFont);
                    descriptionLabel.Text = PdfTemplateEditor.Properties.Resources.w62bIk3GJA;
                    break;
                case 1:
                    valueTextBox.Text = WizardPageProperties.Instance.FooterPageNumValue;
                    this.ShowFont(WizardPageProperties.Instance.FooterPageNumFont);
                    descriptionLabel.Text = PdfTemplateEditor.Properties.Resources.Nw4bO9bVcF;
                    break;
                case 2:
                    valueTextBox.Text = WizardPageProperties.Instance.FooterDateTimeValue;
                    this.ShowFont(WizardPageProperties.Instance.FooterDateTimeFont);
                    descriptionLabel.Text = PdfTemplateEditor.Properties.Resources.KDJbTMvfVP;
                    break;
            }
            valueTextBox.Enabled = true;
        }

        private void valueTextBox_TextChanged(object sender, EventArgs e)
        {
            // Skips writes while the box is disabled, which is when a stored value is being loaded
            // or the selection is empty.
            if (!valueTextBox.Enabled)
                return;
            // Same index mapping as the selection handler, so the text goes back into the property
            // it was loaded from.
            switch (componentsListView.SelectedIndices[0])
            {
                case 0:
                    WizardPageProperties.Instance.FooterTitleValue = valueTextBox.Text;
                    break;
                case 1:
                    WizardPageProperties.Instance.FooterPageNumValue = valueTextBox.Text;
                    break;
                case 2:
                    WizardPageProperties.Instance.FooterDateTimeValue = valueTextBox.Text;
                    break;
            }
        }
    }
}
