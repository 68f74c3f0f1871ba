using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorStuff;

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>The main window's handlers for the editor's events, files and undo.</summary>
	public partial class MainForm
	{
		/// <summary>
		/// Set while ShowBalloonBorders is forced off by the preview; holds the user's setting.
		/// </summary>
		private bool balloonBordersBeforePreview;

		private const string ProjectFilter = "Template projects (*.pte)|*.pte";

		/// <summary>
		/// The shown object's property values before the next change in the grid: Mono's grid
		/// hands the new value as the old one, so an undo step takes its old value from here.
		/// </summary>
		private readonly Dictionary<string, object> shownValues = new Dictionary<string, object>();

		/// <summary>A closed window stops listening to the editor, which outlives it.</summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			EditorController.Instance.ShowObjectProperties -= OnShowObjectProperties;
			EditorController.Instance.SelectionChanged -= OnEditorController_SelectionChanged;
			EditorController.Instance.EditorItemHierarchyChanged -= OnEditorController_EditorItemHierarchyChanged;
			EditorItemFactory.Instance.EditorItemCreated -= OnEditorItemFactory_EditorItemCreated;
			EditorItemFactory.Instance.EditorItemDeleted -= OnEditorItemFactory_EditorItemDeleted;
			EditorItem.ItemPlaced -= OnEditorItem_ItemPlaced;
		}

		private void OnShowObjectProperties(object item)
		{
			propertyGrid.SelectedObject = item;
			KeepShownValues(this, EventArgs.Empty);
		}

		/// <summary>
		/// Notes the shown object's values when the grid shows it, when the user comes back to
		/// the grid (the item may have been moved meanwhile) and after each change.
		/// </summary>
		private void KeepShownValues(object sender, EventArgs e)
		{
			shownValues.Clear();
			if (propertyGrid.SelectedObject != null)
			{
				foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(propertyGrid.SelectedObject))
				{
					shownValues[property.Name] = property.GetValue(propertyGrid.SelectedObject);
				}
			}
		}

		/// <summary>
		/// Shows the selection in the tree and the combo; their own selection handlers are held
		/// off meanwhile, or they would select the first item alone again.
		/// </summary>
		private void OnEditorController_SelectionChanged(List<EditorItem> selectedItems)
		{
			itemTree.AfterSelect -= OnProjectTreeAfterSelect;
			editorItemComboBox.SelectedValueChanged -= OnItemComboSelected;
			EditorItem first = selectedItems.Count > 0 ? selectedItems[0] : null;
			itemTree.SelectedNode = FindNode(itemTree.Nodes, first);
			editorItemComboBox.SelectedItem = comboItems.Find(entry => entry.Item == first);
			itemTree.AfterSelect += OnProjectTreeAfterSelect;
			editorItemComboBox.SelectedValueChanged += OnItemComboSelected;
		}

		private static TreeNode FindNode(TreeNodeCollection nodes, EditorItem item)
		{
			foreach (TreeNode node in nodes)
			{
				TreeNode found = node.Tag == item ? node : FindNode(node.Nodes, item);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>Builds the object tree and the item combo again from the project's items.</summary>
		private void OnEditorController_EditorItemHierarchyChanged()
		{
			if (isUpdating)
			{
				return;
			}
			isUpdating = true;
			itemTree.BeginUpdate();
			clearAllLists();
			EditorProject project = EditorController.Instance.EditorProject;
			if (project != null)
			{
				AddNodes(itemTree.Nodes, project.CurrentReportPage.Children);
				itemTree.ExpandAll();
				// A copy each time: the binding of a list it has seen before keeps its old count.
				editorItemComboBox.DataSource = comboItems.ToArray();
			}
			itemTree.EndUpdate();
			isUpdating = false;
			OnEditorController_SelectionChanged(EditorController.Instance.SelectedItems);
			OnShowObjectProperties(EditorController.Instance.ShownObject);
		}

		private void AddNodes(TreeNodeCollection nodes, IEnumerable<EditorItem> items)
		{
			foreach (EditorItem item in items)
			{
				TreeNode node = nodes.Add(item.Name);
				node.Tag = item;
				comboItems.Add(new EditorItemComboItem(item));
				AddNodes(node.Nodes, item.Children);
			}
		}

		private void OnEditorItemFactory_EditorItemCreated(EditorItem item)
		{
			OnEditorController_EditorItemHierarchyChanged();
			EditorController.Instance.ProjectSaved = false;
		}

		private void OnEditorItemFactory_EditorItemDeleted(EditorItem item)
		{
			OnEditorController_EditorItemHierarchyChanged();
			EditorController.Instance.ProjectSaved = false;
		}

		/// <summary>An item has been drawn: its tool button pops out again.</summary>
		private void OnEditorItem_ItemPlaced(EditorItem item)
		{
			if (EditorController.Instance.TbbCheckedForCreate != null)
			{
				EditorController.Instance.TbbCheckedForCreate.Checked = false;
				EditorController.Instance.TbbCheckedForCreate = null;
			}
		}

		/// <summary>The pointer tool: no item is armed for creation.</summary>
		private void OnSelectToolClick(object sender, EventArgs e)
		{
			EditorController.Instance.EditorItemSelectedForCreation = null;
			OnEditorItem_ItemPlaced(null);
		}

		/// <summary>A change in the property grid is one undo step and leaves the project unsaved.</summary>
		private void OnPropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			EditorController.Instance.ProjectSaved = false;
			EditorItem item = propertyGrid.SelectedObject as EditorItem;
			// A part of a value (Font > Name) is undone on the item's own property above it.
			GridItem entry = e.ChangedItem;
			while (entry.Parent != null && entry.Parent.GridItemType == GridItemType.Property)
			{
				entry = entry.Parent;
			}
			string name = entry.PropertyDescriptor == null ? null : entry.PropertyDescriptor.Name;
			if (item != null && name != null && item.GetType().GetProperty(name) != null)
			{
				ActionManager.Instance.EditorItemUpdate(item, name, shownValues[name], entry.Value);
			}
			KeepShownValues(sender, e);
			if (name == "Name")
			{
				OnEditorController_EditorItemHierarchyChanged();
			}
			if (EditorController.Instance.EditorViewer != null)
			{
				EditorController.Instance.EditorViewer.RefreshView();
			}
		}

		private void OnUndo(object sender, EventArgs e)
		{
			if (InPreviewMode || EditorController.Instance.EditorProject == null)
			{
				return;
			}
			// The undo manager rebuilds the lists and repaints the page itself.
			ActionManager.Instance.Undo();
			propertyGrid.Refresh();
		}

		private void OnRedo(object sender, EventArgs e)
		{
			if (InPreviewMode || EditorController.Instance.EditorProject == null)
			{
				return;
			}
			ActionManager.Instance.Redo();
			propertyGrid.Refresh();
		}

		/// <summary>Asks to save unsaved changes, then opens a project file.</summary>
		private void OnOpenProject(object sender, EventArgs e)
		{
			if (InPreviewMode)
			{
				return;
			}
			if (EditorController.Instance.EditorProject != null && !EditorController.Instance.ProjectSaved)
			{
				DialogResult answer = MessageBox.Show("Do you want to save the changes made ?", "Open project", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (answer == DialogResult.Cancel)
				{
					return;
				}
				if (answer == DialogResult.Yes)
				{
					miSave_Click(this, EventArgs.Empty);
				}
			}
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = ProjectFilter, InitialDirectory = AppOptions.Instance.LastOpenPath })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					LoadProject(dialog.FileName);
				}
			}
		}

		private void OnSaveProjectAs(object sender, EventArgs e)
		{
			if (InPreviewMode || EditorController.Instance.EditorProject == null)
			{
				return;
			}
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = ProjectFilter, DefaultExt = "pte", InitialDirectory = AppOptions.Instance.LastOpenPath })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					EditorController.Instance.Save(dialog.FileName, false);
					AppOptions.Instance.LastOpenPath = Path.GetDirectoryName(dialog.FileName);
					updateTitle();
				}
			}
		}

		/// <summary>Shows the project and its file in the captions; false when no project is open.</summary>
		private bool updateTitle()
		{
			EditorProject project = EditorController.Instance.EditorProject;
			if (project == null)
			{
				Text = "Pdf Template Editor";
				return false;
			}
			string file = EditorController.Instance.ProjectFileName;
			Text = "Pdf Template Editor - " + (file.Length == 0 ? project.Name : Path.GetFileName(file));
			if (project.FrmReport != null)
			{
				project.FrmReport.Text = project.Name;
			}
			return true;
		}

		/// <summary>An entry of the item combo box.</summary>
		public class EditorItemComboItem
		{
			private readonly EditorItem item;

			public EditorItemComboItem(EditorItem item)
			{
				this.item = item;
			}

			public EditorItem Item
			{
				get { return item; }
			}

			public override string ToString()
			{
				return item.Name + " (" + item.GetType().Name + ")";
			}
		}
	}
}
