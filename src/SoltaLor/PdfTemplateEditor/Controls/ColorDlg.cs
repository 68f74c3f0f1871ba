/*
 * Declares part of a color dialog form: its tab pages for swatch, RGB, CMYK and HTML entry, the
 * input and label controls, the palette and picker controls, and the current CMYK and HSL colors
 * with a selected index. Dispose releases the designer component container before handing off to
 * the base form.
 */
namespace SoltaLor.PdfTemplateEditor.Controls
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Function;
	public partial class ColorDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds designer-created components; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Controls and variables
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage swatchTab;
		private System.Windows.Forms.TabPage rgbTab;
		private System.Windows.Forms.Button okButton;//Ok
		private System.Windows.Forms.Button cancelButton;//Cancel
		private System.Windows.Forms.TabPage cmykTab;

		private ColorTable palette;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Label hexLabel;
		private ValueSlider colorWheel;
		private System.Windows.Forms.Label redLabel;
		private System.Windows.Forms.Label greenLabel;
		private ColorListBox colorListBox;
		private System.Windows.Forms.TabPage htmlTab;
		private System.Windows.Forms.TextBox redInput;
		private System.Windows.Forms.TextBox greenInput;
		private System.Windows.Forms.TextBox blueInput;
		private System.Windows.Forms.TextBox hexInput;
		private System.Windows.Forms.GroupBox valuesGroup;
		private System.Windows.Forms.Label hueLabel;
		private System.Windows.Forms.Label saturationLabel;
		private System.Windows.Forms.Label luminanceLabel;
		private System.Windows.Forms.Label cyanLabel;
		private System.Windows.Forms.Label magentaLabel;
		private System.Windows.Forms.Label yellowLabel;
		private MSOColorPicker colorPicker;
		/// <summary>
		/// The only public field, so code outside the dialog can read or set the CMYK color
		/// directly.
		/// </summary>
		public CMYKColor cmykColor;
		private HSLColor hslColor;
		private int selectedIndex;
		#endregion
		#region Control functins
		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// The component container is released only on an explicit Dispose call, not during
			// finalization.
			if (disposing)
			{
				if (components != null){ components.Dispose(); }
			}
			// Runs in both cases, so the base form always releases its own resources.
			base.Dispose(disposing);

		}//Dispose

		#endregion
		#endregion
	}
}
