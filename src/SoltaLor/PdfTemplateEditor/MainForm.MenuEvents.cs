/*
 * Holds the main form's menu and toolbar handlers for a template editor. All shared state sits on
 * the EditorController.Instance singleton: the open project, the selected items, the ProjectSaved
 * flag, and the button and item type chosen for creation. Most handlers first drop the click in
 * preview mode. Editing commands also need a loaded project, then forward to other handlers of the
 * form. Position commands change each selected item's X, record the old and new values with
 * ActionManager.Instance.EditorItemUpdate, refresh the view and mark the project unsaved. The
 * add-item buttons share one toggle routine that keeps a single creation button checked.
 */
#region Usings

using System;
using System.IO;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.EditorItems;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.Forms;
using SoltaLor.SharedNet20;
using SoltaLor.SharedNet20.Forms;
using System.Diagnostics;
using NativeInterop;
#endregion

namespace SoltaLor.PdfTemplateEditor {
    public partial class MainForm : formBase {

        /// <summary>
        /// Releases the designer's components container only on an explicit dispose (disposing
        /// true), then lets the base form release everything else; a finalizer call leaves managed
        /// components alone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Event Methods

        /// <summary>
        /// These wrapper handlers forward with a null sender and a fresh EventArgs, so the target
        /// handlers never see which menu item or button raised the click.
        /// </summary>
        private void OnNewProjectClick(object sender, EventArgs e) {
            // While the preview is shown the click is dropped before anything is forwarded.
            if (InPreviewMode) {
                return;
            }
            OnNewProject(null, new EventArgs());
        }

        private void OnOpenProjectClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            OnOpenProject(null, new EventArgs());
        }

        private void OnSaveProjectClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            // Saving, cut, copy, paste, undo and redo all need a loaded project
            // and return quietly without one.
            if (EditorController.Instance.EditorProject == null) {
                return;
            }
            miSave_Click(null, new EventArgs());
        }

        private void OnCutToolClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            if (EditorController.Instance.EditorProject == null) {
                return;
            }
            OnCutClick(null, new EventArgs());
        }

        private void OnCopyToolClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            if (EditorController.Instance.EditorProject == null) {
                return;
            }
            OnCopyClick(null, new EventArgs());
        }

        private void OnPasteToolClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            if (EditorController.Instance.EditorProject == null) {
                return;
            }
            OnPasteClick(null, new EventArgs());
        }

        private void OnUndoToolClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            if (EditorController.Instance.EditorProject == null) {
                return;
            }
            OnUndo(null, new EventArgs());
        }

        private void OnRedoToolClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            if (EditorController.Instance.EditorProject == null) {
                return;
            }
            OnRedo(null, new EventArgs());
        }

        /// <summary>
        /// Picks a help topic from the type of the first selected item only. With nothing selected
        /// it opens the help contents instead, and a first item of none of the listed types opens
        /// nothing.
        /// </summary>
        private void OnContextHelpClick(object sender, EventArgs e) {
            // The early return is needed because SelectedItems[0] below would fail on an empty
            // selection.
            if (EditorController.Instance.SelectedItems.Count == 0) {
                ProductHelp.OpenHelpContents(this);
                return;
            }
            // Each match passes a topic key, read by fixed id through
            // NativeHelpers.DecryptConfigString, to ProductHelp.OpenHelpTopic.
            if (EditorController.Instance.SelectedItems[0] is StaticBalloon) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(17144));
            }
            if (EditorController.Instance.SelectedItems[0] is DynamicBalloon) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(17268));
            }
            if (EditorController.Instance.SelectedItems[0] is StaticText) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(17394));
            }
            if (EditorController.Instance.SelectedItems[0] is DynamicText) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(17510));
            }
            if (EditorController.Instance.SelectedItems[0] is ImageItem) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(17628));
            }
            if (EditorController.Instance.SelectedItems[0] is DynamicImage) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(17746));
            }
            if (EditorController.Instance.SelectedItems[0] is Counter) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(17868));
            }
            if (EditorController.Instance.SelectedItems[0] is PrecalculatedItem) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(17978));
            }
            if (EditorController.Instance.SelectedItems[0] is EditorItems.DateTime) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(18108));
            }
            if (EditorController.Instance.SelectedItems[0] is PageNumberItem) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(18220));
            }
            if (EditorController.Instance.SelectedItems[0] is RectangleShape) {
                ProductHelp.OpenHelpTopic(this, NativeHelpers.DecryptConfigString(18336));
            }
        }

        /// <summary>
        /// Process.Start hands the configured string to the shell, which starts whatever default
        /// handler the system has for it; the next three handlers work the same way.
        /// </summary>
        private void OnWebsiteClick(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(NativeHelpers.DecryptConfigString(18460));
        }

        private void OnSupportClick(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(NativeHelpers.DecryptConfigString(18516));
        }

        private void OnForumClick(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(NativeHelpers.DecryptConfigString(18646));
        }

        private void OnReleaseNotesClick(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(NativeHelpers.DecryptConfigString(18776));
        }

        private void OnUserManualClick(object sender, EventArgs e) {
            // The manual is started only when File.Exists finds the path read from the first id,
            // but the string actually started is read from a different id.
            if (File.Exists(NativeHelpers.DecryptConfigString(18932))) {
                System.Diagnostics.Process.Start(NativeHelpers.DecryptConfigString(18992));
            }
        }

        /// <summary>
        /// Swaps the current project for one built by the wizard. It offers to save unsaved
        /// changes, closes any open project, shows the wizard modally, then focuses and repaints
        /// the report form of whatever project is current afterwards.
        /// </summary>
        private void OnNewProjectWizardClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }

                    // Project Open => Close?
                    if (EditorController.Instance.EditorProject != null && EditorController.Instance.ProjectSaved == false) {
                        // Yes saves through miSave_Click. Any other answer marks the project
                        // saved, so its changes are given up rather than kept.
                        if (DialogResult.Yes ==
                            Messages.ShowQuestion(NativeHelpers.DecryptConfigString(19052))) {

                            // Save
                            miSave_Click(this, new EventArgs());
                        }
                        else {
                            EditorController.Instance.ProjectSaved = true;
                        }
                    }


                    // Close loaded Project
                    if (EditorController.Instance.EditorProject != null) {
                        // The close comes after the save question so that a save can still reach
                        // the open project.
                        EditorController.Instance.EditorProject.Close(true);                        
                    }


                    // Project Wizard
                    var wiz = new frmWizardMain();
                    // ShowDialog blocks until the wizard closes, so the steps below see the
                    // project state as the wizard left it.
                    wiz.ShowDialog(this);


                    // The unsaved flag is set however the wizard was closed.
                    EditorController.Instance.ProjectSaved = false;


                    // Refresh
                    if (EditorController.Instance.EditorProject != null) {
                        // Focus and repaint happen only if a project is loaded once the wizard has
                        // closed.
                        ActiveControl = EditorController.Instance.EditorProject.FrmReport;                        
                        EditorController.Instance.EditorProject.FrmReport.Repaint();
                    }
        }

        /// <summary>
        /// Moves every selected item to X = 0. Each move is recorded with EditorItemUpdate, passing
        /// the old X and the new one.
        /// </summary>
        private void OnResetXPositionClick(object sender, EventArgs e) {
            if (EditorController.Instance.EditorProject == null || InPreviewMode) {
                return;
            }
            foreach (EditorItem item in EditorController.Instance.SelectedItems) {
                // The old X has to be read before the assignment, or the recorded update would
                // hold the new position twice.
                var fv = item.LocationInUnitsX;
                item.LocationInUnitsX = 0;
                ActionManager.Instance.EditorItemUpdate(item,
                    NativeHelpers.DecryptConfigString(19184),
                    fv, item.LocationInUnitsX);
            }


            // The refresh and the unsaved flag run once after the loop, even when nothing was
            // selected.
            EditorController.Instance.EditorViewer.RefreshView();
            EditorController.Instance.ProjectSaved = false;
        }

        /// <summary>
        /// Right-aligns each selected item inside its parent with X = parent width minus item
        /// width. For example, a parent of 200 and an item of 50 give X = 150. Items without a
        /// parent are neither moved nor recorded.
        /// </summary>
        private void OnAlignRightClick(object sender, EventArgs e) {
            if (EditorController.Instance.EditorProject == null || InPreviewMode) {
                return;
            }
            foreach (EditorItem item in EditorController.Instance.SelectedItems) {
                if (item.Parent != null) {
                    var fv = item.LocationInUnitsX;
                            item.LocationInUnitsX = item.Parent.WidthInUnits - item.WidthInUnits;
                    ActionManager.Instance.EditorItemUpdate(item,
                        NativeHelpers.DecryptConfigString(19220),
                        fv, item.LocationInUnitsX);
                }
            }
            EditorController.Instance.EditorViewer.RefreshView();
            EditorController.Instance.ProjectSaved = false;
        }

        /// <summary>
        /// Centres each selected item inside its parent by halving both widths. A parent of 200 and
        /// an item of 50 give 100 - 25 = 75. Parentless items are skipped as in right-align.
        /// </summary>
        private void OnAlignCenterClick(object sender, EventArgs e) {
            if (EditorController.Instance.EditorProject == null || InPreviewMode) {
                return;
            }
            foreach (EditorItem item in EditorController.Instance.SelectedItems) {
                if (item.Parent != null) {
                    var fv = item.LocationInUnitsX;
                    item.LocationInUnitsX = item.Parent.WidthInUnits/2 - item.WidthInUnits/2;
                    ActionManager.Instance.EditorItemUpdate(item,
                        NativeHelpers.DecryptConfigString(19256),
                        fv, item.LocationInUnitsX);
                }
            }
            EditorController.Instance.EditorViewer.RefreshView();
            EditorController.Instance.ProjectSaved = false;
        }

        /// <summary>
        /// Sets the report page zoom back to 100 and repaints the whole form. Unlike the editing
        /// commands it has no preview check.
        /// </summary>
        private void OnResetZoomClick(object sender, EventArgs e) {
            if (EditorController.Instance.EditorProject == null) {
                return;
            }
            EditorController.Instance.EditorProject.ReportPage.ZoomLevel = 100;
            Refresh();
        }

        /// <summary>
        /// The body is empty and does not call the base method, so the form's HelpRequested event
        /// is not raised from here.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent) {
        }

        /// <summary>
        /// Selecting a tree node selects the editor item held in its Tag. Every node's Tag must
        /// hold an EditorItem for the cast to succeed.
        /// </summary>
        private void OnProjectTreeAfterSelect(object sender, TreeViewEventArgs e) {
            if (e.Node != null) {
                    EditorController.Instance.SelectItem((EditorItem)e.Node.Tag);
            }
        }

		private void OnProjectTreeKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// Delete acts on the editor's current selection, not on the tree node itself, and only
			// while the tree has a selected node. The view is refreshed afterwards.
			if (e.KeyCode == Keys.Delete && itemTree.SelectedNode != null) {
				EditorController.Instance.DeleteSelected();
				EditorController.Instance.EditorViewer.RefreshView();
			}
		}

        /// <summary>
        /// Toggles a creation button. Checking it unchecks the button stored in
        /// TbbCheckedForCreate, stores this one and makes eitemType the type to create. Unchecking
        /// it clears the type. The sender must be a ToolStripButton.
        /// </summary>
        private void toolBarButton_Click(object sender, Type eitemType) {
            if (InPreviewMode) {
                return;
            }
            ToolStripButton btn = sender as ToolStripButton;

            // The toggle comes first, so its new state decides below whether this button takes
            // over creation or gives it up.
            btn.Checked = !btn.Checked;

            if (btn.Checked) {
                if (EditorController.Instance.TbbCheckedForCreate != null)
                    EditorController.Instance.TbbCheckedForCreate.Checked = false;
                if (EditorController.Instance.EditorItemSelectedForCreation != null)
                    EditorController.Instance.EditorItemSelectedForCreation = null;

                // The button is stored so that the next button checked can uncheck it.
                EditorController.Instance.TbbCheckedForCreate = btn;
                EditorController.Instance.EditorItemSelectedForCreation = eitemType;
            }
            else
                EditorController.Instance.EditorItemSelectedForCreation = null;
        }

        /// <summary>
        /// Each add handler only maps its button to an item type. The preview check here is
        /// repeated inside toolBarButton_Click.
        /// </summary>
        private void OnAddStaticBalloonClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof (StaticBalloon));
        }

        private void OnAddDynamicBalloonClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof (DynamicBalloon));
        }

        private void OnAddStaticTextClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof (StaticText));
        }

        private void OnAddDynamicTextClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof (DynamicText));
        }

        private void OnAddImageClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof(ImageItem));
        }

        private void OnAddDynamicImageClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof(DynamicImage));
        }

        private void OnAddCounterClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof (Counter));
        }

        private void OnAddDateTimeClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof(EditorItems.DateTime));
        }

        private void OnAddPageNumberClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof(PageNumberItem));
        }

        private void OnAddRectangleClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof(RectangleShape));
        }

        /// <summary>
        /// Like the other help commands, the index opens in preview mode as well.
        /// </summary>
        private void OnHelpIndexClick(object sender, EventArgs e) {
            ProductHelp.OpenHelpIndex(this);
        }

        private void OnAddPrecalculatedClick(object sender, EventArgs e) {
            if (InPreviewMode) {
                return;
            }
            toolBarButton_Click(sender, typeof(PrecalculatedItem));
        }
        /// <summary>
        /// Shows the project information dialog only when a project is loaded; preview mode is not
        /// checked.
        /// </summary>
        private void OnProjectInformationClick(object sender, EventArgs e) {
            if (EditorController.Instance.EditorProject == null)
                return;

            var form = new projectInformation();
            form.ShowInformationDialog();
        }
        #endregion
	}
}
