using System.Drawing;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>
	/// A small dialog asking for one line of text. OK hands the typed text back through value;
	/// Cancel leaves value as it was.
	/// </summary>
	public class InputBox : Form
	{
		internal readonly Label PromptLabel = new Label();
		internal readonly TextBox InputText = new TextBox();
		internal readonly Button OkButton = new Button();
		internal readonly Button CancelBtn = new Button();

		private InputBox(string prompt, string defaultText, string title)
		{
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(320, 100);
			PromptLabel.SetBounds(10, 10, 300, 20);
			PromptLabel.Text = prompt;
			InputText.SetBounds(10, 34, 300, 20);
			InputText.Text = defaultText;
			OkButton.SetBounds(154, 66, 75, 24);
			OkButton.Text = "OK";
			OkButton.DialogResult = DialogResult.OK;
			CancelBtn.SetBounds(235, 66, 75, 24);
			CancelBtn.Text = "Cancel";
			CancelBtn.DialogResult = DialogResult.Cancel;
			AcceptButton = OkButton;
			CancelButton = CancelBtn;
			Controls.AddRange(new Control[] { PromptLabel, InputText, OkButton, CancelBtn });
		}

		public static DialogResult ShowDialog(IWin32Window owner, string prompt, string defaultText, string title, ref string value)
		{
			using (InputBox box = new InputBox(prompt, defaultText, title))
			{
				DialogResult result = box.ShowDialog(owner);
				if (result == DialogResult.OK)
				{
					value = box.InputText.Text;
				}
				return result;
			}
		}
	}
}
