/*
 * Dialog for editing the current project's page name, title, author and subject through
 * EditorController.Instance.EditorProject. ShowInformationDialog fills the boxes from the project
 * before showing the form modally; without it the designer's placeholder text appears. OK writes
 * the values back, while Cancel closes without writing. The page size box is disabled and never
 * written back.
 */
using System;
using System.Windows.Forms;

using SoltaLor.PdfTemplateEditor.EditorStuff;

namespace SoltaLor.PdfTemplateEditor.Forms
{
    public partial class projectInformation : Form
    {
        public projectInformation()
        {
            InitializeComponent();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            EditorController.Instance.EditorProject.ReportPage.Name = pageNameTbx.Text;
            EditorController.Instance.EditorProject.Title = titelTbx.Text;
            EditorController.Instance.EditorProject.Author = authorTbx.Text;
            EditorController.Instance.EditorProject.Subject = subjectTbx.Text;
            // Marks the project unsaved even when no value changed.
            EditorController.Instance.ProjectSaved = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        public void ShowInformationDialog()
        {
            pageNameTbx.Text = EditorController.Instance.EditorProject.ReportPage.Name;
            titelTbx.Text = EditorController.Instance.EditorProject.Title;
            authorTbx.Text = EditorController.Instance.EditorProject.Author;
            subjectTbx.Text = EditorController.Instance.EditorProject.Subject;
            ShowDialog();
        }
    }
}
