using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using SoltaLor.PdfTemplateEditor.Controls;
using SoltaLor.PdfTemplateEditor.EditorItems;

namespace GradientPickerDesign
{
	/// <summary>
	/// Defines a property editor that edits gradient definitions in a modal gradient color picker dialog.
	/// </summary>
	internal class GradientColorEditor : UITypeEditor
	{

		private GradientColorPickerForm pickerForm;
		private object editedValue;

		[DllImport("user32.dll", EntryPoint="GetFocus", CharSet=CharSet.Auto, ExactSpelling=true)]
		public static extern IntPtr GetFocus();

		[DllImport("user32.dll", EntryPoint="SetFocus", CharSet=CharSet.Auto, ExactSpelling=true)]
		public static extern IntPtr SetFocus(HandleRef p0);

		public GradientColorEditor()
		{
		}
		/// <summary>
		/// Edits the specified object's value using the editor style indicated by the <see cref='System.Drawing.Design.UITypeEditor.GetEditStyle'/> method. 
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{

			// Store the object, so it can be returned when editing ends.
			editedValue = value;

			// The dialog is only shown when an IWindowsFormsEditorService is available.
			if (provider != null && (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService)) != null)
			{
				// The picker form is created once and reused by later edits, so it keeps its state
				// between them.
				if (pickerForm == null)
				{
					pickerForm = new GradientColorPickerForm();
				}

				GradientDefinition gradient = editedValue as GradientDefinition;
				// Only a GradientDefinition is loaded into the form; any other value leaves the
				// colors from the previous edit.
				if (gradient != null)
				{
					pickerForm.GradientColors = gradient;
				}

				// The focused window is saved before the modal dialog takes focus, so it can be
				// handed back afterwards.
				// user32 exists only on Windows; elsewhere (Mono) WinForms hands focus back itself.
				IntPtr hWnd;
				try
				{
					hWnd = GetFocus();
				}
				catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
				{
					hWnd = IntPtr.Zero;
				}

				try
				{

					if (pickerForm.ShowDialog() == DialogResult.OK)
					{
						// If the dialog is cancelled, the value passed in is returned unchanged.
						editedValue = pickerForm.GradientColors;
					}
				}
				finally
				{
					// Runs even if ShowDialog throws; a zero handle means nothing had focus.
					if (hWnd != IntPtr.Zero)
					{
						SetFocus(new HandleRef(null, hWnd));
					}
				}
			}

			object retval = editedValue;
			// Cleared so the editor holds no reference to the value between edits.
			editedValue = null;

			return retval;
		}
		/// <summary>
		/// Indicates whether the UITypeEditor provides a form-based (modal) dialog, drop down dialog, or no UI outside of the properties window. 
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
