/*
 * Declares a Panel subclass whose constructor does nothing, so it behaves just like Panel.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SoltaLor.PdfTemplateEditor.Common;

namespace SoltaLor.PdfTemplateEditor.Controls
{
	public class FloatingPanel:Panel
	{
		/// <summary>
		/// Contructor
		/// </summary>
		public FloatingPanel()
		{
		}
	}
}
