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
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectWizardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.projectInformationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.rulersOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataStreamsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showRulersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balloonBordersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpIndexMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.onlineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forumMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.releaseNotesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.userManualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardToolStrip = new System.Windows.Forms.ToolStrip();
            this.newProjectToolButton = new System.Windows.Forms.ToolStripButton();
            this.openProjectToolButton = new System.Windows.Forms.ToolStripButton();
            this.saveProjectToolButton = new System.Windows.Forms.ToolStripButton();
            this.standardSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolButton = new System.Windows.Forms.ToolStripButton();
            this.standardSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.undoToolButton = new System.Windows.Forms.ToolStripButton();
            this.redoToolButton = new System.Windows.Forms.ToolStripButton();
            this.layoutToolStrip = new System.Windows.Forms.ToolStrip();
            this.layoutToolButton1 = new System.Windows.Forms.ToolStripButton();
            this.alignLeftToolButton = new System.Windows.Forms.ToolStripButton();
            this.alignHorizontalCenterToolButton = new System.Windows.Forms.ToolStripButton();
            this.alignRightToolButton = new System.Windows.Forms.ToolStripButton();
            this.layoutSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.alignTopToolButton = new System.Windows.Forms.ToolStripButton();
            this.alignVerticalCenterToolButton = new System.Windows.Forms.ToolStripButton();
            this.alignBottomToolButton = new System.Windows.Forms.ToolStripButton();
            this.menuSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.resetXPositionToolButton = new System.Windows.Forms.ToolStripButton();
            this.centerPositionToolButton = new System.Windows.Forms.ToolStripButton();
            this.rightPositionToolButton = new System.Windows.Forms.ToolStripButton();
            this.layoutSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.matchWidthToolButton = new System.Windows.Forms.ToolStripButton();
            this.matchHeightToolButton = new System.Windows.Forms.ToolStripButton();
            this.matchSizeToolButton = new System.Windows.Forms.ToolStripButton();
            this.layoutSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.horizontalGapToolButton = new System.Windows.Forms.ToolStripButton();
            this.increaseHorizontalSpacingToolButton = new System.Windows.Forms.ToolStripButton();
            this.decreaseHorizontalSpacingToolButton = new System.Windows.Forms.ToolStripButton();
            this.removeHorizontalGapsToolButton = new System.Windows.Forms.ToolStripButton();
            this.layoutSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.verticalGapToolButton = new System.Windows.Forms.ToolStripButton();
            this.increaseVerticalSpacingToolButton = new System.Windows.Forms.ToolStripButton();
            this.decreaseVerticalSpacingToolButton = new System.Windows.Forms.ToolStripButton();
            this.removeVerticalGapsToolButton = new System.Windows.Forms.ToolStripButton();
            this.balloonToolStrip = new System.Windows.Forms.ToolStrip();
            this.dockTopHalfToolButton = new System.Windows.Forms.ToolStripButton();
            this.dockTopThirdToolButton = new System.Windows.Forms.ToolStripButton();
            this.dockTopQuarterToolButton = new System.Windows.Forms.ToolStripButton();
            this.balloonSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dockLeftHalfToolButton = new System.Windows.Forms.ToolStripButton();
            this.dockLeftThirdToolButton = new System.Windows.Forms.ToolStripButton();
            this.dockLeftQuarterToolButton = new System.Windows.Forms.ToolStripButton();
            this.balloonSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sendToBottomToolButton = new System.Windows.Forms.ToolStripButton();
            this.bringToTopToolButton = new System.Windows.Forms.ToolStripButton();
            this.itemsToolStrip = new System.Windows.Forms.ToolStrip();
            this.pointerToolButton = new System.Windows.Forms.ToolStripButton();
            this.itemsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.zoom50MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoom100MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoom150MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoom200MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewToolButton = new System.Windows.Forms.ToolStripButton();
            this.itemsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.staticBalloonToolButton = new System.Windows.Forms.ToolStripButton();
            this.dynamicBalloonToolButton = new System.Windows.Forms.ToolStripButton();
            this.staticTextToolButton = new System.Windows.Forms.ToolStripButton();
            this.dynamicTextToolButton = new System.Windows.Forms.ToolStripButton();
            this.imageToolButton = new System.Windows.Forms.ToolStripButton();
            this.dynamicImageToolButton = new System.Windows.Forms.ToolStripButton();
            this.counterToolButton = new System.Windows.Forms.ToolStripButton();
            this.precalculatedToolButton = new System.Windows.Forms.ToolStripButton();
            this.dateTimeToolButton = new System.Windows.Forms.ToolStripButton();
            this.pageNumberToolButton = new System.Windows.Forms.ToolStripButton();
            this.rectangleToolButton = new System.Windows.Forms.ToolStripButton();
            this.mainPanel.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.standardToolStrip.SuspendLayout();
            this.layoutToolStrip.SuspendLayout();
            this.balloonToolStrip.SuspendLayout();
            this.itemsToolStrip.SuspendLayout();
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
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.layoutToolStrip);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.balloonToolStrip);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.itemsToolStrip);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fileMenuItem,
                this.editMenuItem,
                this.toolsMenuItem,
                this.viewMenuItem,
                this.helpMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = NativeHelpers.DecryptConfigString(19636);
            this.menuStrip.Size = new System.Drawing.Size(1190, 24);
            this.menuStrip.TabIndex = 12;
            this.menuStrip.Text = NativeHelpers.DecryptConfigString(19660);
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.newProjectMenuItem,
                this.newProjectWizardMenuItem,
                this.openProjectMenuItem,
                this.menuSeparator1,
                this.saveProjectMenuItem,
                this.saveProjectAsMenuItem,
                this.closeProjectMenuItem,
                this.menuSeparator2,
                this.projectInformationMenuItem,
                this.menuSeparator11,
                this.exitMenuItem});
            this.fileMenuItem.Name = NativeHelpers.DecryptConfigString(19684);
            this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileMenuItem.Text = NativeHelpers.DecryptConfigString(19700);
            // 
            // newProjectMenuItem
            // 
            this.newProjectMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.NewProject;
            this.newProjectMenuItem.Name = NativeHelpers.DecryptConfigString(19714);
            this.newProjectMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.newProjectMenuItem.Size = new System.Drawing.Size(249, 22);
            this.newProjectMenuItem.Text = NativeHelpers.DecryptConfigString(19742);
            this.newProjectMenuItem.Click += new System.EventHandler(this.OnNewProject);
            // 
            // newProjectWizardMenuItem
            // 
            this.newProjectWizardMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.NewProjectWizard;
            this.newProjectWizardMenuItem.Name = NativeHelpers.DecryptConfigString(19776);
            this.newProjectWizardMenuItem.Size = new System.Drawing.Size(249, 22);
            this.newProjectWizardMenuItem.Text = NativeHelpers.DecryptConfigString(19820);
            this.newProjectWizardMenuItem.Click += new System.EventHandler(this.OnNewProjectWizardClick);
            // 
            // openProjectMenuItem
            // 
            this.openProjectMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.OpenProject;
            this.openProjectMenuItem.Name = NativeHelpers.DecryptConfigString(19868);
            this.openProjectMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.openProjectMenuItem.Size = new System.Drawing.Size(249, 22);
            this.openProjectMenuItem.Text = NativeHelpers.DecryptConfigString(19898);
            this.openProjectMenuItem.Click += new System.EventHandler(this.OnOpenProject);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = NativeHelpers.DecryptConfigString(19934);
            this.menuSeparator1.Size = new System.Drawing.Size(246, 6);
            // 
            // saveProjectMenuItem
            // 
            this.saveProjectMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.SaveProject;
            this.saveProjectMenuItem.Name = NativeHelpers.DecryptConfigString(19976);
            this.saveProjectMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveProjectMenuItem.Size = new System.Drawing.Size(249, 22);
            this.saveProjectMenuItem.Text = NativeHelpers.DecryptConfigString(19992);
            this.saveProjectMenuItem.Click += new System.EventHandler(this.miSave_Click);
            // 
            // saveProjectAsMenuItem
            // 
            this.saveProjectAsMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.SaveProjectAs;
            this.saveProjectAsMenuItem.Name = NativeHelpers.DecryptConfigString(20006);
            this.saveProjectAsMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S;
            this.saveProjectAsMenuItem.Size = new System.Drawing.Size(249, 22);
            this.saveProjectAsMenuItem.Text = NativeHelpers.DecryptConfigString(20026);
            this.saveProjectAsMenuItem.Click += new System.EventHandler(this.OnSaveProjectAs);
            // 
            // closeProjectMenuItem
            // 
            this.closeProjectMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.CloseProject;
            this.closeProjectMenuItem.Name = NativeHelpers.DecryptConfigString(20052);
            this.closeProjectMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4;
            this.closeProjectMenuItem.Size = new System.Drawing.Size(249, 22);
            this.closeProjectMenuItem.Text = NativeHelpers.DecryptConfigString(20070);
            this.closeProjectMenuItem.Click += new System.EventHandler(this.OnCloseProjectClick);
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = NativeHelpers.DecryptConfigString(20086);
            this.menuSeparator2.Size = new System.Drawing.Size(246, 6);
            // 
            // projectInformationMenuItem
            // 
            this.projectInformationMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.ProjectInformation;
            this.projectInformationMenuItem.Name = NativeHelpers.DecryptConfigString(20126);
            this.projectInformationMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.projectInformationMenuItem.Size = new System.Drawing.Size(249, 22);
            this.projectInformationMenuItem.Text = NativeHelpers.DecryptConfigString(20208);
            this.projectInformationMenuItem.Click += new System.EventHandler(this.OnProjectInformationClick);
            // 
            // menuSeparator11
            // 
            this.menuSeparator11.Name = NativeHelpers.DecryptConfigString(20268);
            this.menuSeparator11.Size = new System.Drawing.Size(246, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = (System.Drawing.Image)resources.GetObject(NativeHelpers.DecryptConfigString(20308));
            this.exitMenuItem.Name = NativeHelpers.DecryptConfigString(20336);
            this.exitMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.exitMenuItem.Size = new System.Drawing.Size(249, 22);
            this.exitMenuItem.Text = NativeHelpers.DecryptConfigString(20352);
            this.exitMenuItem.Click += new System.EventHandler(this.OnExit);
            // 
            // editMenuItem
            // 
            this.editMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.undoMenuItem,
                this.redoMenuItem,
                this.menuSeparator3,
                this.cutMenuItem,
                this.copyMenuItem,
                this.pasteMenuItem,
                this.menuSeparator4,
                this.optionsMenuItem});
            this.editMenuItem.Name = NativeHelpers.DecryptConfigString(20366);
            this.editMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editMenuItem.Text = NativeHelpers.DecryptConfigString(20382);
            // 
            // undoMenuItem
            // 
            this.undoMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Undo;
            this.undoMenuItem.Name = NativeHelpers.DecryptConfigString(20396);
            this.undoMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
            this.undoMenuItem.Size = new System.Drawing.Size(147, 22);
            this.undoMenuItem.Text = NativeHelpers.DecryptConfigString(20412);
            this.undoMenuItem.Click += new System.EventHandler(this.OnUndo);
            // 
            // redoMenuItem
            // 
            this.redoMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Redo;
            this.redoMenuItem.Name = NativeHelpers.DecryptConfigString(20426);
            this.redoMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.redoMenuItem.Size = new System.Drawing.Size(147, 22);
            this.redoMenuItem.Text = NativeHelpers.DecryptConfigString(20442);
            this.redoMenuItem.Click += new System.EventHandler(this.OnRedo);
            // 
            // menuSeparator3
            // 
            this.menuSeparator3.Name = NativeHelpers.DecryptConfigString(20456);
            this.menuSeparator3.Size = new System.Drawing.Size(144, 6);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Cut;
            this.cutMenuItem.Name = NativeHelpers.DecryptConfigString(20496);
            this.cutMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.cutMenuItem.Size = new System.Drawing.Size(147, 22);
            this.cutMenuItem.Text = NativeHelpers.DecryptConfigString(20510);
            this.cutMenuItem.Click += new System.EventHandler(this.OnCutClick);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Copy;
            this.copyMenuItem.Name = NativeHelpers.DecryptConfigString(20522);
            this.copyMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.copyMenuItem.Size = new System.Drawing.Size(147, 22);
            this.copyMenuItem.Text = NativeHelpers.DecryptConfigString(20538);
            this.copyMenuItem.Click += new System.EventHandler(this.OnCopyClick);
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
            // optionsMenuItem
            // 
            this.optionsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.generalOptionsMenuItem,
                this.menuSeparator5,
                this.rulersOptionsMenuItem,
                this.gridOptionsMenuItem});
            this.optionsMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Options;
            this.optionsMenuItem.Name = NativeHelpers.DecryptConfigString(20632);
            this.optionsMenuItem.Size = new System.Drawing.Size(147, 22);
            this.optionsMenuItem.Text = NativeHelpers.DecryptConfigString(20662);
            // 
            // generalOptionsMenuItem
            // 
            this.generalOptionsMenuItem.Name = NativeHelpers.DecryptConfigString(20690);
            this.generalOptionsMenuItem.Size = new System.Drawing.Size(148, 22);
            this.generalOptionsMenuItem.Text = NativeHelpers.DecryptConfigString(20712);
            this.generalOptionsMenuItem.Click += new System.EventHandler(this.OpenGeneralOptions);
            // 
            // menuSeparator5
            // 
            this.menuSeparator5.Name = NativeHelpers.DecryptConfigString(20732);
            this.menuSeparator5.Size = new System.Drawing.Size(145, 6);
            // 
            // rulersOptionsMenuItem
            // 
            this.rulersOptionsMenuItem.Name = NativeHelpers.DecryptConfigString(20776);
            this.rulersOptionsMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rulersOptionsMenuItem.Text = NativeHelpers.DecryptConfigString(20806);
            this.rulersOptionsMenuItem.Click += new System.EventHandler(this.OpenRulersOptions);
            // 
            // gridOptionsMenuItem
            // 
            this.gridOptionsMenuItem.Name = NativeHelpers.DecryptConfigString(20844);
            this.gridOptionsMenuItem.Size = new System.Drawing.Size(148, 22);
            this.gridOptionsMenuItem.Text = NativeHelpers.DecryptConfigString(20874);
            this.gridOptionsMenuItem.Click += new System.EventHandler(this.OpenGridOptions);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.dataStreamsMenuItem});
            this.toolsMenuItem.Name = NativeHelpers.DecryptConfigString(20910);
            this.toolsMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsMenuItem.Text = NativeHelpers.DecryptConfigString(20928);
            // 
            // dataStreamsMenuItem
            // 
            this.dataStreamsMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DataStream;
            this.dataStreamsMenuItem.Name = NativeHelpers.DecryptConfigString(20944);
            this.dataStreamsMenuItem.Size = new System.Drawing.Size(143, 22);
            this.dataStreamsMenuItem.Text = NativeHelpers.DecryptConfigString(20974);
            this.dataStreamsMenuItem.Click += new System.EventHandler(this.ShowDataStreamForm);
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.showGridMenuItem,
                this.showRulersMenuItem,
                this.balloonBordersMenuItem,
                this.menuSeparator10});
            this.viewMenuItem.Name = NativeHelpers.DecryptConfigString(21004);
            this.viewMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewMenuItem.Text = NativeHelpers.DecryptConfigString(21020);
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
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.contextHelpMenuItem,
                this.helpIndexMenuItem,
                this.menuSeparator6,
                this.onlineMenuItem,
                this.menuSeparator8,
                this.userManualMenuItem,
                this.menuSeparator9,
                this.aboutMenuItem});
            this.helpMenuItem.Name = NativeHelpers.DecryptConfigString(21270);
            this.helpMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuItem.Text = NativeHelpers.DecryptConfigString(21286);
            // 
            // contextHelpMenuItem
            // 
            this.contextHelpMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.ContextHelp;
            this.contextHelpMenuItem.Name = NativeHelpers.DecryptConfigString(21300);
            this.contextHelpMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.contextHelpMenuItem.Size = new System.Drawing.Size(242, 22);
            this.contextHelpMenuItem.Text = NativeHelpers.DecryptConfigString(21382);
            this.contextHelpMenuItem.Click += new System.EventHandler(this.OnContextHelpClick);
            // 
            // helpIndexMenuItem
            // 
            this.helpIndexMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.HelpIndex;
            this.helpIndexMenuItem.Name = NativeHelpers.DecryptConfigString(21444);
            this.helpIndexMenuItem.Size = new System.Drawing.Size(242, 22);
            this.helpIndexMenuItem.Text = NativeHelpers.DecryptConfigString(21502);
            this.helpIndexMenuItem.Click += new System.EventHandler(this.OnHelpIndexClick);
            // 
            // menuSeparator6
            // 
            this.menuSeparator6.Name = NativeHelpers.DecryptConfigString(21558);
            this.menuSeparator6.Size = new System.Drawing.Size(239, 6);
            // 
            // onlineMenuItem
            // 
            this.onlineMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.websiteMenuItem,
                this.supportMenuItem,
                this.forumMenuItem,
                this.menuSeparator7,
                this.releaseNotesMenuItem});
            this.onlineMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Online;
            this.onlineMenuItem.Name = NativeHelpers.DecryptConfigString(21600);
            this.onlineMenuItem.Size = new System.Drawing.Size(242, 22);
            this.onlineMenuItem.Text = NativeHelpers.DecryptConfigString(21672);
            // 
            // websiteMenuItem
            // 
            this.websiteMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.WebLink;
            this.websiteMenuItem.Name = NativeHelpers.DecryptConfigString(21714);
            this.websiteMenuItem.Size = new System.Drawing.Size(199, 22);
            this.websiteMenuItem.Text = NativeHelpers.DecryptConfigString(21788);
            this.websiteMenuItem.Click += new System.EventHandler(this.OnWebsiteClick);
            // 
            // supportMenuItem
            // 
            this.supportMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.WebLink;
            this.supportMenuItem.Name = NativeHelpers.DecryptConfigString(21838);
            this.supportMenuItem.Size = new System.Drawing.Size(199, 22);
            this.supportMenuItem.Text = NativeHelpers.DecryptConfigString(21910);
            this.supportMenuItem.Click += new System.EventHandler(this.OnSupportClick);
            // 
            // forumMenuItem
            // 
            this.forumMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.WebLink;
            this.forumMenuItem.Name = NativeHelpers.DecryptConfigString(21960);
            this.forumMenuItem.Size = new System.Drawing.Size(199, 22);
            this.forumMenuItem.Text = NativeHelpers.DecryptConfigString(22030);
            this.forumMenuItem.Click += new System.EventHandler(this.OnForumClick);
            // 
            // menuSeparator7
            // 
            this.menuSeparator7.Name = NativeHelpers.DecryptConfigString(22078);
            this.menuSeparator7.Size = new System.Drawing.Size(196, 6);
            // 
            // releaseNotesMenuItem
            // 
            this.releaseNotesMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.WebLink;
            this.releaseNotesMenuItem.Name = NativeHelpers.DecryptConfigString(22122);
            this.releaseNotesMenuItem.Size = new System.Drawing.Size(199, 22);
            this.releaseNotesMenuItem.Text = NativeHelpers.DecryptConfigString(22192);
            this.releaseNotesMenuItem.Click += new System.EventHandler(this.OnReleaseNotesClick);
            // 
            // menuSeparator8
            // 
            this.menuSeparator8.Name = NativeHelpers.DecryptConfigString(22240);
            this.menuSeparator8.Size = new System.Drawing.Size(239, 6);
            // 
            // userManualMenuItem
            // 
            this.userManualMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.UserManual;
            this.userManualMenuItem.Name = NativeHelpers.DecryptConfigString(22284);
            this.userManualMenuItem.Size = new System.Drawing.Size(242, 22);
            this.userManualMenuItem.Text = NativeHelpers.DecryptConfigString(22346);
            this.userManualMenuItem.Click += new System.EventHandler(this.OnUserManualClick);
            // 
            // menuSeparator9
            // 
            this.menuSeparator9.Name = NativeHelpers.DecryptConfigString(22384);
            this.menuSeparator9.Size = new System.Drawing.Size(239, 6);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.About;
            this.aboutMenuItem.Name = NativeHelpers.DecryptConfigString(22428);
            this.aboutMenuItem.Size = new System.Drawing.Size(242, 22);
            this.aboutMenuItem.Text = NativeHelpers.DecryptConfigString(22446);
            this.aboutMenuItem.Click += new System.EventHandler(this.ShowAboutDialog);
            // 
            // standardToolStrip
            // 
            this.standardToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.standardToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.newProjectToolButton,
                this.openProjectToolButton,
                this.saveProjectToolButton,
                this.standardSeparator1,
                this.cutToolButton,
                this.copyToolButton,
                this.pasteToolButton,
                this.standardSeparator2,
                this.undoToolButton,
                this.redoToolButton});
            this.standardToolStrip.Location = new System.Drawing.Point(3, 24);
            this.standardToolStrip.Name = NativeHelpers.DecryptConfigString(22468);
            this.standardToolStrip.Size = new System.Drawing.Size(208, 25);
            this.standardToolStrip.TabIndex = 10;
            this.standardToolStrip.Text = NativeHelpers.DecryptConfigString(22506);
            // 
            // newProjectToolButton
            // 
            this.newProjectToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newProjectToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.NewProject;
            this.newProjectToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newProjectToolButton.Name = NativeHelpers.DecryptConfigString(22530);
            this.newProjectToolButton.Size = new System.Drawing.Size(23, 22);
            this.newProjectToolButton.Text = NativeHelpers.DecryptConfigString(22560);
            this.newProjectToolButton.Click += new System.EventHandler(this.OnNewProjectClick);
            // 
            // openProjectToolButton
            // 
            this.openProjectToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openProjectToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.OpenProject;
            this.openProjectToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openProjectToolButton.Name = NativeHelpers.DecryptConfigString(22570);
            this.openProjectToolButton.Size = new System.Drawing.Size(23, 22);
            this.openProjectToolButton.Text = NativeHelpers.DecryptConfigString(22602);
            this.openProjectToolButton.Click += new System.EventHandler(this.OnOpenProjectClick);
            // 
            // saveProjectToolButton
            // 
            this.saveProjectToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveProjectToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.SaveProject;
            this.saveProjectToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveProjectToolButton.Name = NativeHelpers.DecryptConfigString(22614);
            this.saveProjectToolButton.Size = new System.Drawing.Size(23, 22);
            this.saveProjectToolButton.Text = NativeHelpers.DecryptConfigString(22646);
            this.saveProjectToolButton.Click += new System.EventHandler(this.OnSaveProjectClick);
            // 
            // standardSeparator1
            // 
            this.standardSeparator1.Name = NativeHelpers.DecryptConfigString(22658);
            this.standardSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cutToolButton
            // 
            this.cutToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Cut;
            this.cutToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolButton.Name = NativeHelpers.DecryptConfigString(22702);
            this.cutToolButton.Size = new System.Drawing.Size(23, 22);
            this.cutToolButton.Text = NativeHelpers.DecryptConfigString(22718);
            this.cutToolButton.Click += new System.EventHandler(this.OnCutToolClick);
            // 
            // copyToolButton
            // 
            this.copyToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Copy;
            this.copyToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolButton.Name = NativeHelpers.DecryptConfigString(22728);
            this.copyToolButton.Size = new System.Drawing.Size(23, 22);
            this.copyToolButton.Text = NativeHelpers.DecryptConfigString(22746);
            this.copyToolButton.Click += new System.EventHandler(this.OnCopyToolClick);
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
            // undoToolButton
            // 
            this.undoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Undo;
            this.undoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoToolButton.Name = NativeHelpers.DecryptConfigString(22836);
            this.undoToolButton.Size = new System.Drawing.Size(23, 22);
            this.undoToolButton.Text = NativeHelpers.DecryptConfigString(22854);
            this.undoToolButton.Click += new System.EventHandler(this.OnUndoToolClick);
            // 
            // redoToolButton
            // 
            this.redoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.redoToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Redo;
            this.redoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.redoToolButton.Name = NativeHelpers.DecryptConfigString(22866);
            this.redoToolButton.Size = new System.Drawing.Size(23, 22);
            this.redoToolButton.Text = NativeHelpers.DecryptConfigString(22884);
            this.redoToolButton.Click += new System.EventHandler(this.OnRedoToolClick);
            // 
            // layoutToolStrip
            // 
            this.layoutToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.layoutToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.layoutToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.layoutToolButton1,
                this.alignLeftToolButton,
                this.alignHorizontalCenterToolButton,
                this.alignRightToolButton,
                this.layoutSeparator1,
                this.alignTopToolButton,
                this.alignVerticalCenterToolButton,
                this.alignBottomToolButton,
                this.menuSeparator12,
                this.resetXPositionToolButton,
                this.centerPositionToolButton,
                this.rightPositionToolButton,
                this.layoutSeparator2,
                this.matchWidthToolButton,
                this.matchHeightToolButton,
                this.matchSizeToolButton,
                this.layoutSeparator3,
                this.horizontalGapToolButton,
                this.increaseHorizontalSpacingToolButton,
                this.decreaseHorizontalSpacingToolButton,
                this.removeHorizontalGapsToolButton,
                this.layoutSeparator4,
                this.verticalGapToolButton,
                this.increaseVerticalSpacingToolButton,
                this.decreaseVerticalSpacingToolButton,
                this.removeVerticalGapsToolButton});
            this.layoutToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.layoutToolStrip.Location = new System.Drawing.Point(3, 49);
            this.layoutToolStrip.Name = NativeHelpers.DecryptConfigString(22896);
            this.layoutToolStrip.Size = new System.Drawing.Size(502, 25);
            this.layoutToolStrip.TabIndex = 11;
            // 
            // layoutToolButton1
            // 
            this.layoutToolButton1.CheckOnClick = true;
            this.layoutToolButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.layoutToolButton1.Enabled = false;
            this.layoutToolButton1.Image = (System.Drawing.Image)resources.GetObject(NativeHelpers.DecryptConfigString(22926));
            this.layoutToolButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.layoutToolButton1.Name = NativeHelpers.DecryptConfigString(22970);
            this.layoutToolButton1.Size = new System.Drawing.Size(62, 22);
            this.layoutToolButton1.Text = NativeHelpers.DecryptConfigString(23002);
            this.layoutToolButton1.ToolTipText = NativeHelpers.DecryptConfigString(23024);
            this.layoutToolButton1.Visible = false;
            // 
            // alignLeftToolButton
            // 
            this.alignLeftToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignLeftToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignLeft;
            this.alignLeftToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignLeftToolButton.Name = NativeHelpers.DecryptConfigString(23068);
            this.alignLeftToolButton.Size = new System.Drawing.Size(23, 22);
            this.alignLeftToolButton.Text = NativeHelpers.DecryptConfigString(23098);
            this.alignLeftToolButton.Click += new System.EventHandler(this.AlignLeft);
            // 
            // alignHorizontalCenterToolButton
            // 
            this.alignHorizontalCenterToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignHorizontalCenterToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignHorizontalCenter;
            this.alignHorizontalCenterToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignHorizontalCenterToolButton.Name = NativeHelpers.DecryptConfigString(23110);
            this.alignHorizontalCenterToolButton.Size = new System.Drawing.Size(23, 22);
            this.alignHorizontalCenterToolButton.Text = NativeHelpers.DecryptConfigString(23146);
            this.alignHorizontalCenterToolButton.Click += new System.EventHandler(this.AlignHorizontalCenter);
            // 
            // alignRightToolButton
            // 
            this.alignRightToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignRightToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignRight;
            this.alignRightToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignRightToolButton.Name = NativeHelpers.DecryptConfigString(23170);
            this.alignRightToolButton.Size = new System.Drawing.Size(23, 22);
            this.alignRightToolButton.Text = NativeHelpers.DecryptConfigString(23202);
            this.alignRightToolButton.Click += new System.EventHandler(this.AlignRight);
            // 
            // layoutSeparator1
            // 
            this.layoutSeparator1.Name = NativeHelpers.DecryptConfigString(23216);
            this.layoutSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // alignTopToolButton
            // 
            this.alignTopToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignTopToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignTop;
            this.alignTopToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignTopToolButton.Name = NativeHelpers.DecryptConfigString(23258);
            this.alignTopToolButton.Size = new System.Drawing.Size(23, 22);
            this.alignTopToolButton.Text = NativeHelpers.DecryptConfigString(23286);
            this.alignTopToolButton.Click += new System.EventHandler(this.AlignTop);
            // 
            // alignVerticalCenterToolButton
            // 
            this.alignVerticalCenterToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignVerticalCenterToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignVerticalCenter;
            this.alignVerticalCenterToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignVerticalCenterToolButton.Name = NativeHelpers.DecryptConfigString(23296);
            this.alignVerticalCenterToolButton.Size = new System.Drawing.Size(23, 22);
            this.alignVerticalCenterToolButton.Text = NativeHelpers.DecryptConfigString(23332);
            this.alignVerticalCenterToolButton.Click += new System.EventHandler(this.AlignVerticalCenter);
            // 
            // alignBottomToolButton
            // 
            this.alignBottomToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.alignBottomToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AlignBottom;
            this.alignBottomToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.alignBottomToolButton.Name = NativeHelpers.DecryptConfigString(23356);
            this.alignBottomToolButton.Size = new System.Drawing.Size(23, 22);
            this.alignBottomToolButton.Text = NativeHelpers.DecryptConfigString(23390);
            this.alignBottomToolButton.Click += new System.EventHandler(this.AlignBottom);
            // 
            // menuSeparator12
            // 
            this.menuSeparator12.Name = NativeHelpers.DecryptConfigString(23406);
            this.menuSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // resetXPositionToolButton
            // 
            this.resetXPositionToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.resetXPositionToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.ResetXPosition;
            this.resetXPositionToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.resetXPositionToolButton.Name = NativeHelpers.DecryptConfigString(23450);
            this.resetXPositionToolButton.Size = new System.Drawing.Size(23, 22);
            this.resetXPositionToolButton.Text = NativeHelpers.DecryptConfigString(23484);
            this.resetXPositionToolButton.Click += new System.EventHandler(this.OnResetXPositionClick);
            // 
            // centerPositionToolButton
            // 
            this.centerPositionToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.centerPositionToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.CenterPosition;
            this.centerPositionToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.centerPositionToolButton.Name = NativeHelpers.DecryptConfigString(23512);
            this.centerPositionToolButton.Size = new System.Drawing.Size(23, 22);
            this.centerPositionToolButton.Text = NativeHelpers.DecryptConfigString(23550);
            this.centerPositionToolButton.Click += new System.EventHandler(this.OnAlignCenterClick);
            // 
            // rightPositionToolButton
            // 
            this.rightPositionToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rightPositionToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RightPosition;
            this.rightPositionToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rightPositionToolButton.Name = NativeHelpers.DecryptConfigString(23566);
            this.rightPositionToolButton.Size = new System.Drawing.Size(23, 22);
            this.rightPositionToolButton.Tag = NativeHelpers.DecryptConfigString(23602);
            this.rightPositionToolButton.Text = NativeHelpers.DecryptConfigString(23632);
            this.rightPositionToolButton.Click += new System.EventHandler(this.OnAlignRightClick);
            // 
            // layoutSeparator2
            // 
            this.layoutSeparator2.Name = NativeHelpers.DecryptConfigString(23668);
            this.layoutSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // matchWidthToolButton
            // 
            this.matchWidthToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.matchWidthToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.MatchWidth;
            this.matchWidthToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.matchWidthToolButton.Name = NativeHelpers.DecryptConfigString(23710);
            this.matchWidthToolButton.Size = new System.Drawing.Size(23, 22);
            this.matchWidthToolButton.Text = NativeHelpers.DecryptConfigString(23740);
            this.matchWidthToolButton.Click += new System.EventHandler(this.MatchWidth);
            // 
            // matchHeightToolButton
            // 
            this.matchHeightToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.matchHeightToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.MatchHeight;
            this.matchHeightToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.matchHeightToolButton.Name = NativeHelpers.DecryptConfigString(23774);
            this.matchHeightToolButton.Size = new System.Drawing.Size(23, 22);
            this.matchHeightToolButton.Text = NativeHelpers.DecryptConfigString(23806);
            this.matchHeightToolButton.Click += new System.EventHandler(this.MatchHeight);
            // 
            // matchSizeToolButton
            // 
            this.matchSizeToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.matchSizeToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.MatchSize;
            this.matchSizeToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.matchSizeToolButton.Name = NativeHelpers.DecryptConfigString(23842);
            this.matchSizeToolButton.Size = new System.Drawing.Size(23, 22);
            this.matchSizeToolButton.Text = NativeHelpers.DecryptConfigString(23870);
            this.matchSizeToolButton.Click += new System.EventHandler(this.MatchSize);
            // 
            // layoutSeparator3
            // 
            this.layoutSeparator3.Name = NativeHelpers.DecryptConfigString(23904);
            this.layoutSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // horizontalGapToolButton
            // 
            this.horizontalGapToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.horizontalGapToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.HorizontalGap;
            this.horizontalGapToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.horizontalGapToolButton.Name = NativeHelpers.DecryptConfigString(23946);
            this.horizontalGapToolButton.Size = new System.Drawing.Size(23, 22);
            this.horizontalGapToolButton.Text = NativeHelpers.DecryptConfigString(23982);
            this.horizontalGapToolButton.ToolTipText = NativeHelpers.DecryptConfigString(24010);
            this.horizontalGapToolButton.Click += new System.EventHandler(this.SetHorizontalGap);
            // 
            // increaseHorizontalSpacingToolButton
            // 
            this.increaseHorizontalSpacingToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.increaseHorizontalSpacingToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.IncreaseHorizontalSpacing;
            this.increaseHorizontalSpacingToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.increaseHorizontalSpacingToolButton.Name = NativeHelpers.DecryptConfigString(24060);
            this.increaseHorizontalSpacingToolButton.Size = new System.Drawing.Size(23, 22);
            this.increaseHorizontalSpacingToolButton.Text = NativeHelpers.DecryptConfigString(24092);
            this.increaseHorizontalSpacingToolButton.ToolTipText = NativeHelpers.DecryptConfigString(24118);
            this.increaseHorizontalSpacingToolButton.Click += new System.EventHandler(this.IncreaseHorizontalSpacing);
            // 
            // decreaseHorizontalSpacingToolButton
            // 
            this.decreaseHorizontalSpacingToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.decreaseHorizontalSpacingToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DecreaseHorizontalSpacing;
            this.decreaseHorizontalSpacingToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.decreaseHorizontalSpacingToolButton.Name = NativeHelpers.DecryptConfigString(24176);
            this.decreaseHorizontalSpacingToolButton.Size = new System.Drawing.Size(23, 22);
            this.decreaseHorizontalSpacingToolButton.Text = NativeHelpers.DecryptConfigString(24210);
            this.decreaseHorizontalSpacingToolButton.ToolTipText = NativeHelpers.DecryptConfigString(24236);
            this.decreaseHorizontalSpacingToolButton.Click += new System.EventHandler(this.DecreaseHorizontalSpacing);
            // 
            // removeHorizontalGapsToolButton
            // 
            this.removeHorizontalGapsToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.removeHorizontalGapsToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RemoveHorizontalGaps;
            this.removeHorizontalGapsToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeHorizontalGapsToolButton.Name = NativeHelpers.DecryptConfigString(24294);
            this.removeHorizontalGapsToolButton.Size = new System.Drawing.Size(23, 22);
            this.removeHorizontalGapsToolButton.Text = NativeHelpers.DecryptConfigString(24326);
            this.removeHorizontalGapsToolButton.Click += new System.EventHandler(this.RemoveHorizontalGaps);
            // 
            // layoutSeparator4
            // 
            this.layoutSeparator4.Name = NativeHelpers.DecryptConfigString(24372);
            this.layoutSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // verticalGapToolButton
            // 
            this.verticalGapToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.verticalGapToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.VerticalGap;
            this.verticalGapToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.verticalGapToolButton.Name = NativeHelpers.DecryptConfigString(24414);
            this.verticalGapToolButton.Size = new System.Drawing.Size(23, 22);
            this.verticalGapToolButton.Text = NativeHelpers.DecryptConfigString(24450);
            this.verticalGapToolButton.ToolTipText = NativeHelpers.DecryptConfigString(24482);
            this.verticalGapToolButton.Click += new System.EventHandler(this.SetVerticalGap);
            // 
            // increaseVerticalSpacingToolButton
            // 
            this.increaseVerticalSpacingToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.increaseVerticalSpacingToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.IncreaseVerticalSpacing;
            this.increaseVerticalSpacingToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.increaseVerticalSpacingToolButton.Name = NativeHelpers.DecryptConfigString(24528);
            this.increaseVerticalSpacingToolButton.Size = new System.Drawing.Size(23, 22);
            this.increaseVerticalSpacingToolButton.Text = NativeHelpers.DecryptConfigString(24562);
            this.increaseVerticalSpacingToolButton.ToolTipText = NativeHelpers.DecryptConfigString(24592);
            this.increaseVerticalSpacingToolButton.Click += new System.EventHandler(this.IncreaseVerticalSpacing);
            // 
            // decreaseVerticalSpacingToolButton
            // 
            this.decreaseVerticalSpacingToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.decreaseVerticalSpacingToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DecreaseVerticalSpacing;
            this.decreaseVerticalSpacingToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.decreaseVerticalSpacingToolButton.Name = NativeHelpers.DecryptConfigString(24646);
            this.decreaseVerticalSpacingToolButton.Size = new System.Drawing.Size(23, 22);
            this.decreaseVerticalSpacingToolButton.Text = NativeHelpers.DecryptConfigString(24680);
            this.decreaseVerticalSpacingToolButton.ToolTipText = NativeHelpers.DecryptConfigString(24710);
            this.decreaseVerticalSpacingToolButton.Click += new System.EventHandler(this.DecreaseVerticalSpacing);
            // 
            // removeVerticalGapsToolButton
            // 
            this.removeVerticalGapsToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.removeVerticalGapsToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RemoveVerticalGaps;
            this.removeVerticalGapsToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeVerticalGapsToolButton.Name = NativeHelpers.DecryptConfigString(24764);
            this.removeVerticalGapsToolButton.Size = new System.Drawing.Size(23, 22);
            this.removeVerticalGapsToolButton.Text = NativeHelpers.DecryptConfigString(24796);
            this.removeVerticalGapsToolButton.Click += new System.EventHandler(this.RemoveVerticalGaps);
            // 
            // balloonToolStrip
            // 
            this.balloonToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.balloonToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.dockTopHalfToolButton,
                this.dockTopThirdToolButton,
                this.dockTopQuarterToolButton,
                this.balloonSeparator1,
                this.dockLeftHalfToolButton,
                this.dockLeftThirdToolButton,
                this.dockLeftQuarterToolButton,
                this.balloonSeparator2,
                this.sendToBottomToolButton,
                this.bringToTopToolButton});
            this.balloonToolStrip.Location = new System.Drawing.Point(3, 74);
            this.balloonToolStrip.Name = NativeHelpers.DecryptConfigString(24838);
            this.balloonToolStrip.Size = new System.Drawing.Size(208, 25);
            this.balloonToolStrip.TabIndex = 8;
            this.balloonToolStrip.Text = NativeHelpers.DecryptConfigString(24870);
            // 
            // dockTopHalfToolButton
            // 
            this.dockTopHalfToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dockTopHalfToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockTopHalf;
            this.dockTopHalfToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dockTopHalfToolButton.Name = NativeHelpers.DecryptConfigString(24894);
            this.dockTopHalfToolButton.Size = new System.Drawing.Size(23, 22);
            this.dockTopHalfToolButton.Text = NativeHelpers.DecryptConfigString(24918);
            this.dockTopHalfToolButton.Click += new System.EventHandler(this.DockBalloonTopHalf);
            // 
            // dockTopThirdToolButton
            // 
            this.dockTopThirdToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dockTopThirdToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockTopThird;
            this.dockTopThirdToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dockTopThirdToolButton.Name = NativeHelpers.DecryptConfigString(24942);
            this.dockTopThirdToolButton.Size = new System.Drawing.Size(23, 22);
            this.dockTopThirdToolButton.Text = NativeHelpers.DecryptConfigString(24966);
            this.dockTopThirdToolButton.Click += new System.EventHandler(this.DockBalloonTopThird);
            // 
            // dockTopQuarterToolButton
            // 
            this.dockTopQuarterToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dockTopQuarterToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockTopQuarter;
            this.dockTopQuarterToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dockTopQuarterToolButton.Name = NativeHelpers.DecryptConfigString(24990);
            this.dockTopQuarterToolButton.Size = new System.Drawing.Size(23, 22);
            this.dockTopQuarterToolButton.Text = NativeHelpers.DecryptConfigString(25014);
            this.dockTopQuarterToolButton.Click += new System.EventHandler(this.DockBalloonTopQuarter);
            // 
            // balloonSeparator1
            // 
            this.balloonSeparator1.Name = NativeHelpers.DecryptConfigString(25038);
            this.balloonSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // dockLeftHalfToolButton
            // 
            this.dockLeftHalfToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dockLeftHalfToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockLeftHalf;
            this.dockLeftHalfToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dockLeftHalfToolButton.Name = NativeHelpers.DecryptConfigString(25082);
            this.dockLeftHalfToolButton.Size = new System.Drawing.Size(23, 22);
            this.dockLeftHalfToolButton.Text = NativeHelpers.DecryptConfigString(25104);
            this.dockLeftHalfToolButton.Click += new System.EventHandler(this.DockBalloonLeftHalf);
            // 
            // dockLeftThirdToolButton
            // 
            this.dockLeftThirdToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dockLeftThirdToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockLeftThird;
            this.dockLeftThirdToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dockLeftThirdToolButton.Name = NativeHelpers.DecryptConfigString(25126);
            this.dockLeftThirdToolButton.Size = new System.Drawing.Size(23, 22);
            this.dockLeftThirdToolButton.Text = NativeHelpers.DecryptConfigString(25148);
            this.dockLeftThirdToolButton.Click += new System.EventHandler(this.DockBalloonLeftThird);
            // 
            // dockLeftQuarterToolButton
            // 
            this.dockLeftQuarterToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dockLeftQuarterToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DockLeftQuarter;
            this.dockLeftQuarterToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dockLeftQuarterToolButton.Name = NativeHelpers.DecryptConfigString(25170);
            this.dockLeftQuarterToolButton.Size = new System.Drawing.Size(23, 22);
            this.dockLeftQuarterToolButton.Text = NativeHelpers.DecryptConfigString(25192);
            this.dockLeftQuarterToolButton.Click += new System.EventHandler(this.DockBalloonLeftQuarter);
            // 
            // balloonSeparator2
            // 
            this.balloonSeparator2.Name = NativeHelpers.DecryptConfigString(25214);
            this.balloonSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // sendToBottomToolButton
            // 
            this.sendToBottomToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sendToBottomToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.SendToBottom;
            this.sendToBottomToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sendToBottomToolButton.Name = NativeHelpers.DecryptConfigString(25256);
            this.sendToBottomToolButton.Size = new System.Drawing.Size(23, 22);
            this.sendToBottomToolButton.Text = NativeHelpers.DecryptConfigString(25286);
            this.sendToBottomToolButton.ToolTipText = NativeHelpers.DecryptConfigString(25304);
            this.sendToBottomToolButton.Click += new System.EventHandler(this.SendItemToBottom);
            // 
            // bringToTopToolButton
            // 
            this.bringToTopToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bringToTopToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.BringToTop;
            this.bringToTopToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bringToTopToolButton.Name = NativeHelpers.DecryptConfigString(25332);
            this.bringToTopToolButton.Size = new System.Drawing.Size(23, 22);
            this.bringToTopToolButton.Text = NativeHelpers.DecryptConfigString(25366);
            this.bringToTopToolButton.ToolTipText = NativeHelpers.DecryptConfigString(25384);
            this.bringToTopToolButton.Click += new System.EventHandler(this.BringItemToTop);
            // 
            // itemsToolStrip
            // 
            this.itemsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.itemsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.pointerToolButton,
                this.itemsSeparator1,
                this.zoomSplitButton,
                this.previewToolButton,
                this.itemsSeparator2,
                this.staticBalloonToolButton,
                this.dynamicBalloonToolButton,
                this.staticTextToolButton,
                this.dynamicTextToolButton,
                this.imageToolButton,
                this.dynamicImageToolButton,
                this.counterToolButton,
                this.precalculatedToolButton,
                this.dateTimeToolButton,
                this.pageNumberToolButton,
                this.rectangleToolButton});
            this.itemsToolStrip.Location = new System.Drawing.Point(3, 99);
            this.itemsToolStrip.Name = NativeHelpers.DecryptConfigString(25416);
            this.itemsToolStrip.Size = new System.Drawing.Size(386, 25);
            this.itemsToolStrip.TabIndex = 13;
            // 
            // pointerToolButton
            // 
            this.pointerToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pointerToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Pointer;
            this.pointerToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pointerToolButton.Name = NativeHelpers.DecryptConfigString(25454);
            this.pointerToolButton.Size = new System.Drawing.Size(23, 22);
            this.pointerToolButton.Text = NativeHelpers.DecryptConfigString(25482);
            this.pointerToolButton.Click += new System.EventHandler(this.OnSelectToolClick);
            // 
            // itemsSeparator1
            // 
            this.itemsSeparator1.Name = NativeHelpers.DecryptConfigString(25506);
            this.itemsSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // zoomSplitButton
            // 
            this.zoomSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.zoom50MenuItem,
                this.zoom100MenuItem,
                this.zoom150MenuItem,
                this.zoom200MenuItem});
            this.zoomSplitButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Zoom;
            this.zoomSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomSplitButton.Name = NativeHelpers.DecryptConfigString(25548);
            this.zoomSplitButton.Size = new System.Drawing.Size(32, 22);
            this.zoomSplitButton.Text = NativeHelpers.DecryptConfigString(25566);
            this.zoomSplitButton.ButtonClick += new System.EventHandler(this.OnResetZoomClick);
            // 
            // zoom50MenuItem
            // 
            this.zoom50MenuItem.Name = NativeHelpers.DecryptConfigString(25584);
            this.zoom50MenuItem.Size = new System.Drawing.Size(152, 22);
            this.zoom50MenuItem.Text = NativeHelpers.DecryptConfigString(25624);
            this.zoom50MenuItem.Click += new System.EventHandler(this.Zoom50Click);
            // 
            // zoom100MenuItem
            // 
            this.zoom100MenuItem.Name = NativeHelpers.DecryptConfigString(25636);
            this.zoom100MenuItem.Size = new System.Drawing.Size(152, 22);
            this.zoom100MenuItem.Text = NativeHelpers.DecryptConfigString(25676);
            this.zoom100MenuItem.Click += new System.EventHandler(this.Zoom100Click);
            // 
            // zoom150MenuItem
            // 
            this.zoom150MenuItem.Name = NativeHelpers.DecryptConfigString(25690);
            this.zoom150MenuItem.Size = new System.Drawing.Size(152, 22);
            this.zoom150MenuItem.Text = NativeHelpers.DecryptConfigString(25730);
            this.zoom150MenuItem.Click += new System.EventHandler(this.Zoom150Click);
            // 
            // zoom200MenuItem
            // 
            this.zoom200MenuItem.Name = NativeHelpers.DecryptConfigString(25744);
            this.zoom200MenuItem.Size = new System.Drawing.Size(152, 22);
            this.zoom200MenuItem.Text = NativeHelpers.DecryptConfigString(25784);
            this.zoom200MenuItem.Click += new System.EventHandler(this.Zoom200Click);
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
            // itemsSeparator2
            // 
            this.itemsSeparator2.Name = NativeHelpers.DecryptConfigString(25866);
            this.itemsSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // staticBalloonToolButton
            // 
            this.staticBalloonToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.staticBalloonToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.StaticBalloon;
            this.staticBalloonToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.staticBalloonToolButton.Name = NativeHelpers.DecryptConfigString(25908);
            this.staticBalloonToolButton.Size = new System.Drawing.Size(23, 22);
            this.staticBalloonToolButton.Text = NativeHelpers.DecryptConfigString(25944);
            this.staticBalloonToolButton.Click += new System.EventHandler(this.OnAddStaticBalloonClick);
            // 
            // dynamicBalloonToolButton
            // 
            this.dynamicBalloonToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dynamicBalloonToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DynamicBalloon;
            this.dynamicBalloonToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dynamicBalloonToolButton.Name = NativeHelpers.DecryptConfigString(25976);
            this.dynamicBalloonToolButton.Size = new System.Drawing.Size(23, 22);
            this.dynamicBalloonToolButton.Text = NativeHelpers.DecryptConfigString(26014);
            this.dynamicBalloonToolButton.Click += new System.EventHandler(this.OnAddDynamicBalloonClick);
            // 
            // staticTextToolButton
            // 
            this.staticTextToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.staticTextToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.StaticText;
            this.staticTextToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.staticTextToolButton.Name = NativeHelpers.DecryptConfigString(26048);
            this.staticTextToolButton.Size = new System.Drawing.Size(23, 22);
            this.staticTextToolButton.Text = NativeHelpers.DecryptConfigString(26078);
            this.staticTextToolButton.Click += new System.EventHandler(this.OnAddStaticTextClick);
            // 
            // dynamicTextToolButton
            // 
            this.dynamicTextToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dynamicTextToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DynamicText;
            this.dynamicTextToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dynamicTextToolButton.Name = NativeHelpers.DecryptConfigString(26104);
            this.dynamicTextToolButton.Size = new System.Drawing.Size(23, 22);
            this.dynamicTextToolButton.Text = NativeHelpers.DecryptConfigString(26136);
            this.dynamicTextToolButton.Click += new System.EventHandler(this.OnAddDynamicTextClick);
            // 
            // imageToolButton
            // 
            this.imageToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imageToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.StaticImage;
            this.imageToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imageToolButton.Name = NativeHelpers.DecryptConfigString(26164);
            this.imageToolButton.Size = new System.Drawing.Size(23, 22);
            this.imageToolButton.Text = NativeHelpers.DecryptConfigString(26184);
            this.imageToolButton.Click += new System.EventHandler(this.OnAddImageClick);
            // 
            // dynamicImageToolButton
            // 
            this.dynamicImageToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dynamicImageToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DynamicImage;
            this.dynamicImageToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dynamicImageToolButton.Name = NativeHelpers.DecryptConfigString(26212);
            this.dynamicImageToolButton.Size = new System.Drawing.Size(23, 22);
            this.dynamicImageToolButton.Text = NativeHelpers.DecryptConfigString(26246);
            this.dynamicImageToolButton.Click += new System.EventHandler(this.OnAddDynamicImageClick);
            // 
            // counterToolButton
            // 
            this.counterToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.counterToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Counter;
            this.counterToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.counterToolButton.Name = NativeHelpers.DecryptConfigString(26276);
            this.counterToolButton.Size = new System.Drawing.Size(23, 22);
            this.counterToolButton.Text = NativeHelpers.DecryptConfigString(26300);
            this.counterToolButton.Click += new System.EventHandler(this.OnAddCounterClick);
            // 
            // precalculatedToolButton
            // 
            this.precalculatedToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.precalculatedToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.Precalculated;
            this.precalculatedToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.precalculatedToolButton.Name = NativeHelpers.DecryptConfigString(26318);
            this.precalculatedToolButton.Size = new System.Drawing.Size(23, 22);
            this.precalculatedToolButton.Text = NativeHelpers.DecryptConfigString(26356);
            this.precalculatedToolButton.Click += new System.EventHandler(this.OnAddPrecalculatedClick);
            // 
            // dateTimeToolButton
            // 
            this.dateTimeToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dateTimeToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DateTimeItem;
            this.dateTimeToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dateTimeToolButton.Name = NativeHelpers.DecryptConfigString(26386);
            this.dateTimeToolButton.Size = new System.Drawing.Size(23, 22);
            this.dateTimeToolButton.Text = NativeHelpers.DecryptConfigString(26422);
            this.dateTimeToolButton.Click += new System.EventHandler(this.OnAddDateTimeClick);
            // 
            // pageNumberToolButton
            // 
            this.pageNumberToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pageNumberToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.PageNumber;
            this.pageNumberToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageNumberToolButton.Name = NativeHelpers.DecryptConfigString(26444);
            this.pageNumberToolButton.Size = new System.Drawing.Size(23, 22);
            this.pageNumberToolButton.Text = NativeHelpers.DecryptConfigString(26480);
            this.pageNumberToolButton.Click += new System.EventHandler(this.OnAddPageNumberClick);
            // 
            // rectangleToolButton
            // 
            this.rectangleToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rectangleToolButton.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RectangleItem;
            this.rectangleToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rectangleToolButton.Name = NativeHelpers.DecryptConfigString(26506);
            this.rectangleToolButton.Size = new System.Drawing.Size(23, 22);
            this.rectangleToolButton.Text = NativeHelpers.DecryptConfigString(26544);
            this.rectangleToolButton.Click += new System.EventHandler(this.OnAddRectangleClick);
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
            this.layoutToolStrip.ResumeLayout(false);
            this.layoutToolStrip.PerformLayout();
            this.balloonToolStrip.ResumeLayout(false);
            this.balloonToolStrip.PerformLayout();
            this.itemsToolStrip.ResumeLayout(false);
            this.itemsToolStrip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
