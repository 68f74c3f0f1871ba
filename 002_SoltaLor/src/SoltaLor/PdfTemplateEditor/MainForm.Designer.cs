using System;
using System.Windows.Forms;

using NativeInterop;

namespace SoltaLor.PdfTemplateEditor {
    public partial class MainForm : SoltaLor.SharedNet20.Forms.formBase {

        /// <summary>
        /// Builds the layout; all names and captions come from NativeHelpers.DecryptConfigString.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.itemTree = new System.Windows.Forms.TreeView();
            this.editorItemComboBox = new System.Windows.Forms.ComboBox();
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.iconImageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.showGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showRulersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balloonBordersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.standardToolStrip = new System.Windows.Forms.ToolStrip();
            this.standardButton1 = new System.Windows.Forms.ToolStripButton();
            this.standardButton2 = new System.Windows.Forms.ToolStripButton();
            this.standardButton3 = new System.Windows.Forms.ToolStripButton();
            this.standardSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.standardButton4 = new System.Windows.Forms.ToolStripButton();
            this.standardButton5 = new System.Windows.Forms.ToolStripButton();
            this.pasteToolButton = new System.Windows.Forms.ToolStripButton();
            this.standardSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.standardButton7 = new System.Windows.Forms.ToolStripButton();
            this.standardButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStrip4Button1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button3 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip4Button5 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button6 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button7 = new System.Windows.Forms.ToolStripButton();
            this.menuSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip4Button8 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button9 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button10 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip4Button11 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button12 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button13 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button14 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip4Button15 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button16 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button17 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4Button18 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStrip2Button1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2Button2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2Button3 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip2Button4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2Button5 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2Button6 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip2Button7 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2Button8 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStrip3Button1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.menuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.previewToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip3Button3 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button5 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button6 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button7 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button8 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button10 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button11 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3Button12 = new System.Windows.Forms.ToolStripButton();
            this.mainPanel.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.standardToolStrip.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.mainSplitContainer);
            this.mainPanel.Controls.Add(this.editorItemComboBox);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.mainPanel.Location = new System.Drawing.Point(898, 133);
            this.mainPanel.Name = NativeHelpers.DecryptConfigString(19292);
            this.mainPanel.Size = new System.Drawing.Size(292, 461);
            this.mainPanel.TabIndex = 2;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 21);
            this.mainSplitContainer.Name = NativeHelpers.DecryptConfigString(19322);
            this.mainSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mainSplitContainer.Panel1.Controls.Add(this.propertyGrid);
            this.mainSplitContainer.Panel2.Controls.Add(this.itemTree);
            this.mainSplitContainer.Size = new System.Drawing.Size(292, 440);
            this.mainSplitContainer.SplitterDistance = 233;
            this.mainSplitContainer.TabIndex = 2;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = NativeHelpers.DecryptConfigString(19370);
            this.propertyGrid.Size = new System.Drawing.Size(292, 233);
            this.propertyGrid.TabIndex = 1;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.OnPropertyValueChanged);
            this.propertyGrid.Enter += new System.EventHandler(this.KeepShownValues);
            // 
            // itemTree
            // 
            this.itemTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemTree.HideSelection = false;
            this.itemTree.Location = new System.Drawing.Point(0, 0);
            this.itemTree.Name = NativeHelpers.DecryptConfigString(19398);
            this.itemTree.Size = new System.Drawing.Size(292, 203);
            this.itemTree.TabIndex = 0;
            this.itemTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnProjectTreeAfterSelect);
            this.itemTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnProjectTreeKeyDown);
            // 
            // editorItemComboBox
            // 
            this.editorItemComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.editorItemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editorItemComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.editorItemComboBox.FormattingEnabled = true;
            this.editorItemComboBox.Location = new System.Drawing.Point(0, 0);
            this.editorItemComboBox.Name = NativeHelpers.DecryptConfigString(19416);
            this.editorItemComboBox.Size = new System.Drawing.Size(292, 21);
            this.editorItemComboBox.TabIndex = 1;
            this.editorItemComboBox.SelectedValueChanged += new System.EventHandler(this.OnItemComboSelected);
            // 
            // autoSaveTimer
            // 
            this.autoSaveTimer.Enabled = true;
            this.autoSaveTimer.Interval = 1000;
            this.autoSaveTimer.Tick += new System.EventHandler(this.OnAutoSaveTick);
            // 
            // iconImageList
            // 
            this.iconImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(NativeHelpers.DecryptConfigString(19440));
            this.iconImageList.TransparentColor = System.Drawing.Color.Transparent;
            // The list's stream is kept under a hidden resource key, which gives nothing without
            // the real strings; the list then stays empty and has no first image to name.
            if (this.iconImageList.Images.Count > 0)
            {
            this.iconImageList.Images.SetKeyName(0, NativeHelpers.DecryptConfigString(19488));
            }
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = false;
            this.toolStripContainer.ContentPanel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(1190, 9);
            this.toolStripContainer.ContentPanel.Visible = false;
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripContainer.LeftToolStripPanelVisible = false;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer.Name = NativeHelpers.DecryptConfigString(19556);
            this.toolStripContainer.RightToolStripPanelVisible = false;
            this.toolStripContainer.Size = new System.Drawing.Size(1190, 133);
            this.toolStripContainer.TabIndex = 11;
            this.toolStripContainer.Text = NativeHelpers.DecryptConfigString(19594);
            // Mono's tool strip panel refuses a transparent back colour; the extended renderer
            // paints this panel's background itself.
            this.toolStripContainer.TopToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.standardToolStrip);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip4);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip2);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip3);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem1,
                this.menuItem8,
                this.menuItem18,
                this.menuItem20,
                this.menuItem21});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = NativeHelpers.DecryptConfigString(19636);
            this.menuStrip.Size = new System.Drawing.Size(1190, 24);
            this.menuStrip.TabIndex = 12;
            this.menuStrip.Text = NativeHelpers.DecryptConfigString(19660);
            // 
            // menuItem1
            // 
            this.menuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem2,
                this.menuItem32,
                this.menuItem3,
                this.menuSeparator1,
                this.menuItem4,
                this.menuItem5,
                this.menuItem6,
                this.menuSeparator2,
                this.menuItem31,
                this.menuSeparator11,
                this.menuItem7});
            this.menuItem1.Name = NativeHelpers.DecryptConfigString(19684);
            this.menuItem1.Size = new System.Drawing.Size(37, 20);
            this.menuItem1.Text = NativeHelpers.DecryptConfigString(19700);
            // 
            // menuItem2
            // 
            this.menuItem2.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.NewProject;
            this.menuItem2.Name = NativeHelpers.DecryptConfigString(19714);
            this.menuItem2.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.menuItem2.Size = new System.Drawing.Size(249, 22);
            this.menuItem2.Text = NativeHelpers.DecryptConfigString(19742);
            this.menuItem2.Click += new System.EventHandler(this.OnNewProject);
            // 
            // menuItem32
            // 
            this.menuItem32.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.NewProjectWizard;
            this.menuItem32.Name = NativeHelpers.DecryptConfigString(19776);
            this.menuItem32.Size = new System.Drawing.Size(249, 22);
            this.menuItem32.Text = NativeHelpers.DecryptConfigString(19820);
            this.menuItem32.Click += new System.EventHandler(this.OnNewProjectWizardClick);
            // 
            // menuItem3
            // 
            this.menuItem3.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.OpenProject;
            this.menuItem3.Name = NativeHelpers.DecryptConfigString(19868);
            this.menuItem3.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.menuItem3.Size = new System.Drawing.Size(249, 22);
            this.menuItem3.Text = NativeHelpers.DecryptConfigString(19898);
            this.menuItem3.Click += new System.EventHandler(this.OnOpenProject);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = NativeHelpers.DecryptConfigString(19934);
            this.menuSeparator1.Size = new System.Drawing.Size(246, 6);
            // 
            // menuItem4
            // 
            this.menuItem4.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.SaveProject;
            this.menuItem4.Name = NativeHelpers.DecryptConfigString(19976);
            this.menuItem4.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.menuItem4.Size = new System.Drawing.Size(249, 22);
            this.menuItem4.Text = NativeHelpers.DecryptConfigString(19992);
            this.menuItem4.Click += new System.EventHandler(this.miSave_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.SaveProjectAs;
            this.menuItem5.Name = NativeHelpers.DecryptConfigString(20006);
            this.menuItem5.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S;
            this.menuItem5.Size = new System.Drawing.Size(249, 22);
            this.menuItem5.Text = NativeHelpers.DecryptConfigString(20026);
            this.menuItem5.Click += new System.EventHandler(this.OnSaveProjectAs);
            // 
            // menuItem6
            // 
            this.menuItem6.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.CloseProject;
            this.menuItem6.Name = NativeHelpers.DecryptConfigString(20052);
            this.menuItem6.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4;
            this.menuItem6.Size = new System.Drawing.Size(249, 22);
            this.menuItem6.Text = NativeHelpers.DecryptConfigString(20070);
            this.menuItem6.Click += new System.EventHandler(this.OnCloseProjectClick);
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = NativeHelpers.DecryptConfigString(20086);
            this.menuSeparator2.Size = new System.Drawing.Size(246, 6);
            // 
            // menuItem31
            // 
            this.menuItem31.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.ProjectInformation;
            this.menuItem31.Name = NativeHelpers.DecryptConfigString(20126);
            this.menuItem31.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.menuItem31.Size = new System.Drawing.Size(249, 22);
            this.menuItem31.Text = NativeHelpers.DecryptConfigString(20208);
            this.menuItem31.Click += new System.EventHandler(this.OnProjectInformationClick);
            // 
            // menuSeparator11
            // 
            this.menuSeparator11.Name = NativeHelpers.DecryptConfigString(20268);
            this.menuSeparator11.Size = new System.Drawing.Size(246, 6);
            // 
            // menuItem7
            // 
            this.menuItem7.Image = (System.Drawing.Image)resources.GetObject(NativeHelpers.DecryptConfigString(20308));
            this.menuItem7.Name = NativeHelpers.DecryptConfigString(20336);
            this.menuItem7.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.menuItem7.Size = new System.Drawing.Size(249, 22);
            this.menuItem7.Text = NativeHelpers.DecryptConfigString(20352);
            this.menuItem7.Click += new System.EventHandler(this.OnExit);
            // 
            // menuItem8
            // 
            this.menuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem9,
                this.menuItem10,
                this.menuSeparator3,
                this.menuItem11,
                this.menuItem12,
                this.pasteMenuItem,
                this.menuSeparator4,
                this.menuItem14});
            this.menuItem8.Name = NativeHelpers.DecryptConfigString(20366);
            this.menuItem8.Size = new System.Drawing.Size(39, 20);
            this.menuItem8.Text = NativeHelpers.DecryptConfigString(20382);
            // 
            // menuItem9
            // 
            this.menuItem9.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Undo;
            this.menuItem9.Name = NativeHelpers.DecryptConfigString(20396);
            this.menuItem9.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
            this.menuItem9.Size = new System.Drawing.Size(147, 22);
            this.menuItem9.Text = NativeHelpers.DecryptConfigString(20412);
            this.menuItem9.Click += new System.EventHandler(this.OnUndo);
            // 
            // menuItem10
            // 
            this.menuItem10.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Redo;
            this.menuItem10.Name = NativeHelpers.DecryptConfigString(20426);
            this.menuItem10.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.menuItem10.Size = new System.Drawing.Size(147, 22);
            this.menuItem10.Text = NativeHelpers.DecryptConfigString(20442);
            this.menuItem10.Click += new System.EventHandler(this.OnRedo);
            // 
            // menuSeparator3
            // 
            this.menuSeparator3.Name = NativeHelpers.DecryptConfigString(20456);
            this.menuSeparator3.Size = new System.Drawing.Size(144, 6);
            // 
            // menuItem11
            // 
            this.menuItem11.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Cut;
            this.menuItem11.Name = NativeHelpers.DecryptConfigString(20496);
            this.menuItem11.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.menuItem11.Size = new System.Drawing.Size(147, 22);
            this.menuItem11.Text = NativeHelpers.DecryptConfigString(20510);
            this.menuItem11.Click += new System.EventHandler(this.OnCutClick);
            // 
            // menuItem12
            // 
            this.menuItem12.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Copy;
            this.menuItem12.Name = NativeHelpers.DecryptConfigString(20522);
            this.menuItem12.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.menuItem12.Size = new System.Drawing.Size(147, 22);
            this.menuItem12.Text = NativeHelpers.DecryptConfigString(20538);
            this.menuItem12.Click += new System.EventHandler(this.OnCopyClick);
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.Enabled = false;
            this.pasteMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Paste;
            this.pasteMenuItem.Name = NativeHelpers.DecryptConfigString(20554);
            this.pasteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V;
            this.pasteMenuItem.Size = new System.Drawing.Size(147, 22);
            this.pasteMenuItem.Text = NativeHelpers.DecryptConfigString(20572);
            this.pasteMenuItem.Click += new System.EventHandler(this.OnPasteClick);
            // 
            // menuSeparator4
            // 
            this.menuSeparator4.Name = NativeHelpers.DecryptConfigString(20588);
            this.menuSeparator4.Size = new System.Drawing.Size(144, 6);
            // 
            // menuItem14
            // 
            this.menuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem15,
                this.menuSeparator5,
                this.menuItem16,
                this.menuItem17});
            this.menuItem14.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Options;
            this.menuItem14.Name = NativeHelpers.DecryptConfigString(20632);
            this.menuItem14.Size = new System.Drawing.Size(147, 22);
            this.menuItem14.Text = NativeHelpers.DecryptConfigString(20662);
            // 
            // menuItem15
            // 
            this.menuItem15.Name = NativeHelpers.DecryptConfigString(20690);
            this.menuItem15.Size = new System.Drawing.Size(148, 22);
            this.menuItem15.Text = NativeHelpers.DecryptConfigString(20712);
            this.menuItem15.Click += new System.EventHandler(this.OpenGeneralOptions);
            // 
            // menuSeparator5
            // 
            this.menuSeparator5.Name = NativeHelpers.DecryptConfigString(20732);
            this.menuSeparator5.Size = new System.Drawing.Size(145, 6);
            // 
            // menuItem16
            // 
            this.menuItem16.Name = NativeHelpers.DecryptConfigString(20776);
            this.menuItem16.Size = new System.Drawing.Size(148, 22);
            this.menuItem16.Text = NativeHelpers.DecryptConfigString(20806);
            this.menuItem16.Click += new System.EventHandler(this.OpenRulersOptions);
            // 
            // menuItem17
            // 
            this.menuItem17.Name = NativeHelpers.DecryptConfigString(20844);
            this.menuItem17.Size = new System.Drawing.Size(148, 22);
            this.menuItem17.Text = NativeHelpers.DecryptConfigString(20874);
            this.menuItem17.Click += new System.EventHandler(this.OpenGridOptions);
            // 
            // menuItem18
            // 
            this.menuItem18.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem19});
            this.menuItem18.Name = NativeHelpers.DecryptConfigString(20910);
            this.menuItem18.Size = new System.Drawing.Size(48, 20);
            this.menuItem18.Text = NativeHelpers.DecryptConfigString(20928);
            // 
            // menuItem19
            // 
            this.menuItem19.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DataStream;
            this.menuItem19.Name = NativeHelpers.DecryptConfigString(20944);
            this.menuItem19.Size = new System.Drawing.Size(143, 22);
            this.menuItem19.Text = NativeHelpers.DecryptConfigString(20974);
            this.menuItem19.Click += new System.EventHandler(this.ShowDataStreamForm);
            // 
            // menuItem20
            // 
            this.menuItem20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.showGridMenuItem,
                this.showRulersMenuItem,
                this.balloonBordersMenuItem,
                this.menuSeparator10});
            this.menuItem20.Name = NativeHelpers.DecryptConfigString(21004);
            this.menuItem20.Size = new System.Drawing.Size(44, 20);
            this.menuItem20.Text = NativeHelpers.DecryptConfigString(21020);
            // 
            // showGridMenuItem
            // 
            this.showGridMenuItem.CheckOnClick = true;
            this.showGridMenuItem.Name = NativeHelpers.DecryptConfigString(21034);
            this.showGridMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.showGridMenuItem.Size = new System.Drawing.Size(230, 22);
            this.showGridMenuItem.Text = NativeHelpers.DecryptConfigString(21058);
            this.showGridMenuItem.Click += new System.EventHandler(this.ToggleGrid);
            // 
            // showRulersMenuItem
            // 
            this.showRulersMenuItem.CheckOnClick = true;
            this.showRulersMenuItem.Enabled = false;
            this.showRulersMenuItem.Name = NativeHelpers.DecryptConfigString(21082);
            this.showRulersMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.showRulersMenuItem.Size = new System.Drawing.Size(230, 22);
            this.showRulersMenuItem.Text = NativeHelpers.DecryptConfigString(21110);
            this.showRulersMenuItem.Click += new System.EventHandler(this.OnViewRefreshRequested);
            // 
            // balloonBordersMenuItem
            // 
            this.balloonBordersMenuItem.CheckOnClick = true;
            this.balloonBordersMenuItem.Name = NativeHelpers.DecryptConfigString(21136);
            this.balloonBordersMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B;
            this.balloonBordersMenuItem.Size = new System.Drawing.Size(230, 22);
            this.balloonBordersMenuItem.Text = NativeHelpers.DecryptConfigString(21180);
            this.balloonBordersMenuItem.Click += new System.EventHandler(this.ToggleBalloonBorders);
            // 
            // menuSeparator10
            // 
            this.menuSeparator10.Name = NativeHelpers.DecryptConfigString(21226);
            this.menuSeparator10.Size = new System.Drawing.Size(227, 6);
            // 
            // menuItem21
            // 
            this.menuItem21.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem23,
                this.menuItem24,
                this.menuSeparator6,
                this.menuItem25,
                this.menuSeparator8,
                this.menuItem30,
                this.menuSeparator9,
                this.menuItem22});
            this.menuItem21.Name = NativeHelpers.DecryptConfigString(21270);
            this.menuItem21.Size = new System.Drawing.Size(44, 20);
            this.menuItem21.Text = NativeHelpers.DecryptConfigString(21286);
            // 
            // menuItem23
            // 
            this.menuItem23.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.ContextHelp;
            this.menuItem23.Name = NativeHelpers.DecryptConfigString(21300);
            this.menuItem23.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuItem23.Size = new System.Drawing.Size(242, 22);
            this.menuItem23.Text = NativeHelpers.DecryptConfigString(21382);
            this.menuItem23.Click += new System.EventHandler(this.OnContextHelpClick);
            // 
            // menuItem24
            // 
            this.menuItem24.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.HelpIndex;
            this.menuItem24.Name = NativeHelpers.DecryptConfigString(21444);
            this.menuItem24.Size = new System.Drawing.Size(242, 22);
            this.menuItem24.Text = NativeHelpers.DecryptConfigString(21502);
            this.menuItem24.Click += new System.EventHandler(this.OnHelpIndexClick);
            // 
            // menuSeparator6
            // 
            this.menuSeparator6.Name = NativeHelpers.DecryptConfigString(21558);
            this.menuSeparator6.Size = new System.Drawing.Size(239, 6);
            // 
            // menuItem25
            // 
            this.menuItem25.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem26,
                this.menuItem27,
                this.menuItem28,
                this.menuSeparator7,
                this.menuItem29});
            this.menuItem25.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Online;
            this.menuItem25.Name = NativeHelpers.DecryptConfigString(21600);
            this.menuItem25.Size = new System.Drawing.Size(242, 22);
            this.menuItem25.Text = NativeHelpers.DecryptConfigString(21672);
            // 
            // menuItem26
            // 
            this.menuItem26.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.WebLink;
            this.menuItem26.Name = NativeHelpers.DecryptConfigString(21714);
            this.menuItem26.Size = new System.Drawing.Size(199, 22);
            this.menuItem26.Text = NativeHelpers.DecryptConfigString(21788);
            this.menuItem26.Click += new System.EventHandler(this.OnWebsiteClick);
            // 
            // menuItem27
            // 
            this.menuItem27.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.WebLink;
            this.menuItem27.Name = NativeHelpers.DecryptConfigString(21838);
            this.menuItem27.Size = new System.Drawing.Size(199, 22);
            this.menuItem27.Text = NativeHelpers.DecryptConfigString(21910);
            this.menuItem27.Click += new System.EventHandler(this.OnSupportClick);
            // 
            // menuItem28
            // 
            this.menuItem28.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.WebLink;
            this.menuItem28.Name = NativeHelpers.DecryptConfigString(21960);
            this.menuItem28.Size = new System.Drawing.Size(199, 22);
            this.menuItem28.Text = NativeHelpers.DecryptConfigString(22030);
            this.menuItem28.Click += new System.EventHandler(this.OnForumClick);
            // 
            // menuSeparator7
            // 
            this.menuSeparator7.Name = NativeHelpers.DecryptConfigString(22078);
            this.menuSeparator7.Size = new System.Drawing.Size(196, 6);
            // 
            // menuItem29
            // 
            this.menuItem29.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.WebLink;
            this.menuItem29.Name = NativeHelpers.DecryptConfigString(22122);
            this.menuItem29.Size = new System.Drawing.Size(199, 22);
            this.menuItem29.Text = NativeHelpers.DecryptConfigString(22192);
            this.menuItem29.Click += new System.EventHandler(this.OnReleaseNotesClick);
            // 
            // menuSeparator8
            // 
            this.menuSeparator8.Name = NativeHelpers.DecryptConfigString(22240);
            this.menuSeparator8.Size = new System.Drawing.Size(239, 6);
            // 
            // menuItem30
            // 
            this.menuItem30.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.UserManual;
            this.menuItem30.Name = NativeHelpers.DecryptConfigString(22284);
            this.menuItem30.Size = new System.Drawing.Size(242, 22);
            this.menuItem30.Text = NativeHelpers.DecryptConfigString(22346);
            this.menuItem30.Click += new System.EventHandler(this.OnUserManualClick);
            // 
            // menuSeparator9
            // 
            this.menuSeparator9.Name = NativeHelpers.DecryptConfigString(22384);
            this.menuSeparator9.Size = new System.Drawing.Size(239, 6);
            // 
            // menuItem22
            // 
            this.menuItem22.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.About;
            this.menuItem22.Name = NativeHelpers.DecryptConfigString(22428);
            this.menuItem22.Size = new System.Drawing.Size(242, 22);
            this.menuItem22.Text = NativeHelpers.DecryptConfigString(22446);
            this.menuItem22.Click += new System.EventHandler(this.ShowAboutDialog);
            // 
            // standardToolStrip
            // 
            this.standardToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.standardToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.standardButton1,
                this.standardButton2,
                this.standardButton3,
                this.standardSeparator1,
                this.standardButton4,
                this.standardButton5,
                this.pasteToolButton,
                this.standardSeparator2,
                this.standardButton7,
                this.standardButton8});
            this.standardToolStrip.Location = new System.Drawing.Point(3, 24);
            this.standardToolStrip.Name = NativeHelpers.DecryptConfigString(22468);
            this.standardToolStrip.Size = new System.Drawing.Size(208, 25);
            this.standardToolStrip.TabIndex = 10;
            this.standardToolStrip.Text = NativeHelpers.DecryptConfigString(22506);
            // 
            // standardButton1
            // 
            this.standardButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.standardButton1.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.NewProject;
            this.standardButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.standardButton1.Name = NativeHelpers.DecryptConfigString(22530);
            this.standardButton1.Size = new System.Drawing.Size(23, 22);
            this.standardButton1.Text = NativeHelpers.DecryptConfigString(22560);
            this.standardButton1.Click += new System.EventHandler(this.OnNewProjectClick);
            // 
            // standardButton2
            // 
            this.standardButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.standardButton2.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.OpenProject;
            this.standardButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.standardButton2.Name = NativeHelpers.DecryptConfigString(22570);
            this.standardButton2.Size = new System.Drawing.Size(23, 22);
            this.standardButton2.Text = NativeHelpers.DecryptConfigString(22602);
            this.standardButton2.Click += new System.EventHandler(this.OnOpenProjectClick);
            // 
            // standardButton3
            // 
            this.standardButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.standardButton3.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.SaveProject;
            this.standardButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.standardButton3.Name = NativeHelpers.DecryptConfigString(22614);
            this.standardButton3.Size = new System.Drawing.Size(23, 22);
            this.standardButton3.Text = NativeHelpers.DecryptConfigString(22646);
            this.standardButton3.Click += new System.EventHandler(this.OnSaveProjectClick);
            // 
            // standardSeparator1
            // 
            this.standardSeparator1.Name = NativeHelpers.DecryptConfigString(22658);
            this.standardSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // standardButton4
            // 
            this.standardButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.standardButton4.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Cut;
            this.standardButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.standardButton4.Name = NativeHelpers.DecryptConfigString(22702);
            this.standardButton4.Size = new System.Drawing.Size(23, 22);
            this.standardButton4.Text = NativeHelpers.DecryptConfigString(22718);
            this.standardButton4.Click += new System.EventHandler(this.OnCutToolClick);
            // 
            // standardButton5
            // 
            this.standardButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.standardButton5.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Copy;
            this.standardButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.standardButton5.Name = NativeHelpers.DecryptConfigString(22728);
            this.standardButton5.Size = new System.Drawing.Size(23, 22);
            this.standardButton5.Text = NativeHelpers.DecryptConfigString(22746);
            this.standardButton5.Click += new System.EventHandler(this.OnCopyToolClick);
            // 
            // pasteToolButton
            // 
            this.pasteToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolButton.Enabled = false;
            this.pasteToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Paste;
            this.pasteToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolButton.Name = NativeHelpers.DecryptConfigString(22758);
            this.pasteToolButton.Size = new System.Drawing.Size(23, 22);
            this.pasteToolButton.Text = NativeHelpers.DecryptConfigString(22778);
            this.pasteToolButton.Click += new System.EventHandler(this.OnPasteToolClick);
            // 
            // standardSeparator2
            // 
            this.standardSeparator2.Name = NativeHelpers.DecryptConfigString(22792);
            this.standardSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // standardButton7
            // 
            this.standardButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.standardButton7.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Undo;
            this.standardButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.standardButton7.Name = NativeHelpers.DecryptConfigString(22836);
            this.standardButton7.Size = new System.Drawing.Size(23, 22);
            this.standardButton7.Text = NativeHelpers.DecryptConfigString(22854);
            this.standardButton7.Click += new System.EventHandler(this.OnUndoToolClick);
            // 
            // standardButton8
            // 
            this.standardButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.standardButton8.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Redo;
            this.standardButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.standardButton8.Name = NativeHelpers.DecryptConfigString(22866);
            this.standardButton8.Size = new System.Drawing.Size(23, 22);
            this.standardButton8.Text = NativeHelpers.DecryptConfigString(22884);
            this.standardButton8.Click += new System.EventHandler(this.OnRedoToolClick);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStrip4Button1,
                this.toolStrip4Button2,
                this.toolStrip4Button3,
                this.toolStrip4Button4,
                this.toolStrip4Separator1,
                this.toolStrip4Button5,
                this.toolStrip4Button6,
                this.toolStrip4Button7,
                this.menuSeparator12,
                this.toolStripButton2,
                this.toolStripButton3,
                this.toolStripButton4,
                this.toolStrip4Separator2,
                this.toolStrip4Button8,
                this.toolStrip4Button9,
                this.toolStrip4Button10,
                this.toolStrip4Separator3,
                this.toolStrip4Button11,
                this.toolStrip4Button12,
                this.toolStrip4Button13,
                this.toolStrip4Button14,
                this.toolStrip4Separator4,
                this.toolStrip4Button15,
                this.toolStrip4Button16,
                this.toolStrip4Button17,
                this.toolStrip4Button18});
            this.toolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip4.Location = new System.Drawing.Point(3, 49);
            this.toolStrip4.Name = NativeHelpers.DecryptConfigString(22896);
            this.toolStrip4.Size = new System.Drawing.Size(502, 25);
            this.toolStrip4.TabIndex = 11;
            // 
            // toolStrip4Button1
            // 
            this.toolStrip4Button1.CheckOnClick = true;
            this.toolStrip4Button1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStrip4Button1.Enabled = false;
            this.toolStrip4Button1.Image = (System.Drawing.Image)resources.GetObject(NativeHelpers.DecryptConfigString(22926));
            this.toolStrip4Button1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button1.Name = NativeHelpers.DecryptConfigString(22970);
            this.toolStrip4Button1.Size = new System.Drawing.Size(62, 22);
            this.toolStrip4Button1.Text = NativeHelpers.DecryptConfigString(23002);
            this.toolStrip4Button1.ToolTipText = NativeHelpers.DecryptConfigString(23024);
            this.toolStrip4Button1.Visible = false;
            // 
            // toolStrip4Button2
            // 
            this.toolStrip4Button2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button2.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignLeft;
            this.toolStrip4Button2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button2.Name = NativeHelpers.DecryptConfigString(23068);
            this.toolStrip4Button2.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button2.Text = NativeHelpers.DecryptConfigString(23098);
            this.toolStrip4Button2.Click += new System.EventHandler(this.AlignLeft);
            // 
            // toolStrip4Button3
            // 
            this.toolStrip4Button3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button3.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignHorizontalCenter;
            this.toolStrip4Button3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button3.Name = NativeHelpers.DecryptConfigString(23110);
            this.toolStrip4Button3.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button3.Text = NativeHelpers.DecryptConfigString(23146);
            this.toolStrip4Button3.Click += new System.EventHandler(this.AlignHorizontalCenter);
            // 
            // toolStrip4Button4
            // 
            this.toolStrip4Button4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button4.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignRight;
            this.toolStrip4Button4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button4.Name = NativeHelpers.DecryptConfigString(23170);
            this.toolStrip4Button4.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button4.Text = NativeHelpers.DecryptConfigString(23202);
            this.toolStrip4Button4.Click += new System.EventHandler(this.AlignRight);
            // 
            // toolStrip4Separator1
            // 
            this.toolStrip4Separator1.Name = NativeHelpers.DecryptConfigString(23216);
            this.toolStrip4Separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip4Button5
            // 
            this.toolStrip4Button5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button5.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignTop;
            this.toolStrip4Button5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button5.Name = NativeHelpers.DecryptConfigString(23258);
            this.toolStrip4Button5.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button5.Text = NativeHelpers.DecryptConfigString(23286);
            this.toolStrip4Button5.Click += new System.EventHandler(this.AlignTop);
            // 
            // toolStrip4Button6
            // 
            this.toolStrip4Button6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button6.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignVerticalCenter;
            this.toolStrip4Button6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button6.Name = NativeHelpers.DecryptConfigString(23296);
            this.toolStrip4Button6.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button6.Text = NativeHelpers.DecryptConfigString(23332);
            this.toolStrip4Button6.Click += new System.EventHandler(this.AlignVerticalCenter);
            // 
            // toolStrip4Button7
            // 
            this.toolStrip4Button7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button7.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignBottom;
            this.toolStrip4Button7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button7.Name = NativeHelpers.DecryptConfigString(23356);
            this.toolStrip4Button7.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button7.Text = NativeHelpers.DecryptConfigString(23390);
            this.toolStrip4Button7.Click += new System.EventHandler(this.AlignBottom);
            // 
            // menuSeparator12
            // 
            this.menuSeparator12.Name = NativeHelpers.DecryptConfigString(23406);
            this.menuSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.ResetXPosition;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = NativeHelpers.DecryptConfigString(23450);
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = NativeHelpers.DecryptConfigString(23484);
            this.toolStripButton2.Click += new System.EventHandler(this.OnResetXPositionClick);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.CenterPosition;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = NativeHelpers.DecryptConfigString(23512);
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = NativeHelpers.DecryptConfigString(23550);
            this.toolStripButton3.Click += new System.EventHandler(this.OnAlignCenterClick);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RightPosition;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = NativeHelpers.DecryptConfigString(23566);
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Tag = NativeHelpers.DecryptConfigString(23602);
            this.toolStripButton4.Text = NativeHelpers.DecryptConfigString(23632);
            this.toolStripButton4.Click += new System.EventHandler(this.OnAlignRightClick);
            // 
            // toolStrip4Separator2
            // 
            this.toolStrip4Separator2.Name = NativeHelpers.DecryptConfigString(23668);
            this.toolStrip4Separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip4Button8
            // 
            this.toolStrip4Button8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button8.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.MatchWidth;
            this.toolStrip4Button8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button8.Name = NativeHelpers.DecryptConfigString(23710);
            this.toolStrip4Button8.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button8.Text = NativeHelpers.DecryptConfigString(23740);
            this.toolStrip4Button8.Click += new System.EventHandler(this.MatchWidth);
            // 
            // toolStrip4Button9
            // 
            this.toolStrip4Button9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button9.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.MatchHeight;
            this.toolStrip4Button9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button9.Name = NativeHelpers.DecryptConfigString(23774);
            this.toolStrip4Button9.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button9.Text = NativeHelpers.DecryptConfigString(23806);
            this.toolStrip4Button9.Click += new System.EventHandler(this.MatchHeight);
            // 
            // toolStrip4Button10
            // 
            this.toolStrip4Button10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button10.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.MatchSize;
            this.toolStrip4Button10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button10.Name = NativeHelpers.DecryptConfigString(23842);
            this.toolStrip4Button10.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button10.Text = NativeHelpers.DecryptConfigString(23870);
            this.toolStrip4Button10.Click += new System.EventHandler(this.MatchSize);
            // 
            // toolStrip4Separator3
            // 
            this.toolStrip4Separator3.Name = NativeHelpers.DecryptConfigString(23904);
            this.toolStrip4Separator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip4Button11
            // 
            this.toolStrip4Button11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button11.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.HorizontalGap;
            this.toolStrip4Button11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button11.Name = NativeHelpers.DecryptConfigString(23946);
            this.toolStrip4Button11.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button11.Text = NativeHelpers.DecryptConfigString(23982);
            this.toolStrip4Button11.ToolTipText = NativeHelpers.DecryptConfigString(24010);
            this.toolStrip4Button11.Click += new System.EventHandler(this.SetHorizontalGap);
            // 
            // toolStrip4Button12
            // 
            this.toolStrip4Button12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button12.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.IncreaseHorizontalSpacing;
            this.toolStrip4Button12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button12.Name = NativeHelpers.DecryptConfigString(24060);
            this.toolStrip4Button12.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button12.Text = NativeHelpers.DecryptConfigString(24092);
            this.toolStrip4Button12.ToolTipText = NativeHelpers.DecryptConfigString(24118);
            this.toolStrip4Button12.Click += new System.EventHandler(this.IncreaseHorizontalSpacing);
            // 
            // toolStrip4Button13
            // 
            this.toolStrip4Button13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button13.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DecreaseHorizontalSpacing;
            this.toolStrip4Button13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button13.Name = NativeHelpers.DecryptConfigString(24176);
            this.toolStrip4Button13.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button13.Text = NativeHelpers.DecryptConfigString(24210);
            this.toolStrip4Button13.ToolTipText = NativeHelpers.DecryptConfigString(24236);
            this.toolStrip4Button13.Click += new System.EventHandler(this.DecreaseHorizontalSpacing);
            // 
            // toolStrip4Button14
            // 
            this.toolStrip4Button14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button14.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RemoveHorizontalGaps;
            this.toolStrip4Button14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button14.Name = NativeHelpers.DecryptConfigString(24294);
            this.toolStrip4Button14.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button14.Text = NativeHelpers.DecryptConfigString(24326);
            this.toolStrip4Button14.Click += new System.EventHandler(this.RemoveHorizontalGaps);
            // 
            // toolStrip4Separator4
            // 
            this.toolStrip4Separator4.Name = NativeHelpers.DecryptConfigString(24372);
            this.toolStrip4Separator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip4Button15
            // 
            this.toolStrip4Button15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button15.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.VerticalGap;
            this.toolStrip4Button15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button15.Name = NativeHelpers.DecryptConfigString(24414);
            this.toolStrip4Button15.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button15.Text = NativeHelpers.DecryptConfigString(24450);
            this.toolStrip4Button15.ToolTipText = NativeHelpers.DecryptConfigString(24482);
            this.toolStrip4Button15.Click += new System.EventHandler(this.SetVerticalGap);
            // 
            // toolStrip4Button16
            // 
            this.toolStrip4Button16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button16.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.IncreaseVerticalSpacing;
            this.toolStrip4Button16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button16.Name = NativeHelpers.DecryptConfigString(24528);
            this.toolStrip4Button16.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button16.Text = NativeHelpers.DecryptConfigString(24562);
            this.toolStrip4Button16.ToolTipText = NativeHelpers.DecryptConfigString(24592);
            this.toolStrip4Button16.Click += new System.EventHandler(this.IncreaseVerticalSpacing);
            // 
            // toolStrip4Button17
            // 
            this.toolStrip4Button17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button17.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DecreaseVerticalSpacing;
            this.toolStrip4Button17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button17.Name = NativeHelpers.DecryptConfigString(24646);
            this.toolStrip4Button17.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button17.Text = NativeHelpers.DecryptConfigString(24680);
            this.toolStrip4Button17.ToolTipText = NativeHelpers.DecryptConfigString(24710);
            this.toolStrip4Button17.Click += new System.EventHandler(this.DecreaseVerticalSpacing);
            // 
            // toolStrip4Button18
            // 
            this.toolStrip4Button18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip4Button18.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RemoveVerticalGaps;
            this.toolStrip4Button18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip4Button18.Name = NativeHelpers.DecryptConfigString(24764);
            this.toolStrip4Button18.Size = new System.Drawing.Size(23, 22);
            this.toolStrip4Button18.Text = NativeHelpers.DecryptConfigString(24796);
            this.toolStrip4Button18.Click += new System.EventHandler(this.RemoveVerticalGaps);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStrip2Button1,
                this.toolStrip2Button2,
                this.toolStrip2Button3,
                this.toolStrip2Separator1,
                this.toolStrip2Button4,
                this.toolStrip2Button5,
                this.toolStrip2Button6,
                this.toolStrip2Separator2,
                this.toolStrip2Button7,
                this.toolStrip2Button8});
            this.toolStrip2.Location = new System.Drawing.Point(3, 74);
            this.toolStrip2.Name = NativeHelpers.DecryptConfigString(24838);
            this.toolStrip2.Size = new System.Drawing.Size(208, 25);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = NativeHelpers.DecryptConfigString(24870);
            // 
            // toolStrip2Button1
            // 
            this.toolStrip2Button1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip2Button1.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockTopHalf;
            this.toolStrip2Button1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip2Button1.Name = NativeHelpers.DecryptConfigString(24894);
            this.toolStrip2Button1.Size = new System.Drawing.Size(23, 22);
            this.toolStrip2Button1.Text = NativeHelpers.DecryptConfigString(24918);
            this.toolStrip2Button1.Click += new System.EventHandler(this.DockBalloonTopHalf);
            // 
            // toolStrip2Button2
            // 
            this.toolStrip2Button2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip2Button2.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockTopThird;
            this.toolStrip2Button2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip2Button2.Name = NativeHelpers.DecryptConfigString(24942);
            this.toolStrip2Button2.Size = new System.Drawing.Size(23, 22);
            this.toolStrip2Button2.Text = NativeHelpers.DecryptConfigString(24966);
            this.toolStrip2Button2.Click += new System.EventHandler(this.DockBalloonTopThird);
            // 
            // toolStrip2Button3
            // 
            this.toolStrip2Button3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip2Button3.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockTopQuarter;
            this.toolStrip2Button3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip2Button3.Name = NativeHelpers.DecryptConfigString(24990);
            this.toolStrip2Button3.Size = new System.Drawing.Size(23, 22);
            this.toolStrip2Button3.Text = NativeHelpers.DecryptConfigString(25014);
            this.toolStrip2Button3.Click += new System.EventHandler(this.DockBalloonTopQuarter);
            // 
            // toolStrip2Separator1
            // 
            this.toolStrip2Separator1.Name = NativeHelpers.DecryptConfigString(25038);
            this.toolStrip2Separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip2Button4
            // 
            this.toolStrip2Button4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip2Button4.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockLeftHalf;
            this.toolStrip2Button4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip2Button4.Name = NativeHelpers.DecryptConfigString(25082);
            this.toolStrip2Button4.Size = new System.Drawing.Size(23, 22);
            this.toolStrip2Button4.Text = NativeHelpers.DecryptConfigString(25104);
            this.toolStrip2Button4.Click += new System.EventHandler(this.DockBalloonLeftHalf);
            // 
            // toolStrip2Button5
            // 
            this.toolStrip2Button5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip2Button5.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockLeftThird;
            this.toolStrip2Button5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip2Button5.Name = NativeHelpers.DecryptConfigString(25126);
            this.toolStrip2Button5.Size = new System.Drawing.Size(23, 22);
            this.toolStrip2Button5.Text = NativeHelpers.DecryptConfigString(25148);
            this.toolStrip2Button5.Click += new System.EventHandler(this.DockBalloonLeftThird);
            // 
            // toolStrip2Button6
            // 
            this.toolStrip2Button6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip2Button6.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockLeftQuarter;
            this.toolStrip2Button6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip2Button6.Name = NativeHelpers.DecryptConfigString(25170);
            this.toolStrip2Button6.Size = new System.Drawing.Size(23, 22);
            this.toolStrip2Button6.Text = NativeHelpers.DecryptConfigString(25192);
            this.toolStrip2Button6.Click += new System.EventHandler(this.DockBalloonLeftQuarter);
            // 
            // toolStrip2Separator2
            // 
            this.toolStrip2Separator2.Name = NativeHelpers.DecryptConfigString(25214);
            this.toolStrip2Separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip2Button7
            // 
            this.toolStrip2Button7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip2Button7.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.SendToBottom;
            this.toolStrip2Button7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip2Button7.Name = NativeHelpers.DecryptConfigString(25256);
            this.toolStrip2Button7.Size = new System.Drawing.Size(23, 22);
            this.toolStrip2Button7.Text = NativeHelpers.DecryptConfigString(25286);
            this.toolStrip2Button7.ToolTipText = NativeHelpers.DecryptConfigString(25304);
            this.toolStrip2Button7.Click += new System.EventHandler(this.SendItemToBottom);
            // 
            // toolStrip2Button8
            // 
            this.toolStrip2Button8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip2Button8.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.BringToTop;
            this.toolStrip2Button8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip2Button8.Name = NativeHelpers.DecryptConfigString(25332);
            this.toolStrip2Button8.Size = new System.Drawing.Size(23, 22);
            this.toolStrip2Button8.Text = NativeHelpers.DecryptConfigString(25366);
            this.toolStrip2Button8.ToolTipText = NativeHelpers.DecryptConfigString(25384);
            this.toolStrip2Button8.Click += new System.EventHandler(this.BringItemToTop);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStrip3Button1,
                this.toolStrip3Separator1,
                this.toolStripSplitButton1,
                this.previewToolButton,
                this.toolStrip3Separator2,
                this.toolStrip3Button3,
                this.toolStrip3Button4,
                this.toolStrip3Button5,
                this.toolStrip3Button6,
                this.toolStrip3Button7,
                this.toolStrip3Button8,
                this.toolStrip3Button9,
                this.toolStripButton1,
                this.toolStrip3Button10,
                this.toolStrip3Button11,
                this.toolStrip3Button12});
            this.toolStrip3.Location = new System.Drawing.Point(3, 99);
            this.toolStrip3.Name = NativeHelpers.DecryptConfigString(25416);
            this.toolStrip3.Size = new System.Drawing.Size(386, 25);
            this.toolStrip3.TabIndex = 13;
            // 
            // toolStrip3Button1
            // 
            this.toolStrip3Button1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button1.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Pointer;
            this.toolStrip3Button1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button1.Name = NativeHelpers.DecryptConfigString(25454);
            this.toolStrip3Button1.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button1.Text = NativeHelpers.DecryptConfigString(25482);
            this.toolStrip3Button1.Click += new System.EventHandler(this.OnSelectToolClick);
            // 
            // toolStrip3Separator1
            // 
            this.toolStrip3Separator1.Name = NativeHelpers.DecryptConfigString(25506);
            this.toolStrip3Separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem33,
                this.menuItem34,
                this.menuItem35,
                this.menuItem36});
            this.toolStripSplitButton1.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Zoom;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = NativeHelpers.DecryptConfigString(25548);
            this.toolStripSplitButton1.Size = new System.Drawing.Size(32, 22);
            this.toolStripSplitButton1.Text = NativeHelpers.DecryptConfigString(25566);
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.OnResetZoomClick);
            // 
            // menuItem33
            // 
            this.menuItem33.Name = NativeHelpers.DecryptConfigString(25584);
            this.menuItem33.Size = new System.Drawing.Size(152, 22);
            this.menuItem33.Text = NativeHelpers.DecryptConfigString(25624);
            this.menuItem33.Click += new System.EventHandler(this.Zoom50Click);
            // 
            // menuItem34
            // 
            this.menuItem34.Name = NativeHelpers.DecryptConfigString(25636);
            this.menuItem34.Size = new System.Drawing.Size(152, 22);
            this.menuItem34.Text = NativeHelpers.DecryptConfigString(25676);
            this.menuItem34.Click += new System.EventHandler(this.Zoom100Click);
            // 
            // menuItem35
            // 
            this.menuItem35.Name = NativeHelpers.DecryptConfigString(25690);
            this.menuItem35.Size = new System.Drawing.Size(152, 22);
            this.menuItem35.Text = NativeHelpers.DecryptConfigString(25730);
            this.menuItem35.Click += new System.EventHandler(this.Zoom150Click);
            // 
            // menuItem36
            // 
            this.menuItem36.Name = NativeHelpers.DecryptConfigString(25744);
            this.menuItem36.Size = new System.Drawing.Size(152, 22);
            this.menuItem36.Text = NativeHelpers.DecryptConfigString(25784);
            this.menuItem36.Click += new System.EventHandler(this.Zoom200Click);
            // 
            // previewToolButton
            // 
            this.previewToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.previewToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.PreviewMode;
            this.previewToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewToolButton.Name = NativeHelpers.DecryptConfigString(25798);
            this.previewToolButton.Size = new System.Drawing.Size(23, 22);
            this.previewToolButton.Text = NativeHelpers.DecryptConfigString(25834);
            this.previewToolButton.Click += new System.EventHandler(this.TogglePreviewMode);
            // 
            // toolStrip3Separator2
            // 
            this.toolStrip3Separator2.Name = NativeHelpers.DecryptConfigString(25866);
            this.toolStrip3Separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip3Button3
            // 
            this.toolStrip3Button3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button3.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.StaticBalloon;
            this.toolStrip3Button3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button3.Name = NativeHelpers.DecryptConfigString(25908);
            this.toolStrip3Button3.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button3.Text = NativeHelpers.DecryptConfigString(25944);
            this.toolStrip3Button3.Click += new System.EventHandler(this.OnAddStaticBalloonClick);
            // 
            // toolStrip3Button4
            // 
            this.toolStrip3Button4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button4.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DynamicBalloon;
            this.toolStrip3Button4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button4.Name = NativeHelpers.DecryptConfigString(25976);
            this.toolStrip3Button4.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button4.Text = NativeHelpers.DecryptConfigString(26014);
            this.toolStrip3Button4.Click += new System.EventHandler(this.OnAddDynamicBalloonClick);
            // 
            // toolStrip3Button5
            // 
            this.toolStrip3Button5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button5.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.StaticText;
            this.toolStrip3Button5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button5.Name = NativeHelpers.DecryptConfigString(26048);
            this.toolStrip3Button5.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button5.Text = NativeHelpers.DecryptConfigString(26078);
            this.toolStrip3Button5.Click += new System.EventHandler(this.OnAddStaticTextClick);
            // 
            // toolStrip3Button6
            // 
            this.toolStrip3Button6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button6.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DynamicText;
            this.toolStrip3Button6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button6.Name = NativeHelpers.DecryptConfigString(26104);
            this.toolStrip3Button6.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button6.Text = NativeHelpers.DecryptConfigString(26136);
            this.toolStrip3Button6.Click += new System.EventHandler(this.OnAddDynamicTextClick);
            // 
            // toolStrip3Button7
            // 
            this.toolStrip3Button7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button7.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.StaticImage;
            this.toolStrip3Button7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button7.Name = NativeHelpers.DecryptConfigString(26164);
            this.toolStrip3Button7.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button7.Text = NativeHelpers.DecryptConfigString(26184);
            this.toolStrip3Button7.Click += new System.EventHandler(this.OnAddImageClick);
            // 
            // toolStrip3Button8
            // 
            this.toolStrip3Button8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button8.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DynamicImage;
            this.toolStrip3Button8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button8.Name = NativeHelpers.DecryptConfigString(26212);
            this.toolStrip3Button8.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button8.Text = NativeHelpers.DecryptConfigString(26246);
            this.toolStrip3Button8.Click += new System.EventHandler(this.OnAddDynamicImageClick);
            // 
            // toolStrip3Button9
            // 
            this.toolStrip3Button9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button9.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Counter;
            this.toolStrip3Button9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button9.Name = NativeHelpers.DecryptConfigString(26276);
            this.toolStrip3Button9.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button9.Text = NativeHelpers.DecryptConfigString(26300);
            this.toolStrip3Button9.Click += new System.EventHandler(this.OnAddCounterClick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Precalculated;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = NativeHelpers.DecryptConfigString(26318);
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = NativeHelpers.DecryptConfigString(26356);
            this.toolStripButton1.Click += new System.EventHandler(this.OnAddPrecalculatedClick);
            // 
            // toolStrip3Button10
            // 
            this.toolStrip3Button10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button10.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DateTimeItem;
            this.toolStrip3Button10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button10.Name = NativeHelpers.DecryptConfigString(26386);
            this.toolStrip3Button10.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button10.Text = NativeHelpers.DecryptConfigString(26422);
            this.toolStrip3Button10.Click += new System.EventHandler(this.OnAddDateTimeClick);
            // 
            // toolStrip3Button11
            // 
            this.toolStrip3Button11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button11.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.PageNumber;
            this.toolStrip3Button11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button11.Name = NativeHelpers.DecryptConfigString(26444);
            this.toolStrip3Button11.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button11.Text = NativeHelpers.DecryptConfigString(26480);
            this.toolStrip3Button11.Click += new System.EventHandler(this.OnAddPageNumberClick);
            // 
            // toolStrip3Button12
            // 
            this.toolStrip3Button12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip3Button12.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RectangleItem;
            this.toolStrip3Button12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip3Button12.Name = NativeHelpers.DecryptConfigString(26506);
            this.toolStrip3Button12.Size = new System.Drawing.Size(23, 22);
            this.toolStrip3Button12.Text = NativeHelpers.DecryptConfigString(26544);
            this.toolStrip3Button12.Click += new System.EventHandler(this.OnAddRectangleClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1190, 594);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.toolStripContainer);
            this.Icon = (System.Drawing.Icon)resources.GetObject(NativeHelpers.DecryptConfigString(26578));
            this.IsMdiContainer = true;
            this.Name = NativeHelpers.DecryptConfigString(26602);
            this.ShowInTaskbar = true;
            this.Text = NativeHelpers.DecryptConfigString(26622);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveOptionsOnClose);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosedSaveOptions);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEditorKeyDown);
            this.mainPanel.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.standardToolStrip.ResumeLayout(false);
            this.standardToolStrip.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
