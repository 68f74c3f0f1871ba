/*
 * Startup chooser dialog shown before the editor opens. Each project or tutorial button sets
 * DialogResult to OK, records an extended code in enumDialogResult and closes, so the caller reads
 * DialogResultEx after ShowDialog returns to decide what to open. The checkbox writes its state
 * straight into the shared application options as it changes. The video and help buttons open an
 * external page instead and close without setting either result.
 */
using System;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.Forms
{
    public partial class StartUpForm : Form
    {
        /// <summary>
        /// Finer-grained outcome than DialogResult; None is the default value.
        /// </summary>
        public enum EnumDialogResultEx
        {
            None,
            NewProject,
            NewProjectWizard,
            OpenProject,
            StartBasicTutorial,
            StartAdvancedTutorial,
            ShowVideoTutorials,
        }

        /// <summary>
        /// Stays None unless a button handler assigns it, so on cancel or after the video or help
        /// buttons callers see None.
        /// </summary>
        EnumDialogResultEx enumDialogResult;

        public EnumDialogResultEx DialogResultEx
        {
            get { return enumDialogResult; }
        }

        public StartUpForm()
        {
            // Runs before InitializeComponent, so whatever it prepares is in place before the
            // controls are built.
            Startup.Initializer.EnsureLoaded();
            InitializeComponent();
        }

        private void btnTutorialBasic_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so a modal ShowDialog returns OK; the enum then
            // says which action was picked.
            DialogResult = DialogResult.OK;
            enumDialogResult = EnumDialogResultEx.StartBasicTutorial;
            Close();
        }

        private void ckShowStart_CheckedChanged(object sender, EventArgs e)
        {
            // Applied on every toggle rather than on close, so the option takes effect even if the
            // dialog is then cancelled.
            Common.AppOptions.Instance.ShowStartup = ckShowStart.Checked;
        }

        private void btnNewProject_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            enumDialogResult = EnumDialogResultEx.NewProject;
            Close();
        }

        private void btnOpenExisting_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            enumDialogResult = EnumDialogResultEx.OpenProject;
            Close();
        }

        private void btnTutorialAdvanced_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            enumDialogResult = EnumDialogResultEx.StartAdvancedTutorial;
            Close();
        }

        private void btnVideoTutorials_Click(object sender, EventArgs e)
        {
            try
            {
                // If launching throws, the catch shows the address and the form stays open; on
                // success it closes with DialogResult unset, which a modal form reports as Cancel.
                System.Diagnostics.Process.Start("http://www.pdftemplates.example/PdfTemplateEditor/tutorialvideos.htm");
                Close();
            }
            catch
            {
                MessageBox.Show(
@"Sorry, your browser doesn't seem to launch.
Please point the browser to this URL : http://www.pdftemplates.example/PdfTemplateEditor/tutorialvideos.htm");
            }
        }

        private void btnOpenHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Same launch-or-explain pattern as the video button, with the same Cancel result
                // on success.
                System.Diagnostics.Process.Start("http://www.pdftemplates.example/PdfTemplateEditor/help/PdfTemplateEditor.chm");
                Close();
            }
            catch
            {
                MessageBox.Show(
                    @"Sorry, your browser doesn't seem to launch.
Please download the help file from this URL : http://www.pdftemplates.example/PdfTemplateEditor/help/PdfTemplateEditor.chm");
            }
        }

        private void btnWizardUserOption_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            enumDialogResult = EnumDialogResultEx.NewProjectWizard;
            Close();
        }

    }
}
