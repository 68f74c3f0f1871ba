/*
 * Handles the editor window's project loading and saving, zoom, grid and options commands, and the
 * align top, vertical center, bottom, left and horizontal center commands for the selected items.
 * Every command goes through the shared EditorController instance, which holds the project, the
 * selection and the viewer. Most commands return early when no project is open or the editor is in
 * preview mode. Alignment takes the first selected item as the reference and computes a target
 * edge or center from it in pixels. Each new coordinate is converted to the unit set in AppOptions
 * and passed to ActionManager with its old value. The viewer is then refreshed and the project
 * marked unsaved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SoltaLor.SharedNet20.Forms;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.Forms;
using SoltaLor.PdfTemplateEditor.Common;
using System.Drawing.Printing;

namespace SoltaLor.PdfTemplateEditor
{
    public partial class MainForm : formBase
    {
		#region Utility Functions
		/// <summary>
		/// Returns false without loading while in preview mode. Any exception from loading, from
		/// recording the directory or from applying options is caught, reported through
		/// DiagnosticLog and turned into a false result, so callers only learn success or failure.
		/// </summary>
		private bool LoadProject(string FileToOpen)
		{
			if (InPreviewMode)
			{
				return false;
			}
			try
			{
                EditorController.Instance.Load(FileToOpen);
				// The loaded file's folder becomes the last open path before the options are
				// applied with false.
				AppOptions.Instance.LastOpenPath = Path.GetDirectoryName(FileToOpen);
				AppOptions.Instance.Apply(false);
				
            }
			catch
			{
				DiagnosticLog.ShowErrors("Unable to open file:\n'" + FileToOpen + "'");
				return false;
			}
			return true;
		}
		#endregion

        #region menu events
        /// <summary>
        /// Does nothing when no project is open or when the project is already marked saved.
        /// </summary>
        public void miSave_Click(object sender, EventArgs e)
		{
            if (EditorController.Instance.EditorProject != null)
            {
                if (EditorController.Instance.ProjectSaved)
                {
                    return;
                }
                // While preview is active, the user must choose rollback, which leaves preview
                // through TogglePreviewMode, before anything is written; answering No cancels the
                // save.
                if (previewActive)
                {
					if (DialogResult.Yes == MessageBox.Show("Seems your last update went bad. Do you want to rollback?", "Updating Title", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                    {
                        TogglePreviewMode(this, EventArgs.Empty);
					}
					else
					{
						return;
					}
				}

				// A project with an empty file name goes to save-as instead of being written here.
				if (EditorController.Instance.ProjectFileName == "")
                {
                    OnSaveProjectAs(this, EventArgs.Empty);
                }
				else
				{
					// The save stops silently when updateTitle returns false; otherwise the
					// project is written to its current file name with false and a confirmation is
					// shown.
					if (!updateTitle())
					{
						return;
					}


					EditorController.Instance.Save(EditorController.Instance.ProjectFileName, false);
					MessageBox.Show("Project saved!", "Pdf Template Editor");
				}
            }
        }
        /// <summary>
        /// Each zoom handler sets the zoom percentage on the project's current page only and
        /// repaints the form; with no project open it does nothing.
        /// </summary>
        private void Zoom50Click(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			EditorController.Instance.EditorProject.CurrentReportPage.ZoomLevel = 50;
			this.Refresh();
		}
        private void Zoom100Click(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			EditorController.Instance.EditorProject.CurrentReportPage.ZoomLevel = 100;
			this.Refresh();
		}
        private void Zoom150Click(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			EditorController.Instance.EditorProject.CurrentReportPage.ZoomLevel = 150;
			this.Refresh();
		}
        private void Zoom200Click(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			EditorController.Instance.EditorProject.CurrentReportPage.ZoomLevel = 200;
			this.Refresh();
		}
		#endregion

        /// <summary>
        /// Opens the options window modeless and owned by this form, so the method returns at once;
        /// blocked in preview mode.
        /// </summary>
        private void ShowOptionsForm(object sender, EventArgs e)
		{
			if (InPreviewMode)
			{
				return;
			}

			OptionsForm frm = new OptionsForm ();
			frm.Owner = this;
			frm.Show();
		}
        /// <summary>
        /// Flips the grid setting in AppOptions even when no viewer exists; the redraw happens only
        /// if one does.
        /// </summary>
        private void ToggleGrid(object sender, EventArgs e)
		{
			if (InPreviewMode)
			{
				return;
			}

			AppOptions.Instance.ShowGrid = !AppOptions.Instance.ShowGrid;
			if (EditorController.Instance.EditorViewer != null)
			{
				EditorController.Instance.EditorViewer.RefreshView();
			}
		}
        /// <summary>
        /// Runs while the form is closing and applies the options with true, where loading a
        /// project uses false.
        /// </summary>
        private void SaveOptionsOnClose(object sender, FormClosingEventArgs e)
		{
			AppOptions.Instance.Apply(true);
		}

		#region vertical alignment menu handling
        private void AlignTop(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			if (InPreviewMode)
			{
				return;
			}
			PointF topMost = new PointF(0, 0);
			EditorItem firstItem = null;
			bool  isfirst = true;
			// A lone selected item with a parent moves to its parent's top (Y = 0). A lone item
			// without a parent falls through to the loop, where it only becomes the reference and
			// nothing moves.
			if ((EditorController.Instance.SelectedItems.Count == 1) && (EditorController.Instance.SelectedItems[0].Parent != null))
			{
				float oldValue = EditorController.Instance.SelectedItems[0].LocationInUnitsY; 
				EditorController.Instance.SelectedItems[0].LocationInUnitsY = 0;
				// A text item's Y is pushed down by its height less 4 pixels, converted to the
				// current unit; the loop below likewise takes a text item's top as Y minus height,
				// so the code treats its Y as the lower edge.
				if (EditorController.Instance.SelectedItems[0] is EditorItems.BaseTextItems)
				{
					EditorController.Instance.SelectedItems[0].LocationInUnitsY += EditorController.Instance.SelectedItems[0].HeightInUnits - UnitsManager.Instance.ConvertUnit(4, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
				}

				ActionManager.Instance.EditorItemUpdate(EditorController.Instance.SelectedItems[0], "LocationInUnitsY", oldValue, EditorController.Instance.SelectedItems[0].LocationInUnitsY);
			}
			else
			{
				// The first item in selection order is the reference and never moves itself.
				// Others move only when IsInSameAlignmentScope accepts them; the rest stay put. An
				// empty selection skips the loop but still refreshes and marks the project
				// unsaved.
				foreach (EditorItem curItem in EditorController.Instance.SelectedItems)
				{
					if (isfirst)
					{
						firstItem = curItem;
						// topMost.Y is in pixels relative to the reference's parent, and is reused
						// as-is relative to each moved item's parent.
						topMost.Y = curItem.LocationInPixelsY;
						if (curItem is EditorItems.BaseTextItems)
						{
							topMost.Y -= curItem.HeightInPixels;
						}
						isfirst = false;
					}
					else
					{
						if (IsInSameAlignmentScope(firstItem, curItem))
						{
							float oldValue = curItem.LocationInUnitsY;
							// If the item's parent is not selected, the item takes the reference's
							// top; if the parent is selected too, the item goes to the top of its
							// own parent.
							if (!curItem.Parent.IsSelected)
							{
								curItem.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(topMost.Y, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
							}
							else
							{
								curItem.LocationInUnitsY = 0;
							}
							if (curItem is EditorItems.BaseTextItems)
							{
								curItem.LocationInUnitsY += curItem.HeightInUnits;
							}
							// ActionManager receives the property name with the old and new value
							// after the change is already applied.
							ActionManager.Instance.EditorItemUpdate(curItem, "LocationInUnitsY", oldValue, curItem.LocationInUnitsY);
						}
					}
				}
			}
			EditorController.Instance.EditorViewer.RefreshView();
			EditorController.Instance.ProjectSaved = false;
		}
        private void AlignVerticalCenter(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			if (InPreviewMode)
			{
				return;
			}
			PointF topMost = new PointF(0, 0);
			EditorItem firstItem = null;
			bool isfirst = true;
			if ((EditorController.Instance.SelectedItems.Count == 1) && (EditorController.Instance.SelectedItems[0].Parent != null))
			{
				float oldValue = EditorController.Instance.SelectedItems[0].LocationInUnitsY;
				// Example: parent height 100 and item height 20 in the current unit give Y = 50 -
				// 10 = 40.
				EditorController.Instance.SelectedItems[0].LocationInUnitsY = EditorController.Instance.SelectedItems[0].Parent.HeightInUnits / 2 -
																			  EditorController.Instance.SelectedItems[0].HeightInUnits / 2;
				if (EditorController.Instance.SelectedItems[0] is EditorItems.BaseTextItems)
				{
					EditorController.Instance.SelectedItems[0].LocationInUnitsY += EditorController.Instance.SelectedItems[0].HeightInUnits - UnitsManager.Instance.ConvertUnit(4, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
				}

				ActionManager.Instance.EditorItemUpdate(EditorController.Instance.SelectedItems[0], "LocationInUnitsY", oldValue, EditorController.Instance.SelectedItems[0].LocationInUnitsY);
			}
			else
			{
				foreach (EditorItem curItem in EditorController.Instance.SelectedItems)
				{
					if (isfirst)
					{
						firstItem = curItem;
						// Reference center in pixels: Y minus half the height for a text item, Y
						// plus half otherwise; a plain item at Y 30 with height 40 gives 50.
						if (curItem is EditorItems.BaseTextItems)
						{
							topMost.Y = curItem.LocationInPixelsY - curItem.HeightInPixels / 2;
						}
						else
						{
							topMost.Y = curItem.LocationInPixelsY + curItem.HeightInPixels / 2;
						}
						isfirst = false;
					}
					else
					{
						if (IsInSameAlignmentScope(firstItem, curItem))
						{
							float oldValue = curItem.LocationInUnitsY;
							if (!curItem.Parent.IsSelected)
							{
								// With a center of 50 and an item height of 20, the item's Y
								// becomes 40 pixels before conversion.
								curItem.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(topMost.Y - curItem.HeightInPixels / 2, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
							}
							else
							{
								// With a selected parent, the item centers on that parent's own
								// height instead of the reference.
								curItem.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(curItem.Parent.HeightInPixels / 2 - curItem.HeightInPixels / 2, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
							}
							if (curItem is EditorItems.BaseTextItems)
							{
								curItem.LocationInUnitsY += curItem.HeightInUnits;
							}
							ActionManager.Instance.EditorItemUpdate(curItem, "LocationInUnitsY", oldValue, curItem.LocationInUnitsY);
						}
					}
				}
			}
			EditorController.Instance.EditorViewer.RefreshView();
			EditorController.Instance.ProjectSaved = false;
		}
        private void AlignBottom(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			if (InPreviewMode)
			{
				return;
			}
			PointF topMost = new PointF(0, 0);
			EditorItem firstItem = null;
			bool isfirst = true;
			if ((EditorController.Instance.SelectedItems.Count == 1) && (EditorController.Instance.SelectedItems[0].Parent != null))
			{
				float oldValue = EditorController.Instance.SelectedItems[0].LocationInUnitsY;
				// Example: parent height 100 and item height 20 give Y = 80; a text item then also
				// gets 20 minus 4 pixels added.
				EditorController.Instance.SelectedItems[0].LocationInUnitsY = EditorController.Instance.SelectedItems[0].Parent.HeightInUnits -
																			  EditorController.Instance.SelectedItems[0].HeightInUnits;
				if (EditorController.Instance.SelectedItems[0] is EditorItems.BaseTextItems)
				{
					EditorController.Instance.SelectedItems[0].LocationInUnitsY += EditorController.Instance.SelectedItems[0].HeightInUnits - UnitsManager.Instance.ConvertUnit(4, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
				}

				ActionManager.Instance.EditorItemUpdate(EditorController.Instance.SelectedItems[0], "LocationInUnitsY", oldValue, EditorController.Instance.SelectedItems[0].LocationInUnitsY);
			}
			else
			{
				foreach (EditorItem curItem in EditorController.Instance.SelectedItems)
				{
					if (isfirst)
					{
						firstItem = curItem;
						// Reference bottom edge in pixels: Y plus height, or just Y for a text
						// item.
						topMost.Y = curItem.LocationInPixelsY + curItem.HeightInPixels;
						if (curItem is EditorItems.BaseTextItems)
						{
							topMost.Y = curItem.LocationInPixelsY;
						}
						isfirst = false;
					}
					else
					{
						if (IsInSameAlignmentScope(firstItem, curItem))
						{
							float oldValue = curItem.LocationInUnitsY;
							if (!curItem.Parent.IsSelected)
							{
								curItem.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(topMost.Y - curItem.HeightInPixels, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
								// A text item takes the bottom value itself as its Y, not bottom
								// minus height.
								if (curItem is EditorItems.BaseTextItems)
								{
									curItem.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(topMost.Y, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
								}
							}
							else
							{
								curItem.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(curItem.Parent.HeightInPixels - curItem.HeightInPixels, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
								if (curItem is EditorItems.BaseTextItems)
								{
									curItem.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(curItem.Parent.HeightInPixels, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
								}
							}
							ActionManager.Instance.EditorItemUpdate(curItem, "LocationInUnitsY", oldValue, curItem.LocationInUnitsY);
						}
					}
				}
			}
			EditorController.Instance.EditorViewer.RefreshView();
			EditorController.Instance.ProjectSaved = false;
		}

        /// <summary>
        /// Walks up targetItem's ancestors. The result is true when an ancestor's parent equals
        /// sourceItem's parent, or when the walk reaches sourceItem; false on reaching an item with
        /// no parent or an unselected parent first. The same-parent test comes before the selection
        /// test, so a sibling of sourceItem is accepted even if their shared parent is unselected.
        /// An item with no parent is never in scope, even if sourceItem has none. Example: target T
        /// under selected P, P beside sourceItem: T fails every test, P passes the first.
        /// </summary>
        private bool IsInSameAlignmentScope(EditorItem sourceItem, EditorItem targetItem)
		{
			bool retVal = true;

			EditorItem curItem = targetItem;
			while (true)
			{
				if (curItem.Parent == null)
				{
					retVal = false;
					break;
				}
				if (curItem.Parent == sourceItem.Parent)
				{
					//Belongs to same parent
					retVal = true;
					break;
				}
				// Reaching sourceItem therefore needs every ancestor between it and targetItem to
				// be selected.
				if (curItem.Parent.IsSelected == false)
				{
					//Has a parent that is not selected
					retVal = false;
					break;
				}
				if (curItem.Parent == sourceItem)
				{
					//Is a descendant of sourceItem
					retVal = true;
					break;
				}
				curItem = curItem.Parent;
			}
			return retVal;
		}
		#endregion

		#region horizotal alignment menu handling
        /// <summary>
        /// Horizontal alignment makes no text-item adjustment, and unlike the vertical commands it
        /// also moves items outside the alignment scope.
        /// </summary>
        private void AlignLeft(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			if (InPreviewMode)
			{
				return;
			}
			PointF leftMost = new PointF(0, 0);
            float locationToPlace = 0.0f;
			bool isfirst = true; 
			EditorItem firstItem = null;

			if ((EditorController.Instance.SelectedItems.Count == 1) && (EditorController.Instance.SelectedItems[0].Parent != null))
			{
				float oldValue = EditorController.Instance.SelectedItems[0].LocationInUnitsX;
                // A lone item with a parent moves to its parent's left edge.
                EditorController.Instance.SelectedItems[0].LocationInUnitsX = 0;
				ActionManager.Instance.EditorItemUpdate(EditorController.Instance.SelectedItems[0], "LocationInUnitsX", oldValue, EditorController.Instance.SelectedItems[0].LocationInUnitsX);
			}
			else
			{
				foreach (EditorItem curItem in EditorController.Instance.SelectedItems)
				{
					if (isfirst)
					{
						firstItem = curItem;
						leftMost.X = curItem.LocationInPixelsX;
						// locationToPlace holds the reference's absolute left edge in pixels,
						// found by summing up its parent chain.
						PointF offsetP = GetAbsoluteLocation(firstItem.Parent);
						locationToPlace = offsetP.X + curItem.LocationInPixelsX;
						isfirst = false;
					}
					else
					{
						if (IsInSameAlignmentScope(firstItem, curItem))
						{
							float oldValue = curItem.LocationInUnitsX;
							// In-scope items take the reference's X relative to their parent when
							// that parent is unselected, or the parent's left edge when it is
							// selected.
							if (!curItem.Parent.IsSelected)
							{
								curItem.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(leftMost.X, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
							}
							else
							{
								curItem.LocationInUnitsX = 0;
							}
							ActionManager.Instance.EditorItemUpdate(curItem, "LocationInUnitsX", oldValue, curItem.LocationInUnitsX);
						}
						else
						{
							// Out-of-scope items keep their own parent and are placed so their
							// absolute left edge matches the reference: a reference at X 20 in a
							// parent at absolute X 100 gives 120, so an item whose parent sits at
							// absolute X 70 gets X = 50 pixels.
							float oldValue = curItem.LocationInUnitsX;
							PointF offsetP = GetAbsoluteLocation(curItem.Parent);
							float offsetVal = locationToPlace - offsetP.X;
							curItem.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(offsetVal, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
							ActionManager.Instance.EditorItemUpdate(curItem, "LocationInUnitsX", oldValue, curItem.LocationInUnitsX);
						}
					}
				}
			}
			EditorController.Instance.EditorViewer.RefreshView();
			EditorController.Instance.ProjectSaved = false;
		}

        /// <summary>
        /// Adds the given item's pixel location to those of all its ancestors, recursing once per
        /// level; an item at (10, 5) under a root at (30, 40) gives (40, 45). The argument is read
        /// directly, so it must not be null.
        /// </summary>
        private PointF GetAbsoluteLocation(EditorItem parentItem)
		{
			PointF retVal = new PointF(parentItem.LocationInPixelsX, parentItem.LocationInPixelsY);
			PointF pLoc = new PointF(0, 0);
			if (parentItem.Parent != null)
			{
				pLoc = GetAbsoluteLocation(parentItem.Parent);
			}
			retVal = new PointF(retVal.X + pLoc.X, retVal.Y + pLoc.Y);
			return retVal;
		}


        private void AlignHorizontalCenter(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null)
			{
				return;
			}
			if (InPreviewMode)
			{
				return;
			}
			PointF leftMost = new PointF(0, 0);
			PointF borderSize = new PointF(0, 0);
            float locationToPlace = 0.0f;
			bool isfirst = true; 
			EditorItem firstItem = null;

			if ((EditorController.Instance.SelectedItems.Count == 1) && (EditorController.Instance.SelectedItems[0].Parent != null))
			{
				float oldValue = EditorController.Instance.SelectedItems[0].LocationInUnitsX;
				// Example: parent width 200 and item width 50 in the current unit give X = 100 -
				// 25 = 75.
				EditorController.Instance.SelectedItems[0].LocationInUnitsX = (EditorController.Instance.SelectedItems[0].Parent.WidthInUnits / 2) - (EditorController.Instance.SelectedItems[0].WidthInUnits / 2);
				ActionManager.Instance.EditorItemUpdate(EditorController.Instance.SelectedItems[0], "LocationInUnitsX", oldValue, EditorController.Instance.SelectedItems[0].LocationInUnitsX);
			}
			else
			{
				foreach (EditorItem curItem in EditorController.Instance.SelectedItems)
				{
					if (isfirst)
					{
						firstItem = curItem;
						leftMost.X = curItem.LocationInPixelsX;
						borderSize.X = curItem.WidthInPixels;
						PointF offsetP = GetAbsoluteLocation(firstItem.Parent);
						// Absolute center of the reference: X 20 and width 60 in a parent at
						// absolute X 100 give 100 + 20 + 30 = 150.
						locationToPlace = offsetP.X + curItem.LocationInPixelsX + (curItem.WidthInPixels/2);
						isfirst = false;
					}
					else
					{
						if (IsInSameAlignmentScope(firstItem, curItem))
						{
							float oldValue = curItem.LocationInUnitsX;
							if (!curItem.Parent.IsSelected)
							{
								// leftMost.X + borderSize.X / 2 is the reference's center relative
								// to its parent; subtracting half the item's width centers the
								// item on it.
								curItem.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(leftMost.X + (borderSize.X / 2) - (curItem.WidthInPixels / 2), Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
							}
							else
							{
								curItem.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(curItem.Parent.WidthInPixels / 2 - (curItem.WidthInPixels / 2), Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
							}
							ActionManager.Instance.EditorItemUpdate(curItem, "LocationInUnitsX", oldValue, curItem.LocationInUnitsX);
						}
						else
						{
							float oldValue = curItem.LocationInUnitsX;
							PointF offsetP = GetAbsoluteLocation(curItem.Parent);
							// With a center of 150, a parent at absolute X 70 and an item width of
							// 40, X becomes 150 - 70 - 20 = 60 pixels.
							float offsetVal = locationToPlace - offsetP.X - (curItem.WidthInPixels / 2);
							curItem.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(offsetVal, Common.MeasureUnits.pixel, AppOptions.Instance.Unit);
							ActionManager.Instance.EditorItemUpdate(curItem, "LocationInUnitsX", oldValue, curItem.LocationInUnitsX);
						}
					}
				}
			}
			// As in the other alignment commands, the view is redrawn and the project marked
			// unsaved even when no item moved.
			EditorController.Instance.EditorViewer.RefreshView();
			EditorController.Instance.ProjectSaved = false;
		}
		#endregion
	}
}
