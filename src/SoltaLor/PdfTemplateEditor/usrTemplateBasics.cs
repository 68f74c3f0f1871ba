/*
 * Wizard page control that collects the template's page width and height and a background colour
 * or image, writing each choice straight into WizardPageProperties.Instance. The size boxes hold a
 * number followed by a unit; every edit stores the parsed size and, when a unit is recognised,
 * updates the shared AppOptions.Instance.Unit. Picking a preset only fills both boxes, so the
 * TextChanged handlers do the storing. Initialize is meant to run before the page is shown, and
 * IsValid checks both sizes against a pixel minimum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.Controls;
using System.Drawing.Text;
using System.IO;
using SoltaLor.PdfTemplateEditor.Properties;
namespace SoltaLor.PdfTemplateEditor
{
	public class usrTemplateBasics : UserControl
	{
		public usrTemplateBasics()
		{
			InitializeComponent();
		}
		#region events

		#region Event Handlers
		public void Initialize() {
			// A zero width or height means no size is stored yet, so the A6 preset is selected; on
			// a fresh combo this raises SelectedIndexChanged, which fills "105 mm" and "148 mm"
			// and so stores both sizes in mm.
			if (WizardPageProperties.Instance.ProjectWidth == 0 || WizardPageProperties.Instance.ProjectHeight == 0) {
				cmbPresettings.SelectedIndex = 6;
				radSrcColor.Checked = true;
			}
			else
			{
				// The stored number goes back into the box with a space and the current unit name
				// after it, the form IsValid reads, so reopening the page shows the last size.
				txtWidth.Text = WizardPageProperties.Instance.ProjectWidth.ToString() + " " + UnitsManager.Instance.UnitToString(AppOptions.Instance.Unit);
				txtHeight.Text = WizardPageProperties.Instance.ProjectHeight.ToString() + " " + UnitsManager.Instance.UnitToString(AppOptions.Instance.Unit);
			}
			lblWindowDescription.Text = Resources.FrmBasicsWindowDescription ;
		}

		private void cmbPresettings_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Cases must follow the Items order set in InitializeComponent. Each Text assignment
			// raises TextChanged, so width is stored, then height. Any index outside 0–10, such as
			// -1, leaves both boxes as they are.
			switch (cmbPresettings.SelectedIndex)
			{
				case 0:
					// Letter 
					txtWidth.Text = "8.5 in";
					txtHeight.Text = "11 in";
					break;
				case 1:
					// Legal 
					txtWidth.Text = "8.5 in";
					txtHeight.Text = "14 in";
					break;
				case 2:
					// Tabloid 
					txtWidth.Text = "11 in";
					txtHeight.Text = "17 in";
					break;
				case 3:
					// A3 
					txtWidth.Text = "297 mm";
					txtHeight.Text = "420 mm";
					break;
				case 4:
					// A4 
					txtWidth.Text = "210 mm";
					txtHeight.Text = "297 mm";
					break;
				case 5:
					// A5 
					txtWidth.Text = "148 mm";
					txtHeight.Text = "210 mm";
					break;
				case 6:
					// A6 
					txtWidth.Text = "105 mm";
					txtHeight.Text = "148 mm";
					break;
				case 7:
					// 3x5 - Index Card
					txtWidth.Text = "3 in";
					txtHeight.Text = "5 in";
					break;
				case 8:
					// 4x6 - Post Card
					txtWidth.Text = "4 in";
					txtHeight.Text = "6 in";
					break;
				case 9:
					// 5x7 - Photo
					txtWidth.Text = "5 in";
					txtHeight.Text = "7 in";
					break;
				case 10:
					// 8x10 - Picture
					txtWidth.Text = "8 in";
					txtHeight.Text = "10 in";
					break;

			}
		}
		
		/// <summary>
		///  used to set the SoltaLor.PdfTemplateEditor.Common.AppOptions.Instance.Unit variable
		/// because this class knows about the possibility of the SoltaLor.PdfTemplateEditor.Common.MeasureUnits being empty
		/// when dealing with the presets
		/// </summary>
		/// <param name="units"></param>
		private void HandleMessurUnits(string units) 
		{
			// Only these four exact suffixes change the unit; any other string, such as "inch" or
			// an empty one, leaves AppOptions.Instance.Unit untouched.
			switch (units) {
				case "mm":
					AppOptions.Instance.Unit = MeasureUnits.mm;
					return;
				case "cm":
					AppOptions.Instance.Unit = MeasureUnits.cm;
					return;
				case "in":
					AppOptions.Instance.Unit = MeasureUnits.inch;
					return;
				case "pixel":
					AppOptions.Instance.Unit = MeasureUnits.pixel;
					return;
				default:
					return;
			}
		}

		private void txtWidth_TextChanged(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(txtWidth.Text)) return;
			MeasureUnits u = UnitsManager.Instance.ExtractUnitFromString(txtWidth.Text);
			// An unrecognised unit keeps the previous one, so typing "20" after "8.5 in" is still
			// read as inches. Both size handlers write this shared unit, so whichever box was
			// edited last sets it for both.
			if (u != MeasureUnits.unknown ) AppOptions.Instance.Unit = u ;
			// The size is stored even when no unit was recognised.
			WizardPageProperties.Instance.ProjectWidth = Utils.ConvertToUsableUnitValue(txtWidth.Text);
		}

		private void txtHeight_TextChanged(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(txtHeight.Text)) return;
			MeasureUnits u = UnitsManager.Instance.ExtractUnitFromString(txtHeight.Text);
			if (u != MeasureUnits.unknown) AppOptions.Instance.Unit = u;
			WizardPageProperties.Instance.ProjectHeight = Utils.ConvertToUsableUnitValue(txtHeight.Text);
		}

		private void LinkColors_Click(object sender, EventArgs e)
		{
			ColorDlg dlt = new ColorDlg();
			dlt.SelectedColor = WizardPageProperties.Instance.BackColor;
			// Only OK changes both the stored colour and the swatch label; Cancel leaves both as
			// they were.
			if (dlt.ShowDlg(WizardPageProperties.Instance.BackColor) == DialogResult.OK)
			{
				WizardPageProperties.Instance.BackColor = LblBackcolor.BackColor = dlt.SelectedColor;
			}
			
		}

		private void radSrcType_CheckedChanged(object sender, EventArgs e)
		{
			// Acts only when this button becomes checked; radSrcColor_CheckedChanged handles the
			// opposite case, so between them exactly one background input is enabled.
			if(radLoadImage.Checked)
			{
				txtBackgroundImage.Enabled = true;
				cmdBackgroundImage.Enabled = true;
				LblBackcolor.Enabled = false;
			}
		}

		private void radSrcColor_CheckedChanged(object sender, EventArgs e)
		{
			if(radSrcColor.Checked)
			{
				txtBackgroundImage.Enabled = false;
				cmdBackgroundImage.Enabled = false;
				LblBackcolor.Enabled = true;
			}
		}

		private void cmdBackgroundImage_Click(object sender, EventArgs e)
		{
			if (dlgOpenBackImage.ShowDialog(this) == DialogResult.OK)
			{
				// The box shows just the file name, while BackImage keeps the full path.
				txtBackgroundImage.Text = Path.GetFileName(dlgOpenBackImage.FileName);
				WizardPageProperties.Instance.BackImage = dlgOpenBackImage.FileName;
			}
		}
#endregion

#endregion

		#region methods
		/// <summary>
		/// Decides if Information on the page is valid
		/// </summary>
		/// <returns>Valid = true, Invalid = false</returns>
		public bool IsValid()
		{
			float x = 0;
			float y = 0;
			Utils.ExtractNumberFromString(txtWidth.Text, out x);
			Utils.ExtractNumberFromString(txtHeight.Text, out y);
			const Int32 MIN_SIZE = 50;
			// Only the width text is split. With no space, as in "300", both numbers are taken as
			// pixels and compared directly with 50.
			if (txtWidth.Text.Split(' ').Length == 1)
			{
				if (y < MIN_SIZE || x < MIN_SIZE)
				{
					return false;
				}
				
			}
			else
			{
				// Converts with the unit last recognised by the TextChanged handlers rather than
				// re-reading the text. For example "10 mm" is turned into pixels from mm before
				// comparing with 50.
				x = UnitsManager.Instance.ConvertUnit(x, AppOptions.Instance.Unit, MeasureUnits.pixel);
				y = UnitsManager.Instance.ConvertUnit(y, AppOptions.Instance.Unit, MeasureUnits.pixel);
				if(y < MIN_SIZE || x < MIN_SIZE) {
					return false;
				}
			}
			return true;
		}
		#endregion


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds only the designer-created tooltip, so it is disposed with the
			// control.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cmbPresettings;
		private System.Windows.Forms.Label lblHeight;
		private System.Windows.Forms.Label lblWidth;
		private System.Windows.Forms.Label lblPresettings;
		private System.Windows.Forms.RadioButton radLoadImage;
		private System.Windows.Forms.RadioButton radSrcColor;
		private System.Windows.Forms.Label LblBackcolor;
		private System.Windows.Forms.TextBox txtBackgroundImage;
		private System.Windows.Forms.Button cmdBackgroundImage;
		private System.Windows.Forms.OpenFileDialog dlgOpenBackImage;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox txtHeight;
		private System.Windows.Forms.TextBox txtWidth;
		private System.Windows.Forms.Label lblWindowDescription;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtHeight = new System.Windows.Forms.TextBox();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.txtBackgroundImage = new System.Windows.Forms.TextBox();
			this.cmdBackgroundImage = new System.Windows.Forms.Button();
			this.LblBackcolor = new System.Windows.Forms.Label();
			this.radLoadImage = new System.Windows.Forms.RadioButton();
			this.radSrcColor = new System.Windows.Forms.RadioButton();
			this.cmbPresettings = new System.Windows.Forms.ComboBox();
			this.lblHeight = new System.Windows.Forms.Label();
			this.lblWidth = new System.Windows.Forms.Label();
			this.lblPresettings = new System.Windows.Forms.Label();
			this.lblWindowDescription = new System.Windows.Forms.Label();
			this.dlgOpenBackImage = new System.Windows.Forms.OpenFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblWindowDescription, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(440, 321);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtHeight);
			this.panel1.Controls.Add(this.txtWidth);
			this.panel1.Controls.Add(this.txtBackgroundImage);
			this.panel1.Controls.Add(this.cmdBackgroundImage);
			this.panel1.Controls.Add(this.LblBackcolor);
			this.panel1.Controls.Add(this.radLoadImage);
			this.panel1.Controls.Add(this.radSrcColor);
			this.panel1.Controls.Add(this.cmbPresettings);
			this.panel1.Controls.Add(this.lblHeight);
			this.panel1.Controls.Add(this.lblWidth);
			this.panel1.Controls.Add(this.lblPresettings);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 35);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(434, 283);
			this.panel1.TabIndex = 0;
			// 
			// txtHeight
			// 
			this.txtHeight.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtHeight.Location = new System.Drawing.Point(53, 66);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(127, 21);
			this.txtHeight.TabIndex = 24;
			this.txtHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);
			// 
			// txtWidth
			// 
			this.txtWidth.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtWidth.Location = new System.Drawing.Point(53, 40);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(127, 21);
			this.txtWidth.TabIndex = 23;
			this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
			// 
			// txtBackgroundImage
			// 
			this.txtBackgroundImage.Enabled = false;
			this.txtBackgroundImage.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtBackgroundImage.Location = new System.Drawing.Point(132, 136);
			this.txtBackgroundImage.Name = "txtBackgroundImage";
			this.txtBackgroundImage.Size = new System.Drawing.Size(134, 21);
			this.txtBackgroundImage.TabIndex = 22;
			// 
			// cmdBackgroundImage
			// 
			this.cmdBackgroundImage.Enabled = false;
			this.cmdBackgroundImage.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmdBackgroundImage.Location = new System.Drawing.Point(272, 134);
			this.cmdBackgroundImage.Name = "cmdBackgroundImage";
			this.cmdBackgroundImage.Size = new System.Drawing.Size(25, 23);
			this.cmdBackgroundImage.TabIndex = 21;
			this.cmdBackgroundImage.Text = "...";
			this.cmdBackgroundImage.UseVisualStyleBackColor = true;
			this.cmdBackgroundImage.Click += new System.EventHandler(this.cmdBackgroundImage_Click);
			// 
			// LblBackcolor
			// 
			this.LblBackcolor.BackColor = System.Drawing.Color.White;
			this.LblBackcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblBackcolor.Location = new System.Drawing.Point(132, 111);
			this.LblBackcolor.Name = "LblBackcolor";
			this.LblBackcolor.Size = new System.Drawing.Size(48, 22);
			this.LblBackcolor.TabIndex = 20;
			this.LblBackcolor.Click += new System.EventHandler(this.LinkColors_Click);
			// 
			// radLoadImage
			// 
			this.radLoadImage.AutoSize = true;
			this.radLoadImage.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.radLoadImage.Location = new System.Drawing.Point(9, 137);
			this.radLoadImage.Name = "radLoadImage";
			this.radLoadImage.Size = new System.Drawing.Size(116, 17);
			this.radLoadImage.TabIndex = 19;
			this.radLoadImage.Text = "Background image";
			this.radLoadImage.UseVisualStyleBackColor = true;
			this.radLoadImage.CheckedChanged += new System.EventHandler(this.radSrcType_CheckedChanged);
			// 
			// radSrcColor
			// 
			this.radSrcColor.AutoSize = true;
			this.radSrcColor.Checked = true;
			this.radSrcColor.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.radSrcColor.Location = new System.Drawing.Point(9, 114);
			this.radSrcColor.Name = "radSrcColor";
			this.radSrcColor.Size = new System.Drawing.Size(111, 17);
			this.radSrcColor.TabIndex = 18;
			this.radSrcColor.TabStop = true;
			this.radSrcColor.Text = "Background color";
			this.radSrcColor.UseVisualStyleBackColor = true;
			this.radSrcColor.CheckedChanged += new System.EventHandler(this.radSrcColor_CheckedChanged);
			// 
			// cmbPresettings
			// 
			this.cmbPresettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPresettings.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmbPresettings.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmbPresettings.FormattingEnabled = true;
			this.cmbPresettings.Items.AddRange(new object[] {
				"Letter",
				"Legal",
				"Tabloid",
				"A3",
				"A4",
				"A5",
				"A6",
				"3x5",
				"4x6",
				"5x7",
				"8x10"});
			this.cmbPresettings.Location = new System.Drawing.Point(53, 13);
			this.cmbPresettings.Name = "cmbPresettings";
			this.cmbPresettings.Size = new System.Drawing.Size(127, 21);
			this.cmbPresettings.TabIndex = 9;
			this.cmbPresettings.SelectedIndexChanged += new System.EventHandler(this.cmbPresettings_SelectedIndexChanged);
			// 
			// lblHeight
			// 
			this.lblHeight.AutoSize = true;
			this.lblHeight.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblHeight.Location = new System.Drawing.Point(6, 69);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Size = new System.Drawing.Size(42, 13);
			this.lblHeight.TabIndex = 16;
			this.lblHeight.Text = "Height:";
			// 
			// lblWidth
			// 
			this.lblWidth.AutoSize = true;
			this.lblWidth.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblWidth.Location = new System.Drawing.Point(9, 43);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Size = new System.Drawing.Size(39, 13);
			this.lblWidth.TabIndex = 14;
			this.lblWidth.Text = "Width:";
			// 
			// lblPresettings
			// 
			this.lblPresettings.AutoSize = true;
			this.lblPresettings.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPresettings.Location = new System.Drawing.Point(17, 16);
			this.lblPresettings.Name = "lblPresettings";
			this.lblPresettings.Size = new System.Drawing.Size(30, 13);
			this.lblPresettings.TabIndex = 12;
			this.lblPresettings.Text = "Size:";
			// 
			// lblWindowDescription
			// 
			this.lblWindowDescription.AutoEllipsis = true;
			this.lblWindowDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblWindowDescription.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblWindowDescription.Location = new System.Drawing.Point(3, 0);
			this.lblWindowDescription.Name = "lblWindowDescription";
			this.lblWindowDescription.Size = new System.Drawing.Size(434, 32);
			this.lblWindowDescription.TabIndex = 1;
			// 
			// dlgOpenBackImage
			// 
			this.dlgOpenBackImage.Filter = "Image files|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All files|*.*";
			// 
			// usrTemplateBasics
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "usrTemplateBasics";
			this.Size = new System.Drawing.Size(440, 321);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
