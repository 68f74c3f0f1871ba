/*
 * Edits the four border sides of a Balloon in a modal dialog. The caller sets SourceBalloon before
 * showing it. The Shown handler copies each side's width, color and enabled flag into the
 * controls, and the OK handler validates all four widths before writing them back. Between load
 * and save, each side's color is held only in its color button's BackColor. Each side's check box
 * turns its width box and color button on or off, and the all-sides box drives all four side boxes
 * at once.
 */
using System;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.EditorItems;
using SoltaLor.SharedNet20;
using NativeInterop;

namespace SoltaLor.PdfTemplateEditor.Forms
{
    public partial class BorderPropertyForm : Form
    {
        /// <summary>
        /// Creates the controls and selects the first of the three entries in each style drop-down
        /// list. A DropDownList combo box has no typed text, so without this it would show blank.
        /// </summary>
        public BorderPropertyForm()
        {
            InitializeComponent();
            bottomStyleComboBox.SelectedIndex = 0;
            leftStyleComboBox.SelectedIndex = 0;
            rightStyleComboBox.SelectedIndex = 0;
            topStyleComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Holds the balloon being edited. It has no default, so the Shown and OK handlers throw a
        /// NullReferenceException if SourceBalloon was never assigned.
        /// </summary>
        private Balloon sourceBalloon;
        public Balloon SourceBalloon
        {
            set { sourceBalloon = value; }
        }
        #region . Control Functions .

        #region - Color Change -
        /// <summary>
        /// Opens the color dialog preset to the button's current BackColor and stores the chosen
        /// color back into BackColor. Any result other than OK leaves the color unchanged, and the
        /// OK handler later reads the color from this BackColor.
        /// </summary>
        private void PickColor(Button button)
        {
            Controls.ColorDlg colorDlg = new SoltaLor.PdfTemplateEditor.Controls.ColorDlg();
            if (DialogResult.OK == colorDlg.ShowDlg(button.BackColor))
            {
                button.BackColor = colorDlg.SelectedColor;
            }
        }
        private void topColorButton_Click(object sender, EventArgs e)
        {
            PickColor(topColorButton);
        }
        private void leftColorButton_Click(object sender, EventArgs e)
        {
            PickColor(leftColorButton);
        }
        private void bottomColorButton_Click(object sender, EventArgs e)
        {
            PickColor(bottomColorButton);
        }
        private void rightColorButton_Click(object sender, EventArgs e)
        {
            PickColor(rightColorButton);
        }
        #endregion

        /// <summary>
        /// Checks the all-sides box only when all four sides are checked. For example, with top,
        /// left and bottom checked but right unchecked, it becomes unchecked. Changing it fires
        /// allEnabledCheckBox_CheckedChanged, so moving it from checked to unchecked here would
        /// clear all four sides. The individual side handlers never call this method.
        /// </summary>
        private void UpdateAllEnabledCheckBox()
        {
            if (topEnabledCheckBox.Checked && bottomEnabledCheckBox.Checked && leftEnabledCheckBox.Checked && rightEnabledCheckBox.Checked)
            {
                allEnabledCheckBox.Checked = true;
            }
            else
            {
                allEnabledCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Loads the balloon into the controls once the form is visible. Setting each side's
        /// Checked fires that side's handler only if the value changes. The designer starts every
        /// box unchecked with its width box and color button disabled, so a disabled side stays
        /// disabled and an enabled side becomes editable.
        /// </summary>
        private void BorderPropertyForm_Shown(object sender, EventArgs e)
        {
            topWidthTextBox.Text = sourceBalloon.Borders.Top.LineWidth.ToString();
            topColorButton.BackColor = sourceBalloon.Borders.Top.LineColor;
            topEnabledCheckBox.Checked = sourceBalloon.Borders.Top.Enabled;

            leftWidthTextBox.Text = sourceBalloon.Borders.Left.LineWidth.ToString();
            leftColorButton.BackColor = sourceBalloon.Borders.Left.LineColor;
            leftEnabledCheckBox.Checked = sourceBalloon.Borders.Left.Enabled;

            bottomWidthTextBox.Text = sourceBalloon.Borders.Bottom.LineWidth.ToString();
            bottomColorButton.BackColor = sourceBalloon.Borders.Bottom.LineColor;
            bottomEnabledCheckBox.Checked = sourceBalloon.Borders.Bottom.Enabled;

            rightWidthTextBox.Text = sourceBalloon.Borders.Right.LineWidth.ToString();
            rightColorButton.BackColor = sourceBalloon.Borders.Right.LineColor;
            rightEnabledCheckBox.Checked = sourceBalloon.Borders.Right.Enabled;


            balloonNameLabel.Text = sourceBalloon.Name;
            // The all-sides box starts unchecked here. An incomplete set therefore leaves it
            // alone, and a full set checks it without changing any side.
            UpdateAllEnabledCheckBox();
        }

        /// <summary>
        /// All four widths are checked before any value is written. A rejected width, empty, not a
        /// number or not positive, therefore leaves the balloon unchanged and keeps the dialog
        /// open. Disabled sides are checked too, so every side needs a positive width.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (topWidthTextBox.Text == "" || !double.TryParse(topWidthTextBox.Text, out double topWidth) || topWidth <= 0)
            {
                MessageBox.Show(NativeHelpers.DecryptConfigString(53254), NativeHelpers.DecryptConfigString(53396), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (rightWidthTextBox.Text == "" || !double.TryParse(rightWidthTextBox.Text, out double rightWidth) || rightWidth <= 0)
            {
                MessageBox.Show(NativeHelpers.DecryptConfigString(53410), NativeHelpers.DecryptConfigString(53556), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (leftWidthTextBox.Text == "" || !double.TryParse(leftWidthTextBox.Text, out double leftWidth) || leftWidth <= 0)
            {
                MessageBox.Show(NativeHelpers.DecryptConfigString(53570), NativeHelpers.DecryptConfigString(53714), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (bottomWidthTextBox.Text == "" || !double.TryParse(bottomWidthTextBox.Text, out double bottomWidth) || bottomWidth <= 0)
            {
                MessageBox.Show(NativeHelpers.DecryptConfigString(53728), NativeHelpers.DecryptConfigString(53876), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            sourceBalloon.Borders.Top.LineWidth = (float)Convert.ToDouble(topWidthTextBox.Text);
            sourceBalloon.Borders.Top.LineColor = topColorButton.BackColor;
            sourceBalloon.Borders.Top.Enabled = topEnabledCheckBox.Checked;

            sourceBalloon.Borders.Left.LineWidth = (float)Convert.ToDouble(leftWidthTextBox.Text);
            sourceBalloon.Borders.Left.LineColor = leftColorButton.BackColor;
            sourceBalloon.Borders.Left.Enabled = leftEnabledCheckBox.Checked;

            sourceBalloon.Borders.Bottom.LineWidth = (float)Convert.ToDouble(bottomWidthTextBox.Text);
            sourceBalloon.Borders.Bottom.LineColor = bottomColorButton.BackColor;
            sourceBalloon.Borders.Bottom.Enabled = bottomEnabledCheckBox.Checked;

            sourceBalloon.Borders.Right.LineWidth = (float)Convert.ToDouble(rightWidthTextBox.Text);
            sourceBalloon.Borders.Right.LineColor = rightColorButton.BackColor;
            sourceBalloon.Borders.Right.Enabled = rightEnabledCheckBox.Checked;

            // Setting DialogResult to OK is what ShowDialog returns to the caller. The cancel
            // button returns Cancel through its designer-set DialogResult without reaching this
            // handler.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Only the width box and color button are toggled here. The style list keeps the Enabled
        /// state the designer gave it.
        /// </summary>
        private void topEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (topEnabledCheckBox.Checked)
            {
                topWidthTextBox.Enabled = true;
                topColorButton.Enabled = true;
            }
            else
            {
                topWidthTextBox.Enabled = false;
                topColorButton.Enabled = false;
            }
        }

        private void leftEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (leftEnabledCheckBox.Checked)
            {
                leftWidthTextBox.Enabled = true;
                leftColorButton.Enabled = true;
            }
            else
            {
                leftWidthTextBox.Enabled = false;
                leftColorButton.Enabled = false;
            }
        }

        private void bottomEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (bottomEnabledCheckBox.Checked)
            {
                bottomWidthTextBox.Enabled = true;
                bottomColorButton.Enabled = true;
            }
            else
            {
                bottomWidthTextBox.Enabled = false;
                bottomColorButton.Enabled = false;
            }
        }

        private void rightEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (rightEnabledCheckBox.Checked)
            {
                rightWidthTextBox.Enabled = true;
                rightColorButton.Enabled = true;
            }
            else
            {
                rightWidthTextBox.Enabled = false;
                rightColorButton.Enabled = false;
            }
        }
        private void helpButton_Click(object sender, EventArgs e)
        {
            ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(53890));
        }
        /// <summary>
        /// Copies this box's state to all four side boxes. Each side whose value actually changes
        /// fires its own handler, which enables or disables that side's width box and color button.
        /// </summary>
        private void allEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.CheckState == CheckState.Checked)
            {
                bottomEnabledCheckBox.Checked = true;
                leftEnabledCheckBox.Checked = true;
                rightEnabledCheckBox.Checked = true;
                topEnabledCheckBox.Checked = true;
            }
            else
            {
                bottomEnabledCheckBox.Checked = false;
                leftEnabledCheckBox.Checked = false;
                rightEnabledCheckBox.Checked = false;
                topEnabledCheckBox.Checked = false;
            }
        }

        #endregion
    }
}
