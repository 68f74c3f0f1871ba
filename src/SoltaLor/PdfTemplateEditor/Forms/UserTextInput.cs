using System.Drawing;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.Forms
{
	/// <summary>Asks for one name; OK gives it back in ReturnText.</summary>
	public class UserTextInput : Form
	{
		internal readonly Label TitleLabel = new Label();
		internal readonly TextBox InputText = new TextBox();
		internal readonly Button OkButton = new Button();
		internal readonly Button CancelBtn = new Button();

		public UserTextInput()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(300, 96);
			TitleLabel.SetBounds(10, 10, 280, 18);
			InputText.SetBounds(10, 30, 280, 20);
			OkButton.SetBounds(134, 62, 75, 24);
			OkButton.Text = "OK";
			OkButton.DialogResult = DialogResult.OK;
			CancelBtn.SetBounds(215, 62, 75, 24);
			CancelBtn.Text = "Cancel";
			CancelBtn.DialogResult = DialogResult.Cancel;
			AcceptButton = OkButton;
			CancelButton = CancelBtn;
			Controls.AddRange(new Control[] { TitleLabel, InputText, OkButton, CancelBtn });
		}

		public string TextBoxTitle
		{
			get { return TitleLabel.Text; }
			set { TitleLabel.Text = value; }
		}

		/// <summary>The text typed; set before showing to fill the box.</summary>
		public string ReturnText
		{
			get { return InputText.Text; }
			set { InputText.Text = value; }
		}
	}

	/// <summary>
	/// A rename made in the data streams dialog: Type 0 is a stream, 1 a column of the stream
	/// named in DataStream.
	/// </summary>
	public class RenamedItems
	{
		public int Type { get; set; }

		public string DataStream { get; set; }

		public string Before { get; set; }

		public string After { get; set; }
	}
}
