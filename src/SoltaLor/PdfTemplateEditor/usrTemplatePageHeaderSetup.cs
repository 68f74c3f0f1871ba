/*
 * Edits the page header settings held in WizardPageProperties.Instance through a checkable list of
 * five header items and a set of panels that are shown, moved and enabled for the selected item.
 * Initialize loads the stored values into the controls and builds the stream list from
 * WizardPageProperties.Instance.DS, so its tables must be in place first. After that, each handler
 * writes its change straight back to the shared properties, keyed by the index of the selected
 * list item, so most handlers need an item to be selected. Picking a data stream refills the
 * column list, and the picture mode radio decides whether the data source or the file controls are
 * usable.
 */
namespace SoltaLor.PdfTemplateEditor {
  
  using System;
  using System.Data;
  using System.Drawing;
  using System.IO;
  using System.Windows.Forms;
  using SoltaLor.PdfTemplateEditor.Properties;
  using NativeInterop;
  using Startup;
  
  public class usrTemplatePageHeaderSetup: UserControl {
    
    private System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// Item order is the key every handler switches on: 0 title, 1 caption, 2 description, 3
    /// date/time and 4 picture, matching the WizardPageProperties members each case reads and
    /// writes.
    /// </summary>
    private ListView lvHeaderItems;
    
    private TableLayoutPanel tableLayoutPanel;
    
    private Panel pnlMain;
    
    private Label lblText;
    
    private Label lblFont;
    
    private Button btnFont;
    
    private Label lblFontDescription;
    
    private TextBox txtText;
    
    private FontDialog fontDialog;
    
    private Panel pnlText;
    
    private Panel pnlPicture;
    
    private Panel pnlDataSource;
    
    private Label lblColumn;
    
    private Label lblDataStream;
    
    private ComboBox cmbColumn;
    
    private ComboBox cmbDataStream;
    
    private Button btnBrowsePicture;
    
    private TextBox txtPictureFile;
    
    private Label lblFile;
    
    private RadioButton rbDynamicPicture;
    
    private RadioButton rbStaticPicture;
    
    private OpenFileDialog openFileDialog;
    
    private Panel pnlFont;
    
    private Label lblDescription;
    
    private Label lblItemHelp;
    
    /// <summary>
    /// Font last passed to ShowFontInfo; btnFont_Click seeds the font dialog with it, so it has to
    /// follow the selected item's font.
    /// </summary>
    private Font currentFont;
    
    protected override void Dispose(bool disposing) {
      if ((disposing 
                  && (components != null))) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    private void InitializeComponent() {
      System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(NativeHelpers.DecryptConfigString(63766));
      System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(NativeHelpers.DecryptConfigString(63780));
      System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(NativeHelpers.DecryptConfigString(63798));
      System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(NativeHelpers.DecryptConfigString(63824));
      System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(NativeHelpers.DecryptConfigString(63850));
      lvHeaderItems = new System.Windows.Forms.ListView();
      tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      pnlMain = new System.Windows.Forms.Panel();
      lblItemHelp = new System.Windows.Forms.Label();
      pnlFont = new System.Windows.Forms.Panel();
      lblFont = new System.Windows.Forms.Label();
      btnFont = new System.Windows.Forms.Button();
      lblFontDescription = new System.Windows.Forms.Label();
      pnlPicture = new System.Windows.Forms.Panel();
      btnBrowsePicture = new System.Windows.Forms.Button();
      txtPictureFile = new System.Windows.Forms.TextBox();
      lblFile = new System.Windows.Forms.Label();
      rbDynamicPicture = new System.Windows.Forms.RadioButton();
      rbStaticPicture = new System.Windows.Forms.RadioButton();
      pnlDataSource = new System.Windows.Forms.Panel();
      lblColumn = new System.Windows.Forms.Label();
      lblDataStream = new System.Windows.Forms.Label();
      cmbColumn = new System.Windows.Forms.ComboBox();
      cmbDataStream = new System.Windows.Forms.ComboBox();
      pnlText = new System.Windows.Forms.Panel();
      lblText = new System.Windows.Forms.Label();
      txtText = new System.Windows.Forms.TextBox();
      lblDescription = new System.Windows.Forms.Label();
      fontDialog = new System.Windows.Forms.FontDialog();
      openFileDialog = new System.Windows.Forms.OpenFileDialog();
      tableLayoutPanel.SuspendLayout();
      pnlMain.SuspendLayout();
      pnlFont.SuspendLayout();
      pnlPicture.SuspendLayout();
      pnlDataSource.SuspendLayout();
      pnlText.SuspendLayout();
      this.SuspendLayout();
      // 
      // lvHeaderItems
      // 
      lvHeaderItems.CheckBoxes = true;
      lvHeaderItems.Dock = System.Windows.Forms.DockStyle.Left;
      lvHeaderItems.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(63868), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lvHeaderItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      lvHeaderItems.HideSelection = false;
      listViewItem1.StateImageIndex = 0;
      listViewItem2.StateImageIndex = 0;
      listViewItem3.StateImageIndex = 0;
      listViewItem4.StateImageIndex = 0;
      listViewItem5.StateImageIndex = 0;
      lvHeaderItems.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
              listViewItem1,
              listViewItem2,
              listViewItem3,
              listViewItem4,
              listViewItem5});
      lvHeaderItems.Location = new System.Drawing.Point(0, 0);
      lvHeaderItems.MultiSelect = false;
      lvHeaderItems.Name = NativeHelpers.DecryptConfigString(63884);
      lvHeaderItems.Scrollable = false;
      lvHeaderItems.ShowGroups = false;
      lvHeaderItems.Size = new System.Drawing.Size(126, 363);
      lvHeaderItems.TabIndex = 1;
      lvHeaderItems.UseCompatibleStateImageBehavior = false;
      lvHeaderItems.View = System.Windows.Forms.View.SmallIcon;
      lvHeaderItems.ItemChecked += new ItemCheckedEventHandler(lvHeaderItems_ItemChecked);
      lvHeaderItems.SelectedIndexChanged += new System.EventHandler(lvHeaderItems_SelectedIndexChanged);
      // 
      // tableLayoutPanel
      // 
      tableLayoutPanel.ColumnCount = 1;
      tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tableLayoutPanel.Controls.Add(pnlMain, 0, 1);
      tableLayoutPanel.Controls.Add(lblDescription, 0, 0);
      tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      tableLayoutPanel.Name = NativeHelpers.DecryptConfigString(63924);
      tableLayoutPanel.RowCount = 2;
      tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
      tableLayoutPanel.Size = new System.Drawing.Size(529, 410);
      tableLayoutPanel.TabIndex = 2;
      // 
      // pnlMain
      // 
      pnlMain.Controls.Add(lblItemHelp);
      pnlMain.Controls.Add(pnlFont);
      pnlMain.Controls.Add(pnlPicture);
      pnlMain.Controls.Add(pnlDataSource);
      pnlMain.Controls.Add(pnlText);
      pnlMain.Controls.Add(lvHeaderItems);
      pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      pnlMain.Location = new System.Drawing.Point(3, 44);
      pnlMain.Name = NativeHelpers.DecryptConfigString(63962);
      pnlMain.Size = new System.Drawing.Size(523, 363);
      pnlMain.TabIndex = 0;
      // 
      // lblItemHelp
      // 
      lblItemHelp.AutoEllipsis = true;
      lblItemHelp.Dock = System.Windows.Forms.DockStyle.Top;
      lblItemHelp.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(63978), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblItemHelp.Location = new System.Drawing.Point(126, 0);
      lblItemHelp.Name = NativeHelpers.DecryptConfigString(63994);
      lblItemHelp.Size = new System.Drawing.Size(397, 44);
      lblItemHelp.TabIndex = 9;
      // 
      // pnlFont
      // 
      pnlFont.Controls.Add(lblFont);
      pnlFont.Controls.Add(btnFont);
      pnlFont.Controls.Add(lblFontDescription);
      pnlFont.Location = new System.Drawing.Point(132, 229);
      pnlFont.Name = NativeHelpers.DecryptConfigString(64046);
      pnlFont.Size = new System.Drawing.Size(223, 64);
      pnlFont.TabIndex = 8;
      pnlFont.Visible = false;
      // 
      // lblFont
      // 
      lblFont.AutoSize = true;
      lblFont.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64064), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblFont.Location = new System.Drawing.Point(9, 8);
      lblFont.Name = NativeHelpers.DecryptConfigString(64080);
      lblFont.Size = new System.Drawing.Size(33, 13);
      lblFont.TabIndex = 3;
      lblFont.Text = NativeHelpers.DecryptConfigString(64096);
      // 
      // btnFont
      // 
      btnFont.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64110), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      btnFont.Location = new System.Drawing.Point(46, 3);
      btnFont.Name = NativeHelpers.DecryptConfigString(64126);
      btnFont.Size = new System.Drawing.Size(26, 23);
      btnFont.TabIndex = 2;
      btnFont.Text = NativeHelpers.DecryptConfigString(64148);
      btnFont.UseVisualStyleBackColor = true;
      btnFont.Click += new System.EventHandler(btnFont_Click);
      // 
      // lblFontDescription
      // 
      lblFontDescription.Location = new System.Drawing.Point(78, 8);
      lblFontDescription.Name = NativeHelpers.DecryptConfigString(64158);
      lblFontDescription.Size = new System.Drawing.Size(123, 46);
      lblFontDescription.TabIndex = 1;
      // 
      // pnlPicture
      // 
      pnlPicture.Controls.Add(btnBrowsePicture);
      pnlPicture.Controls.Add(txtPictureFile);
      pnlPicture.Controls.Add(lblFile);
      pnlPicture.Controls.Add(rbDynamicPicture);
      pnlPicture.Controls.Add(rbStaticPicture);
      pnlPicture.Location = new System.Drawing.Point(132, 47);
      pnlPicture.Name = NativeHelpers.DecryptConfigString(64176);
      pnlPicture.Size = new System.Drawing.Size(306, 75);
      pnlPicture.TabIndex = 7;
      pnlPicture.Visible = false;
      // 
      // btnBrowsePicture
      // 
      btnBrowsePicture.Enabled = false;
      btnBrowsePicture.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64200), 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      btnBrowsePicture.Location = new System.Drawing.Point(223, 24);
      btnBrowsePicture.Name = NativeHelpers.DecryptConfigString(64216);
      btnBrowsePicture.Size = new System.Drawing.Size(26, 23);
      btnBrowsePicture.TabIndex = 8;
      btnBrowsePicture.Text = NativeHelpers.DecryptConfigString(64248);
      btnBrowsePicture.UseVisualStyleBackColor = true;
      btnBrowsePicture.Click += new System.EventHandler(btnBrowsePicture_Click);
      // 
      // txtPictureFile
      // 
      txtPictureFile.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64258), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      txtPictureFile.Location = new System.Drawing.Point(64, 26);
      txtPictureFile.Name = NativeHelpers.DecryptConfigString(64274);
      txtPictureFile.Size = new System.Drawing.Size(153, 21);
      txtPictureFile.TabIndex = 3;
      // 
      // lblFile
      // 
      lblFile.AutoSize = true;
      lblFile.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64306), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblFile.Location = new System.Drawing.Point(22, 29);
      lblFile.Name = NativeHelpers.DecryptConfigString(64322);
      lblFile.Size = new System.Drawing.Size(41, 13);
      lblFile.TabIndex = 2;
      lblFile.Text = NativeHelpers.DecryptConfigString(64332);
      // 
      // rbDynamicPicture
      // 
      rbDynamicPicture.AutoSize = true;
      rbDynamicPicture.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64348), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      rbDynamicPicture.Location = new System.Drawing.Point(3, 52);
      rbDynamicPicture.Name = NativeHelpers.DecryptConfigString(64364);
      rbDynamicPicture.Size = new System.Drawing.Size(96, 17);
      rbDynamicPicture.TabIndex = 1;
      rbDynamicPicture.Text = NativeHelpers.DecryptConfigString(64386);
      rbDynamicPicture.UseVisualStyleBackColor = true;
      rbDynamicPicture.CheckedChanged += new System.EventHandler(rbDynamicPicture_CheckedChanged);
      // 
      // rbStaticPicture
      // 
      rbStaticPicture.AutoSize = true;
      rbStaticPicture.Checked = true;
      rbStaticPicture.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64416), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      rbStaticPicture.Location = new System.Drawing.Point(3, 3);
      rbStaticPicture.Name = NativeHelpers.DecryptConfigString(64432);
      rbStaticPicture.Size = new System.Drawing.Size(83, 17);
      rbStaticPicture.TabIndex = 0;
      rbStaticPicture.TabStop = true;
      rbStaticPicture.Text = NativeHelpers.DecryptConfigString(64452);
      rbStaticPicture.UseVisualStyleBackColor = true;
      // 
      // pnlDataSource
      // 
      pnlDataSource.Controls.Add(lblColumn);
      pnlDataSource.Controls.Add(lblDataStream);
      pnlDataSource.Controls.Add(cmbColumn);
      pnlDataSource.Controls.Add(cmbDataStream);
      pnlDataSource.Location = new System.Drawing.Point(132, 164);
      pnlDataSource.Name = NativeHelpers.DecryptConfigString(64480);
      pnlDataSource.Size = new System.Drawing.Size(220, 59);
      pnlDataSource.TabIndex = 6;
      pnlDataSource.Visible = false;
      // 
      // lblColumn
      // 
      lblColumn.AutoSize = true;
      lblColumn.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64504), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblColumn.Location = new System.Drawing.Point(27, 33);
      lblColumn.Name = NativeHelpers.DecryptConfigString(64520);
      lblColumn.Size = new System.Drawing.Size(46, 13);
      lblColumn.TabIndex = 3;
      lblColumn.Text = NativeHelpers.DecryptConfigString(64536);
      // 
      // lblDataStream
      // 
      lblDataStream.AutoSize = true;
      lblDataStream.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64554), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblDataStream.Location = new System.Drawing.Point(3, 6);
      lblDataStream.Name = NativeHelpers.DecryptConfigString(64570);
      lblDataStream.Size = new System.Drawing.Size(71, 13);
      lblDataStream.TabIndex = 2;
      lblDataStream.Text = NativeHelpers.DecryptConfigString(64586);
      // 
      // cmbColumn
      // 
      cmbColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cmbColumn.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64614), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      cmbColumn.FormattingEnabled = true;
      cmbColumn.Location = new System.Drawing.Point(75, 30);
      cmbColumn.Name = NativeHelpers.DecryptConfigString(64630);
      cmbColumn.Size = new System.Drawing.Size(126, 21);
      cmbColumn.TabIndex = 1;
      cmbColumn.SelectedIndexChanged += new System.EventHandler(cmbColumn_SelectedIndexChanged);
      // 
      // cmbDataStream
      // 
      cmbDataStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cmbDataStream.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64652), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      cmbDataStream.FormattingEnabled = true;
      cmbDataStream.Location = new System.Drawing.Point(75, 3);
      cmbDataStream.Name = NativeHelpers.DecryptConfigString(64668);
      cmbDataStream.Size = new System.Drawing.Size(126, 21);
      cmbDataStream.TabIndex = 0;
      cmbDataStream.SelectedIndexChanged += new System.EventHandler(cmbDataStream_SelectedIndexChanged);
      // 
      // pnlText
      // 
      pnlText.Controls.Add(lblText);
      pnlText.Controls.Add(txtText);
      pnlText.Location = new System.Drawing.Point(132, 128);
      pnlText.Name = NativeHelpers.DecryptConfigString(64698);
      pnlText.Size = new System.Drawing.Size(248, 30);
      pnlText.TabIndex = 5;
      // 
      // lblText
      // 
      lblText.AutoSize = true;
      lblText.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64716), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblText.Location = new System.Drawing.Point(3, 6);
      lblText.Name = NativeHelpers.DecryptConfigString(64732);
      lblText.Size = new System.Drawing.Size(37, 13);
      lblText.TabIndex = 4;
      lblText.Text = NativeHelpers.DecryptConfigString(64760);
      lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtText
      // 
      txtText.Enabled = false;
      txtText.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64776), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      txtText.Location = new System.Drawing.Point(46, 3);
      txtText.Name = NativeHelpers.DecryptConfigString(64792);
      txtText.Size = new System.Drawing.Size(155, 21);
      txtText.TabIndex = 0;
      txtText.TextChanged += new System.EventHandler(txtText_TextChanged);
      // 
      // lblDescription
      // 
      lblDescription.AutoEllipsis = true;
      lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
      lblDescription.Font = new System.Drawing.Font(NativeHelpers.DecryptConfigString(64812), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblDescription.Location = new System.Drawing.Point(3, 0);
      lblDescription.Name = NativeHelpers.DecryptConfigString(64828);
      lblDescription.Size = new System.Drawing.Size(523, 41);
      lblDescription.TabIndex = 1;
      // 
      // fontDialog
      // 
      fontDialog.AllowVerticalFonts = false;
      // 
      // openFileDialog
      // 
      openFileDialog.Filter = NativeHelpers.DecryptConfigString(64892);
      // 
      // usrTemplatePageHeaderSetup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(tableLayoutPanel);
      this.Name = NativeHelpers.DecryptConfigString(65012);
      this.Size = new System.Drawing.Size(529, 410);
      tableLayoutPanel.ResumeLayout(false);
      pnlMain.ResumeLayout(false);
      pnlFont.ResumeLayout(false);
      pnlFont.PerformLayout();
      pnlPicture.ResumeLayout(false);
      pnlPicture.PerformLayout();
      pnlDataSource.ResumeLayout(false);
      pnlDataSource.PerformLayout();
      pnlText.ResumeLayout(false);
      pnlText.PerformLayout();
      this.ResumeLayout(false);
    }
    
    public usrTemplatePageHeaderSetup() {
      // Initializer.EnsureLoaded is called before InitializeComponent builds any control.
      Initializer.EnsureLoaded();
      InitializeComponent();
    }
    
    /// <summary>
    /// Returns false and leaves the controls untouched when the header is turned off; otherwise it
    /// loads every stored header value and returns true.
    /// </summary>
    public bool Initialize() {
      if (!WizardPageProperties.Instance.Header) {
        return false;
      }
      HideAllPanels();
      // All panels share one anchor point because only the selected item's panels are visible; the
      // selection handler then moves the font panel, or the data source panel for the picture,
      // below the top one.
      pnlText.Location = new System.Drawing.Point(132, 47);
      pnlDataSource.Location = new System.Drawing.Point(132, 47);
      pnlPicture.Location = new System.Drawing.Point(132, 47);
      pnlFont.Location = new System.Drawing.Point(132, 47);
      // Cleared first so a repeated Initialize doesn't list the tables twice; the order of
      // DS.Tables becomes the combo order, and SelectDataSource falls back to its index 0.
      cmbDataStream.Items.Clear();
      foreach (DataTable table in WizardPageProperties.Instance.DS.Tables) {
        cmbDataStream.Items.Add(table.TableName);
      }
      lvHeaderItems.Items[0].Checked = WizardPageProperties.Instance.ShowHeaderTitle;
      lvHeaderItems.Items[1].Checked = WizardPageProperties.Instance.ShowHeaderCaption;
      lvHeaderItems.Items[2].Checked = WizardPageProperties.Instance.ShowHeaderDescription;
      lvHeaderItems.Items[3].Checked = WizardPageProperties.Instance.ShowHeaderDateTime;
      lvHeaderItems.Items[4].Checked = WizardPageProperties.Instance.ShowHeaderPicture;
      // The radios show the stored picture mode, which selecting the picture item writes back.
      rbDynamicPicture.Checked = WizardPageProperties.Instance.HeaderPictureIsDynamic;
      rbStaticPicture.Checked = !WizardPageProperties.Instance.HeaderPictureIsDynamic;
      // Item 0 is selected and its font shown before the selection handler is called directly, so
      // the title panels appear and currentFont is set even if setting Selected raised no event.
      lvHeaderItems.Items[0].Selected = true;
      ShowFontInfo(WizardPageProperties.Instance.HeaderTitleFont);
      lblDescription.Text = SoltaLor.PdfTemplateEditor.Properties.Resources.HeaderSetupIntro();
      lvHeaderItems_SelectedIndexChanged(null, null);
      return true;
    }

    /// <summary>
    /// Stores the chosen font only for items 0 to 3; the picture item has no font and its font
    /// panel is hidden. Cancel changes nothing.
    /// </summary>
    private void btnFont_Click(object sender, EventArgs e) {
      fontDialog.Font = currentFont;
      try {
        if ((fontDialog.ShowDialog(this) == DialogResult.OK)) {
          switch (lvHeaderItems.SelectedItems[0].Index) {
          case 0:
            WizardPageProperties.Instance.HeaderTitleFont = fontDialog.Font;
            break;
          case 1:
            WizardPageProperties.Instance.HeaderCaptionFont = fontDialog.Font;
            break;
          case 2:
            WizardPageProperties.Instance.HeaderDescriptionFont = fontDialog.Font;
            break;
          case 3:
            WizardPageProperties.Instance.HeaderDateTimeFont = fontDialog.Font;
            break;
          }
          ShowFontInfo(fontDialog.Font);
        }
      }
      catch (System.ArgumentException) {
        Messages.ShowWarning(NativeHelpers.DecryptConfigString(65068));
      }
    }
    
    private void ShowFontInfo(Font font) {
      // Bold is tested before italic, so a bold italic font gets the bold label; a font that is
      // neither gets the third label.
      lblFontDescription.Text = string.Format(NativeHelpers.DecryptConfigString(65202), font.Name, font.Size, (font.Bold ? NativeHelpers.DecryptConfigString(65274) : (font.Italic ? NativeHelpers.DecryptConfigString(65258) : NativeHelpers.DecryptConfigString(65240))));
      currentFont = font;
    }
    
    /// <summary>
    /// Writes the item's show flag and enables or disables its editing panels to match, then
    /// selects the item so its panels become the visible ones. Item 4 also sets pnlFont, although
    /// the picture shows no font panel.
    /// </summary>
    private void lvHeaderItems_ItemChecked(object sender, ItemCheckedEventArgs e) {
      switch (e.Item.Index) {
      case 0:
        WizardPageProperties.Instance.ShowHeaderTitle = e.Item.Checked;
        pnlText.Enabled = e.Item.Checked;
        pnlFont.Enabled = e.Item.Checked;
        break;
      case 1:
        WizardPageProperties.Instance.ShowHeaderCaption = e.Item.Checked;
        pnlDataSource.Enabled = e.Item.Checked;
        pnlFont.Enabled = e.Item.Checked;
        break;
      case 2:
        WizardPageProperties.Instance.ShowHeaderDescription = e.Item.Checked;
        pnlDataSource.Enabled = e.Item.Checked;
        pnlFont.Enabled = e.Item.Checked;
        break;
      case 3:
        WizardPageProperties.Instance.ShowHeaderDateTime = e.Item.Checked;
        pnlText.Enabled = e.Item.Checked;
        pnlFont.Enabled = e.Item.Checked;
        break;
      case 4:
        WizardPageProperties.Instance.ShowHeaderPicture = e.Item.Checked;
        pnlPicture.Enabled = e.Item.Checked;
        pnlFont.Enabled = e.Item.Checked;
        break;
      }
      e.Item.Selected = true;
    }
    
    private void HideAllPanels() {
      pnlText.Visible = false;
      pnlDataSource.Visible = false;
      pnlPicture.Visible = false;
      pnlFont.Visible = false;
    }
    
    /// <summary>
    /// Rebuilds the right side for the selected item: which panels are visible, where the font
    /// panel sits, which stored values they show, and whether they are enabled, which follows the
    /// item's check box.
    /// </summary>
    private void lvHeaderItems_SelectedIndexChanged(object sender, EventArgs e) {
      // With nothing selected, txtText is disabled before it is cleared, so txtText_TextChanged
      // returns early and no stored text is overwritten with an empty string.
      if ((lvHeaderItems.SelectedItems.Count == 0)) {
        txtText.Enabled = false;
        txtText.Text = string.Empty;
        HideAllPanels();
        lblItemHelp.Text = NativeHelpers.DecryptConfigString(65286);
        return;
      }
      HideAllPanels();
      switch (lvHeaderItems.SelectedItems[0].Index) {
      case 0:
        pnlText.Visible = true;
        txtText.Text = WizardPageProperties.Instance.HeaderTitle;
        // The font panel goes right below the text panel: with the designer height of 30 it lands
        // at y = 30 + 47 = 77.
        pnlFont.Location = new System.Drawing.Point(132, (pnlText.Height + 47));
        pnlFont.Visible = true;
        ShowFontInfo(WizardPageProperties.Instance.HeaderTitleFont);
        pnlText.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        pnlFont.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        lblItemHelp.Text = SoltaLor.PdfTemplateEditor.Properties.Resources.HeaderTitleHint();
        break;
      case 1:
        pnlDataSource.Location = new System.Drawing.Point(132, 47);
        pnlDataSource.Visible = true;
        pnlDataSource.Enabled = true;
        // Here the font panel goes below the data source panel instead: 59 + 47 = 106 with the
        // designer height.
        pnlFont.Location = new System.Drawing.Point(132, (pnlDataSource.Height + 47));
        pnlFont.Visible = true;
        ShowFontInfo(WizardPageProperties.Instance.HeaderCaptionFont);
        SelectDataSource(WizardPageProperties.Instance.HeaderCaptionDataStream, WizardPageProperties.Instance.HeaderCaptionColumn);
        pnlDataSource.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        pnlFont.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        lblItemHelp.Text = SoltaLor.PdfTemplateEditor.Properties.Resources.HeaderCaptionHint();
        break;
      case 2:
        pnlDataSource.Location = new System.Drawing.Point(132, 47);
        pnlDataSource.Visible = true;
        pnlDataSource.Enabled = true;
        pnlFont.Location = new System.Drawing.Point(132, (pnlDataSource.Height + 47));
        pnlFont.Visible = true;
        ShowFontInfo(WizardPageProperties.Instance.HeaderDescriptionFont);
        SelectDataSource(WizardPageProperties.Instance.HeaderDescriptionDataStream, WizardPageProperties.Instance.HeaderDescriptionColumn);
        pnlDataSource.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        pnlFont.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        lblItemHelp.Text = SoltaLor.PdfTemplateEditor.Properties.Resources.HeaderDescriptionHint();
        break;
      case 3:
        pnlText.Visible = true;
        txtText.Text = WizardPageProperties.Instance.HeaderDateTimeValue;
        pnlFont.Location = new System.Drawing.Point(132, (pnlText.Height + 47));
        pnlFont.Visible = true;
        ShowFontInfo(WizardPageProperties.Instance.HeaderDateTimeFont);
        pnlText.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        pnlFont.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        lblItemHelp.Text = SoltaLor.PdfTemplateEditor.Properties.Resources.HeaderDateTimeHint();
        break;
      case 4:
        pnlFont.Visible = false;
        pnlPicture.Visible = true;
        // The data source panel moves below the picture panel, to (147, 75 + 47 = 122) with the
        // designer heights.
        pnlDataSource.Location = new System.Drawing.Point(147, (pnlPicture.Height + 47));
        pnlDataSource.Visible = true;
        // Called directly to apply the stored radio state: it enables the data source panel only
        // in dynamic mode and refreshes the file name shown in static mode.
        rbDynamicPicture_CheckedChanged(this, EventArgs.Empty);
        SelectDataSource(WizardPageProperties.Instance.HeaderPictureDataStream, WizardPageProperties.Instance.HeaderPictureColumn);
        pnlPicture.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        // Keeps the value the radio handler left, so the data source is usable only for a checked
        // picture item in dynamic mode.
        pnlDataSource.Enabled = pnlDataSource.Enabled && lvHeaderItems.SelectedItems[0].Checked;
        pnlFont.Enabled = lvHeaderItems.SelectedItems[0].Checked;
        lblItemHelp.Text = SoltaLor.PdfTemplateEditor.Properties.Resources.HeaderPictureHint();
        break;
      }
      // Re-enables the text box that the no-selection branch disables; whether it can be used
      // still depends on pnlText being enabled.
      txtText.Enabled = true;
    }
    
    /// <summary>
    /// With no stored stream, or one no longer among the tables, falls back to the first table and,
    /// if no column is stored either, to its first column. These fallbacks are written back through
    /// the change handlers.
    /// </summary>
    private void SelectDataSource(string dataStream, string column) {
      if (!string.IsNullOrEmpty(dataStream) && !cmbDataStream.Items.Contains(dataStream)) {
        // A stream that is gone counts as none, and so does the column stored with it.
        dataStream = column = null;
      }
      if (string.IsNullOrEmpty(dataStream)) {
        if ((cmbDataStream.Items.Count == 0)) {
          return;
        }
        cmbDataStream.SelectedIndex = 0;
        // Called directly because assigning a SelectedIndex the combo already has raises no change
        // event; the handler refills cmbColumn from the chosen table and stores the stream for the
        // selected item.
        cmbDataStream_SelectedIndexChanged(null, EventArgs.Empty);
        // A column stored without a stream falls through to the search below. For example, with an
        // empty stream and a stored column, the first table stays selected, and the column is
        // looked up among that table's columns.
        if (string.IsNullOrEmpty(column)) {
          if ((cmbColumn.Items.Count != 0)) {
            cmbColumn.SelectedIndex = 0;
            cmbColumn_SelectedIndexChanged(null, EventArgs.Empty);
          }
          return;
        }
      }
      foreach (object item in cmbDataStream.Items) {
        if ((dataStream == item.ToString())) {
          cmbDataStream.SelectedIndex = cmbDataStream.Items.IndexOf(item);
          break;
        }
      }
      cmbDataStream_SelectedIndexChanged(null, EventArgs.Empty);
      // A stored column missing from the table leaves cmbColumn unselected, since refilling
      // cleared it, so the column handler returns early and the stored column keeps its value.
      foreach (object item in cmbColumn.Items) {
        if ((column == item.ToString())) {
          cmbColumn.SelectedIndex = cmbColumn.Items.IndexOf(item);
          break;
        }
      }
      cmbColumn_SelectedIndexChanged(null, EventArgs.Empty);
    }
    
    /// <summary>
    /// Only items 0 and 3 use the text box; the Enabled check skips writes while the box is
    /// disabled, including when it is cleared for an empty selection.
    /// </summary>
    private void txtText_TextChanged(object sender, EventArgs e) {
      if (!txtText.Enabled) {
        return;
      }
      switch (lvHeaderItems.SelectedIndices[0]) {
      case 0:
        WizardPageProperties.Instance.HeaderTitle = txtText.Text;
        break;
      case 3:
        WizardPageProperties.Instance.HeaderDateTimeValue = txtText.Text;
        break;
      }
    }

    /// <summary>
    /// Only the dynamic radio is wired; as both radios share pnlPicture, switching either way
    /// changes this one's Checked, so the handler sees both directions. It stores the mode and
    /// swaps which controls are usable.
    /// </summary>
    private void rbDynamicPicture_CheckedChanged(object sender, EventArgs e) {
      WizardPageProperties.Instance.HeaderPictureIsDynamic = rbDynamicPicture.Checked;
      if (rbDynamicPicture.Checked) {
        pnlDataSource.Enabled = true;
        txtPictureFile.Enabled = false;
        btnBrowsePicture.Enabled = false;
      }
      else {
        pnlDataSource.Enabled = false;
        txtPictureFile.Enabled = true;
        btnBrowsePicture.Enabled = true;
        if (!string.IsNullOrEmpty(WizardPageProperties.Instance.HeaderPictureFile)) {
          // Only the file name is shown; the full path stays in HeaderPictureFile.
          txtPictureFile.Text = Path.GetFileName(WizardPageProperties.Instance.HeaderPictureFile);
        }
        else {
          txtPictureFile.Text = string.Empty;
        }
      }
    }
    
    /// <summary>
    /// Needs a selected stream and a selected list item. The column list is refilled from the
    /// chosen table, and the stream name is stored only for items 1, 2 and 4, the ones that read
    /// from data.
    /// </summary>
    private void cmbDataStream_SelectedIndexChanged(object sender, EventArgs e) {
      cmbColumn.Items.Clear();
      foreach (DataColumn column in WizardPageProperties.Instance.DS.Tables[cmbDataStream.SelectedItem.ToString()].Columns) {
        cmbColumn.Items.Add(column.ColumnName);
      }
      switch (lvHeaderItems.SelectedItems[0].Index) {
      case 1:
        WizardPageProperties.Instance.HeaderCaptionDataStream = cmbDataStream.SelectedItem.ToString();
        break;
      case 2:
        WizardPageProperties.Instance.HeaderDescriptionDataStream = cmbDataStream.SelectedItem.ToString();
        break;
      case 4:
        WizardPageProperties.Instance.HeaderPictureDataStream = cmbDataStream.SelectedItem.ToString();
        break;
      }
    }
    
    private void cmbColumn_SelectedIndexChanged(object sender, EventArgs e) {
      // Returns early while no column is selected, as after the list was refilled, so no stored
      // column is cleared.
      if ((cmbColumn.SelectedItem == null)) {
        return;
      }
      switch (lvHeaderItems.SelectedItems[0].Index) {
      case 1:
        WizardPageProperties.Instance.HeaderCaptionColumn = cmbColumn.SelectedItem.ToString();
        break;
      case 2:
        WizardPageProperties.Instance.HeaderDescriptionColumn = cmbColumn.SelectedItem.ToString();
        break;
      case 4:
        WizardPageProperties.Instance.HeaderPictureColumn = cmbColumn.SelectedItem.ToString();
        break;
      }
    }
    
    /// <summary>
    /// Keeps the full path in the properties but shows only the file name, and sets static mode;
    /// Cancel leaves everything unchanged.
    /// </summary>
    private void btnBrowsePicture_Click(object sender, EventArgs e) {
      if ((openFileDialog.ShowDialog(this) == DialogResult.OK)) {
        txtPictureFile.Text = Path.GetFileName(openFileDialog.FileName);
        WizardPageProperties.Instance.HeaderPictureFile = openFileDialog.FileName;
        WizardPageProperties.Instance.HeaderPictureIsDynamic = false;
      }
    }
  }
}
