/*
 * Colour-choosing controls built on an HSL colour value. HSLColor converts hue, saturation and
 * luminance to RGB. ColorTable paints a fixed grid of swatches and reports the one clicked.
 * DragPicker sends a press, or a move with the left button down, to Pick. MSOColorPicker turns
 * that point into hue across and saturation down, and ValueSlider turns it into luminance; each
 * raises its event after updating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.Controls.Function
{
	/// <summary>A colour as hue (0-360), saturation and luminance (0-1).</summary>
	public struct HSLColor
	{
		public float Hue;
		public float Saturation;
		public float Luminance;

		public HSLColor(float hue, float saturation, float luminance)
		{
			Hue = hue;
			Saturation = saturation;
			Luminance = luminance;
		}

		public static HSLColor FromColor(Color color)
		{
			// GetBrightness is the HSL lightness, (max+min)/2 of the channels, so this pairs with
			// ToColor.
			return new HSLColor(color.GetHue(), color.GetSaturation(), color.GetBrightness());
		}

		public Color ToColor()
		{
			// For hue 0, saturation 1 and luminance 0.5, q is 1 and p is 0, and the three channels
			// come out 255, 0, 0, which is pure red.
			float q = Luminance < 0.5f ? Luminance * (1 + Saturation) : Luminance + Saturation - Luminance * Saturation;
			float p = 2 * Luminance - q;
			float h = Hue / 360f;
			return Color.FromArgb(Channel(p, q, h + 1f / 3), Channel(p, q, h), Channel(p, q, h - 1f / 3));
		}

		private static int Channel(float p, float q, float t)
		{
			// h runs from 0 to 1, so h plus or minus a third lies between -1/3 and 4/3, and one
			// wrap brings it back into 0 to 1.
			t = t < 0 ? t + 1 : (t > 1 ? t - 1 : t);
			float value = t < 1f / 6 ? p + (q - p) * 6 * t : t < 0.5f ? q : t < 2f / 3 ? p + (q - p) * (2f / 3 - t) * 6 : p;
			return (int)Math.Round(Math.Max(0, Math.Min(1, value)) * 255);
		}
	}

	/// <summary>Swatches of the common colours; a click picks one.</summary>
	public class ColorTable : Control
	{
		private const int Columns = 8;
		private const int Rows = 6;
		private static readonly float[] Hues = { 0, 30, 60, 120, 180, 210, 240, 300 };

		public event EventHandler ColorSelected;

		public Color SelectedColor { get; private set; }

		public ColorTable()
		{
			DoubleBuffered = true;
		}

		/// <summary>Row 0 is grey from white to black, the others lighten each hue step by step.</summary>
		private static Color CellColor(int column, int row)
		{
			if (row == 0)
			{
				// Column 0 is white (255) and column 7 is black (0); integer division makes column
				// 1 come out as 219.
				int grey = 255 - column * 255 / (Columns - 1);
				return Color.FromArgb(grey, grey, grey);
			}
			// Rows 1 to 5 run luminance 0.2, 0.35, 0.5, 0.65 and 0.8 at full saturation.
			return new HSLColor(Hues[column], 1f, 0.2f + 0.6f * (row - 1) / (Rows - 2)).ToColor();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			float w = (float)Width / Columns, h = (float)Height / Rows;
			for (int column = 0; column < Columns; column++)
			{
				for (int row = 0; row < Rows; row++)
				{
					using (Brush brush = new SolidBrush(CellColor(column, row)))
					{
						e.Graphics.FillRectangle(brush, column * w + 1, row * h + 1, w - 2, h - 2);
					}
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// For a width of 160, x 45 gives 45*8/160 = 2, the column of hue 60; Math.Max keeps a
			// zero width from dividing by zero.
			int column = Math.Min(Columns - 1, e.X * Columns / Math.Max(1, Width));
			int row = Math.Min(Rows - 1, e.Y * Rows / Math.Max(1, Height));
			SelectedColor = CellColor(column, row);
			ColorSelected?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>A control that picks a value where the mouse is pressed or dragged.</summary>
	public abstract class DragPicker : Control
	{
		protected DragPicker()
		{
			DoubleBuffered = true;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Pick(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (e.Button == MouseButtons.Left)
			{
				Pick(e);
			}
		}

		protected abstract void Pick(MouseEventArgs e);
	}

	/// <summary>The field of hues (across) and saturations (down) at half luminance.</summary>
	public class MSOColorPicker : DragPicker
	{
		private Bitmap field;

		public event EventHandler ColorChanged;

		public float Hue { get; private set; }

		public float Saturation { get; private set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			// The field is painted pixel by pixel, so it is rebuilt only when the size changes.
			if (field == null || field.Size != ClientSize)
			{
				field?.Dispose();
				field = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
				for (int x = 0; x < field.Width; x++)
				{
					for (int y = 0; y < field.Height; y++)
					{
						field.SetPixel(x, y, new HSLColor(360f * x / field.Width, 1f - (float)y / field.Height, 0.5f).ToColor());
					}
				}
			}
			e.Graphics.DrawImage(field, 0, 0);
			e.Graphics.DrawEllipse(Pens.Black, Hue * Width / 360f - 4, (1 - Saturation) * Height - 4, 8, 8);
		}

		protected override void Pick(MouseEventArgs e)
		{
			// x is clamped below Width, so hue stays under 360; with a width of 240, x 120 gives
			// hue 180. y runs saturation from 1 at the top to 0 at the bottom.
			SetHueAndSaturation(360f * Math.Max(0, Math.Min(Width - 1, e.X)) / Width, 1f - (float)Math.Max(0, Math.Min(Height, e.Y)) / Height);
			ColorChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises no event, so code can move the marker without looping back through ColorChanged.
		/// </summary>
		public void SetHueAndSaturation(float hue, float saturation)
		{
			Hue = hue;
			Saturation = saturation;
			Invalidate();
		}
	}

	/// <summary>A vertical slider of luminance, white at the top and black at the bottom.</summary>
	public class ValueSlider : DragPicker
	{
		private float value;
		private Color baseColor = Color.Red;

		public event EventHandler ValueChanged;

		public float Value
		{
			get { return value; }
			set { this.value = Math.Max(0, Math.Min(1, value)); Invalidate(); }
		}

		/// <summary>The hue and saturation the slider runs through.</summary>
		public Color BaseColor
		{
			get { return baseColor; }
			set { baseColor = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			HSLColor hsl = HSLColor.FromColor(baseColor);
			for (int y = 0; y < Height; y++)
			{
				hsl.Luminance = 1f - (float)y / Math.Max(1, Height - 1);
				using (Pen pen = new Pen(hsl.ToColor()))
				{
					// Each line stops 8 pixels short of the right edge, where the triangle marker
					// sits.
					e.Graphics.DrawLine(pen, 0, y, Width - 8, y);
				}
			}
			// For a height of 211 and a value of 0.5, the marker points at y 105.
			float mark = (1 - value) * (Height - 1);
			e.Graphics.FillPolygon(Brushes.Black, new[] { new PointF(Width - 1, mark - 4), new PointF(Width - 7, mark), new PointF(Width - 1, mark + 4) });
		}

		protected override void Pick(MouseEventArgs e)
		{
			// The top row gives 1 and the bottom row 0; points dragged past the ends are clamped
			// by the Value setter.
			Value = 1f - (float)e.Y / Math.Max(1, Height - 1);
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
