/*
 * A color-choice row: clicking the swatch opens a color dialog, a checkbox sets transparency, and
 * optional add and remove buttons re-raise their clicks as AddClick and RemoveClick. The swatch
 * keeps the RGB and the checkbox alone decides alpha.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.Controls
{
	public class BalloonColoring : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Label label;
		private PictureBox pb_Color;
		private Button btn_Add;
		private Button btn_Remove;
		private CheckBox cb_Transparent;

		public Color SelectedColor
		{
			get
			{
				// Alpha is 0 when checked, else 255, so a red swatch with the box checked reads
				// back as (0, 255, 0, 0).
				return Color.FromArgb(cb_Transparent.Checked ? 0 : 255, pb_Color.BackColor);
			}
			set
			{
				pb_Color.BackColor = value;
				// Only an alpha of exactly 0 checks the box, so a half-transparent color unchecks
				// it and then reads back fully opaque.
				if (value.A == 0)
				{
					cb_Transparent.Checked = true;
					return;
				}
					
				cb_Transparent.Checked = false;
			}
				
			
		}
		
		public event EventHandler AddClick;
		
		public event EventHandler RemoveClick;

		public BalloonColoring()
		{
			InitializeComponent();
		}

		public BalloonColoring(string text, Color color, bool enableAddMore, bool enableRemove) : this()
		{
			label.Text = text;
			SelectedColor = color;
			btn_Add.Visible = enableAddMore;
			btn_Remove.Visible = enableRemove;
		}

		private void AddClick_(object sender, EventArgs e)
		{
			if (AddClick != null)
			{
				// The sender passed on is this control, not the button.
				AddClick(this, e);
			}
		}

		private void RemoveClick_(object sender, EventArgs e)
		{
			if (RemoveClick != null)
			{
				RemoveClick(this, e);
			}
		}
		
		public bool EnableRemove
		{
			get
			{
				return btn_Remove.Visible;
			}
			set
			{
				btn_Remove.Visible = value;
			}
		}
		
		public bool EnableAdd
		{
			get
			{
				return btn_Add.Visible;
			}
			set
			{
				btn_Add.Visible = value;
			}
		}

		private void pb_Color_Click(object sender, EventArgs e)
		{
			var ccDlg = new ColorDlg();
			// The dialog opens on the current color, and any result other than OK leaves it
			// unchanged.
			if (ccDlg.ShowDlg(SelectedColor) == DialogResult.OK)
			{
				SelectedColor = ccDlg.SelectedColor;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label = new Label();
			pb_Color = new PictureBox();
			btn_Add = new Button();
			btn_Remove = new Button();
			cb_Transparent = new CheckBox();
			((System.ComponentModel.ISupportInitialize)pb_Color).BeginInit();
			SuspendLayout();
			label.AutoSize = true;
			label.Location = new Point(9, 9);
			label.Name = NativeInterop.NativeHelpers.DecryptConfigString(10624);
			label.Size = new Size(122, 13);
			label.TabIndex = 0;
			label.Text = NativeInterop.NativeHelpers.DecryptConfigString(10646);
			pb_Color.BorderStyle = BorderStyle.FixedSingle;
			pb_Color.Location = new Point(143, 5);
			pb_Color.Name = NativeInterop.NativeHelpers.DecryptConfigString(10702);
			pb_Color.Size = new Size(36, 20);
			pb_Color.TabIndex = 1;
			pb_Color.TabStop = false;
			pb_Color.Click += new EventHandler(pb_Color_Click);
			btn_Add.Location = new Point(185, 6);
			btn_Add.Name = NativeInterop.NativeHelpers.DecryptConfigString(10722);
			btn_Add.Size = new Size(18, 18);
			btn_Add.TabIndex = 2;
			btn_Add.Text = NativeInterop.NativeHelpers.DecryptConfigString(10738);
			btn_Add.UseVisualStyleBackColor = true;
			btn_Add.Click += new EventHandler(AddClick_);
			btn_Remove.Location = new Point(207, 6);
			btn_Remove.Name = NativeInterop.NativeHelpers.DecryptConfigString(10744);
			btn_Remove.Size = new Size(18, 18);
			btn_Remove.TabIndex = 3;
			btn_Remove.Text = NativeInterop.NativeHelpers.DecryptConfigString(10766);
			btn_Remove.UseVisualStyleBackColor = true;
			btn_Remove.Click += new EventHandler(RemoveClick_);
			cb_Transparent.AutoSize = true;
			cb_Transparent.Location = new Point(242, 8);
			cb_Transparent.Name = NativeInterop.NativeHelpers.DecryptConfigString(10772);
			cb_Transparent.Size = new Size(83, 17);
			cb_Transparent.TabIndex = 4;
			cb_Transparent.Text = NativeInterop.NativeHelpers.DecryptConfigString(10804);
			cb_Transparent.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(cb_Transparent);
			Controls.Add(btn_Remove);
			Controls.Add(btn_Add);
			Controls.Add(pb_Color);
			Controls.Add(label);
			Margin = new Padding(0);
			Name = NativeInterop.NativeHelpers.DecryptConfigString(10830);
			Size = new Size(349, 30);
			((System.ComponentModel.ISupportInitialize)pb_Color).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
