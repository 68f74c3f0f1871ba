using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorItems;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// The editor's controller: the open project, the selection, moving and sizing with the
	/// mouse, the clipboard of items and the preview.
	/// </summary>
	public class EditorController
	{
		public delegate void ShowObjectPropertiesDelegate(object item);
		public delegate void SelectionChangedDelegate(List<EditorItem> selectedItems);
		public delegate void EditorItemHierarchyChangedCallback();

		public event ShowObjectPropertiesDelegate ShowObjectProperties;
		public event SelectionChangedDelegate SelectionChanged;
		public event EditorItemHierarchyChangedCallback EditorItemHierarchyChanged;

		private static EditorController instance;

		private EditorProject project;
		private EditorViewer viewer;
		private readonly List<EditorItem> selectedItems = new List<EditorItem>();
		private readonly List<EditorItem> clipboard = new List<EditorItem>();
		private bool projectSaved = true;
		private string projectFileName = string.Empty;
		private bool inMovingItemsState;
		private SizingCommandItem movingCommand;

		public static EditorController Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new EditorController();
				}
				return instance;
			}
		}

		#region project

		public EditorProject EditorProject
		{
			get { return project; }
		}

		/// <summary>Draws the open project; null while none is open.</summary>
		public EditorViewer EditorViewer
		{
			get { return viewer; }
		}

		public bool ProjectSaved
		{
			get { return projectSaved; }
			set { projectSaved = value; }
		}

		/// <summary>The file the project was opened from or saved to; empty before its first save.</summary>
		public string ProjectFileName
		{
			get { return projectFileName; }
		}

		/// <summary>The item type the next drag on the page creates; null with the pointer tool.</summary>
		public Type EditorItemSelectedForCreation { get; set; }

		public ToolStripButton TbbCheckedForCreate { get; set; }

		/// <summary>True while Control is held: a moved item docks to the nearest side of its parent.</summary>
		public bool Dockable { get; set; }

		public bool InMovingItemsState
		{
			get { return inMovingItemsState; }
		}

		public bool IsMovingCommand
		{
			get { return movingCommand != null; }
		}

		private MainForm mainForm;

		/// <summary>The main window the project's page is shown in.</summary>
		public MainForm MainFormOfTheProject
		{
			get { return mainForm != null && !mainForm.IsDisposed ? mainForm : Application.OpenForms.OfType<MainForm>().FirstOrDefault(); }
			set { mainForm = value; }
		}

		private void Open(EditorProject newProject, string fileName)
		{
			project = newProject;
			projectFileName = fileName;
			viewer = new EditorViewer(project);
			if (MainFormOfTheProject != null)
			{
				project.FrmReport = new Forms.ReportForm(project);
				project.FrmReport.MdiParent = MainFormOfTheProject;
				viewer.Canvas = project.FrmReport;
				project.FrmReport.Show();
			}
			selectedItems.Clear();
			ActionManager.Instance.Clear();
			NotifyHierarchyChanged();
			NotifySelectionChanged();
		}

		/// <summary>Closes the open project and starts an empty one; fromWizard only marks who asks.</summary>
		public bool NewProject(Form owner, bool fromWizard)
		{
			if (owner is MainForm)
			{
				mainForm = (MainForm)owner;
			}
			if (project != null)
			{
				CloseProject(!fromWizard);
				if (project != null)
				{
					return false;
				}
			}
			Open(new EditorProject(), string.Empty);
			projectSaved = false;
			return true;
		}

		/// <summary>Opens a project file; throws when it cannot be read as a project.</summary>
		public void Load(string path)
		{
			EditorProject loaded = EditorProject.Load(path);
			if (project != null)
			{
				CloseProject(false);
			}
			Open(loaded, path);
			projectSaved = true;
		}

		/// <summary>Writes the project; an autosave leaves its file name and saved state as they are.</summary>
		public void Save(string path, bool isAutoSave)
		{
			project.Save(path);
			if (!isAutoSave)
			{
				projectFileName = path;
				projectSaved = true;
			}
		}

		/// <summary>
		/// Closes the project; with askToSave the user is asked about unsaved changes first and may
		/// cancel, which keeps it open.
		/// </summary>
		public void CloseProject(bool askToSave)
		{
			if (project == null)
			{
				return;
			}
			if (askToSave && !projectSaved)
			{
				DialogResult answer = MessageBox.Show("Do you want to save the changes made ?", "Close project", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (answer == DialogResult.Cancel)
				{
					return;
				}
				if (answer == DialogResult.Yes)
				{
					if (projectFileName.Length == 0)
					{
						using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Template projects (*.pte)|*.pte", DefaultExt = "pte" })
						{
							if (dialog.ShowDialog() != DialogResult.OK)
							{
								return;
							}
							Save(dialog.FileName, false);
						}
					}
					else
					{
						Save(projectFileName, false);
					}
				}
			}
			// Answered: with the project gone, the page's window closes without asking again.
			Forms.ReportForm form = project.FrmReport;
			NullProject();
			if (form != null && !form.IsDisposed)
			{
				form.Close();
			}
		}

		/// <summary>Forgets the open project without asking anything.</summary>
		public void NullProject()
		{
			project = null;
			viewer = null;
			projectFileName = string.Empty;
			projectSaved = true;
			selectedItems.Clear();
			ActionManager.Instance.Clear();
			NotifySelectionChanged();
			NotifyHierarchyChanged();
		}

		#endregion

		#region events

		/// <summary>What the property grid shows: the one selected item, else the page.</summary>
		internal object ShownObject
		{
			get { return selectedItems.Count == 1 ? selectedItems[0] : (object)(project == null ? null : project.CurrentReportPage); }
		}

		internal void NotifyHierarchyChanged()
		{
			if (EditorItemHierarchyChanged != null)
			{
				EditorItemHierarchyChanged();
			}
		}

		private void NotifySelectionChanged()
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(selectedItems);
			}
			object shown = ShownObject;
			if (shown is EditorItem)
			{
				AnchorEditor.itemsAnchor = ((EditorItem)shown).Anchor;
			}
			if (ShowObjectProperties != null)
			{
				ShowObjectProperties(shown);
			}
		}

		#endregion

		#region selection

		public List<EditorItem> SelectedItems
		{
			get { return selectedItems; }
		}

		public void DeselectAll()
		{
			foreach (EditorItem item in selectedItems)
			{
				item.IsSelected = false;
			}
			selectedItems.Clear();
			NotifySelectionChanged();
		}

		/// <summary>Selects the item alone; the same item again changes nothing.</summary>
		public void SelectItem(EditorItem item)
		{
			if (item == null || (selectedItems.Count == 1 && selectedItems[0] == item))
			{
				return;
			}
			foreach (EditorItem selected in selectedItems)
			{
				selected.IsSelected = false;
			}
			selectedItems.Clear();
			item.IsSelected = true;
			selectedItems.Add(item);
			NotifySelectionChanged();
		}

		/// <summary>
		/// Selects the item under the window point; adding keeps the others and toggles the hit one.
		/// A miss without adding clears the selection.
		/// </summary>
		public void SelectItem(float x, float y, bool addToSelection)
		{
			if (project == null)
			{
				return;
			}
			EditorItem hit = project.CurrentReportPage.HitTest(x, y);
			if (!addToSelection)
			{
				if (hit != null && hit.IsSelected && selectedItems.Count > 1)
				{
					// a press on one of several selected items keeps them for a move
					return;
				}
				foreach (EditorItem selected in selectedItems)
				{
					selected.IsSelected = false;
				}
				selectedItems.Clear();
			}
			if (hit != null)
			{
				if (hit.IsSelected && addToSelection)
				{
					hit.IsSelected = false;
					selectedItems.Remove(hit);
				}
				else if (!hit.IsSelected)
				{
					hit.IsSelected = true;
					selectedItems.Add(hit);
				}
			}
			NotifySelectionChanged();
		}

		/// <summary>Removes the selected items from their parents; each removal is one undo step.</summary>
		public void DeleteSelected()
		{
			foreach (EditorItem item in selectedItems.ToArray())
			{
				EditorItem parent = item.Parent;
				if (parent == null)
				{
					continue;
				}
				EditorAction action = new EditorDeleteAction(item);
				action.Redo();
				ActionManager.Instance.Add(action);
				EditorItemFactory.Instance.RaiseItemDeleted(item);
			}
			selectedItems.Clear();
			projectSaved = false;
			NotifySelectionChanged();
			NotifyHierarchyChanged();
		}

		#endregion

		#region moving

		public void StartMovingSelection()
		{
			foreach (EditorItem item in selectedItems)
			{
				item.StartMoving();
			}
			inMovingItemsState = selectedItems.Count > 0;
		}

		/// <summary>Moves the selection by the window distance since StartMovingSelection.</summary>
		public void MoveSelection(float dx, float dy)
		{
			foreach (EditorItem item in selectedItems)
			{
				// an item whose parent moves along goes with it
				if (item.Parent != null && item.Parent.IsSelected)
				{
					continue;
				}
				item.Move(dx, dy);
			}
		}

		/// <summary>Ends a move with one undo step for each item that moved.</summary>
		public void StopMovingSelection()
		{
			foreach (EditorItem item in selectedItems)
			{
				item.StopMoving(true);
				if (Dockable && item.Parent != null)
				{
					DockToNearestSide(item);
				}
				string[] names = { "LocationInPixelsX", "LocationInPixelsY" };
				object[] before = { item.MoveStartLocation.X, item.MoveStartLocation.Y };
				object[] after = { item.LocationInPixelsX, item.LocationInPixelsY };
				if (!before[0].Equals(after[0]) || !before[1].Equals(after[1]))
				{
					ActionManager.Instance.EditorItemUpdate(item, names, before, after);
					projectSaved = false;
				}
				if (item.Parent != null)
				{
					item.Parent.DockAll();
				}
			}
			inMovingItemsState = false;
		}

		private static void DockToNearestSide(EditorItem item)
		{
			EditorItem parent = item.Parent;
			float left = item.LocationInPixelsX;
			float top = item.LocationInPixelsY + item.LocalBounds.Top;
			float right = parent.WidthInPixels - (left + item.WidthInPixels);
			float bottom = parent.HeightInPixels - (top + item.HeightInPixels);
			float nearest = Math.Min(Math.Min(left, right), Math.Min(top, bottom));
			item.DockPositionString = nearest == left ? "Left" : nearest == right ? "Right" : nearest == top ? "Top" : "Bottom";
		}

		/// <summary>Takes hold of the handle of a selected item under the window point.</summary>
		public bool SelectCommand(float x, float y)
		{
			movingCommand = null;
			pendingCommand = FindCommand(x, y);
			return pendingCommand != null;
		}

		private SizingCommandItem pendingCommand;

		private SizingCommandItem FindCommand(float x, float y)
		{
			foreach (EditorItem item in selectedItems)
			{
				foreach (CommandItem command in item.Commands)
				{
					if (command is SizingCommandItem && command.Contains(x, y))
					{
						return (SizingCommandItem)command;
					}
				}
			}
			return null;
		}

		public void StartMovingCommand()
		{
			if (pendingCommand != null)
			{
				movingCommand = pendingCommand;
				movingCommand.StartMoving();
			}
		}

		public void MoveCommand(float dx, float dy)
		{
			if (movingCommand != null)
			{
				movingCommand.Move(dx, dy);
			}
		}

		public void StopMovingCommand()
		{
			if (movingCommand != null)
			{
				movingCommand.StopMoving();
				movingCommand = null;
				pendingCommand = null;
				projectSaved = false;
			}
		}

		/// <summary>The cursor for the window point: a handle's, a move cursor on an item, else the arrow.</summary>
		public Cursor GetCursor(int x, int y)
		{
			if (project == null)
			{
				return Cursors.Default;
			}
			SizingCommandItem command = FindCommand(x, y);
			if (command != null)
			{
				return command.Cursor;
			}
			return project.CurrentReportPage.HitTest(x, y) != null ? Cursors.SizeAll : Cursors.Default;
		}

		#endregion

		#region clipboard

		public void Copy()
		{
			clipboard.Clear();
			foreach (EditorItem item in selectedItems)
			{
				if (!(item is ReportPage) && !(item.Parent != null && item.Parent.IsSelected))
				{
					clipboard.Add(item.DeepClone());
				}
			}
		}

		public void Cut()
		{
			Copy();
			DeleteSelected();
		}

		/// <summary>
		/// Puts copies of the copied items into the selected balloon, or next to where they were
		/// copied from, shifted a little so the copy is seen; the copies are selected.
		/// </summary>
		public void Paste()
		{
			if (project == null || clipboard.Count == 0)
			{
				return;
			}
			EditorItem target = selectedItems.Count == 1 && selectedItems[0] is Balloon ? selectedItems[0] : project.CurrentReportPage;
			DeselectAll();
			foreach (EditorItem copied in clipboard)
			{
				EditorItem copy = copied.DeepClone();
				copy.LocationInPixelsX += 10;
				copy.LocationInPixelsY += 10;
				copy.Parent = target;
				EditorItemFactory.Instance.CreateItem(copy);
				ActionManager.Instance.EditorItemCreated(copy);
				copy.IsSelected = true;
				selectedItems.Add(copy);
			}
			projectSaved = false;
			NotifySelectionChanged();
		}

		#endregion

		#region preview

		/// <summary>Starts the preview: an empty preview page of the template page's size is shown.</summary>
		public void MakePreviewItemList()
		{
			if (project == null)
			{
				return;
			}
			ReportPage source = project.ReportPage;
			ReportPage preview = (ReportPage)source.SimpleClone();
			preview.Viewer.OffsetXValue = source.Viewer.OffsetXValue;
			preview.Viewer.OffsetYValue = source.Viewer.OffsetYValue;
			project.PreviewPage = preview;
		}

		/// <summary>Ends the preview: the template page is shown again.</summary>
		public void RemovePreviewItemList()
		{
			if (project != null)
			{
				project.PreviewPage = null;
			}
		}

		#endregion
	}
}
