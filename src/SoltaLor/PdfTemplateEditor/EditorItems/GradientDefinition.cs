/*
 * Describes a two-colour fill and edits it in a dialog. GradientDefinition turns itself into a
 * GDI+ brush for any rectangle, and into a one-line text that Parse reads back; this is how
 * Balloon saves and loads FillGradient. GradientColorPickerForm keeps the gradient in its
 * controls, with the two colours held as the buttons' back colours, and builds a new
 * GradientDefinition from them each time GradientColors is read.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Controls;

namespace SoltaLor.PdfTemplateEditor.EditorItems
{
	/// <summary>A fill running from one colour to another, across or from the centre out.</summary>
	public class GradientDefinition
	{
		public GradientType Type { get; set; } = GradientType.Linear;

		public Color StartColor { get; set; } = Color.White;

		public Color EndColor { get; set; } = Color.Gray;

		/// <summary>
		/// The caller owns and disposes the brush returned. A linear fill runs from StartColor at
		/// the left edge to EndColor at the right edge; callers keep the area non-empty, as
		/// Balloon.DrawItem checks before calling.
		/// </summary>
		public Brush CreateBrush(RectangleF area)
		{
			if (Type == GradientType.Radial)
			{
				// A radial fill uses the ellipse inscribed in the area, with StartColor at its
				// centre fading to EndColor at its rim.
				GraphicsPath path = new GraphicsPath();
				path.AddEllipse(area);
				return new PathGradientBrush(path) { CenterColor = StartColor, SurroundColors = new[] { EndColor } };
			}
			return new LinearGradientBrush(area, StartColor, EndColor, LinearGradientMode.Horizontal);
		}

		public override string ToString()
		{
			// Writes the type name and two HTML colours, e.g. Radial #FF0000 #0000FF for pure red
			// to pure blue; named colours are written by name, and alpha is not kept.
			return string.Join(" ", Type, ColorTranslator.ToHtml(StartColor), ColorTranslator.ToHtml(EndColor));
		}

		/// <summary>Reads what ToString wrote; an empty text is no gradient.</summary>
		public static GradientDefinition Parse(string text)
		{
			// A null or empty text splits to a single part, so it gives null, like any text
			// without exactly three parts; three parts with a bad type or colour make Enum.Parse
			// or FromHtml throw.
			string[] parts = (text ?? "").Split(' ');
			if (parts.Length != 3)
			{
				return null;
			}
			return new GradientDefinition
			{
				Type = (GradientType)Enum.Parse(typeof(GradientType), parts[0]),
				StartColor = ColorTranslator.FromHtml(parts[1]),
				EndColor = ColorTranslator.FromHtml(parts[2])
			};
		}
	}

	/// <summary>Edits a gradient: its kind and its two colours, or no gradient at all.</summary>
	public class GradientColorPickerForm : Form
	{
		/// <summary>
		/// The checkbox says whether there is a gradient, the combo gives its type, and each colour
		/// button's BackColor holds its colour.
		/// </summary>
		internal readonly CheckBox UseGradient = new CheckBox();
		internal readonly ComboBox TypeCombo = new ComboBox();
		internal readonly Button StartButton = new Button();
		internal readonly Button EndButton = new Button();
		internal readonly Panel Preview = new Panel();
		internal readonly Button OkButton = new Button();
		internal readonly Button CancelBtn = new Button();

		public GradientColorPickerForm()
		{
			Text = "Gradient";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(260, 190);
			UseGradient.Text = "Fill with a gradient";
			UseGradient.SetBounds(10, 10, 200, 20);
			TypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			// The items are the enum values themselves, so GradientColors can cast SelectedItem
			// straight back to GradientType.
			TypeCombo.Items.AddRange(new object[] { GradientType.Linear, GradientType.Radial });
			TypeCombo.SelectedIndex = 0;
			TypeCombo.SetBounds(10, 36, 240, 21);
			StartButton.Text = "Start colour";
			StartButton.SetBounds(10, 64, 115, 24);
			EndButton.Text = "End colour";
			EndButton.SetBounds(135, 64, 115, 24);
			StartButton.BackColor = Color.White;
			EndButton.BackColor = Color.Gray;
			Preview.SetBounds(10, 96, 240, 50);
			OkButton.Text = "OK";
			OkButton.DialogResult = DialogResult.OK;
			OkButton.SetBounds(94, 158, 75, 24);
			CancelBtn.Text = "Cancel";
			CancelBtn.DialogResult = DialogResult.Cancel;
			CancelBtn.SetBounds(175, 158, 75, 24);
			AcceptButton = OkButton;
			CancelButton = CancelBtn;
			// Every change to the gradient invalidates the preview, which repaints from
			// GradientColors.
			StartButton.Click += delegate { PickColor(StartButton); };
			EndButton.Click += delegate { PickColor(EndButton); };
			TypeCombo.SelectedIndexChanged += delegate { Preview.Invalidate(); };
			UseGradient.CheckedChanged += delegate { Preview.Invalidate(); };
			Preview.Paint += Preview_Paint;
			Controls.AddRange(new Control[] { UseGradient, TypeCombo, StartButton, EndButton, Preview, OkButton, CancelBtn });
		}

		/// <summary>The gradient shown; null when "Fill with a gradient" is off.</summary>
		public GradientDefinition GradientColors
		{
			get
			{
				if (!UseGradient.Checked)
				{
					return null;
				}
				return new GradientDefinition { Type = (GradientType)TypeCombo.SelectedItem, StartColor = StartButton.BackColor, EndColor = EndButton.BackColor };
			}
			set
			{
				// Setting null only clears the checkbox; the type and colours keep their last
				// values.
				UseGradient.Checked = value != null;
				if (value != null)
				{
					TypeCombo.SelectedItem = value.Type;
					StartButton.BackColor = value.StartColor;
					EndButton.BackColor = value.EndColor;
				}
			}
		}

		private void PickColor(Button button)
		{
			ColorDlg dialog = new ColorDlg();
			if (dialog.ShowDlg(button.BackColor) == DialogResult.OK)
			{
				button.BackColor = dialog.SelectedColor;
				Preview.Invalidate();
			}
		}

		private void Preview_Paint(object sender, PaintEventArgs e)
		{
			// With the checkbox off this is null and the panel gets no gradient.
			GradientDefinition gradient = GradientColors;
			if (gradient != null)
			{
				using (Brush brush = gradient.CreateBrush(Preview.ClientRectangle))
				{
					e.Graphics.FillRectangle(brush, Preview.ClientRectangle);
				}
			}
		}
	}
}
