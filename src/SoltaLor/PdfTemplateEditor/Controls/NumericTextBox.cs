using System.Globalization;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.Controls
{
	/// <summary>
	/// A text box taking a number: digits, the decimal separator, a minus sign and the editing
	/// keys; with AllowSpace also spaces.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		public bool AllowSpace { get; set; }

		/// <summary>True when the character may be typed into the box.</summary>
		public bool Accepts(char character)
		{
			string separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
			return char.IsDigit(character)
				|| char.IsControl(character)
				|| separator.IndexOf(character) >= 0
				|| character == '-'
				|| (AllowSpace && character == ' ');
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!Accepts(e.KeyChar))
			{
				e.Handled = true;
			}
		}
	}
}
