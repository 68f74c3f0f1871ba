/*
 * Wires the editor's menu and toolbar commands to the shared EditorController singleton: copy, cut
 * and paste, preview mode, balloon docking fractions, autosave, the options dialogs and item
 * stacking order. Most handlers first return early while preview is active or when no project is
 * loaded. They then act on EditorController.Instance.SelectedItems, redock what changed and
 * refresh the viewer or report panels. Preview state lives in previewActive, and entering preview
 * saves the balloon-border option in balloonBordersBeforePreview so that leaving can restore it.
 * The autosave tick also reads previewActive, and the docking and stacking handlers act on at most
 * the first selected item.
 */
using System;
using System.Windows.Forms;
using SoltaLor.SharedNet20.Forms;
using SoltaLor.PdfTemplateEditor.Forms;
using System.IO;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.EditorItems;
using NativeInterop;

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>
	/// Main form for PdfTemplateEditor
	/// </summary>
	public partial class MainForm : formBase
	{

		#region CopyPaste
		/// <summary>
		/// Copies an item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCopyClick(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			// Paste is enabled only when something is selected at copy time; an empty copy leaves
			// the paste controls as they were.
			if (EditorController.Instance.SelectedItems.Count != 0)
			{
				pasteMenuItem.Enabled = true;
				pasteToolButton.Enabled = true;
			}

			EditorController.Instance.Copy();
		}

		/// <summary>
		/// Cuts an item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCutClick(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			if (EditorController.Instance.SelectedItems.Count != 0)
			{
				pasteMenuItem.Enabled = true;
				pasteToolButton.Enabled = true;
			}

			// After the controller cuts the selection, the current page is redocked and the report
			// panels are repainted so the layout reflects the removal.
			EditorController.Instance.Cut();

			if (EditorController.Instance.EditorProject != null && EditorController.Instance.EditorProject.CurrentReportPage != null)
			{
				EditorController.Instance.EditorProject.CurrentReportPage.DockAll();
			}
			EditorController.Instance.EditorProject.FrmReport.RefreshPanels();
		}

		/// <summary>
		/// Pastes an item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPasteClick(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			// Pasting is followed by the same redock-and-refresh sequence that Cut uses.
			EditorController.Instance.Paste();

			if (EditorController.Instance.EditorProject != null && EditorController.Instance.EditorProject.CurrentReportPage != null)
			{
				EditorController.Instance.EditorProject.CurrentReportPage.DockAll();
			}
			EditorController.Instance.EditorProject.FrmReport.RefreshPanels();
			// The paste controls are turned off after every paste, so another paste needs a new
			// Copy or Cut with a selection to enable them again.
			pasteMenuItem.Enabled = false;
			pasteToolButton.Enabled = false;
		}

		#endregion

		#region Preview Mode

		/// <summary>
		/// Preview's or exits preview mode
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TogglePreviewMode(object sender, EventArgs e)
		{
			if (EditorController.Instance.EditorProject == null) return;


			if (previewActive == false)
			{
				#region preview
				// Entering preview disables each top-level child of the project and clears the
				// selection before the preview items are built and rendered.
				foreach (EditorItem item in EditorController.Instance.EditorProject.Children)
				{
					item.SetDisableMode(true);
				}

				// Deselect
				EditorController.Instance.DeselectAll();

				// Refreshes the diagnostic log's project details before the preview is generated.
				DiagnosticLog.UpdateEditorProject();
				DiagnosticLog.UpdateCurrentEditorProject(NativeHelpers.DecryptConfigString(15988));

				EditorController.Instance.MakePreviewItemList();

				// GeneratePreview is called with null, null and 0, and Invalidate then makes the
				// report form repaint with the preview.
				EditorController.Instance.EditorProject.FrmReport.GeneratePreview(null, null, 0);
				EditorController.Instance.EditorProject.FrmReport.Invalidate();

				// previewActive is set only after the preview exists; ProcessCmdKey, the autosave
				// tick and the exit branch below all depend on it.
				this.previewActive = true;

				previewToolButton.Text = "Main.toolStrip.PreviewExit";
				previewToolButton.Checked = true;

				// The user's border setting is stored and forced off while previewing; the exit
				// branch writes it back, so the two branches must stay paired.
				this.balloonBordersBeforePreview = AppOptions.Instance.ShowBalloonBorders;
				AppOptions.Instance.ShowBalloonBorders = false;

				// Disable functions in preview mode
				this.balloonBordersMenuItem.Enabled = false;
				// The item tree, item combo box and property grid are disabled so items can't be
				// picked or edited during preview.
				this.itemTree.Enabled = false;
				this.editorItemComboBox.Enabled = false;
				this.propertyGrid.Enabled = false;

				// Generate lines again
				EditorController.Instance.EditorViewer.ReCreateRulers();

				#endregion
			}
			else
			{
				#region Exit preview
				// Leaving preview removes the preview items before re-enabling the project's
				// children, the reverse of the entry order.
				EditorController.Instance.RemovePreviewItemList();

				foreach (EditorItem item in EditorController.Instance.EditorProject.Children)
				{
					item.SetDisableMode(false);
				}

				EditorController.Instance.EditorProject.FrmReport.Invalidate();
				previewActive = false;
				previewToolButton.Text = "Main.toolStrip.Preview";
				previewToolButton.Checked = false;
				AppOptions.Instance.ShowBalloonBorders = this.balloonBordersBeforePreview;


				// Enable functions in preview mode
				this.balloonBordersMenuItem.Enabled = true;
				this.itemTree.Enabled = true;
				this.editorItemComboBox.Enabled = true;
				this.propertyGrid.Enabled = true;


				// Generate lines again
				EditorController.Instance.EditorViewer.ReCreateRulers();
				#endregion
			}
			// Runs after either branch so the menu check mark matches the option: off during
			// preview, the saved value after exit.
			balloonBordersMenuItem.Checked = AppOptions.Instance.ShowBalloonBorders;
		}

		/// <summary>
		/// Processes onkeyexcape for PreviewMode
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape is consumed only while previewing, where it leaves preview; other keys, and
			// Escape outside preview, go to normal command-key processing.
			if (keyData == Keys.Escape)
			{
				// Escape
				if (previewActive == true)
				{
					TogglePreviewMode(null, null);
					return true;
				}
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		#region Keydown
		private void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
		}

		#endregion

		#region CustomizeToolBalloon
		/// <summary>
		/// Resizes the selected itemab to 1/2
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DockBalloonTopHalf(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				// Only the first selected item is considered. If it isn't a Balloon with a parent,
				// or is docked left, right or fill, the method returns without refreshing the
				// view; otherwise the break ends the loop after that one item.
				if (!(item is Balloon) || item.Parent == null || item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_LEFT
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_RIGHT
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_FILL)
					return;

				// The originals are read before any assignment because ActionManager is given both
				// the old and the new values.
				float originalHeight = item.HeightInPixels;
				float originalY = item.LocationInUnitsY;

				// Correct stuff
				if (item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_BOTTOM)
					item.LocationInUnitsY = item.Parent.HeightInUnits / 2f;

				// A bottom-docked balloon has already had its Y moved to the parent's midpoint in
				// units, so its top starts halfway down; other positions keep their Y. Example: a
				// parent 400 px tall gives a height of 199.9999 px.
				item.HeightInPixels = item.Parent.HeightInPixels / 2f - 0.0001f;

				// Records the two changed property names with their before and after values.
				ActionManager.Instance.EditorItemUpdate(item, new string[] { "LocationInUnitsY", "HeightInPixels" }, new object[] { originalY, originalHeight },
					new object[] { item.LocationInUnitsY, item.HeightInPixels });

				// Redocks the item so its docking is reapplied with the new size.
				item.DockAll();

				break;
			}

			EditorController.Instance.EditorViewer.RefreshView();

		}

		/// <summary>
		/// Resizes the selected item to 1/3 of the parent
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DockBalloonTopThird(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				if (!(item is Balloon) || item.Parent == null || item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_LEFT
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_RIGHT
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_FILL)
					return;

				float originalHeight = item.HeightInPixels;
				float originalY = item.LocationInUnitsY;

				// Correct stuff
				if (item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_BOTTOM)
					item.LocationInUnitsY = 2f * (item.Parent.HeightInUnits / 3f);

				// This is the thirds form of the half case: a bottom-docked balloon starts at 2/3
				// of the parent's height in units, and a 300 px parent yields 99.9999 px.
				item.HeightInPixels = item.Parent.HeightInPixels / 3f - 0.0001f;

				ActionManager.Instance.EditorItemUpdate(item, new string[] { "LocationInUnitsY", "HeightInPixels" }, new object[] { originalY, originalHeight },
					new object[] { item.LocationInUnitsY, item.HeightInPixels });

				item.DockAll();

				break;
			}

			EditorController.Instance.EditorViewer.RefreshView();

		}

		/// <summary>
		/// Quarter variant with the same first-item guard: bottom-docked balloons start at 3/4 of
		/// the parent's height in units, and a 400 px parent yields a 99.9999 px height.
		/// </summary>
		private void DockBalloonTopQuarter(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;


			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				if (!(item is Balloon) || item.Parent == null || item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_LEFT
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_RIGHT
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_FILL)
					return;

				float originalHeight = item.HeightInPixels;
				float originalY = item.LocationInUnitsY;

				// Correct stuff
				if (item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_BOTTOM)
					item.LocationInUnitsY = 3f * (item.Parent.HeightInUnits / 4f);

				item.HeightInPixels = item.Parent.HeightInPixels / 4f - 0.0001f;

				ActionManager.Instance.EditorItemUpdate(item, new string[] { "LocationInUnitsY", "HeightInPixels" }, new object[] { originalY, originalHeight },
					new object[] { item.LocationInUnitsY, item.HeightInPixels });

				item.DockAll();

				break;
			}

			EditorController.Instance.EditorViewer.RefreshView();

		}

		private void DockBalloonLeftHalf(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;
			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				// This is the horizontal counterpart. Only the first selected item is checked; it
				// must be a Balloon with a parent whose dock position is not none, bottom or fill,
				// or the method returns without refreshing.
				if (!(item is Balloon) || item.Parent == null || item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_NONE
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_BOTTOM
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_FILL)
					return;

				float originalWidth = item.WidthInPixels;
				float originalX = item.LocationInUnitsX;

				// Correct stuff
				if (item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_RIGHT)
					item.LocationInUnitsX = item.Parent.WidthInUnits / 2f;

				// A right-docked balloon has already moved its X to the parent's horizontal
				// midpoint in units. The width becomes half the parent's pixel width less 0.0001,
				// so 600 px gives 299.9999 px.
				item.WidthInPixels = item.Parent.WidthInPixels / 2f - 0.0001f;

				// X and width are recorded together with the values read before the change.
				ActionManager.Instance.EditorItemUpdate(item, new string[] { "LocationInUnitsX", "WidthInPixels" }, new object[] { originalX, originalWidth },
					new object[] { item.LocationInUnitsX, item.WidthInPixels });

				item.DockAll();

				break;
			}

			EditorController.Instance.EditorViewer.RefreshView();

		}

		/// <summary>
		/// This is the thirds form of horizontal docking: a right-docked balloon moves to 2/3 of
		/// the parent's width in units, and a 600 px parent yields 199.9999 px.
		/// </summary>
		private void DockBalloonLeftThird(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				if (!(item is Balloon) || item.Parent == null || item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_NONE
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_BOTTOM
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_FILL)
					return;


				float originalWidth = item.WidthInPixels;
				float originalX = item.LocationInUnitsX;

				// Correct stuff
				if (item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_RIGHT)
					item.LocationInUnitsX = 2f * (item.Parent.WidthInUnits / 3f);

				item.WidthInPixels = item.Parent.WidthInPixels / 3f - 0.0001f;

				ActionManager.Instance.EditorItemUpdate(item, new string[] { "LocationInUnitsX", "WidthInPixels" }, new object[] { originalX, originalWidth },
					new object[] { item.LocationInUnitsX, item.WidthInPixels });

				item.DockAll();

				break;
			}

			EditorController.Instance.EditorViewer.RefreshView();

		}

		/// <summary>
		/// Quarter variant: right-docked balloons move to 3/4 of the parent's width in units, and a
		/// 600 px parent yields a 149.9999 px width.
		/// </summary>
		private void DockBalloonLeftQuarter(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				if (!(item is Balloon) || item.Parent == null || item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_NONE
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_BOTTOM
					|| item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_FILL)
					return;

				float originalWidth = item.WidthInPixels;
				float originalX = item.LocationInUnitsX;

				// Correct stuff
				if (item.DockingFromString(item.DockPositionString) == EditorItem.DockingPosition.DOCK_RIGHT)
					item.LocationInUnitsX = 3f * (item.Parent.WidthInUnits / 4f);

				item.WidthInPixels = item.Parent.WidthInPixels / 4f - 0.0001f;

				ActionManager.Instance.EditorItemUpdate(item, new string[] { "LocationInUnitsX", "WidthInPixels" }, new object[] { originalX, originalWidth },
					new object[] { item.LocationInUnitsX, item.WidthInPixels });

				item.DockAll();

				break;
			}
			EditorController.Instance.EditorViewer.RefreshView();
		}
		#endregion

		#region AutoSave

		/// <summary>
		/// Gets the autosave filepath
		/// </summary>
		public string AutoSaveFile
		{
			get
			{
				// The path is worked out on first use and cached in autoSaveFilePath. A file
				// (checked with File.Exists, not a directory) named SoltaLor.PdfTemplateEditor in
				// the Personal folder selects portable mode, where the autosave sits directly in
				// Personal.
				if (string.IsNullOrEmpty(autoSaveFilePath))
				{
					// Check portable mode first
					if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SoltaLor.PdfTemplateEditor")))
					{
						// Portable
						autoSaveFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "AC_Autosave.pte");
					}
					else
					{
						// Not portable
						autoSaveFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SoltaLor/");
						// Otherwise the SoltaLor and then PdfTemplateEditor folders under Personal
						// are created one level at a time if missing, and the autosave file goes
						// inside the second.
						if (!Directory.Exists(autoSaveFilePath))
						{
							Directory.CreateDirectory(autoSaveFilePath);
						}
						autoSaveFilePath = Path.Combine(autoSaveFilePath, "PdfTemplateEditor/");
						if (!Directory.Exists(autoSaveFilePath))
						{
							Directory.CreateDirectory(autoSaveFilePath);
						}
						autoSaveFilePath = Path.Combine(autoSaveFilePath, "AC_Autosave.pte");
					}
				}
				return autoSaveFilePath;
			}
		}

		/// <summary>
		/// Checks and autosaves project if neccesary
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAutoSaveTick(object sender, EventArgs e)
		{
			// Ticks are counted only while autosave is enabled and preview is off, so time spent
			// previewing does not move the counter.
			if (AppOptions.Instance.AutoSave && previewActive == false)
			{
				this.autoSaveCounter++;
				// Example: with an interval of 5, the fifth counted tick saves and resets the
				// counter to 0.
				if (this.autoSaveCounter >= AppOptions.Instance.AutoSaveInterval)
				{
					#region Autosave
					// With no project, the method returns before the reset. The counter stays at
					// or above the interval, so the first tick after a project is loaded saves at
					// once.
					if (EditorController.Instance.EditorProject == null)
					{
						return;
					}

					EditorController.Instance.Save(this.AutoSaveFile, true);

					autoSaveCounter = 0;
					#endregion
				}
			}
		}
		#endregion


		#region GuiOptions
		/// <summary>
		/// Shows the options dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void OpenGeneralOptions(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			OptionsForm form = new OptionsForm();
			form.OpenDialog(OptionsForm.OptionsTab.General);

			// After the dialog closes, the grid and border check marks are reread from AppOptions
			// so they match any change the dialog made.
			showGridMenuItem.Checked = AppOptions.Instance.ShowGrid;
			balloonBordersMenuItem.Checked = AppOptions.Instance.ShowBalloonBorders;
		}

		/// <summary>
		/// Shows the options dialog on the rulers tab
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OpenRulersOptions(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			OptionsForm form = new OptionsForm();
			form.OpenDialog(OptionsForm.OptionsTab.Rulers);

			showGridMenuItem.Checked = AppOptions.Instance.ShowGrid;
			balloonBordersMenuItem.Checked = AppOptions.Instance.ShowBalloonBorders;
		}

		/// <summary>
		/// Shows the options dialog on the grid tab
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OpenGridOptions(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			OptionsForm form = new OptionsForm();
			form.OpenDialog(OptionsForm.OptionsTab.Grid);

			showGridMenuItem.Checked = AppOptions.Instance.ShowGrid;
			balloonBordersMenuItem.Checked = AppOptions.Instance.ShowBalloonBorders;
		}

		/// <summary>
		/// Shows the about box modally; the using declaration disposes it when the method returns.
		/// </summary>
		private void ShowAboutDialog(object sender, EventArgs e)
		{
			using formAbout f = new formAbout(Properties.Resources.pdfEditorIcon);
			f.LinkProduct = "http://www.vendor.example";
			f.Details = "PdfTemplateEditor 2.3";
			f.ShowDialog();
		}

		#endregion

		#region Stuff

		void OnFormClosedSaveOptions(object sender, FormClosedEventArgs e)
		{
			// Persists the application options when the main form has closed.
			AppOptions.Instance.Save();
		}

		public void ExitPreviewMode()
		{
			// Acts only while previewing, because TogglePreviewMode would otherwise enter preview
			// instead of leaving it.
			if (InPreviewMode == true)
			{
				TogglePreviewMode(null, null);
			}
		}

		/// <summary>
		/// Shows/Hides balloon borders
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToggleBalloonBorders(object sender, EventArgs e)
		{
			// Has no preview guard, so the option can be flipped during preview as well; the view
			// is refreshed only when a viewer exists.
			AppOptions.Instance.ShowBalloonBorders = !AppOptions.Instance.ShowBalloonBorders;
			if (EditorController.Instance.EditorViewer != null)
			{
				EditorController.Instance.EditorViewer.RefreshView();
			}
		}

		private void OnViewRefreshRequested(object sender, EventArgs e)
		{
			// Refresh requests are ignored while previewing and when no viewer exists.
			if (this.InPreviewMode) return;
			if (EditorController.Instance.EditorViewer != null)
			{
				EditorController.Instance.EditorViewer.RefreshView();
			}
		}
		#endregion

		#region SendToBackFront
		/// <summary>
		/// Sends the selected item to the back of the selected balloon
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SendItemToBottom(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				// Inserting at 0 shifts the item's old slot up by one, hence
				// RemoveAt(currentPosition + 1). Example: children [A,B,C] with C at index 2
				// become [C,A,B,C], then removing index 3 gives [C,A,B].
				int currentPosition = item.Parent.Children.IndexOf(item);
				item.Parent.Children.Insert(0, item);
				item.Parent.Children.RemoveAt(currentPosition + 1);
				// Only the first selected item is moved; its parent is redocked so the new order
				// takes effect before the view refresh.
				item.Parent.DockAll();
				break;
			}

			EditorController.Instance.EditorViewer.RefreshView();
		}

		/// <summary>
		/// Sends the selected item back in front of the selected balloon
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BringItemToTop(object sender, EventArgs e)
		{
			if (InPreviewMode) return;
			if (EditorController.Instance.EditorProject == null) return;

			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				int currentPosition = item.Parent.Children.IndexOf(item);
				// Appending at Count leaves the old index unchanged, so RemoveAt(currentPosition)
				// drops the original. Example: [A,B,C] with A at 0 becomes [A,B,C,A], then
				// [B,C,A].
				item.Parent.Children.Insert(item.Parent.Children.Count, item);
				item.Parent.Children.RemoveAt(currentPosition);
				item.Parent.DockAll();
				break;
			}

			EditorController.Instance.EditorViewer.RefreshView();
		}
		#endregion
	}
}
