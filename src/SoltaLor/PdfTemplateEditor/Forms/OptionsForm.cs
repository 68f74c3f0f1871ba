/*
 * Shows a modal options dialog that copies the shared AppOptions settings into its controls, lets
 * the user edit them on the General, Rulers and Grid tabs, and writes them back. OpenDialog picks
 * a tab, loads the values through InitValues and shows the form. Each edit handler only enables
 * the Apply button. OK and Apply both run SaveValues, which first checks the numeric boxes through
 * PreValidate. On success they persist the options, refresh the editor viewer if one exists and
 * mark an open project unsaved. OK then closes the form; Apply leaves it open and disables itself
 * until the next edit.
 */
namespace SoltaLor.PdfTemplateEditor.Forms
{
    using SoltaLor.PdfTemplateEditor.Common;
    using SoltaLor.PdfTemplateEditor.Controls;
    using SoltaLor.PdfTemplateEditor.EditorStuff;
    using SoltaLor.SharedNet20;
    using SoltaLor.SharedNet20.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class OptionsForm : formBase
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it unless
        /// components are registered elsewhere.
        /// </summary>
        private IContainer components = null;
        private TabControl TabControl1;
        private TabPage TabPage1;
        private ComboBox UnitsComboBox;
        private Label labelUnits;
        private TabPage TabPage2;
        private Button BGClorButton;
        private Button OKButton;
        private CheckBox ShowGridCheckBox;
        private CheckBox ShowMinorCheckBox;
        private CheckBox SnapCheckBox;
        private TabPage generalPage;
        private GroupBox groupBoxGrid;
        private ComboBox gridUnit;
        private Label label3;
        private Label label4;
        private ComboBox gridLineStyle;
        private Label label8;
        private GroupBox groupBox2;
        private CheckBox checkBoxAutoSave;
        private NumericTextBox timeIntervalAutoSave;
        private Label secondsLabel;
        private Label lblAutoSave;
        private GroupBox groupBox3;
        private NumericTextBox numOffPreviewItems;
        private CheckBox checkBoxBoarders;
        private Label label1;
        private Button OKBtn;
        private Button CancelBtn;
        private Button helpBtn;
        private TextBox textBox1;
        private NumericTextBox unitSpace;
        private NumericTextBox gridinterval;
        private CheckBox showStoup;
        private Label label2;

        /// <summary>
        /// The base method is not called, so whatever formBase does for its help button is skipped
        /// here. Help topics open from helpBtn through helpButton_click instead.
        /// </summary>
        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
        }

        /// <summary>The units of the unit lists' items, in their order.</summary>
        private static readonly MeasureUnits[] ComboUnits = { MeasureUnits.point, MeasureUnits.inch, MeasureUnits.cm, MeasureUnits.mm };

        /// <summary>The unit of a list item; Picas, which no unit stands for, or no item keep the current unit.</summary>
        private static MeasureUnits UnitOfIndex(int index, MeasureUnits current)
        {
            // For example, index 2 gives cm. Index 4 (Picas) or -1 (no selection) falls outside
            // 0..3 and returns current, so the stored unit is written back unchanged.
            return index >= 0 && index < ComboUnits.Length ? ComboUnits[index] : current;
        }

        public OptionsForm()
        {
            // Every control keeps its designer default until OpenDialog calls InitValues.
            this.InitializeComponent();
        }

        /// <summary>
        /// Tabs are selected by page Name. generalPage is General, TabPage1 holds the ruler units
        /// and TabPage2 the grid.
        /// </summary>
        public void OpenDialog(OptionsTab defaultTab)
        {
            // The three checks are separate ifs. A value matching none of them leaves the tab
            // control's current selection as it is.
            if (defaultTab == OptionsTab.General)
            {
                this.TabControl1.SelectTab("generalPage");
            }
            if (defaultTab == OptionsTab.Rulers)
            {
                this.TabControl1.SelectTab("TabPage1");
            }
            if (defaultTab == OptionsTab.Grid)
            {
                this.TabControl1.SelectTab("TabPage2");
            }
            // Values are reloaded from AppOptions each time the dialog opens, so edits that were
            // never saved in an earlier showing are dropped.
            this.InitValues();
            // This blocks until the form closes, and its result is not used.
            this.ShowDialog();
        }

        private void applyBtn_Click(object sender, EventArgs e)
        {
            // If validation fails, PreValidate has already shown a message, nothing has been
            // written, and the dialog stays open.
            if (this.SaveValues())
            {
                AppOptions.Instance.Save();
                if (EditorController.Instance.EditorViewer != null)
                {
                    EditorController.Instance.EditorViewer.RefreshView();
                }
                if (EditorController.Instance.EditorProject != null)
                {
                    // Options affect the open design, so the project is flagged as needing a save,
                    // as Apply does.
                    EditorController.Instance.ProjectSaved = false;
                }
                // The form closes only after a successful save. Cancel goes through
                // CloseBtn_Click, which closes without saving.
                base.Close();
            }
        }

        /// <summary>
        /// The picker starts at the current swatch color. The chosen color lives only on the
        /// button's BackColor until SaveValues copies it to GridColor.
        /// </summary>
        private void BGClorButton_Click(object sender, EventArgs e)
        {
            using ColorDialog dialog1 = new ColorDialog();
            dialog1.Color = this.BGClorButton.BackColor;
            dialog1.AllowFullOpen = true;
            dialog1.FullOpen = true;
            if (DialogResult.OK == dialog1.ShowDialog())
            {
                this.BGClorButton.BackColor = dialog1.Color;
                this.OKButton.Enabled = true;
            }
        }

        /// <summary>
        /// Like every change handler below, this only enables Apply; nothing reaches AppOptions
        /// until OK or Apply is clicked.
        /// </summary>
        private void checkBoxAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void checkBoxBoarders_CheckedChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void gridinterval_TextChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void gridLineStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void gridUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void helpButton_click(object sender, EventArgs e)
        {
            // The indexes follow the order in which InitializeComponent adds the pages: General,
            // Rulers, Grid. Any other index opens no topic.
            switch (this.TabControl1.SelectedIndex)
            {
                case 0:
                    ProductHelp.OpenHelpTopic(this, "Adjusting_tool_and_output_display_options.htm");
                    break;

                case 1:
                    ProductHelp.OpenHelpTopic(this, "Customizing_the_ruler_display.htm");
                    break;

                case 2:
                    ProductHelp.OpenHelpTopic(this, "Displaying_and_aligning_objects_with_grids,_ruler_guides,_and_snap.htm");
                    break;
            }
        }

        /// <summary>
        /// components is disposed only when disposing is true, that is, on an explicit Dispose
        /// rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and wires every control, with layout suspended until the end. The
        /// button captioned Apply is OKButton and runs OKButton_Click, while OKBtn, captioned OK,
        /// runs applyBtn_Click. generalPage is added first, so it is tab index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControl1 = new TabControl();
            this.generalPage = new TabPage();
            this.groupBox3 = new GroupBox();
            this.numOffPreviewItems = new NumericTextBox();
            this.groupBox2 = new GroupBox();
            this.label2 = new Label();
            this.showStoup = new CheckBox();
            this.textBox1 = new TextBox();
            this.checkBoxBoarders = new CheckBox();
            this.label1 = new Label();
            this.checkBoxAutoSave = new CheckBox();
            this.timeIntervalAutoSave = new NumericTextBox();
            this.secondsLabel = new Label();
            this.lblAutoSave = new Label();
            this.TabPage1 = new TabPage();
            this.UnitsComboBox = new ComboBox();
            this.labelUnits = new Label();
            this.TabPage2 = new TabPage();
            this.unitSpace = new NumericTextBox();
            this.groupBoxGrid = new GroupBox();
            this.gridinterval = new NumericTextBox();
            this.label3 = new Label();
            this.gridUnit = new ComboBox();
            this.SnapCheckBox = new CheckBox();
            this.ShowGridCheckBox = new CheckBox();
            this.label4 = new Label();
            this.ShowMinorCheckBox = new CheckBox();
            this.gridLineStyle = new ComboBox();
            this.label8 = new Label();
            this.BGClorButton = new Button();
            this.OKButton = new Button();
            this.OKBtn = new Button();
            this.CancelBtn = new Button();
            this.helpBtn = new Button();
            this.TabControl1.SuspendLayout();
            this.generalPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.groupBoxGrid.SuspendLayout();
            base.SuspendLayout();
            this.TabControl1.Controls.Add(this.generalPage);
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Location = new System.Drawing.Point(12, 12);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(335, 227);
            this.TabControl1.TabIndex = 0;
            this.generalPage.Controls.Add(this.groupBox2);
            this.generalPage.Controls.Add(this.groupBox3);
            this.generalPage.Location = new System.Drawing.Point(4, 22);
            this.generalPage.Name = "generalPage";
            this.generalPage.Padding = new Padding(3);
            this.generalPage.Size = new System.Drawing.Size(327, 201);
            this.generalPage.TabIndex = 2;
            this.generalPage.Text = "General";
            this.generalPage.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.checkBoxAutoSave);
            this.groupBox3.Controls.Add(this.lblAutoSave);
            this.groupBox3.Controls.Add(this.secondsLabel);
            this.groupBox3.Controls.Add(this.timeIntervalAutoSave);
            this.groupBox3.Location = new System.Drawing.Point(8, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(308, 80);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Preview";
            this.numOffPreviewItems.AllowSpace = false;
            this.numOffPreviewItems.Location = new System.Drawing.Point(132, 43);
            this.numOffPreviewItems.Name = "numOffPreviewItems";
            this.numOffPreviewItems.Size = new System.Drawing.Size(60, 20);
            this.numOffPreviewItems.TabIndex = 3;
            this.numOffPreviewItems.Text = "10";
            this.numOffPreviewItems.TextChanged += new EventHandler(this.numOffPreviewItems_TextChanged);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.showStoup);
            this.groupBox2.Controls.Add(this.numOffPreviewItems);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.checkBoxBoarders);
            this.groupBox2.Location = new System.Drawing.Point(8, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 97);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Balloon format options";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Start with copy";
            this.showStoup.AutoSize = true;
            this.showStoup.Location = new System.Drawing.Point(132, 69);
            this.showStoup.Name = "showStoup";
            this.showStoup.Size = new System.Drawing.Size(15, 14);
            this.showStoup.TabIndex = 4;
            this.showStoup.UseVisualStyleBackColor = true;
            this.showStoup.CheckedChanged += new EventHandler(this.showStoup_CheckedChanged);
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 0;
            this.checkBoxBoarders.AutoSize = true;
            this.checkBoxBoarders.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxBoarders.FlatStyle = FlatStyle.System;
            this.checkBoxBoarders.Location = new System.Drawing.Point(7, 19);
            this.checkBoxBoarders.Name = "checkBoxBoarders";
            this.checkBoxBoarders.Size = new System.Drawing.Size(137, 18);
            this.checkBoxBoarders.TabIndex = 0;
            this.checkBoxBoarders.Text = "Show balloon boarders";
            this.checkBoxBoarders.UseVisualStyleBackColor = true;
            this.checkBoxBoarders.CheckedChanged += new EventHandler(this.checkBoxBoarders_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Balloon space %";
            this.checkBoxAutoSave.AutoSize = true;
            this.checkBoxAutoSave.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxAutoSave.Checked = true;
            this.checkBoxAutoSave.CheckState = CheckState.Checked;
            this.checkBoxAutoSave.FlatStyle = FlatStyle.System;
            this.checkBoxAutoSave.Location = new System.Drawing.Point(8, 49);
            this.checkBoxAutoSave.Name = "checkBoxAutoSave";
            this.checkBoxAutoSave.Size = new System.Drawing.Size(118, 18);
            this.checkBoxAutoSave.TabIndex = 1;
            this.checkBoxAutoSave.Text = "Auto save project";
            this.checkBoxAutoSave.UseVisualStyleBackColor = true;
            this.checkBoxAutoSave.CheckedChanged += new EventHandler(this.checkBoxAutoSave_CheckedChanged);
            this.timeIntervalAutoSave.AllowSpace = false;
            this.timeIntervalAutoSave.Location = new System.Drawing.Point(107, 23);
            this.timeIntervalAutoSave.Name = "timeIntervalAutoSave";
            this.timeIntervalAutoSave.Size = new System.Drawing.Size(46, 20);
            this.timeIntervalAutoSave.TabIndex = 0;
            this.timeIntervalAutoSave.TextChanged += new EventHandler(this.timeIntervalAutoSave_TextChanged);
            this.secondsLabel.AutoSize = true;
            this.secondsLabel.Location = new System.Drawing.Point(159, 26);
            this.secondsLabel.Name = "secondsLabel";
            this.secondsLabel.Size = new System.Drawing.Size(24, 13);
            this.secondsLabel.TabIndex = 2;
            this.secondsLabel.Text = "seconds";
            this.lblAutoSave.AutoSize = true;
            this.lblAutoSave.Location = new System.Drawing.Point(6, 26);
            this.lblAutoSave.Name = "lblAutoSave";
            this.lblAutoSave.Size = new System.Drawing.Size(95, 13);
            this.lblAutoSave.TabIndex = 0;
            this.lblAutoSave.Text = "Save interval:";
            this.TabPage1.Controls.Add(this.UnitsComboBox);
            this.TabPage1.Controls.Add(this.labelUnits);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(327, 201);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Rulers";
            this.TabPage1.UseVisualStyleBackColor = true;
            this.UnitsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UnitsComboBox.FlatStyle = FlatStyle.System;
            this.UnitsComboBox.FormattingEnabled = true;
            this.UnitsComboBox.Items.AddRange(new object[] { "Points", "Inches", "Centimeters", "Millimeters", "Picas" });
            this.UnitsComboBox.Location = new System.Drawing.Point(38, 18);
            this.UnitsComboBox.Name = "UnitsComboBox";
            this.UnitsComboBox.Size = new System.Drawing.Size(103, 21);
            this.UnitsComboBox.TabIndex = 0;
            this.UnitsComboBox.SelectedIndexChanged += new EventHandler(this.UnitsComboBox_SelectedIndexChanged);
            this.labelUnits.AutoSize = true;
            this.labelUnits.Location = new System.Drawing.Point(6, 21);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(26, 13);
            this.labelUnits.TabIndex = 0;
            this.labelUnits.Text = "Units";
            this.TabPage2.Controls.Add(this.groupBoxGrid);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(327, 201);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Grid";
            this.TabPage2.UseVisualStyleBackColor = true;
            this.unitSpace.AllowSpace = false;
            this.unitSpace.Location = new System.Drawing.Point(86, 77);
            this.unitSpace.Name = "unitSpace";
            this.unitSpace.Size = new System.Drawing.Size(38, 20);
            this.unitSpace.TabIndex = 4;
            this.unitSpace.TextChanged += new EventHandler(this.unitSpace_TextChanged);
            this.groupBoxGrid.Controls.Add(this.unitSpace);
            this.groupBoxGrid.Controls.Add(this.label3);
            this.groupBoxGrid.Controls.Add(this.gridUnit);
            this.groupBoxGrid.Controls.Add(this.SnapCheckBox);
            this.groupBoxGrid.Controls.Add(this.gridinterval);
            this.groupBoxGrid.Controls.Add(this.ShowMinorCheckBox);
            this.groupBoxGrid.Controls.Add(this.label4);
            this.groupBoxGrid.Controls.Add(this.ShowGridCheckBox);
            this.groupBoxGrid.Controls.Add(this.label8);
            this.groupBoxGrid.Controls.Add(this.gridLineStyle);
            this.groupBoxGrid.Controls.Add(this.BGClorButton);
            this.groupBoxGrid.Location = new System.Drawing.Point(6, 10);
            this.groupBoxGrid.Name = "groupBoxGrid";
            this.groupBoxGrid.Size = new System.Drawing.Size(311, 154);
            this.groupBoxGrid.TabIndex = 13;
            this.groupBoxGrid.TabStop = false;
            this.groupBoxGrid.Text = "Grid";
            this.gridinterval.AllowSpace = false;
            this.gridinterval.Location = new System.Drawing.Point(86, 50);
            this.gridinterval.Name = "gridinterval";
            this.gridinterval.Size = new System.Drawing.Size(38, 20);
            this.gridinterval.TabIndex = 1;
            this.gridinterval.TextChanged += new EventHandler(this.gridinterval_TextChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Subdivisions";
            this.gridUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gridUnit.FlatStyle = FlatStyle.System;
            this.gridUnit.FormattingEnabled = true;
            this.gridUnit.Items.AddRange(new object[] { "Points", "Inches", "Centimeters", "Millimeters" });
            this.gridUnit.Location = new System.Drawing.Point(130, 50);
            this.gridUnit.Name = "gridUnit";
            this.gridUnit.Size = new System.Drawing.Size(73, 21);
            this.gridUnit.TabIndex = 2;
            this.gridUnit.SelectedIndexChanged += new EventHandler(this.gridUnit_SelectedIndexChanged);
            this.SnapCheckBox.AutoSize = true;
            this.SnapCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.SnapCheckBox.Location = new System.Drawing.Point(210, 108);
            this.SnapCheckBox.Name = "SnapCheckBox";
            this.SnapCheckBox.Size = new System.Drawing.Size(83, 17);
            this.SnapCheckBox.TabIndex = 7;
            this.SnapCheckBox.Text = "Backgorund";
            this.SnapCheckBox.TextAlign = ContentAlignment.MiddleRight;
            this.SnapCheckBox.UseVisualStyleBackColor = true;
            this.SnapCheckBox.Visible = false;
            this.SnapCheckBox.CheckedChanged += new EventHandler(this.SnapCheckBox_CheckedChanged);
            this.ShowGridCheckBox.AutoSize = true;
            this.ShowGridCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.ShowGridCheckBox.FlatStyle = FlatStyle.System;
            this.ShowGridCheckBox.Location = new System.Drawing.Point(7, 107);
            this.ShowGridCheckBox.Name = "ShowGridCheckBox";
            this.ShowGridCheckBox.Size = new System.Drawing.Size(79, 18);
            this.ShowGridCheckBox.TabIndex = 5;
            this.ShowGridCheckBox.Text = "Show grid";
            this.ShowGridCheckBox.TextAlign = ContentAlignment.MiddleRight;
            this.ShowGridCheckBox.UseVisualStyleBackColor = true;
            this.ShowGridCheckBox.CheckedChanged += new EventHandler(this.ShowGridCheckBox_CheckedChanged);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Interval:";
            this.ShowMinorCheckBox.AutoSize = true;
            this.ShowMinorCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.ShowMinorCheckBox.Checked = true;
            this.ShowMinorCheckBox.CheckState = CheckState.Checked;
            this.ShowMinorCheckBox.FlatStyle = FlatStyle.System;
            this.ShowMinorCheckBox.ImageAlign = ContentAlignment.MiddleLeft;
            this.ShowMinorCheckBox.Location = new System.Drawing.Point(92, 107);
            this.ShowMinorCheckBox.Name = "ShowMinorCheckBox";
            this.ShowMinorCheckBox.Size = new System.Drawing.Size(111, 18);
            this.ShowMinorCheckBox.TabIndex = 6;
            this.ShowMinorCheckBox.Text = "Show minor lines";
            this.ShowMinorCheckBox.TextAlign = ContentAlignment.MiddleRight;
            this.ShowMinorCheckBox.UseVisualStyleBackColor = true;
            this.ShowMinorCheckBox.CheckedChanged += new EventHandler(this.ShowMinorCheckBox_CheckedChanged);
            this.gridLineStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gridLineStyle.FlatStyle = FlatStyle.System;
            this.gridLineStyle.FormattingEnabled = true;
            this.gridLineStyle.Items.AddRange(new object[] { "Solid", "Dashes", "Dots" });
            this.gridLineStyle.Location = new System.Drawing.Point(86, 23);
            this.gridLineStyle.Name = "gridLineStyle";
            this.gridLineStyle.Size = new System.Drawing.Size(97, 21);
            this.gridLineStyle.TabIndex = 0;
            this.gridLineStyle.SelectedIndexChanged += new EventHandler(this.gridLineStyle_SelectedIndexChanged);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(47, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Color";
            this.BGClorButton.BackColor = Color.DarkGray;
            this.BGClorButton.FlatStyle = FlatStyle.Flat;
            this.BGClorButton.Location = new System.Drawing.Point(246, 24);
            this.BGClorButton.Name = "BGClorButton";
            this.BGClorButton.Size = new System.Drawing.Size(47, 47);
            this.BGClorButton.TabIndex = 3;
            this.BGClorButton.UseVisualStyleBackColor = false;
            this.BGClorButton.Click += new EventHandler(this.BGClorButton_Click);
            this.OKButton.Enabled = false;
            this.OKButton.FlatStyle = FlatStyle.System;
            this.OKButton.Location = new System.Drawing.Point(353, 102);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "Apply";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.OKBtn.FlatStyle = FlatStyle.System;
            this.OKBtn.Location = new System.Drawing.Point(353, 32);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 1;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new EventHandler(this.applyBtn_Click);
            this.CancelBtn.DialogResult = DialogResult.Cancel;
            this.CancelBtn.FlatStyle = FlatStyle.System;
            this.CancelBtn.Location = new System.Drawing.Point(353, 61);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new EventHandler(this.CloseBtn_Click);
            this.helpBtn.FlatStyle = FlatStyle.System;
            this.helpBtn.Location = new System.Drawing.Point(353, 216);
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.Size = new System.Drawing.Size(75, 23);
            this.helpBtn.TabIndex = 4;
            this.helpBtn.Text = "Help";
            this.helpBtn.UseVisualStyleBackColor = true;
            this.helpBtn.Click += new EventHandler(this.helpButton_click);
            base.AcceptButton = this.OKBtn;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.CancelBtn;
            base.ClientSize = new System.Drawing.Size(440, 251);
            base.Controls.Add(this.helpBtn);
            base.Controls.Add(this.CancelBtn);
            base.Controls.Add(this.OKButton);
            base.Controls.Add(this.OKBtn);
            base.Controls.Add(this.TabControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "OptionsForm";
            this.Text = "Options";
            base.TopMost = true;
            this.TabControl1.ResumeLayout(false);
            this.generalPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.groupBoxGrid.ResumeLayout(false);
            this.groupBoxGrid.PerformLayout();
            base.ResumeLayout(false);
        }

        private void InitValues()
        {
            // Setting Text and Checked here fires the change handlers, each of which enables
            // Apply.
            this.timeIntervalAutoSave.Text = AppOptions.Instance.AutoSaveInterval.ToString();
            this.checkBoxAutoSave.Checked = AppOptions.Instance.AutoSave;
            this.checkBoxBoarders.Checked = AppOptions.Instance.ShowBalloonBorders;
            this.numOffPreviewItems.Text = AppOptions.Instance.NumOffPreviewItems.ToString();
            // Both unit lists start Points, Inches, Centimeters, Millimeters (ComboUnits); a unit
            // they do not list selects nothing.
            this.UnitsComboBox.SelectedIndex = Array.IndexOf(ComboUnits, AppOptions.Instance.Unit);
            // The stored style is used directly as an index into Solid, Dashes, Dots, so a value
            // of 1 selects Dashes.
            this.gridLineStyle.SelectedIndex = AppOptions.Instance.GridLineStyle;
            this.gridUnit.SelectedIndex = Array.IndexOf(ComboUnits, AppOptions.Instance.GridUnit);
            this.gridinterval.Text = AppOptions.Instance.GridInterval.ToString();
            this.ShowGridCheckBox.Checked = AppOptions.Instance.ShowGrid;
            this.ShowMinorCheckBox.Checked = AppOptions.Instance.ShowGridMinorLines;
            this.SnapCheckBox.Checked = AppOptions.Instance.GridSnap;
            this.unitSpace.Text = AppOptions.Instance.GridSubdivisions.ToString();
            this.BGClorButton.BackColor = AppOptions.Instance.GridColor;
            this.showStoup.Checked = AppOptions.Instance.ShowStartup;
            // This must stay last, because the assignments above leave Apply enabled through their
            // change handlers; resetting it shows that nothing is pending.
            this.OKButton.Enabled = false;
        }

        /// <summary>
        /// Checks that the three required text boxes hold numbers that SaveValues can convert: the
        /// save interval a whole number of seconds up to 32767.
        /// </summary>
        private bool PreValidate()
        {
            // For example, "600" passes and is stored as 600. "40000" or "1.5" fail here, so the
            // Convert.ToInt16 call in SaveValues only sees text that parses.
            if (!short.TryParse(this.timeIntervalAutoSave.Text, out _))
            {
                MessageBox.Show("Timer interval shoul have a value!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The two grid values only need to parse as double; SaveValues narrows them to float.
            if (!double.TryParse(this.gridinterval.Text, out _))
            {
                MessageBox.Show("Grid interval shoul have a value!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!double.TryParse(this.unitSpace.Text, out _))
            {
                MessageBox.Show("Grid subdivisions shoul have a value!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private bool SaveValues()
        {
            if (!this.PreValidate())
            {
                return false;
            }
            AppOptions.Instance.AutoSave = this.checkBoxAutoSave.Checked;
            // PreValidate has checked that the text is an integer within -32768..32767.
            AppOptions.Instance.AutoSaveInterval = Convert.ToInt16(this.timeIntervalAutoSave.Text);
            AppOptions.Instance.ShowBalloonBorders = this.checkBoxBoarders.Checked;
            // PreValidate does not check the preview count. Text that is not an int, such as an
            // empty box or "abc", stores 10 instead of blocking the save.
            int previewItems = 10;
            if (int.TryParse(this.numOffPreviewItems.Text, out previewItems))
            {
                AppOptions.Instance.NumOffPreviewItems = previewItems;
            }
            else
            {
                AppOptions.Instance.NumOffPreviewItems = 10;
            }
            // Selecting Inches (index 1) stores inch. Selecting Picas (index 4) stores the unit
            // that is already in AppOptions.Instance.Unit.
            AppOptions.Instance.Unit = UnitOfIndex(this.UnitsComboBox.SelectedIndex, AppOptions.Instance.Unit);
            // The selected index is stored as it is, and no selection stores -1.
            AppOptions.Instance.GridLineStyle = this.gridLineStyle.SelectedIndex;
            AppOptions.Instance.GridUnit = UnitOfIndex(this.gridUnit.SelectedIndex, AppOptions.Instance.GridUnit);
            // Text such as "2.5" becomes 2.5f, and any double precision beyond a float's is lost
            // in the cast.
            AppOptions.Instance.GridInterval = (float)Convert.ToDouble(this.gridinterval.Text);
            AppOptions.Instance.GridSubdivisions = (float)Convert.ToDouble(this.unitSpace.Text);
            AppOptions.Instance.ShowGrid = this.ShowGridCheckBox.Checked;
            AppOptions.Instance.ShowGridMinorLines = this.ShowMinorCheckBox.Checked;
            AppOptions.Instance.GridSnap = this.SnapCheckBox.Checked;
            // The color comes from the swatch button, which InitValues or BGClorButton_Click sets.
            AppOptions.Instance.GridColor = this.BGClorButton.BackColor;
            AppOptions.Instance.ShowStartup = this.showStoup.Checked;
            return true;
        }

        /// <summary>
        /// Handles the button captioned Apply. It uses the same save path as applyBtn_Click, but
        /// the form stays open.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (this.SaveValues())
            {
                AppOptions.Instance.Save();
                if (EditorController.Instance.EditorViewer != null)
                {
                    EditorController.Instance.EditorViewer.RefreshView();
                }
                if (EditorController.Instance.EditorProject != null)
                {
                    EditorController.Instance.ProjectSaved = false;
                }
                // Apply is disabled only after a successful save, so after a validation failure it
                // stays enabled for another try.
                this.OKButton.Enabled = false;
            }
        }

        private void numOffPreviewItems_TextChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void ShowGridCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void ShowMinorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void showStoup_CheckedChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        /// <summary>
        /// The box is hidden, so its value changes only when InitValues assigns GridSnap, and that
        /// assignment also fires this handler.
        /// </summary>
        private void SnapCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void timeIntervalAutoSave_TextChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void unitSpace_TextChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        private void UnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OKButton.Enabled = true;
        }

        /// <summary>
        /// OpenDialog maps each value to a page Name rather than to an index, so the numeric values
        /// need not follow the tab order.
        /// </summary>
        public enum OptionsTab
        {
            General,
            Rulers,
            Grid
        }
    }
}
