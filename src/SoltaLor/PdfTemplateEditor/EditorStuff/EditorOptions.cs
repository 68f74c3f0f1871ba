/*
 * Defines overridable Save and Load methods for editor options; the base versions of both throw an
 * exception on every call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// Summary description for EditorOptions.
	/// </summary>
	public class EditorOptions
	{
		public virtual void Save()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public virtual void Load()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public EditorOptions()
		{
		}
	}
}
