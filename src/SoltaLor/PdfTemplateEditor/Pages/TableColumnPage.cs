/*
 * Lets the user edit the tables and columns of the shared data set in
 * WizardPageProperties.Instance.DS through two list views. UpdateList fills the table list and
 * selects its first item, which raises lstTables_SelectedIndexChanged to load that table's
 * columns. The column handlers find their table by the selected table item's text. Each add,
 * remove or rename changes the data set first and updates the list only if that succeeds, so item
 * texts keep matching data-set names. CheckIfValid requires at least one table and at least one
 * column in every table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor;

namespace SoltaLor.PdfTemplateEditor.Pages
{
	internal partial class TableColumnPage : UserControl
	{
		public TableColumnPage()
		{
			InitializeComponent();
		}

		public void UpdateList()
		{
			lstTables.Items.Clear();
			// Columns are cleared here as well, because with no tables no selection event runs to
			// clear them.
			lstColumns.Items.Clear();

			//add tables
			foreach (DataTable t in WizardPageProperties.Instance.DS.Tables)
			{
				lstTables.Items.Add(new ListViewItem(t.TableName, 0));
			}
			
			//select first
			if (lstTables.Items.Count > 0)
			{
				// Selecting the item raises SelectedIndexChanged, which loads its columns and
				// enables the table buttons.
				lstTables.Items[0].Selected = true;
			}

			lblTip.Text = Properties.Resources.DataStructureHelp;
		}

		public bool CheckIfValid()
		{
			if (WizardPageProperties.Instance.DS.Tables.Count == 0)
			{
				return false;
			}
			else
			{
				foreach (DataTable t in WizardPageProperties.Instance.DS.Tables)
				{
					// One empty table fails the page: tables A with 2 columns and B with 0 give
					// false.
					if (t.Columns.Count == 0)
					{
						return false;
					}
				}
			}

			return true;
		}

		private void lstTables_SelectedIndexChanged(object sender, EventArgs e)
		{
			lstColumns.Items.Clear();

			//if no selection -> disable buttons
			if (lstTables.SelectedItems.Count == 0)
			{
				// Both remove buttons and add-column need a selected table; add-table stays
				// enabled.
				btnRemoveColumn.Enabled = btnRemoveTable.Enabled = btnAddColumn.Enabled = false;
				return;
			}

			//add columns
			foreach (DataColumn c in WizardPageProperties.Instance.DS.Tables[lstTables.SelectedItems[0].Text].Columns)
			{
				// Columns use image 1 of imgList, and tables use image 0.
				lstColumns.Items.Add(new ListViewItem(c.ColumnName, 1));
			}
			
			//select first
			if (lstColumns.Items.Count > 0)
			{
				lstColumns.Items[0].Selected = true;
			}

			// btnRemoveColumn is set by lstColumns_SelectedIndexChanged when the first column is
			// selected above.
			btnRemoveTable.Enabled = btnAddColumn.Enabled = true;
		}

		//add table
		private void btnAddTable_Click(object sender, EventArgs e)
		{
			string s = string.Empty;

			// The entered name comes back through s, and only OK goes on to add a table.
			if (InputBox.ShowDialog(this, Properties.Resources.EnterTableName, string.Empty, Properties.Resources.EnterTableName, ref s) == DialogResult.OK)
			{
				try
				{
					// DataTableCollection.Add throws on a duplicate name; the list item is added
					// only after the data set accepts it, under the name the data set gives it (an
					// empty name becomes "Table1").
					DataTable table = WizardPageProperties.Instance.DS.Tables.Add(s);
					lstTables.Items.Add(new ListViewItem(table.TableName, 0)).Selected = true;
				}
				catch
				{
					// Any exception from the add is reported as a duplicate table name.
					Messages.ShowWarning(this, Properties.Resources.ds_DuplicateTable);
				}
			}
		}

		public bool HasAtLeastOneTable()
		{
			// Counts list items, which match the data set's tables because the list only changes
			// after the data set accepts a change.
			if (lstTables.Items.Count == 0)
			{
				return false;
			}

			return true;
		}

		//remove table
		private void btnRemoveTable_Click(object sender, EventArgs e)
		{
			//ask
			if (Messages.ShowQuestion(this, string.Format(Properties.Resources.RemoveTableQuestion, lstTables.SelectedItems[0].Text)) == DialogResult.No)
			{
				// Only an explicit No stops the removal; any other answer goes on.
				return;
			}

			try
			{
				//remove table
				WizardPageProperties.Instance.DS.Tables.Remove(lstTables.SelectedItems[0].Text);
				// Reached only if the data set removal did not throw, so the list item and the
				// table go together.
				lstTables.Items.Remove(lstTables.SelectedItems[0]);

				//if table left -> select first
				if (lstTables.Items.Count > 0)
				{
					lstTables.Items[0].Selected = true;
				}
				else
				{
					//clear list
					btnRemoveTable.Enabled = btnAddColumn.Enabled = false;
					// With no table left, no selection event runs, so the column list and its
					// button are reset here.
					lstColumns.Items.Clear();
					btnRemoveColumn.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				Messages.ShowException(this, ex);
			}
		}

		//column selected
		private void lstColumns_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstColumns.SelectedItems.Count == 0)
			{
				btnRemoveColumn.Enabled = false;
			}
			else
			{
				btnRemoveColumn.Enabled = true;
			}
		}

		//remove column
		private void btnRemoveColumn_Click(object sender, EventArgs e)
		{
			//ask
			if (Messages.ShowQuestion(this, string.Format(Properties.Resources.RemoveColumnQuestion, lstColumns.SelectedItems[0].Text)) == DialogResult.No)
			{
				return;
			}

			try
			{
				//remove column
				WizardPageProperties.Instance.DS.Tables[lstTables.SelectedItems[0].Text].Columns.Remove(lstColumns.SelectedItems[0].Text);
				lstColumns.Items.Remove(lstColumns.SelectedItems[0]);

				//if column left -> select first
				if (lstColumns.Items.Count > 0)
				{
					// Reselecting keeps btnRemoveColumn enabled through
					// lstColumns_SelectedIndexChanged.
					lstColumns.Items[0].Selected = true;
				}
				else
				{
					//clear list
					btnRemoveColumn.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				Messages.ShowException(this, ex);
			}
		}

		//add column
		private void btnAddColumn_Click(object sender, EventArgs e)
		{
			string s = string.Empty;

			if (InputBox.ShowDialog(this, Properties.Resources.EnterColumnName, string.Empty, Properties.Resources.EnterColumnName, ref s) == DialogResult.OK)
			{
				try
				{
					// DataColumnCollection.Add throws on a duplicate name, so the list item is
					// added only on success, under the column's own name (an empty name becomes
					// "Column1").
					DataColumn column = WizardPageProperties.Instance.DS.Tables[lstTables.SelectedItems[0].Text].Columns.Add(s);
					lstColumns.Items.Add(new ListViewItem(column.ColumnName, 1)).Selected = true;
				}
				catch
				{
					Messages.ShowWarning(this, Properties.Resources.ds_DuplicateColumn);
				}
			}
		}

		//edit table
		private void lstTables_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			// A null or empty label, or the unchanged name, cancels the edit and leaves the data
			// set as it was.
			if (string.IsNullOrEmpty(e.Label) || e.Label == lstTables.SelectedItems[0].Text)
			{
				e.CancelEdit = true;
				return;
			}

			try
			{
				// The table is looked up by the item's old text, because the ListView applies
				// e.Label only after this handler, when CancelEdit stays false.
				WizardPageProperties.Instance.DS.Tables[lstTables.SelectedItems[0].Text].TableName = e.Label;
			}
			catch
			{
				Messages.ShowWarning(this, Properties.Resources.ds_DuplicateTable);
				// Cancelling keeps the item's old text, so it still matches the unrenamed table.
				e.CancelEdit = true;
			}
		}

		//edit column
		private void lstColumns_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			if (string.IsNullOrEmpty(e.Label) || e.Label == lstColumns.SelectedItems[0].Text)
			{
				e.CancelEdit = true;
				return;
			}

			try
			{
				// Both lookups use the old item texts, and the new name takes effect in the list
				// only if this assignment succeeds.
				WizardPageProperties.Instance.DS.Tables[lstTables.SelectedItems[0].Text].Columns[lstColumns.SelectedItems[0].Text].ColumnName = e.Label;
			}
			catch
			{
				Messages.ShowWarning(this, Properties.Resources.ds_DuplicateColumn);
				// The rejected name is not applied, so the item keeps the column's current name.
				e.CancelEdit = true;
			}
		}
    }
}
