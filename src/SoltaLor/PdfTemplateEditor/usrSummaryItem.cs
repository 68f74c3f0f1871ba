using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>
	/// One row of the summary page: the text and formula of a WizardSummaryItem, which it adds to
	/// WizardPageProperties.SummaryItems and takes out again when removed.
	/// </summary>
	public class usrSummaryItem : UserControl
	{
		private readonly WizardSummaryItem item = new WizardSummaryItem();
		internal readonly TextBox TextInput = new TextBox();
		internal readonly TextBox FormulaInput = new TextBox();
		internal readonly Button RemoveButton = new Button();

		/// <summary>The first row cannot be removed, so the summary keeps at least one.</summary>
		public usrSummaryItem(bool isFirst)
		{
			Height = 30;
			Label textLabel = new Label { Text = "Text:", AutoSize = true, Location = new Point(6, 8) };
			Label formulaLabel = new Label { Text = "Formula:", AutoSize = true, Location = new Point(160, 8) };
			TextInput.SetBounds(44, 5, 110, 20);
			FormulaInput.SetBounds(214, 5, 120, 20);
			RemoveButton.SetBounds(340, 4, 50, 22);
			RemoveButton.Text = "Remove";
			RemoveButton.Visible = !isFirst;
			TextInput.TextChanged += delegate { item.ItemText = TextInput.Text; };
			FormulaInput.TextChanged += delegate { item.ItemFormula = FormulaInput.Text; };
			RemoveButton.Click += RemoveButton_Click;
			Controls.AddRange(new Control[] { textLabel, TextInput, formulaLabel, FormulaInput, RemoveButton });
			WizardPageProperties.Instance.SummaryItems.Add(item);
		}

		private void RemoveButton_Click(object sender, EventArgs e)
		{
			WizardPageProperties.Instance.SummaryItems.Remove(item);
			Parent = null;
			Dispose();
		}
	}
}
