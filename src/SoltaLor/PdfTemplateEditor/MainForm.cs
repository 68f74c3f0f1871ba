/*
 * Drives the editor's main window. The constructor allocates empty lists, builds the controls,
 * stores the command-line arguments, sets the help sources and fills two named tutorials with
 * steps that point at toolstrips, the property grid and the item tree. On load, the form installs
 * custom renderers, loads application options into the view menu and subscribes to editor
 * controller, item factory and item placement events. It then either opens the project named by
 * the first argument or shows a startup dialog, whose choice leads to a new project, the wizard,
 * opening a project or a tutorial. A shared preview flag makes exit and load do nothing, and it is
 * switched off before a new project is created.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.Forms;
using SoltaLor.SharedNet20;
using SoltaLor.SharedNet20.Forms;
using System.Data;
using System.Threading;
using System.Text;

#endregion

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>
	/// Class that represents the main editor form which is used to create or edit project files.
	/// </summary>
	public partial class MainForm : formBase
	{
		#region Fields

		/// <summary>
		/// Backs InPreviewMode. While it is true, OnExit and OnFormLoad return at once and
		/// OnNewProject first calls TogglePreviewMode.
		/// </summary>
		private bool previewActive;
		/// <summary>
		/// Command-line arguments kept from the constructor. OnFormLoad reads only the first entry,
		/// as a project path, and ignores any others.
		/// </summary>
		private string[] startupArgs;
		/// <summary>
		/// These four lists are allocated in the constructor before InitializeComponent runs, so
		/// they already exist when the controls are created.
		/// </summary>
		private List<MainForm.EditorItemComboItem> comboItems;
		private List<string> stringList1;
		private List<string> stringList2;
		private List<string> stringList3;
		private EditorItem leftmostItem;
		private EditorItem nextItemToTheRight;
		private EditorItem nextItemToTheLeft;
		private EditorItem rightmostItem;
		private EditorItem topmostItem;
		private EditorItem nextItemAbove;
		private EditorItem nextItemBelow;
		private EditorItem bottommostItem;
		private EditorItem anchorItem;
		private bool isUpdating;
		private int autoSaveCounter;
		private string autoSaveFilePath;
		private IContainer components;
		private Panel mainPanel;
		private ComboBox editorItemComboBox;
		private System.Windows.Forms.Timer autoSaveTimer;
		private SplitContainer mainSplitContainer;
		private PropertyGrid propertyGrid;
		private TreeView itemTree;
		private ImageList iconImageList;
		private ToolStripContainer toolStripContainer;
		private ToolStrip standardToolStrip;
		private ToolStripButton newProjectToolButton;
		private ToolStripButton openProjectToolButton;
		private ToolStripButton saveProjectToolButton;
		private ToolStripSeparator standardSeparator1;
		private ToolStripButton cutToolButton;
		private ToolStripButton copyToolButton;
		private ToolStripButton pasteToolButton;
		private ToolStripSeparator standardSeparator2;
		private ToolStripButton undoToolButton;
		private ToolStripButton redoToolButton;
		private ToolStrip balloonToolStrip;
		private ToolStripButton dockTopHalfToolButton;
		private ToolStripButton dockTopThirdToolButton;
		private ToolStripButton dockTopQuarterToolButton;
		private ToolStripSeparator balloonSeparator1;
		private ToolStripButton dockLeftHalfToolButton;
		private ToolStripButton dockLeftThirdToolButton;
		private ToolStripButton dockLeftQuarterToolButton;
		private ToolStripSeparator balloonSeparator2;
		private ToolStripButton sendToBottomToolButton;
		private ToolStripButton bringToTopToolButton;
		private ToolStrip layoutToolStrip;
		private ToolStripButton layoutToolButton1;
		private ToolStripButton alignLeftToolButton;
		private ToolStripButton alignHorizontalCenterToolButton;
		private ToolStripButton alignRightToolButton;
		private ToolStripSeparator layoutSeparator1;
		private ToolStripButton alignTopToolButton;
		private ToolStripButton alignVerticalCenterToolButton;
		private ToolStripButton alignBottomToolButton;
		private ToolStripSeparator layoutSeparator2;
		private ToolStripButton matchWidthToolButton;
		private ToolStripButton matchHeightToolButton;
		private ToolStripButton matchSizeToolButton;
		private ToolStripSeparator layoutSeparator3;
		private ToolStripButton horizontalGapToolButton;
		private ToolStripButton increaseHorizontalSpacingToolButton;
		private ToolStripButton decreaseHorizontalSpacingToolButton;
		private ToolStripButton removeHorizontalGapsToolButton;
		private ToolStripSeparator layoutSeparator4;
		private ToolStripButton verticalGapToolButton;
		private ToolStripButton increaseVerticalSpacingToolButton;
		private ToolStripButton decreaseVerticalSpacingToolButton;
		private ToolStripButton removeVerticalGapsToolButton;
		private MenuStrip menuStrip;
		private ToolStripMenuItem fileMenuItem;
		private ToolStripMenuItem newProjectMenuItem;
		private ToolStripMenuItem openProjectMenuItem;
		private ToolStripSeparator menuSeparator1;
		private ToolStripMenuItem saveProjectMenuItem;
		private ToolStripMenuItem saveProjectAsMenuItem;
		private ToolStripMenuItem closeProjectMenuItem;
		private ToolStripSeparator menuSeparator2;
		private ToolStripMenuItem exitMenuItem;
		private ToolStripMenuItem editMenuItem;
		private ToolStripMenuItem undoMenuItem;
		private ToolStripMenuItem redoMenuItem;
		private ToolStripSeparator menuSeparator3;
		private ToolStripMenuItem cutMenuItem;
		private ToolStripMenuItem copyMenuItem;
		private ToolStripMenuItem pasteMenuItem;
		private ToolStripSeparator menuSeparator4;
		private ToolStripMenuItem optionsMenuItem;
		private ToolStripMenuItem generalOptionsMenuItem;
		private ToolStripSeparator menuSeparator5;
		private ToolStripMenuItem rulersOptionsMenuItem;
		private ToolStripMenuItem gridOptionsMenuItem;
		private ToolStripMenuItem toolsMenuItem;
		private ToolStripMenuItem dataStreamsMenuItem;
		private ToolStripMenuItem viewMenuItem;
		private ToolStripMenuItem showGridMenuItem;
		private ToolStripMenuItem showRulersMenuItem;
		private ToolStripMenuItem balloonBordersMenuItem;
		private ToolStripMenuItem helpMenuItem;
		private ToolStripMenuItem aboutMenuItem;
		private ToolStrip itemsToolStrip;
		private ToolStripButton pointerToolButton;
		private ToolStripSeparator itemsSeparator1;
		private ToolStripButton previewToolButton;
		private ToolStripSeparator itemsSeparator2;
		private ToolStripButton staticBalloonToolButton;
		private ToolStripButton dynamicBalloonToolButton;
		private ToolStripButton staticTextToolButton;
		private ToolStripButton dynamicTextToolButton;
		private ToolStripButton imageToolButton;
		private ToolStripButton dynamicImageToolButton;
		private ToolStripButton counterToolButton;
		private ToolStripButton dateTimeToolButton;
		private ToolStripButton pageNumberToolButton;
		private ToolStripButton rectangleToolButton;
		private ToolStripMenuItem contextHelpMenuItem;
		private ToolStripMenuItem helpIndexMenuItem;
		private ToolStripSeparator menuSeparator6;
		private ToolStripMenuItem onlineMenuItem;
		private ToolStripMenuItem websiteMenuItem;
		private ToolStripMenuItem supportMenuItem;
		private ToolStripMenuItem forumMenuItem;
		private ToolStripSeparator menuSeparator7;
		private ToolStripMenuItem releaseNotesMenuItem;
		private ToolStripSeparator menuSeparator8;
		private ToolStripMenuItem userManualMenuItem;
		private ToolStripSeparator menuSeparator9;
		private ToolStripSeparator menuSeparator10;
		private ToolStripButton precalculatedToolButton;
		private ToolStripMenuItem projectInformationMenuItem;
		private ToolStripSeparator menuSeparator11;
		private ToolStripMenuItem newProjectWizardMenuItem;
		private ToolStripSeparator menuSeparator12;
		private ToolStripButton resetXPositionToolButton;
		private ToolStripButton centerPositionToolButton;
		private ToolStripButton rightPositionToolButton;
		private ToolStripSplitButton zoomSplitButton;
		private ToolStripMenuItem zoom50MenuItem;
		private ToolStripMenuItem zoom100MenuItem;
		private ToolStripMenuItem zoom150MenuItem;
		private ToolStripMenuItem zoom200MenuItem;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets whether the editor is in preview mode.
		/// </summary>
		public bool InPreviewMode
		{
			get
			{
				return this.previewActive;
			}
			set
			{
				this.previewActive = value;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="args"></param>
		public MainForm(string[] args)
		{
			this.comboItems = new List<MainForm.EditorItemComboItem>();
			this.stringList1 = new List<string>();
			this.stringList2 = new List<string>();
			this.stringList3 = new List<string>();

			this.autoSaveFilePath = String.Empty;

			// Must run before AddTutorialSteps below, because the steps read the toolstrip
			// buttons, the property grid and the item tree, and they measure the strips' widths.
			// Those controls only exist once the designer code has created them.
			InitializeComponent();

			this.startupArgs = args;

			// read product help settings
			ProductHelp.OfflineHelpSource = "PdfTemplateEditor";
			// ProductHelp is set through its type, so these help settings apply to the whole
			// process rather than to this form alone.
			ProductHelp.OnlineHelpSource = "WebPdfTemplateEditor";
			ProductHelp.UseOfflineHelpFirst = true;

			// create basic tutorial
			Tutorial basicTutorial = TutorialManager.Instance.CreateTutorial("BASIC_TUTORIAL");
			// Step positions are computed now, from the strip widths at construction time. Later
			// resizing of the strips does not change the numbers already passed.
			this.AddTutorialSteps(basicTutorial);

			// create advanced tutorial
			Tutorial advancedTutorial = TutorialManager.Instance.CreateTutorial("ADVANCED_TUTORIAL");
			// The advanced tutorial is filled by the same AddTutorialSteps call, so it gets the
			// same step list as the basic one.
			this.AddTutorialSteps(advancedTutorial);
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Deletes everything from project and starts a new one.
		/// </summary>
		/// <param name="sender">Sender that called this method.</param>
		/// <param name="e">Additional evend arguments.</param>
		/// <returns>Nothing.</returns>
		private void OnNewProject(object sender, System.EventArgs e)
		{
			// Closing the PreviewMode before create a new project
			if (this.InPreviewMode)
			{
				// Runs before the save prompt, so the preview state is handled before the project
				// can be replaced.
				TogglePreviewMode(null, null);
			}

			// Records whether the user chose No at the save prompt. It stays false when there is
			// no project, when nothing is unsaved or when the user chose to save. Only a true
			// value lets the failure branch below reset the saved flag.
			bool declinedToSave = false;
			// The prompt appears only when a project exists and its saved flag is false. A null
			// project goes straight to NewProject.
			if (EditorController.Instance.EditorProject != null && !EditorController.Instance.ProjectSaved)
			{
				if (DialogResult.Yes == MessageBox.Show(ResourceController.Instance.GetString("THE_PROJECT_WAS_MODIFIED_BEFORE_CREATING_A_NEW_ONE_SAVE_IT?"),
					ResourceController.Instance.GetString("CREATE_NEW_PROJECT"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
				{
					// Saving reuses the Save menu handler with this form as sender and empty
					// arguments. The saved flag afterwards is whatever that handler leaves.
					this.miSave_Click(this, EventArgs.Empty);
				}
				else
				{
					declinedToSave = true;
					// Forcing the flag to true records the choice to discard changes. If
					// NewProject then fails, the else branch sets it back to false.
					EditorController.Instance.ProjectSaved = true;
				}
			}

			// NewProject receives this form and false. Its return value decides between marking
			// the fresh project unsaved and the rollback below.
			if (EditorController.Instance.NewProject(this, false))
			{
				// A newly created project starts as unsaved, and its report view is repainted so
				// the new project is drawn at once.
				EditorController.Instance.ProjectSaved = false;
				EditorController.Instance.EditorProject.FrmReport.Repaint();
			}
			else
			{
				// If creation fails or is cancelled, an existing project whose flag was forced to
				// true above, when the user declined to save, is marked unsaved again, so its
				// changes are still caught by later prompts. A saved project stays saved.
				if(EditorController.Instance.EditorProject != null && declinedToSave)
				{
					EditorController.Instance.ProjectSaved = false;
				}
			}
		}

		/// <summary>
		/// Exits the editor.
		/// </summary>
		/// <param name="sender">Sender that called this method.</param>
		/// <param name="e">Additional evend arguments.</param>
		/// <returns>Nothing.</returns>
		private void OnExit(object sender, System.EventArgs e)
		{
			// do nothing while in preview mode
			if (this.InPreviewMode)
			{
				// Exit requests are ignored while previewing, so the command has no effect until
				// preview mode ends.
				return;
			}

			// Application.Exit asks every open form to close and ends the message loops, rather
			// than closing only this window.
			Application.Exit();
		}
		/// <summary>
		/// Sets the checked state of the view menu items from the application options.
		/// </summary>
		/// <returns>Nothing.</returns>
		private void LoadViewOptions()
		{
			// Relies on AppOptions.Instance.Load having run first; OnFormLoad calls it just before
			// this method. Without that, the check marks would reflect whatever the options object
			// held before loading.
			showGridMenuItem.Checked = AppOptions.Instance.ShowGrid;
			showRulersMenuItem.Checked = AppOptions.Instance.ShowRulers;
			balloonBordersMenuItem.Checked = AppOptions.Instance.ShowBalloonBorders;
		}

		/// <summary>
		/// Assigns the extended renderer to the menu, the toolstrips and the top toolstrip panel.
		/// </summary>
		/// <returns>Nothing.</returns>
		private void ApplyExtendedRenderers()
		{
			// Each strip gets its own renderer instance. The top panel of the toolstrip container
			// is included, so the area behind the docked strips is drawn by the same renderer
			// type.
			this.menuStrip.Renderer = new ExtendedToolStripRenderer();
			this.standardToolStrip.Renderer = new ExtendedToolStripRenderer();
			this.itemsToolStrip.Renderer = new ExtendedToolStripRenderer();
			this.balloonToolStrip.Renderer = new ExtendedToolStripRenderer();
			this.layoutToolStrip.Renderer = new ExtendedToolStripRenderer();
			this.toolStripContainer.TopToolStripPanel.Renderer = new ExtendedToolStripRenderer();
		}

		/// <summary>
		/// Event method, called when the form gets loaded.
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Additional event arguments.</param>
		/// <returns>Nothing.</returns>
		private void OnFormLoad(object sender, EventArgs e)
		{
			// do nothing if we are in preview mode
			if (this.InPreviewMode)
			{
				// Returning here skips option loading, event registration and the startup dialog
				// entirely.
				return;
			}

			// disable windows drawing of menus in the menu toolstrip
			this.ApplyExtendedRenderers();

			// load application options & check menu items
			AppOptions.Instance.Load();
			// The view menu is synced only after the options are loaded on the line above.
			// Swapping the two calls would show check marks from unloaded values.
			this.LoadViewOptions();

			// register as observer to be notified when the editor has selected an editor item which must be shown on the property grid
			EditorController.Instance.ShowObjectProperties += new EditorController.ShowObjectPropertiesDelegate(OnShowObjectProperties);

			// register as observer to be notified when the editor has selected an editor item
			EditorController.Instance.SelectionChanged += new EditorController.SelectionChangedDelegate(OnEditorController_SelectionChanged);

			// register as observer to be notified when the editor items get new parents or orders
			EditorController.Instance.EditorItemHierarchyChanged += new EditorController.EditorItemHierarchyChangedCallback(OnEditorController_EditorItemHierarchyChanged);

			// register as observer to be notified when a new editor item gets created
			EditorItemFactory.Instance.EditorItemCreated += new EditorItemCreatedCallback(this.OnEditorItemFactory_EditorItemCreated);

			// register as observer to be notified when a editor item gets deleted
			EditorItemFactory.Instance.EditorItemDeleted += new EditorItemDeletedCallback(this.OnEditorItemFactory_EditorItemDeleted);

			// register as observer to be notified when a editor item gets placed
			EditorItem.ItemPlaced += new ItemPlacedCallback(this.OnEditorItem_ItemPlaced);

			// The dialog decision defaults to the stored option. The event registrations above are
			// in place before any project is loaded or created below, so events raised while that
			// happens reach this form's handlers.
			bool showStartup = AppOptions.Instance.ShowStartup;

			// With no arguments the load is skipped. With two or more, only the first is tried.
			if (this.startupArgs.Length >= 1)
			{
				// A successful load suppresses the startup dialog. For example, with ShowStartup
				// true and a path that fails to load, showStartup stays true and the dialog still
				// opens.
				if (this.LoadProject(this.startupArgs[0]))
				{
					showStartup = false;
				}	
			}
			
			if(showStartup)
			{
				StartUpForm startupForm = new StartUpForm();
				// The dialog is shown modally with this form as owner. Any result other than OK
				// skips the switch, and nothing further is started.
				if (startupForm.ShowDialog(this) == DialogResult.OK)
				{
					// DialogResultEx carries the startup action that was picked.
					// ShowVideoTutorials and any unlisted value leave the switch without doing
					// anything here.
					switch (startupForm.DialogResultEx)
					{
						case StartUpForm.EnumDialogResultEx.ShowVideoTutorials:
							break;
						case StartUpForm.EnumDialogResultEx.NewProject:
							{
								this.OnNewProjectClick(this, null);
								break;
							}
						case StartUpForm.EnumDialogResultEx.NewProjectWizard:
							{
								this.OnNewProjectWizardClick(this, null);
								break;
							}
						case StartUpForm.EnumDialogResultEx.OpenProject:
							{
								this.OnOpenProjectClick(this, null);
								break;
							}
						case StartUpForm.EnumDialogResultEx.StartBasicTutorial:
							{
								// The tutorial names passed here must equal those given to
								// CreateTutorial in the constructor, or the requested tutorial
								// cannot be matched.
								TutorialManager.Instance.StartTutorial(this, "BASIC_TUTORIAL");
								break;
							}
						case StartUpForm.EnumDialogResultEx.StartAdvancedTutorial:
							{
								TutorialManager.Instance.StartTutorial(this, "ADVANCED_TUTORIAL");
								break;
							}
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Adds the steps which guide the user through the needed steps to create a template.
		/// </summary>
		/// <param name="tutorial">Tutorial to initialize.</param>
		/// <returns>Nothing.</returns>
		private void AddTutorialSteps(Tutorial tutorial)
		{
			// Each step passes two texts by resource key, the control to point at, two extra text
			// keys or empty strings, two numbers and an arrow orientation. For toolstrip targets,
			// the first number is minus the strip's width plus a fixed amount, and the second is
			// 0. For a 600-wide strip, the +30 here gives -570.
			tutorial.CreateNewStep(ResourceController.Instance.GetString("NEW_PROJECT_WIZARD"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP1_NEW_PROJECT_WIZARD"), this.newProjectToolButton.GetCurrentParent(), "", "", -this.newProjectToolButton.GetCurrentParent().Width + 30, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			// Steps aimed at the property grid or the item tree pass 0 as the first number and a
			// positive second number: 120 for the grid, 20 for the tree. They use
			// BottomRightArrow, while toolstrip steps use TopLeftArrow.
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PROPERTIES"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP2_PROPERTIES"), this.propertyGrid, "", "", 0, 120, TutorialStep.OrientationEnum.BottomRightArrow);
			// The same itemsToolStrip parent with the same +120 offset is used again by the later NEW
			// steps, so moving that button means updating all three.
			tutorial.CreateNewStep(ResourceController.Instance.GetString("EDIT"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP4_EDIT_MENU"), this.staticBalloonToolButton.GetCurrentParent(), "", "", -this.staticBalloonToolButton.GetCurrentParent().Width + 120, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PROPERTIES"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP5_PROPERTIES"), this.propertyGrid, "", "", 0, 120, TutorialStep.OrientationEnum.BottomRightArrow);
			// rectangleToolButton uses the largest fixed amount, 360. With a 600-wide strip its
			// first number is -240, the least negative of all the toolstrip steps.
			tutorial.CreateNewStep(ResourceController.Instance.GetString("DELETE"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP7_DELETE_MENU"), this.rectangleToolButton.GetCurrentParent(), "", "", -this.rectangleToolButton.GetCurrentParent().Width + 360, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			// This step and a few others pass two extra resource keys instead of empty strings.
			// Each pair is numbered after its step key, such as STEP8_1 and STEP8_2.
			tutorial.CreateNewStep(ResourceController.Instance.GetString("OBJECT_BROWSER"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP8_OBJECT_BROWSER"), this.itemTree, ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP8_1"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP8_2"), 0, 20, TutorialStep.OrientationEnum.BottomRightArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PROPERTIES"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP9_PROPERTIES"), this.propertyGrid, ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP9_1"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP9_2"), 0, 120, TutorialStep.OrientationEnum.BottomRightArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("NEW"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP10_NEW_MENU"), this.staticBalloonToolButton.GetCurrentParent(), "", "", -staticBalloonToolButton.GetCurrentParent().Width + 120, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PROPERTIES"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP11_PROPERTIES"), this.propertyGrid, "", "", 0, 120, TutorialStep.OrientationEnum.BottomRightArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("LABEL"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP12_LABEL_MENU"), this.staticTextToolButton.GetCurrentParent(), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP12_1"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP12_2"), -this.staticTextToolButton.GetCurrentParent().Width + 180, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			// dynamicBalloonToolButton uses +145 and dynamicTextToolButton uses +185; both values are tied to
			// where those buttons sit in the strip.
			tutorial.CreateNewStep(ResourceController.Instance.GetString("NEW"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP12A_NEW_MENU"), this.dynamicBalloonToolButton.GetCurrentParent(), "", "", -this.dynamicBalloonToolButton.GetCurrentParent().Width + 145, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("NEW"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP13_NEW_MENU"), this.staticBalloonToolButton.GetCurrentParent(), "", "", -this.staticBalloonToolButton.GetCurrentParent().Width + 120, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PROPERTIES"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP14_PROPERTIES"), this.propertyGrid, ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP14_1"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP14_2"), 0, 120, TutorialStep.OrientationEnum.BottomRightArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PROPERTIES"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP14A_PROPERTIES"), this.propertyGrid, "", "", 0, 120, TutorialStep.OrientationEnum.BottomRightArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("IMAGE"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP15_IMAGE_MENU"), this.dynamicTextToolButton.GetCurrentParent(), "", "", -this.dynamicTextToolButton.GetCurrentParent().Width + 185, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("NEW"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP16_NEW_MENU"), this.dynamicBalloonToolButton.GetCurrentParent(), "", "", -this.dynamicBalloonToolButton.GetCurrentParent().Width + 145, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PROPERTIES"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP17_PROPERTIES"), this.propertyGrid, "", "", 0, 120, TutorialStep.OrientationEnum.BottomRightArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("IMAGE"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP18_IMAGE_MENU"), this.dynamicTextToolButton.GetCurrentParent(), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP18_1"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP18_2"), -this.dynamicTextToolButton.GetCurrentParent().Width + 185, 0, TutorialStep.OrientationEnum.TopLeftArrow);
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PROPERTIES"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP19_PROPERTIES"), this.propertyGrid, "", "", 0, 120, TutorialStep.OrientationEnum.BottomRightArrow);
			// The last step targets the strip holding the preview button, with +85, giving -515 on
			// a 600-wide strip. Because every toolstrip number subtracts the width read now, a
			// wider strip pushes all of them further negative by the same amount.
			tutorial.CreateNewStep(ResourceController.Instance.GetString("PREVIEW"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP20_PREVIEW"), this.previewToolButton.GetCurrentParent(), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP20_1"), ResourceController.Instance.GetString("BASIC_TUTORIAL_STEP20_2"), -this.previewToolButton.GetCurrentParent().Width + 85, 0, TutorialStep.OrientationEnum.TopLeftArrow);
		}
		#endregion
	}
}
