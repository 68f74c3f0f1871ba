namespace SoltaLor.PdfTemplateEditor.Controls
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using Function;

	public partial class ColorDlg
	{
		private Color color = Color.Black;
		private bool updating;

		public ColorDlg()
		{
			InitializeComponent();
			SelectedColor = color;
		}

		/// <summary>Opens the dialog on the given colour; on OK SelectedColor holds the choice.</summary>
		public DialogResult ShowDlg(Color initial)
		{
			SelectedColor = initial;
			return ShowDialog();
		}

		public Color SelectedColor
		{
			get { return color; }
			set { SetColor(value, null); }
		}

		/// <summary>Takes a colour from one view and shows it in all the others.</summary>
		private void SetColor(Color value, object source)
		{
			if (updating)
			{
				return;
			}
			updating = true;
			color = value;
			if (source != colorPicker && source != colorWheel)
			{
				hslColor = HSLColor.FromColor(value);
				colorPicker.SetHueAndSaturation(hslColor.Hue, hslColor.Saturation);
				colorWheel.Value = hslColor.Luminance;
			}
			colorWheel.BaseColor = new HSLColor(hslColor.Hue, hslColor.Saturation, 0.5f).ToColor();
			float k = 1 - Math.Max(value.R, Math.Max(value.G, value.B)) / 255f;
			cmykColor.KVal = k;
			cmykColor.CVal = k >= 1 ? 0 : (1 - value.R / 255f - k) / (1 - k);
			cmykColor.MVal = k >= 1 ? 0 : (1 - value.G / 255f - k) / (1 - k);
			cmykColor.YVal = k >= 1 ? 0 : (1 - value.B / 255f - k) / (1 - k);
			if (source != redInput) redInput.Text = value.R.ToString();
			if (source != greenInput) greenInput.Text = value.G.ToString();
			if (source != blueInput) blueInput.Text = value.B.ToString();
			if (source != hexInput) hexInput.Text = string.Format("#{0:X2}{1:X2}{2:X2}", value.R, value.G, value.B);
			if (source != colorListBox) colorListBox.SelectColor(Color.FromArgb(255, value));
			nameLabel.Text = value.IsNamedColor ? value.Name : "";
			nameLabel.BackColor = Color.FromArgb(255, value);
			hueLabel.Text = string.Format("Hue: {0:0}", hslColor.Hue);
			saturationLabel.Text = string.Format("Saturation: {0:0%}", hslColor.Saturation);
			luminanceLabel.Text = string.Format("Luminance: {0:0%}", hslColor.Luminance);
			cyanLabel.Text = string.Format("Cyan: {0:0%}", cmykColor.CVal);
			magentaLabel.Text = string.Format("Magenta: {0:0%}", cmykColor.MVal);
			yellowLabel.Text = string.Format("Yellow: {0:0%}  Black: {1:0%}", cmykColor.YVal, cmykColor.KVal);
			updating = false;
		}

		private void RgbInput_TextChanged(object sender, EventArgs e)
		{
			int r, g, b;
			if (int.TryParse(redInput.Text, out r) && int.TryParse(greenInput.Text, out g) && int.TryParse(blueInput.Text, out b)
				&& r >= 0 && r < 256 && g >= 0 && g < 256 && b >= 0 && b < 256)
			{
				SetColor(Color.FromArgb(r, g, b), sender);
			}
		}

		private void HexInput_TextChanged(object sender, EventArgs e)
		{
			int rgb;
			string text = hexInput.Text.TrimStart('#');
			if (text.Length == 6 && int.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb))
			{
				SetColor(Color.FromArgb(255, Color.FromArgb(rgb)), hexInput);
			}
		}

		private void InitializeComponent()
		{
			tabControl = new TabControl();
			swatchTab = new TabPage("Swatches");
			rgbTab = new TabPage("Custom");
			cmykTab = new TabPage("CMYK");
			htmlTab = new TabPage("Named");
			palette = new ColorTable();
			colorPicker = new MSOColorPicker();
			colorWheel = new ValueSlider();
			colorListBox = new ColorListBox();
			valuesGroup = new GroupBox();
			nameLabel = new Label();
			hexLabel = new Label();
			redLabel = new Label();
			greenLabel = new Label();
			Label blueLabel = new Label();
			redInput = new TextBox();
			greenInput = new TextBox();
			blueInput = new TextBox();
			hexInput = new TextBox();
			hueLabel = new Label();
			saturationLabel = new Label();
			luminanceLabel = new Label();
			cyanLabel = new Label();
			magentaLabel = new Label();
			yellowLabel = new Label();
			okButton = new Button();
			cancelButton = new Button();
			SuspendLayout();

			tabControl.SetBounds(8, 8, 300, 250);
			tabControl.TabPages.AddRange(new[] { swatchTab, rgbTab, cmykTab, htmlTab });
			palette.Dock = DockStyle.Fill;
			palette.ColorSelected += delegate { SetColor(palette.SelectedColor, palette); };
			swatchTab.Controls.Add(palette);
			colorPicker.SetBounds(6, 6, 240, 210);
			colorPicker.ColorChanged += delegate
			{
				hslColor.Hue = colorPicker.Hue;
				hslColor.Saturation = colorPicker.Saturation;
				SetColor(hslColor.ToColor(), colorPicker);
			};
			colorWheel.SetBounds(254, 6, 30, 210);
			colorWheel.ValueChanged += delegate
			{
				hslColor.Luminance = colorWheel.Value;
				SetColor(hslColor.ToColor(), colorWheel);
			};
			rgbTab.Controls.AddRange(new Control[] { colorPicker, colorWheel });
			cyanLabel.SetBounds(10, 14, 260, 20);
			magentaLabel.SetBounds(10, 40, 260, 20);
			yellowLabel.SetBounds(10, 66, 260, 20);
			cmykTab.Controls.AddRange(new Control[] { cyanLabel, magentaLabel, yellowLabel });
			colorListBox.Dock = DockStyle.Fill;
			colorListBox.SelectedIndexChanged += delegate
			{
				if (colorListBox.SelectedItem != null)
				{
					SetColor((Color)colorListBox.SelectedItem, colorListBox);
				}
			};
			htmlTab.Controls.Add(colorListBox);

			valuesGroup.Text = "Values";
			valuesGroup.SetBounds(316, 8, 150, 250);
			nameLabel.SetBounds(10, 20, 130, 30);
			nameLabel.BorderStyle = BorderStyle.FixedSingle;
			nameLabel.TextAlign = ContentAlignment.MiddleCenter;
			redLabel.Text = "Red:";
			greenLabel.Text = "Green:";
			blueLabel.Text = "Blue:";
			hexLabel.Text = "Hex:";
			Label[] labels = { redLabel, greenLabel, blueLabel, hexLabel };
			TextBox[] inputs = { redInput, greenInput, blueInput, hexInput };
			for (int i = 0; i < inputs.Length; i++)
			{
				labels[i].SetBounds(10, 62 + i * 26, 50, 20);
				inputs[i].SetBounds(64, 60 + i * 26, 76, 20);
				inputs[i].TextChanged += i < 3 ? new EventHandler(RgbInput_TextChanged) : HexInput_TextChanged;
			}
			hueLabel.SetBounds(10, 170, 130, 20);
			saturationLabel.SetBounds(10, 192, 130, 20);
			luminanceLabel.SetBounds(10, 214, 130, 20);
			valuesGroup.Controls.AddRange(new Control[] { nameLabel, redLabel, greenLabel, blueLabel, hexLabel, redInput, greenInput, blueInput, hexInput, hueLabel, saturationLabel, luminanceLabel });

			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.SetBounds(310, 268, 75, 24);
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.SetBounds(391, 268, 75, 24);

			AcceptButton = okButton;
			CancelButton = cancelButton;
			ClientSize = new Size(474, 300);
			Controls.AddRange(new Control[] { tabControl, valuesGroup, okButton, cancelButton });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Colour";
			ResumeLayout(false);
		}
	}
}
