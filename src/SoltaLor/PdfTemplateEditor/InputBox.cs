using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Forms;

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>
	/// Asks for one line of text in the editor's text dialog. OK hands the typed text back through
	/// value; Cancel leaves value as it was.
	/// </summary>
	public static class InputBox
	{
		public static DialogResult ShowDialog(IWin32Window owner, string prompt, string defaultText, string title, ref string value)
		{
			using (UserTextInput box = new UserTextInput())
			{
				box.Text = title;
				box.TextBoxTitle = prompt;
				box.ReturnText = defaultText;
				DialogResult result = box.ShowDialog(owner);
				if (result == DialogResult.OK)
				{
					value = box.ReturnText;
				}
				return result;
			}
		}
	}
}
