/*
 * A modal dialog that edits the four side flags of an anchor. Show copies the flags into check
 * boxes laid out where their sides are, shows the dialog, and writes the boxes back into the same
 * anchor object only when the user confirms.
 */
using System.Drawing;
using System.Windows.Forms;
using Anchor = SoltaLor.PdfTemplateEditor.Presenter.Anchor;

namespace SoltaLor.PdfTemplateEditor.Forms
{
	/// <summary>Chooses the sides of its parent an item is anchored to.</summary>
	public class AnchorProperty : Form
	{
		internal readonly CheckBox LeftCheck = new CheckBox();
		internal readonly CheckBox TopCheck = new CheckBox();
		internal readonly CheckBox RightCheck = new CheckBox();
		internal readonly CheckBox BottomCheck = new CheckBox();
		internal readonly Button OkButton = new Button();
		internal readonly Button CancelBtn = new Button();

		public AnchorProperty()
		{
			Text = "Anchor";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(220, 130);
			TopCheck.Text = "Top";
			// The boxes form a cross: Top above, Bottom below, and Left and Right at the sides, so
			// each box sits on the side it names.
			TopCheck.SetBounds(80, 10, 70, 20);
			LeftCheck.Text = "Left";
			LeftCheck.SetBounds(10, 40, 70, 20);
			RightCheck.Text = "Right";
			RightCheck.SetBounds(150, 40, 70, 20);
			BottomCheck.Text = "Bottom";
			BottomCheck.SetBounds(80, 70, 70, 20);
			OkButton.Text = "OK";
			OkButton.DialogResult = DialogResult.OK;
			OkButton.SetBounds(54, 100, 75, 24);
			CancelBtn.Text = "Cancel";
			CancelBtn.DialogResult = DialogResult.Cancel;
			CancelBtn.SetBounds(135, 100, 75, 24);
			// With these set, Enter ends the dialog as OK and Escape as Cancel, using the
			// DialogResult each button carries.
			AcceptButton = OkButton;
			CancelButton = CancelBtn;
			Controls.AddRange(new Control[] { TopCheck, LeftCheck, RightCheck, BottomCheck, OkButton, CancelBtn });
		}

		/// <summary>Shows the anchor's sides; OK writes the choice back into it.</summary>
		public DialogResult Show(Anchor anchor)
		{
			LeftCheck.Checked = anchor.Left;
			TopCheck.Checked = anchor.Top;
			RightCheck.Checked = anchor.Right;
			BottomCheck.Checked = anchor.Bottom;
			DialogResult result = ShowDialog();
			// Cancel, Escape or closing the window leaves the anchor untouched, so the returned
			// result tells the caller whether anything may have changed.
			if (result == DialogResult.OK)
			{
				anchor.Left = LeftCheck.Checked;
				anchor.Top = TopCheck.Checked;
				anchor.Right = RightCheck.Checked;
				anchor.Bottom = BottomCheck.Checked;
			}
			return result;
		}
	}
}
