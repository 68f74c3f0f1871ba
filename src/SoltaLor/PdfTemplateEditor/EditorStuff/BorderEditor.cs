/*
 * Lets the property grid edit a balloon's Borders through a modal BorderPropertyForm that works on
 * the balloon itself.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.EditorItems;
using SoltaLor.PdfTemplateEditor.Forms;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>Opens BorderPropertyForm from the property grid for a balloon's borders.</summary>
	public class BorderEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// If there is no context, or the edited object is not a Balloon, no form opens.
			Balloon balloon = context == null ? null : context.Instance as Balloon;
			if (balloon != null)
			{
				BorderPropertyForm form = new BorderPropertyForm();
				form.SourceBalloon = balloon;
				if (form.ShowDialog() == DialogResult.OK)
				{
					EditorController.Instance.ProjectSaved = false;
					EditorController.Instance.EditorViewer.RefreshView();
				}
			}
			// The same Borders object is handed back; after OK the project is marked unsaved and
			// the view is redrawn.
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
