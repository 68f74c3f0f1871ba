using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using SoltaLor.PdfTemplateEditor.Forms;

namespace SoltaLor.PdfTemplateEditor.EditorItems {
    /// <summary>
    /// Modal property-grid editor for a DynamicBalloon's AdvancedColoring list.
    /// </summary>
    [Serializable]
    public class AdvancedColoringEditor :
         System.Drawing.Design.UITypeEditor
    {
        private BalloonColoringForm coloringDialog;
        /// <summary>
        /// Static, so it is shared by every instance of this editor.
        /// </summary>
        public static Balloon parentBalloon;

        // When called, create a new form, add the data passed to the control.
        // If the user selects ok, return the new value from the control.
        public override object EditValue(ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            // Assumes the property grid is editing a DynamicBalloon; any other instance gives null
            // here and the next line throws.
            DynamicBalloon b = context.Instance as DynamicBalloon;

            // An empty list is seeded with the current fill colour so the dialog always opens with
            // at least one entry.
            if (b.AdvancedColoring.Count == 0)
            {
                b.AdvancedColoring.Add(b.FillColor);
            }

            coloringDialog = new BalloonColoringForm(b.AdvancedColoring);

            if (DialogResult.OK == coloringDialog.ShowDialog())
            {
                value = coloringDialog.ColorList;

                EditorStuff.EditorController.Instance.ProjectSaved = false;

                b.AdvancedColoring = coloringDialog.ColorList;
                // The first entry in the list becomes the fill colour, which keeps FillColor in
                // step with the list.
                b.FillColor = coloringDialog.ColorList[0];
            }
            coloringDialog.Dispose();

            // Refreshes even on cancel.
            EditorStuff.EditorController.Instance.EditorViewer.RefreshView();

            return value;
        }

        // Indicate that we are using a modal dialog box;
        // however, it could as well be a modeless dialog box.
        public override UITypeEditorEditStyle GetEditStyle(
            System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
    }
}
