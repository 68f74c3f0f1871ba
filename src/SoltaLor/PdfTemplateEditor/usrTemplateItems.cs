/*
 * Lets the user set up the repeated items. Every control's handler writes straight into the shared
 * WizardPageProperties.Instance, so choices survive moving between wizard pages. Initialize
 * rebuilds the table list from the dataset and writes the stored values back into the controls.
 * Choosing a table refills the picture column list. IsValid blocks going on while a picture is
 * switched on without a column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Controls;

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>
	/// Wizard page for the repeated items: their table, columns across the page, list or card
	/// layout, colour, font, picture column and whether a summary follows them.
	/// </summary>
	public class usrTemplateItems : UserControl
	{
		internal readonly ComboBox DataStreamCombo = new ComboBox();
		internal readonly NumericUpDown ColumnCount = new NumericUpDown();
		internal readonly RadioButton ListLayout = new RadioButton();
		internal readonly RadioButton CardLayout = new RadioButton();
		internal readonly Button ColorButton = new Button();
		internal readonly Button FontButton = new Button();
		internal readonly CheckBox ShowPicture = new CheckBox();
		internal readonly ComboBox PictureColumnCombo = new ComboBox();
		internal readonly CheckBox ShowSummary = new CheckBox();

		public usrTemplateItems()
		{
			Size = new Size(398, 343);
			Label streamLabel = new Label { Text = "Items of the table:", AutoSize = true, Location = new Point(6, 12) };
			DataStreamCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			DataStreamCombo.SetBounds(160, 8, 200, 21);
			Label countLabel = new Label { Text = "Columns across the page:", AutoSize = true, Location = new Point(6, 42) };
			ColumnCount.SetBounds(160, 38, 60, 20);
			ColumnCount.Minimum = 1;
			ColumnCount.Maximum = 4;
			ListLayout.Text = "List";
			ListLayout.SetBounds(160, 66, 80, 20);
			CardLayout.Text = "Cards";
			CardLayout.SetBounds(250, 66, 80, 20);
			ColorButton.Text = "Colour...";
			ColorButton.SetBounds(6, 96, 100, 24);
			FontButton.Text = "Font...";
			FontButton.SetBounds(112, 96, 100, 24);
			ShowPicture.Text = "Picture from the column:";
			ShowPicture.SetBounds(6, 130, 170, 20);
			PictureColumnCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			PictureColumnCombo.SetBounds(180, 128, 180, 21);
			ShowSummary.Text = "Summary below the items";
			ShowSummary.SetBounds(6, 160, 200, 20);

			DataStreamCombo.SelectedIndexChanged += DataStreamCombo_SelectedIndexChanged;
			// The NumericUpDown is limited to 1 through 4, so ItemsColumnCount only receives
			// values in that range from here.
			ColumnCount.ValueChanged += delegate { WizardPageProperties.Instance.ItemsColumnCount = (int)ColumnCount.Value; };
			ListLayout.CheckedChanged += delegate { WizardPageProperties.Instance.Type = ListLayout.Checked ? WizardTemplateType.List : WizardTemplateType.Cards; };
			ColorButton.Click += ColorButton_Click;
			FontButton.Click += FontButton_Click;
			ShowPicture.CheckedChanged += delegate
			{
				// A chained assignment: the checkbox drives both the stored flag and whether the
				// column list can be used.
				WizardPageProperties.Instance.ShowItemPicture = PictureColumnCombo.Enabled = ShowPicture.Checked;
			};
			// SelectedItem is null when nothing is selected, so ItemPictureColumn can become null.
			PictureColumnCombo.SelectedIndexChanged += delegate { WizardPageProperties.Instance.ItemPictureColumn = (string)PictureColumnCombo.SelectedItem; };
			ShowSummary.CheckedChanged += delegate { WizardPageProperties.Instance.ShowItemSummary = ShowSummary.Checked; };
			Controls.AddRange(new Control[] { streamLabel, DataStreamCombo, countLabel, ColumnCount, ListLayout, CardLayout, ColorButton, FontButton, ShowPicture, PictureColumnCombo, ShowSummary });
		}

		/// <summary>Shows the stored choices; the tables are those of the data structure page.</summary>
		public bool Initialize()
		{
			WizardPageProperties properties = WizardPageProperties.Instance;
			// Clearing the lists raises their handlers, which would overwrite the stored choices.
			string dataStream = properties.ItemsDataStream;
			bool showPicture = properties.ShowItemPicture;
			string pictureColumn = properties.ItemPictureColumn;
			// The blank first entry lets the user choose no table.
			DataStreamCombo.Items.Clear();
			DataStreamCombo.Items.Add(string.Empty);
			foreach (DataTable table in properties.DS.Tables)
			{
				DataStreamCombo.Items.Add(table.TableName);
			}
			// Selecting a table raises DataStreamCombo_SelectedIndexChanged, which refills the
			// column list, so this must come before the next line. Example: stored table Products
			// and column Photo; Products is selected, its columns are listed, then Photo is
			// selected. A missing or null stored name selects the blank entry instead.
			DataStreamCombo.SelectedItem = DataStreamCombo.Items.Contains(dataStream) ? dataStream : string.Empty;
			PictureColumnCombo.SelectedItem = pictureColumn;
			// Setting Value outside Minimum or Maximum throws, so the stored count is clamped
			// first: 0 becomes 1 and 7 becomes 4. The ValueChanged handler then stores the clamped
			// value.
			ColumnCount.Value = Math.Max(1, Math.Min(4, properties.ItemsColumnCount));
			ListLayout.Checked = properties.Type == WizardTemplateType.List;
			CardLayout.Checked = !ListLayout.Checked;
			ColorButton.BackColor = properties.ItemColor;
			// CheckedChanged only fires when the value changes, so the next line sets Enabled
			// itself.
			ShowPicture.Checked = showPicture;
			PictureColumnCombo.Enabled = showPicture;
			ShowSummary.Checked = properties.ShowItemSummary;
			// Always true, so this page is never skipped.
			return true;
		}

		/// <summary>A picture needs its column.</summary>
		public bool IsValid()
		{
			// Passes when the picture is switched off, or when a column with a non-empty name is
			// selected.
			return !ShowPicture.Checked || !string.IsNullOrEmpty((string)PictureColumnCombo.SelectedItem);
		}

		private void DataStreamCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			string name = (string)DataStreamCombo.SelectedItem;
			WizardPageProperties.Instance.ItemsDataStream = name;
			// Cleared so columns of the previously chosen table do not stay in the list.
			PictureColumnCombo.Items.Clear();
			if (!string.IsNullOrEmpty(name))
			{
				// The name came from the list built out of DS.Tables, so the lookup finds that
				// table as long as the dataset is unchanged.
				foreach (DataColumn column in WizardPageProperties.Instance.DS.Tables[name].Columns)
				{
					PictureColumnCombo.Items.Add(column.ColumnName);
				}
			}
		}

		private void ColorButton_Click(object sender, EventArgs e)
		{
			ColorDlg dialog = new ColorDlg();
			// The dialog opens on the current colour. Only OK updates both the stored colour and
			// the button's background.
			if (dialog.ShowDlg(WizardPageProperties.Instance.ItemColor) == DialogResult.OK)
			{
				WizardPageProperties.Instance.ItemColor = ColorButton.BackColor = dialog.SelectedColor;
			}
		}

		private void FontButton_Click(object sender, EventArgs e)
		{
			// The dialog opens on the stored font, and the using block disposes it. Only OK stores
			// the new font.
			using (FontDialog dialog = new FontDialog { Font = WizardPageProperties.Instance.ItemsFont })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					WizardPageProperties.Instance.ItemsFont = dialog.Font;
				}
			}
		}
	}
}
