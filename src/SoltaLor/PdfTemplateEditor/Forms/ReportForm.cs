#region Using Directives
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.EditorItems;
using System.Drawing.Drawing2D;
using SoltaLor.PdfTemplateEditor.Common;
using NativeInterop;
#endregion

namespace SoltaLor.PdfTemplateEditor.Forms
{
	public class ReportForm : SoltaLor.SharedNet20.Forms.formBase
	{
		#region Variables
		#region System Variables
		private System.ComponentModel.IContainer components;
		#endregion

		#region Forms Variables
		private Panel panelUpperRuler;
		private Panel panelLeftRuler;
		private Panel panelRulerRight;
		private VScrollBar vScroller;
		private HScrollBar hScroller;
		private Panel panelReportEditor;
		private ToolTip toolTip;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem menuItemRotDefault;
		#endregion

		#region Local Variables
		private bool shiftPressed;
		private EditorProject		project;
		private int					oldWidth;
		private int					oldHeight;
		private int					olsOffsetX;
		private int					oldOffsetY;
		private int					mouseClickStartX;
		private int					mouseClickStartY;
		private int					currentMouseX;
		private int					currentMouseY;
		private bool				selectionRectAvailable;
		private bool				selectOrMoveClickExecuted;
		private bool				mouseDownToSelectExecuted;
		private bool				moveArtworkAvailable;
		private bool				artWorkAreaMoveAvailable;
		private bool				artWorkAreaMoveDone;
		private int					artworkStartX;
		private int					artworkStartY;
		private float				startScrollOffsetX;
		private float				startScrollOffsetY;
		#endregion
		#endregion
		/// <summary>
		/// sobreescritura de Dispose 
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The undo manager outlives this form: it stops calling it.
				ActionManager.Instance.AfterUndoRedo -= new ActionManager.UndoRedoPerformedDelegate(ActionPerformed);
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Procedimiento inicializado por componentes Windows DISEŅO inside initialise c?mo Metodo un m?todo
		/// Puede utilizar el editor de c?digo c?mo Metodo el m?todo para modificarlo
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
            this.panelUpperRuler = new System.Windows.Forms.Panel();
            this.panelLeftRuler = new System.Windows.Forms.Panel();
            this.panelRulerRight = new System.Windows.Forms.Panel();
            this.vScroller = new System.Windows.Forms.VScrollBar();
            this.hScroller = new System.Windows.Forms.HScrollBar();
            this.panelReportEditor = new System.Windows.Forms.Panel();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemRotDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUpperRuler
            // 
            this.panelUpperRuler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUpperRuler.BackColor = System.Drawing.Color.White;
            this.panelUpperRuler.Location = new System.Drawing.Point(25, 0);
            this.panelUpperRuler.Name = "panelUpperRuler";
            this.panelUpperRuler.Size = new System.Drawing.Size(441, 25);
            this.panelUpperRuler.TabIndex = 0;
            this.panelUpperRuler.Paint += new System.Windows.Forms.PaintEventHandler(this.panelUpperRuler_Paint);
            // 
            // panelLeftRuler
            // 
            this.panelLeftRuler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLeftRuler.BackColor = System.Drawing.Color.White;
            this.panelLeftRuler.Location = new System.Drawing.Point(0, 25);
            this.panelLeftRuler.Name = "panelLeftRuler";
            this.panelLeftRuler.Size = new System.Drawing.Size(25, 424);
            this.panelLeftRuler.TabIndex = 1;
            this.panelLeftRuler.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLeftRuler_Paint);
            // 
            // panelRulerRight
            // 
            this.panelRulerRight.BackColor = System.Drawing.Color.White;
            this.panelRulerRight.Location = new System.Drawing.Point(0, 0);
            this.panelRulerRight.Name = "panelRulerRight";
            this.panelRulerRight.Size = new System.Drawing.Size(25, 25);
            this.panelRulerRight.TabIndex = 2;
            this.panelRulerRight.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRulerRight_Paint);
            // 
            // vScroller
            // 
            this.vScroller.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScroller.Location = new System.Drawing.Point(467, 0);
            this.vScroller.Maximum = 1000;
            this.vScroller.Minimum = -1000;
            this.vScroller.Name = "vScroller";
            this.vScroller.Size = new System.Drawing.Size(17, 447);
            this.vScroller.TabIndex = 3;
            this.vScroller.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScroller_Scroll);
            this.vScroller.ValueChanged += new System.EventHandler(this.vScroller_ValueChanged);
            // 
            // hScroller
            // 
            this.hScroller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScroller.Location = new System.Drawing.Point(0, 447);
            this.hScroller.Maximum = 1000;
            this.hScroller.Minimum = -1000;
            this.hScroller.Name = "hScroller";
            this.hScroller.Size = new System.Drawing.Size(484, 17);
            this.hScroller.TabIndex = 4;
            this.hScroller.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScroller_Scroll);
            this.hScroller.ValueChanged += new System.EventHandler(this.hScroller_ValueChanged);
            // 
            // panelReportEditor
            // 
            this.panelReportEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelReportEditor.BackColor = System.Drawing.Color.Transparent;
            this.panelReportEditor.Location = new System.Drawing.Point(25, 25);
            this.panelReportEditor.Name = "panelReportEditor";
            this.panelReportEditor.Size = new System.Drawing.Size(442, 424);
            this.panelReportEditor.TabIndex = 5;
            this.panelReportEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReportEditor_Paint);
            this.panelReportEditor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelReportEditor_MouseClick);
            this.panelReportEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelReportEditor_MouseDown);
            this.panelReportEditor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelReportEditor_MouseMove);
            this.panelReportEditor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelReportEditor_MouseUp);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemRotDefault});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(148, 26);
            // 
            // menuItemRotDefault
            // 
            this.menuItemRotDefault.Name = "menuItemRotDefault";
            this.menuItemRotDefault.Size = new System.Drawing.Size(147, 22);
            this.menuItemRotDefault.Text = "Rotation to default";
            this.menuItemRotDefault.ToolTipText = "After Rotate with mouse ShiftKey";
            this.menuItemRotDefault.Click += new System.EventHandler(this.menuItemRotDefault_Click);
            // 
            // toolTip
            // 
            this.toolTip.ToolTipTitle = "Total Amount";
            // 
            // ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(484, 464);
            this.Controls.Add(this.panelReportEditor);
            this.Controls.Add(this.vScroller);
            this.Controls.Add(this.hScroller);
            this.Controls.Add(this.panelLeftRuler);
            this.Controls.Add(this.panelRulerRight);
            this.Controls.Add(this.panelUpperRuler);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportForm";
            this.Text = "Test";
            this.Activated += new System.EventHandler(this.ReportPage_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportPage_Closing);
            this.Load += new System.EventHandler(this.ReportPage_Load);
            this.Shown += new System.EventHandler(this.ReportPage_Show);
            this.ResizeBegin += new System.EventHandler(this.ReportPage_ResizeBegin);
            this.Click += new System.EventHandler(this.ReportPage_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportPage_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ReportPage_KeyUp);
            this.Resize += new System.EventHandler(this.ReportPage_Resize);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		/// <summary>
		/// constructor
		/// </summary>
		public ReportForm()
		{
			InitializeComponent();
			// After an undo or redo, the rulers and the editor are redrawn.
			ActionManager.Instance.AfterUndoRedo += new ActionManager.UndoRedoPerformedDelegate(ActionPerformed);

			// bind scrollbars to the application options. Their names are hidden strings, which
			// the stand-in leaves empty; Mono refuses a binding without a name, so the form opens
			// unbound then.
			try
			{
			vScroller.DataBindings.Add(NativeHelpers.DecryptConfigString(31370), AppOptions.Instance, NativeHelpers.DecryptConfigString(31388));
			vScroller.DataBindings.Add(NativeHelpers.DecryptConfigString(31418), AppOptions.Instance, NativeHelpers.DecryptConfigString(31432));
			vScroller.DataBindings.Add(NativeHelpers.DecryptConfigString(31466), AppOptions.Instance, NativeHelpers.DecryptConfigString(31484));
			vScroller.DataBindings.Add(NativeHelpers.DecryptConfigString(31508), AppOptions.Instance, NativeHelpers.DecryptConfigString(31526));
			hScroller.DataBindings.Add(NativeHelpers.DecryptConfigString(31550), AppOptions.Instance, NativeHelpers.DecryptConfigString(31568));
			hScroller.DataBindings.Add(NativeHelpers.DecryptConfigString(31598), AppOptions.Instance, NativeHelpers.DecryptConfigString(31612));
			hScroller.DataBindings.Add(NativeHelpers.DecryptConfigString(31646), AppOptions.Instance, NativeHelpers.DecryptConfigString(31664));
			hScroller.DataBindings.Add(NativeHelpers.DecryptConfigString(31688), AppOptions.Instance, NativeHelpers.DecryptConfigString(31706));
			}
			catch (ArgumentException)
			{
				vScroller.DataBindings.Clear();
				hScroller.DataBindings.Clear();
			}
		}
		/// <summary>
		/// OnHelpRequested
		/// </summary>
		/// <param name="hevent"></param>
		protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
		{
		}
		/// <summary>
		/// FiresAction
		/// </summary>
		private void ActionPerformed()
		{
			 RefreshPanels();
		}
		/// <summary>
		/// Project
		/// </summary>
		public EditorProject Project
		{
			get
			{
				return project;
			}
			set
			{
				project = value;
			}
		}
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="project"></param>
		public ReportForm(EditorProject project) : this()
		{
			this.project = project;
		}
		/// <summary>
		/// ReportPage_Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_Load(object sender, EventArgs e)
		{
			// The wheel handler is attached to the form, so the wheel zooms wherever the form has
			// focus.
			this.MouseWheel += new MouseEventHandler(ReportPage_MouseWheel);
		}
		/// <summary>
		/// Repaint
		/// </summary>
		public void Repaint()
		{
			// hack to force the form to drawing - repaint etc not work ?!?!
			this.WindowState = FormWindowState.Minimized;
			this.WindowState = FormWindowState.Maximized;
			this.Refresh();
		}
		/// <summary>
		/// RefreshPanels
		/// </summary>
		public void RefreshPanels()
		{
			panelRulerRight.Invalidate();
			panelLeftRuler.Invalidate();
			panelUpperRuler.Invalidate();
			panelReportEditor.Refresh();
		}
		/// <summary>
		/// ReportPage_MouseWheel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_MouseWheel(object sender, MouseEventArgs e)
		{
			// Integer division by 40, so a standard 120-unit wheel notch changes the zoom by 3
			// steps, and a delta smaller than 40 in size changes nothing. Scrolling down gives a
			// negative delta and zooms out.
			project.ReportPage.ZoomLevel += e.Delta / 40;
			RefreshPanels();
		}
		/// <summary>
		/// disable backgraound erasing to avoid fliccering
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}
		/// <summary>
		/// handles the main panel paint
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelReportEditor_Paint(object sender, PaintEventArgs e)
		{
			// Nothing is drawn until CreateBuffer has run, which happens on Shown and on Resize.
			if (Renderer.Instance.Graphics != null)
			{
				// The scene is drawn into the renderer's buffer first and then copied to the
				// screen in one step by Render. This works together with the empty
				// OnPaintBackground to avoid flicker.
				Renderer.Instance.Graphics.Clear(SystemColors.GrayText);

				EditorController.Instance.EditorViewer.ShowEditor(Renderer.Instance.Graphics, panelReportEditor.ClientRectangle);

				// The transform is reset so the rubber-band rectangle is drawn in raw panel
				// pixels, the same units as the mouse coordinates.
				Renderer.Instance.Graphics.ResetTransform();

				if (selectionRectAvailable == true)
				{
					Renderer.Instance.Graphics.ResetTransform();
					
					float startX;
					float startY;

					// Normalise the rectangle so that dragging in any direction works. For
					// example, a press at (100,50) with the cursor at (60,80) draws from (60,50)
					// with size 40x30.
					startX = (mouseClickStartX > currentMouseX) ? currentMouseX : mouseClickStartX;
					startY = (mouseClickStartY > currentMouseY) ? currentMouseY : mouseClickStartY;

					Renderer.Instance.Graphics.DrawRectangle(System.Drawing.Pens.Gray, startX, startY, Math.Abs(currentMouseX - mouseClickStartX), Math.Abs(currentMouseY - mouseClickStartY));
				}
				Renderer.Instance.Render(e.Graphics);
			}
		}

		/// <summary>
		/// ReportPage_UpperRuler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelUpperRuler_Paint(object sender, PaintEventArgs e)
		{
			EditorController.Instance.EditorViewer.ShowTopRuler(e.Graphics, panelUpperRuler.ClientRectangle);
		}
		/// <summary>
		/// ReportPage_PaintRulerRight
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelRulerRight_Paint(object sender, PaintEventArgs e)
		{
			EditorController.Instance.EditorViewer.ShowRulerGuide(e.Graphics, panelRulerRight.ClientRectangle);
		}
		/// <summary>
		/// ReportPage_PaintRulerLeft
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelLeftRuler_Paint(object sender, PaintEventArgs e)
		{
			EditorController.Instance.EditorViewer.ShowLeftRuler(e.Graphics, panelLeftRuler.ClientRectangle);
		}
		/// <summary>
		/// ReportPage_KeyDown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_KeyDown(object sender, KeyEventArgs e)
		{
			// if we are deleting an itme
			if( e.KeyCode == Keys.Delete)	
			{
				if (EditorController.Instance.SelectedItems.Count > 0)
				{
					EditorController.Instance.DeleteSelected();
					RefreshPanels();
				}
			}
			else if (e.KeyCode == Keys.ControlKey)
			{
				// Holding Control turns on Dockable until the key is released.
				EditorController.Instance.Dockable = true;
			}
			// Shift is checked separately from the chain above and is passed to SelectItem when an
			// item is clicked.
			if (e.KeyCode == Keys.ShiftKey)
			{
				shiftPressed = true;
			}
		}
		/// <summary>
		/// ReportPage_KeyUp
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ControlKey)
			{
				EditorController.Instance.Dockable = false;
			}
			if (e.KeyCode == Keys.ShiftKey)
			{
				shiftPressed = false;
			}
		}
		/// <summary>
		/// ReportPage_ResizeBegin
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_ResizeBegin(object sender, EventArgs e)
		{
			oldWidth = panelReportEditor.ClientSize.Width;
			oldHeight = panelReportEditor.ClientSize.Height;
			olsOffsetX = (int)project.ReportPage.Viewer.OffsetXValue;
			oldOffsetY = (int)project.ReportPage.Viewer.OffsetYValue;
		}
		/// <summary>
		/// ReportPage_Resize
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_Resize(object sender, EventArgs e)
		{
			int dw;
			int dh;

			// The layout can already be scaled while InitializeComponent runs (another font size
			// or resolution), before the constructor has set the project.
			if (project == null)
			{
				return;
			}
			// Only when the visible area extends past the drawing, and only when the panel grew,
			// is the offset snapped back to 0. Shrinking the window keeps the scroll position.
			if (((float)project.ReportPage.Viewer.OffsetXValue + panelReportEditor.ClientSize.Width) > project.ReportPage.Viewer.DrawWidth)
			{
				dw = panelReportEditor.ClientSize.Width - oldWidth;
				if (dw > 0)
				{
					project.ReportPage.Viewer.OffsetXValue = 0;
				}
			}
			if (((float)project.ReportPage.Viewer.OffsetYValue + panelReportEditor.ClientSize.Height) > project.ReportPage.Viewer.DrawHeight)
			{
				dh = panelReportEditor.ClientSize.Height - oldHeight;
				if (dh > 0)
				{
					project.ReportPage.Viewer.OffsetYValue = 0;
				}
			}
			if (WindowState != FormWindowState.Minimized)
			{
				// The back buffer is rebuilt to the new panel size, but not while minimized, when
				// the client area can be empty.
				Renderer.Instance.CreateBuffer(panelReportEditor.ClientSize.Width, panelReportEditor.ClientSize.Height);
				panelReportEditor.Invalidate();
			}
		}
		/// <summary>
		/// ReportPage_MouseDown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelReportEditor_MouseDown(object sender, MouseEventArgs e)
		{
			// if we have an item thats waiting to be created, then mark the start of the selection rect
			if (EditorController.Instance.EditorItemSelectedForCreation != null)
			{
				// The start point is taken only once per drag, so repeated presses do not move the
				// anchor.
				if (selectionRectAvailable == false)
				{
					mouseClickStartX = e.X;
					mouseClickStartY = e.Y;
					selectionRectAvailable = true;
				}
			}
			else if (selectOrMoveClickExecuted == false)
			{
				float hitX = 0;
				float hitY = 0;

				// Hit testing uses the position from the last MouseMove rather than e. This relies
				// on MouseMove having run at least once before the press.
				hitX = currentMouseX;
				hitY = currentMouseY;

				// check if movecommand is selected
				if (EditorController.Instance.SelectCommand(hitX, hitY) == true)
				{
					// capture starting position
					artworkStartX = e.X;
					artworkStartY = e.Y;

					// set move artwork flag
					moveArtworkAvailable = true;

					// reset select or move flag
					selectOrMoveClickExecuted = false;
				}
				else
				{
					// check if hit item exists
					EditorController.Instance.SelectItem(hitX, hitY,shiftPressed );

					// A hit on an item arms a possible move. The move actually starts only if the
					// mouse then moves with the left button held.
					if (EditorController.Instance.SelectedItems.Count > 0)
					{
						// reset select or move flag
						selectOrMoveClickExecuted = false;

						// get initial mouse position
						artworkStartX = e.X;
						artworkStartY = e.Y;

						// at this point if mouse keeps moving after mousedown, we will decide to make it a
						// move item funcationality, hence set this flag to true, we will reset it on next left
						// mouse button up
						mouseDownToSelectExecuted = true;
					}
					else
					{
						// get initial mouse and workingarea offsets
						artworkStartX = e.X;
						artworkStartY = e.Y;

						// A press on empty space records the current offsets so the panning drag
						// can work relative to them.
						startScrollOffsetX = EditorController.Instance.EditorProject.CurrentReportPage.Viewer.OffsetXValue;
						startScrollOffsetY = EditorController.Instance.EditorProject.CurrentReportPage.Viewer.OffsetYValue;

						// signal we should move around working area
						artWorkAreaMoveAvailable = true;
					}
				}

				panelReportEditor.Invalidate();

				return;
			}
		}
		/// <summary>
		/// ReportPage_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// ReportPage_MouseUp
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelReportEditor_MouseUp(object sender, MouseEventArgs e)
		{
			// if we have an item waiting for creation, then its time to place it.
			if (EditorController.Instance.EditorItemSelectedForCreation != null)
			{
				EditorItem editorItem = EditorItemFactory.Instance.CreateItem(EditorController.Instance.EditorItemSelectedForCreation);

				if (editorItem != null)
				{
					int startX;
					int startY;

					float osx = 0;
					float osy = 0;

					// The new item's bounds use the same normalisation as the rubber-band
					// rectangle in the paint handler, so the item lands exactly where the
					// rectangle was drawn.
					startX = (mouseClickStartX > currentMouseX) ? currentMouseX : mouseClickStartX;
					startY = (mouseClickStartY > currentMouseY) ? currentMouseY : mouseClickStartY;

					osx = startX;
					osy = startY;

					EditorController.Instance.EditorProject.CurrentReportPage.AddNewItem(editorItem, osx, osy,
						Math.Abs(currentMouseX - mouseClickStartX), Math.Abs(currentMouseY - mouseClickStartY), true);
				}
				else
				{
					MessageBox.Show(NativeHelpers.DecryptConfigString(31730));
				}

				// Creation mode always ends after the mouse is released, even when the factory
				// returned null.
				selectionRectAvailable = false;

				EditorController.Instance.EditorItemSelectedForCreation = null;

				// repaint the control
				panelReportEditor.Invalidate();
			}
			// if something is being moved. the stop moving artwork order
			else if (EditorController.Instance.InMovingItemsState == true)
			{
				EditorController.Instance.StopMovingSelection();
			}
			else if (EditorController.Instance.IsMovingCommand == true)
			{
				EditorController.Instance.StopMovingCommand();
				panelReportEditor.Invalidate();
			}
			// Panning stops on every mouse release, whatever else was happening, and a press that
			// did not turn into a drag arms nothing for the next one.
			artWorkAreaMoveDone = false;
			mouseDownToSelectExecuted = false;
			moveArtworkAvailable = false;
			// and make mousecursor the default arrow
			this.Cursor = Cursors.Default;
			RefreshPanels();
		}
		/// <summary>
		/// ReportPage_MouseMove
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelReportEditor_MouseMove(object sender, MouseEventArgs e)
		{
			currentMouseX = e.X;
			currentMouseY = e.Y;

			// if item is waiting for creation then show draw a rect
			if (EditorController.Instance.EditorItemSelectedForCreation != null)
			{
				this.Cursor = Cursors.Cross;

				if (selectionRectAvailable == true)
				{
					panelReportEditor.Invalidate();
				}
			}
			else
			{
				// The checks below are ordered by priority: item move, command move, panning, and
				// then the armed states that may start one of these.
				if (EditorController.Instance.InMovingItemsState)
				{
					// indicate the list of items are being moved
					this.Cursor = Cursors.SizeAll;

					// get delta position
					float nextPointX = currentMouseX - artworkStartX;
					float nextPointY = currentMouseY - artworkStartY;

					EditorController.Instance.MoveSelection(nextPointX, nextPointY);

					panelReportEditor.Invalidate();
				}
				else if (EditorController.Instance.IsMovingCommand == true)
				{
					// get delta position
					float nextPointX = currentMouseX - artworkStartX;
					float nextPointY = currentMouseY - artworkStartY;

					EditorController.Instance.MoveCommand(nextPointX, nextPointY);

					panelReportEditor.Invalidate();
				}
				else if (artWorkAreaMoveDone == true)
				{
					// inidicate we are moving the working area
					this.Cursor = Cursors.Hand;

					// get positions
					float deltaX = (currentMouseX - artworkStartX)/2f;
					float deltaY = (currentMouseY - artworkStartY)/2f;

					// Offsets are always rebuilt from the values captured at mouse down, not added
					// to the current ones, so rounding does not build up while dragging.
					EditorController.Instance.EditorProject.CurrentReportPage.Viewer.OffsetXValue = (startScrollOffsetX + deltaX);
					EditorController.Instance.EditorProject.CurrentReportPage.Viewer.OffsetYValue = (startScrollOffsetY + deltaY);
					// refresh the screen
					RefreshPanels();
				}
				else if (mouseDownToSelectExecuted == true)
				{
					// if our item was not move, then its enterign into move state
					if (e.Button == MouseButtons.Left)
					{
						// check if enough goin on there
						if (((currentMouseX - artworkStartX) != 0) || ((currentMouseY - artworkStartY) != 0))
						{
							// start moving the artwork
							EditorController.Instance.StartMovingSelection();

							mouseDownToSelectExecuted = false;
						}
					}
					else
					{
						// if not leftbutton then stop the whole process
						mouseDownToSelectExecuted = false;
					}
				}
				else if (moveArtworkAvailable == true)
				{
					if (e.Button == MouseButtons.Left)
					{
						// check if enough goin on there
						if (((currentMouseX - artworkStartX) != 0) || ((currentMouseY - artworkStartY) != 0))
						{
							// start moving the artwork
							EditorController.Instance.StartMovingCommand();

							moveArtworkAvailable = false;
						}
					}
					else
					{
						// likewise. no move command if not left mouse button move
						moveArtworkAvailable = false;
					}
				}
				else if (artWorkAreaMoveAvailable == true)
				{
					// if mouse is down, then enter move work area otherwise not
					if (e.Button == MouseButtons.Left)
					{
						// indicate area is being moved
						artWorkAreaMoveAvailable = false;
						artWorkAreaMoveDone = true;

						// indicate area is being moved
						this.Cursor = Cursors.Hand;
					}
					else
					{
						artWorkAreaMoveAvailable = false;
						return;
					}
				}
				else
				{
					// When idle, the cursor shape comes from what lies under the pointer.
					this.Cursor = EditorController.Instance.GetCursor(currentMouseX, currentMouseY);
				}
			}
		}
		/// <summary>
		/// ReportPage_MouseClick
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelReportEditor_MouseClick(object sender, MouseEventArgs e)
		{
			// Making this form the parent's active control sends the keyboard handlers here for
			// Delete, Control, Shift and the arrow keys.
			if (ParentForm != null)
			{
				ParentForm.ActiveControl = this;
			}
		}
		/// <summary>
		/// menuItemRotDefault_Click
		/// </summary>
		private void menuItemRotDefault_Click(object sender, EventArgs e)
		{
			foreach (EditorItem editorItem in EditorController.Instance.SelectedItems)
			{
				editorItem.RotationAngle = 0;
			}
			panelReportEditor.Invalidate();
		}
		/// <summary>
		/// generateBalloons
		/// </summary>
		/// <returns></returns>
		private void GenerateBalloons(Balloon parentBalloon, Balloon parentGeneratedBalloon)
		{
			foreach (EditorItem editorItem in parentBalloon.Children)
			{
				// Nested balloons are skipped because the GeneratePreview recursion creates them.
				// Each plain child is copied as a disabled clone under the generated balloon.
				if (editorItem is Balloon) continue;

				EditorItem simpleClone = (EditorItem)editorItem.SimpleClone();
				simpleClone.Parent = parentGeneratedBalloon;
				simpleClone.Disabled = true;
			}

		}
		/// <summary>
		/// Creates the static child balloon and add children.
		/// </summary>
		/// <param name="balloon">The balloon.</param>
		/// <returns>returns the created balloon</returns>
		private Balloon CreateStaticChildBalloonAndAddChildren(Balloon balloon, ReportPage previewPage, Balloon parentGenerateBalloon, bool isStaticBalloon)
		{
			// This returns a StaticBalloon when isStaticBalloon is true and a DynamicBalloon
			// otherwise. The callers' casts depend on that flag matching.
			if (isStaticBalloon == true)
			{
				// create a static artwork
				StaticBalloon staticBalloon = new StaticBalloon();

				staticBalloon.TemplateBalloon = balloon;
				// copy all dialog badge position/size etc
				staticBalloon.LocationInUnitsX = balloon.LocationInUnitsX;
				staticBalloon.LocationInUnitsY = balloon.LocationInUnitsY;
				staticBalloon.WidthInPixels = balloon.GetFitToContentWidthInPixels();
				staticBalloon.HeightInPixels = balloon.GetFitToContentHeightInPixels();
				staticBalloon.zoomLevel = balloon.zoomLevel;
				staticBalloon.sourceBallon = balloon;
				staticBalloon.Disabled = true;
				// A bottom-docked balloon never grows in the preview, whatever the template says.
				staticBalloon.CanGrow = (balloon.DockPosition != EditorItem.DockingPosition.DOCK_BOTTOM) && balloon.CanGrow;
				staticBalloon.Borders = balloon.Borders;
				staticBalloon.FillCapacity = balloon.FillCapacity;
				staticBalloon.AvailableOnEveryPage = balloon.AvailableOnEveryPage;
				staticBalloon.FillingGeneratesNew = balloon.FillingGeneratesNew;
				staticBalloon.FitToContent = balloon.FitToContent;
				staticBalloon.FillColor = balloon.GetCurrentFillColor();
				staticBalloon.SpacingLeft = balloon.SpacingLeft;
				staticBalloon.SpacingTop = balloon.SpacingTop;
				staticBalloon.SpacingRight = balloon.SpacingRight;
				staticBalloon.SpacingBottom = balloon.SpacingBottom;

				// and pixels positions
				float pixelsX = balloon.LocationInPixelsX;
				float pixelsY = balloon.LocationInPixelsY;
				// Width and height are the fit-to-content size, not the template size. The
				// container rectangle spans from the location to location plus that size.
				float width = balloon.GetFitToContentWidthInPixels();
				float height = balloon.GetFitToContentHeightInPixels();
				// set in rect
				staticBalloon.containerRect.left = pixelsX;
				staticBalloon.containerRect.bottom = pixelsY + height;
				staticBalloon.containerRect.right = pixelsX + width;
				staticBalloon.containerRect.top = pixelsY;
				// set top&left
				staticBalloon.positionRect.top = pixelsY;
				staticBalloon.positionRect.left = pixelsX;
				return staticBalloon;
			}
			// create a dynamic artwork
			DynamicBalloon dynamicBalloon = new DynamicBalloon();
			// copy all dialog badge position/size etc
			dynamicBalloon.FillColor = balloon.GetCurrentFillColor();
			dynamicBalloon.TemplateBalloon = balloon;
			dynamicBalloon.LocationInUnitsX = balloon.LocationInUnitsX;
			dynamicBalloon.LocationInUnitsY = balloon.LocationInUnitsY;
			dynamicBalloon.zoomLevel = balloon.zoomLevel;
			dynamicBalloon.sourceBallon = balloon;
			dynamicBalloon.Disabled = true;
			dynamicBalloon.FitToContent = balloon.FitToContent;
			dynamicBalloon.CanGrow = balloon.CanGrow;
			dynamicBalloon.Borders = balloon.Borders;
			dynamicBalloon.FillCapacity = balloon.FillCapacity;
			dynamicBalloon.AvailableOnEveryPage = balloon.AvailableOnEveryPage;
			dynamicBalloon.FillingGeneratesNew = balloon.FillingGeneratesNew;
			dynamicBalloon.SpacingLeft = balloon.SpacingLeft;
			dynamicBalloon.SpacingTop = balloon.SpacingTop;
			dynamicBalloon.SpacingRight = balloon.SpacingRight;
			dynamicBalloon.SpacingBottom = balloon.SpacingBottom;

			dynamicBalloon.WidthInPixels = balloon.GetFitToContentWidthInPixels();
			dynamicBalloon.HeightInPixels = balloon.GetFitToContentHeightInPixels();
			// set top&left
			dynamicBalloon.positionRect.top = balloon.LocationInPixelsY;
			dynamicBalloon.positionRect.left = balloon.LocationInPixelsX;
			return dynamicBalloon;
		}

		/// <summary>
		/// Create Child Balloon That are Static or Dynamic And Add Their Children Accordingly.
		/// </summary>
		/// <param name="balloon">The Source balloon.</param>
		/// <param name="previewPage">The priview page.</param>
		/// <param name="parentGenerateBalloon">The parent balloon.</param>
		/// <param name="isStaticBalloon">Defines nature of child balloon.</param>
		/// <param name="isOnlySelf">Boolean Create children also or not</param>
		/// <param name="isTopDynamicBalloon">Boolean for generating for a Bottom DockePosition Static Ballon</param>
		/// <param name="level">indentation or Child Balloon With Source Balloons</param>
		/// <returns></returns>
		private Balloon CreateChildBalloonAndAddChildren(Balloon balloon, ReportPage previewPage, Balloon parentGenerateBalloon, bool isStaticBalloon, bool isOnlySelf, bool isTopDynamicBalloon, int level)
		{
			string logPrefixString = "";
			for (int i = 0; i < level; i++)
				logPrefixString = logPrefixString + "   ";
			DiagnosticLog.LogItem(logPrefixString + "CreateChildBallonCalled");

			if (isStaticBalloon == true)
			{
				// The same helper builds both kinds, so the cast follows the isStaticBalloon
				// argument.
				StaticBalloon childStaticBalloon = (StaticBalloon)CreateStaticChildBalloonAndAddChildren(balloon, previewPage, parentGenerateBalloon, isStaticBalloon);

				if (parentGenerateBalloon != null)
				{
					parentGenerateBalloon.AddChild(childStaticBalloon, true, false);

					if (isOnlySelf == false)
					{
						GenerateBalloons(balloon, childStaticBalloon);
					}
				}
				else
				{
					previewPage.AddChild(childStaticBalloon, true, false);

					if (isOnlySelf == false)
					{
						GenerateBalloons(balloon, childStaticBalloon);
					}
				}

				DiagnosticLog.LogItem(logPrefixString + "CreateChildBallonReturnCalled");
				return childStaticBalloon;
			}
			else
			{
				DynamicBalloon childDynamicBalloon = (DynamicBalloon)CreateStaticChildBalloonAndAddChildren(balloon, previewPage, parentGenerateBalloon, isStaticBalloon);

				if (parentGenerateBalloon != null)
				{
					// check if we can add it or not.
					if (parentGenerateBalloon.AddChild(childDynamicBalloon, false, isTopDynamicBalloon) == false)
					{
						DiagnosticLog.LogItem(logPrefixString + "Not enough space for the child dynamic balloon");
						return null;
					}

					if (isOnlySelf == false)
					{
						GenerateBalloons(balloon, childDynamicBalloon);
					}
				}
				else
				{
					if (previewPage.AddChild(childDynamicBalloon, false, false) == false)
					{
						DiagnosticLog.LogItem(logPrefixString + "Not enough space for the child dynamic balloon");
						return null;
					}

					if (isOnlySelf == false)
					{
						GenerateBalloons(balloon, childDynamicBalloon);
					}
				}

				DiagnosticLog.LogItem(logPrefixString + "CreateChildBallonReturnCalled");
				return childDynamicBalloon;
			}
		}

		int com = 0;

		public GeneratePrivewReturn GeneratePreview(Balloon parentBalloon, Balloon parentGeneratedBalloon, int level)
		{

			string logPrefixString = "";
			for (int i = 0; i < level; i++)
				logPrefixString = logPrefixString + "   ";

			// This counter is never reset, so the logged count covers every GeneratePreview call
			// for the life of the form, including recursive ones.
			com++;

			DiagnosticLog.LogItem(logPrefixString + "ChildCount:" + com.ToString());
			ReportPage sourcePage = EditorController.Instance.EditorProject.SourceReportPage;
			ReportPage previewPage = EditorController.Instance.EditorProject.CurrentReportPage;

			List<EditorItem> bChildren;
			List<Balloon> remainingBalloons = new List<Balloon>();

			// A null parent means the whole source page is being previewed. Otherwise only this
			// balloon's children are expanded.
			if (parentBalloon == null)
			{
				// when generating whole page preivew	
				bChildren = sourcePage.Children;
			}
			else
			{
				// when generating page to show preview of a single Balloon 
				bChildren = parentBalloon.Children;
			}

			// add non balloon items first
			// But not vor staticBaloonpreview
			if (parentBalloon == null)
			{
				foreach (EditorItem editorItem in bChildren)
				{
					if (editorItem is Balloon)
					{
						continue;
					}
					

					EditorItem simpleClone = (EditorItem)editorItem.SimpleClone();
					simpleClone.Parent = previewPage;
					simpleClone.Disabled = true;
				}
			}
			DiagnosticLog.LogItem(logPrefixString + "Static Item Generation Done");
			GeneratePrivewReturn returnValue;
			// add static balloons first
			foreach (EditorItem editorItem in bChildren)
			{
				// Left-docked static balloons with dynamic top balloons are skipped here and built
				// only in the last loop, after every other section is in place.
				if ((editorItem is StaticBalloon)
					&& editorItem.DockPosition == EditorItem.DockingPosition.DOCK_LEFT
					&& (editorItem as StaticBalloon).HasDynamicTopBallons == true)
				{
					continue;
				}

				// On the page level, bottom-docked static balloons are built now, but their
				// children are filled in only through GenerateRemainingBalloons, after the dynamic
				// content has been laid out.
				if ((editorItem is StaticBalloon)&&
					editorItem.DockPosition == EditorItem.DockingPosition.DOCK_BOTTOM &&
					parentBalloon == null)
				{
					StaticBalloon statBalloon = (StaticBalloon)CreateChildBalloonAndAddChildren(
									(Balloon)editorItem, previewPage, parentGeneratedBalloon, true, true, true, level);
					remainingBalloons.Add(statBalloon);
				}
				else if ((editorItem is StaticBalloon
					&& editorItem.DockPosition == EditorItem.DockingPosition.DOCK_BOTTOM &&
					parentBalloon != null
					&& parentBalloon.CanGrow == false))
				{
					StaticBalloon statBalloon =(StaticBalloon)CreateChildBalloonAndAddChildren(
									(Balloon)editorItem, previewPage, parentGeneratedBalloon, true, true, true, level);

					remainingBalloons.Add(statBalloon);
				}
				// Non-bottom static balloons are created with their plain items (isOnlySelf false),
				// and the recursive call then lays out their balloons. Either result from the
				// recursion only logs and moves on to the next item.
				if (editorItem is StaticBalloon && editorItem.DockPosition != EditorItem.DockingPosition.DOCK_BOTTOM)
				{
					// create the current balloon and all children up to the dynamic node.
					StaticBalloon statBalloon =(StaticBalloon) CreateChildBalloonAndAddChildren(
							(Balloon)editorItem, previewPage, parentGeneratedBalloon, true, false, false, level);

					if ((returnValue = GeneratePreview((Balloon)editorItem, statBalloon, level + 1))
						== GeneratePrivewReturn.GENERATE_BALLOONS_NOT_ENOUGH_SPACE)
					{
						DiagnosticLog.LogItem(logPrefixString + "Generate Balloons Not enough space for Static Balloon :");
					}
					else if (returnValue == GeneratePrivewReturn.GENERATE_BALLOONS_OK)
					{
						DiagnosticLog.LogItem(logPrefixString + "Generate Balloons are Done with Out any problem");
					}
				}
			}
			DiagnosticLog.LogItem(logPrefixString + "StaticBalloon Suceffully Generated till here...");
			returnValue = GeneratePrivewReturn.GENERATE_BALLOONS_OK;

			// create all dynamic items before bottom docked static items
			foreach (EditorItem editorItem in bChildren)
			{
				if (editorItem is Balloon)
				{
					Balloon balloon = (Balloon)editorItem;
					// create a balloon then
					if (editorItem is DynamicBalloon)
					{
						int i = 0;
						int n = AppOptions.Instance.NumOffPreviewItems;

						for (i = 0; i < n; i++)
						{
							DynamicBalloon dynamicBalloon = (DynamicBalloon)CreateChildBalloonAndAddChildren(
								balloon, previewPage, parentGeneratedBalloon, false, false, false, level);
							// A null result means the parent had no room left for another copy.
							// The remaining bottom sections are still completed before returning
							// NOT_ENOUGH_SPACE.
							if (dynamicBalloon == null)
							{
								DiagnosticLog.LogItem(logPrefixString + "Generate Balloons Not enough space for Last Bottom Dynamic Balloon");
								returnValue = GeneratePrivewReturn.GENERATE_BALLOONS_NOT_ENOUGH_SPACE;
								GenerateRemainingBalloons(remainingBalloons);
								return returnValue;
							}

							if ((returnValue = GeneratePreview(balloon, dynamicBalloon, level + 1))
								== GeneratePrivewReturn.GENERATE_BALLOONS_NOT_ENOUGH_SPACE)
							{
								DiagnosticLog.LogItem(logPrefixString + "Generate Balloons Not enough space for Last else dynamic balloon");
							}
							else if (returnValue == GeneratePrivewReturn.GENERATE_BALLOONS_OK)
							{
								// A copy done goes on to the next one, up to NumOffPreviewItems.
								DiagnosticLog.LogItem(logPrefixString + "Genrating Normal Dynamic Balloon Done properly");
							}
						}
					}
				}
			}
			DiagnosticLog.LogItem(logPrefixString + "Dynamics Balloons Generataed SuceffullY");
			// Walk the children backwards so that bottom-docked sections stack upward from the
			// last one. These are built as dynamic balloons only when the parent can grow.
			for (int i = bChildren.Count - 1; i >= 0; i--)
			{
				EditorItem editorItem = bChildren[i];

				// bottom docked balloons
				if ((editorItem is StaticBalloon &&
					editorItem.DockPosition == EditorItem.DockingPosition.DOCK_BOTTOM &&
					parentBalloon != null &&
					parentBalloon.CanGrow == true))
				{
					DynamicBalloon bottomDynamicBalloon = (DynamicBalloon)CreateChildBalloonAndAddChildren(
						editorItem as Balloon, previewPage, parentGeneratedBalloon, false, false, true, level);
					
					if (bottomDynamicBalloon == null)
					{
						DiagnosticLog.LogItem(logPrefixString + "Genrating Bottom balloons Not enough space for Dynamic Balloon");
						returnValue = GeneratePrivewReturn.GENERATE_BALLOONS_NOT_ENOUGH_SPACE;
						GenerateRemainingBalloons(remainingBalloons);
						return returnValue;
					}

					if ((returnValue = GeneratePreview((Balloon)editorItem, bottomDynamicBalloon, level + 1))
						== GeneratePrivewReturn.GENERATE_BALLOONS_NOT_ENOUGH_SPACE)
					{
						DiagnosticLog.LogItem(logPrefixString + "Genrating Bottom balloons Not enough space for Dynamic Balloon");
					}
					else if (returnValue == GeneratePrivewReturn.GENERATE_BALLOONS_OK)
					{
						DiagnosticLog.LogItem(logPrefixString + "Generated Bottom balloons Sucessfully ");
					}
				}
			}
			// at.last handle all StaticBalloon with dynamic top childrens.
			foreach (EditorItem editorItem in bChildren)
			{
				if (editorItem is Balloon && editorItem is StaticBalloon)
				{
					StaticBalloon staticBalloon = editorItem as StaticBalloon;

					if (staticBalloon.DockPosition == EditorItem.DockingPosition.DOCK_LEFT &&
						staticBalloon.HasDynamicTopBallons == true)
					{
						// clone it
						DynamicBalloon dynamicBalloon = (DynamicBalloon)CreateChildBalloonAndAddChildren(
							staticBalloon, previewPage, parentGeneratedBalloon, false, false, false, level);
						
						if (dynamicBalloon == null)
						{
							DiagnosticLog.LogItem(logPrefixString + "Genrating Top balloons Not enough space for Dynamic Balloon");
							returnValue = GeneratePrivewReturn.GENERATE_BALLOONS_NOT_ENOUGH_SPACE;
							break;
						}

						if ((returnValue = GeneratePreview(staticBalloon, dynamicBalloon, level + 1))
							== GeneratePrivewReturn.GENERATE_BALLOONS_NOT_ENOUGH_SPACE)
						{
							DiagnosticLog.LogItem(logPrefixString + "Genrating Top balloons Not enough space for Dynamic Balloon");
						}
						else if (returnValue == GeneratePrivewReturn.GENERATE_BALLOONS_OK)
						{
							DiagnosticLog.LogItem(logPrefixString + "Generated Top balloons Sucessfully ");
						}
					}
				}
			}
			GenerateRemainingBalloons(remainingBalloons);
			return returnValue;
		}

		void GenerateRemainingBalloons(List<Balloon> remainingBalloons)
		{
			// Each balloon gets clones of its template's non-balloon children only.
			foreach (Balloon gBalloon in remainingBalloons)
			{
				GenerateBalloons(gBalloon.TemplateBalloon, gBalloon);
			}
		}

		/// <summary>
		/// on form load. show max
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_Activated(object sender, EventArgs e)
		{
			// maximized showing
			WindowState = FormWindowState.Maximized;
			// This runs on every activation, so the window is maximized again each time it gets
			// focus.
			Text = Project.Name;
		}

		/// <summary>
		/// ini
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_Show(object sender, EventArgs e)
		{
			// initialize the complete object
			Renderer.Instance.CreateBuffer(panelReportEditor.ClientSize.Width, panelReportEditor.ClientSize.Height);
		}

		/// <summary>
		/// Arrow keys nudge the selection by 2 units. Each press is wrapped in
		/// Start/StopMovingSelection so that it counts as one complete move. Returning true
		/// consumes the key, so it does not move focus between controls.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Left)
			{
				EditorController.Instance.StartMovingSelection();

				// get delta position
				float nextPointX = -2;
				float nextPointY = 0;

				EditorController.Instance.MoveSelection(nextPointX, nextPointY);
				EditorController.Instance.StopMovingSelection();
				EditorController.Instance.EditorViewer.RefreshView();

				return true;
			}
			else if (keyData == Keys.Up)
			{
				EditorController.Instance.StartMovingSelection();

				// get delta position
				float nextPointX = 0;
				float nextPointY = -2;

				EditorController.Instance.MoveSelection(nextPointX, nextPointY);
				EditorController.Instance.StopMovingSelection();
				EditorController.Instance.EditorViewer.RefreshView();

				return true;
			}
			else if (keyData == Keys.Down)
			{
				EditorController.Instance.StartMovingSelection();

				// get delta position
				float nextPointX = 0;
				float nextPointY = 2;

				EditorController.Instance.MoveSelection(nextPointX, nextPointY);
				EditorController.Instance.StopMovingSelection();
				EditorController.Instance.EditorViewer.RefreshView();

				return true;
			}
			else if (keyData == Keys.Right)
			{
				EditorController.Instance.StartMovingSelection();

				// get delta position
				float nextPointX = 2;
				float nextPointY = 0;

				EditorController.Instance.MoveSelection(nextPointX, nextPointY);
				EditorController.Instance.StopMovingSelection();
				EditorController.Instance.EditorViewer.RefreshView();

				return true;
			}

			// All other keys keep the normal dialog-key handling.
			return base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// form closing
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReportPage_Closing(object sender, FormClosingEventArgs e)
		{
			// The save prompt appears only while a project is open and has unsaved changes.
			if (SoltaLor.PdfTemplateEditor.EditorStuff.EditorController.Instance.EditorProject != null && EditorController.Instance.ProjectSaved == false)
			{
				DialogResult result = MessageBox.Show("Do you want to save the changes made ?", "Save Report", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if (DialogResult.Yes == result)
				{
					EditorController.Instance.MainFormOfTheProject.miSave_Click(this, EventArgs.Empty);
				}
				else if (result == DialogResult.Cancel)
				{
					// Cancel keeps the form open and skips all of the teardown below.
					e.Cancel = true;
					return;
				}
			}
			// Preview mode is left before the project is closed and the lists are cleared, and the
			// controller's project is nulled last. Under Mono, Application.Exit raises this once
			// more after the main window has been disposed: there is no main window left then.
			EditorController.Instance.MainFormOfTheProject?.ExitPreviewMode();
			// close the project
			SoltaLor.PdfTemplateEditor.EditorStuff.EditorController.Instance.CloseProject(false);
			SoltaLor.PdfTemplateEditor.EditorStuff.EditorController.Instance.MainFormOfTheProject?.clearAllLists();
			
			EditorController.Instance.NullProject();

		}
		/// <summary>
		/// used for template editor
		/// </summary>
		private void vScroller_Scroll(object sender, ScrollEventArgs e)
		{
			if (e != null)
			{
				// The scroll bars run from -1000 to 1000, and the view offset is their negated
				// value. NewValue is read because Value is not yet updated while Scroll is raised.
				SoltaLor.PdfTemplateEditor.EditorStuff.EditorController.Instance.EditorProject.CurrentReportPage.Viewer.OffsetYValue = -e.NewValue;
			}
			else
			{
				// With no event args, fall back to the scroll bar's current Value.
				SoltaLor.PdfTemplateEditor.EditorStuff.EditorController.Instance.EditorProject.CurrentReportPage.Viewer.OffsetYValue = -vScroller.Value;
			}
			RefreshPanels();
		}
		/// <summary>
		/// used for template editor
		/// </summary>
		private void hScroller_Scroll(object sender, ScrollEventArgs e)
		{
			if (e != null)
			{
				// Same negation as the vertical bar, so the page moves opposite to the thumb.
				SoltaLor.PdfTemplateEditor.EditorStuff.EditorController.Instance.EditorProject.CurrentReportPage.Viewer.OffsetXValue = -e.NewValue;
			}
			else
			{
				SoltaLor.PdfTemplateEditor.EditorStuff.EditorController.Instance.EditorProject.CurrentReportPage.Viewer.OffsetXValue = -hScroller.Value;
			}
			RefreshPanels();
		}
		/// <summary>
		/// used for template editor
		/// </summary>
		private void vScroller_ValueChanged(object sender, EventArgs e)
		{
		}
		// userd for template editor
		private void hScroller_ValueChanged(object sender, EventArgs e)
		{
		}

	}
}
