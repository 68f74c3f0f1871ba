/*
 * Property-grid editor that opens a modal anchor dialog for the shared static itemsAnchor, which
 * must be assigned before editing starts. EditValue returns true or false for the dialog result
 * rather than an edited value, marks the project unsaved only on OK, and refreshes the viewer in
 * both cases.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Anchor = SoltaLor.PdfTemplateEditor.Presenter.Anchor;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
    /// <summary>
    /// design editor of anchor of items
    /// </summary>
    [Serializable]
    public class AnchorEditor : UITypeEditor
    {
        private Forms.AnchorProperty editorDialog;
        public static Anchor itemsAnchor;

        public AnchorEditor()
        {
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // A new dialog is built on every edit and kept in the field afterwards.
            editorDialog = new Forms.AnchorProperty();

            if (DialogResult.OK == editorDialog.Show(itemsAnchor))
            {
                value = true;
                EditorController.Instance.ProjectSaved = false;
            }
            else
            {
                value = false;
            }
            EditorController.Instance.EditorViewer.RefreshView();
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
    }
}
