/*
 * Runs the main window in-process and drives it through toolbar buttons, menu items, reflected
 * mouse handlers and queued answers to modal dialogs, then checks the project that
 * EditorController.Instance holds. Start resets the controller and stores options that keep the
 * start-up dialog away before making the window; Stop marks the project saved before closing, so
 * no test leaves a project behind. Canvas coordinates add PageViewer.Margin to the page's own
 * pixel positions. The tests cover opening from the command line, drawing with a tool, handle and
 * pan drags, alignment with undo, property grid edits, preview, the tutorial, exit, and save-as
 * then open.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorItems;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using Xunit;

namespace PdfTemplateEditor.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Every test shares this one controller, so its project is reset at both ends of each
        /// test.
        /// </summary>
        private static EditorController controller = EditorController.Instance;

        /// <summary>Starts the main window as the launcher does, without the start-up dialog.</summary>
        internal static MainForm Start(params string[] args)
        {
            controller.NullProject();
            AppOptions.Instance.Unit = MeasureUnits.pixel;
            // ShowStartup is turned off and saved before the window is made, keeping the start-up
            // dialog out of these runs.
            AppOptions.Instance.ShowStartup = false;
            AppOptions.Instance.Save();
            MainForm main = new MainForm(args);
            main.Show();
            // DoEvents lets the messages queued by Show run before a test touches the window's
            // controls.
            Application.DoEvents();
            return main;
        }

        internal static void Stop(MainForm main)
        {
            // Marking the project saved before Close keeps closing from stopping over unsaved
            // work.
            controller.ProjectSaved = true;
            main.Close();
            main.Dispose();
            controller.NullProject();
        }

        private static T Field<T>(object owner, string name)
        {
            return ModalDriver.Field<T>(owner, name);
        }

        private static void Click(MainForm main, string button)
        {
            Field<ToolStripButton>(main, button).PerformClick();
        }

        private static void Mouse(Control canvas, string what, int x, int y)
        {
            // Calls Control's protected OnMouseMove, OnMouseDown or OnMouseUp, which raise the
            // canvas's mouse events as one press of the left button would; what names the handler,
            // such as Down for OnMouseDown.
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(canvas, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private static EditorItem Add(ReportPage parent, EditorItem item, float x, float y, float width, float height)
        {
            EditorItemFactory.Instance.CreateItem(item);
            parent.AddNewItem(item, x, y, width, height, true, true);
            return item;
        }

        private static string[] TreeNames(MainForm main)
        {
            // Reads only the top-level node texts, which the tests compare with item names.
            return Field<TreeView>(main, "itemTree").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void StartedWithASavedProjectItOpensItAndShowsItsPage()
        {
            string path = Path.Combine(Path.GetTempPath(), "opened.pte");
            controller.NullProject();
            controller.NewProject(null, false);
            EditorItem text = Add(controller.EditorProject.ReportPage, new StaticText { Text = "Hello" }, 30, 40, 60, 15);
            controller.Save(path, false);

            // The project was saved to a temporary file, and that path goes to Start as the single
            // command-line argument.
            MainForm main = Start(path);
            try
            {
                EditorProject project = controller.EditorProject;
                Assert.Equal(path, controller.ProjectFileName);
                Assert.Equal("Hello", ((StaticText)project.ReportPage.Children.Single()).Text);
                // The page window must be a visible child of the main window.
                Assert.Same(main, project.FrmReport.MdiParent);
                Assert.True(project.FrmReport.Visible);
                Assert.Equal(new[] { text.Name }, TreeNames(main));
            }
            finally
            {
                Stop(main);
            }
        }

        [Fact]
        public void ItemDrawnWithItsToolLandsInTheProjectTreeAndCombo()
        {
            MainForm main = Start();
            try
            {
                controller.NewProject(main, false);
                Click(main, "staticTextToolButton");
                Control canvas = Field<Panel>(controller.EditorProject.FrmReport, "panelReportEditor");
                // A move, press, move and release from (60,60) to (160,90) draw the item's box
                // with the static text tool.
                Mouse(canvas, "Move", 60, 60);
                Mouse(canvas, "Down", 60, 60);
                Mouse(canvas, "Move", 160, 90);
                Mouse(canvas, "Up", 160, 90);

                StaticText text = (StaticText)controller.EditorProject.ReportPage.Children.Single();
                Assert.Equal(new[] { text.Name }, TreeNames(main));
                Assert.Same(text, ((MainForm.EditorItemComboItem)Field<ComboBox>(main, "editorItemComboBox").Items[0]).Item);
                // Once one item is drawn, the tool button is unchecked and nothing waits for
                // creation, so the tool works once per press.
                Assert.False(Field<ToolStripButton>(main, "staticTextToolButton").Checked);
                Assert.Null(controller.EditorItemSelectedForCreation);
            }
            finally
            {
                Stop(main);
            }
        }

        [Fact]
        public void DraggingAHandleResizesAndADragOnTheEmptyPageThenPans()
        {
            MainForm main = Start();
            try
            {
                controller.NewProject(main, false);
                ReportPage page = controller.EditorProject.ReportPage;
                EditorItem box = Add(page, new RectangleShape(), 40, 40, 100, 50);
                controller.SelectItem(box);
                Application.DoEvents();
                Control canvas = Field<Panel>(controller.EditorProject.FrmReport, "panelReportEditor");
                // The box spans 40 to 140 across and 40 to 90 down, so with the margin added this
                // point is its lower right corner.
                int corner = (int)PageViewer.Margin + 140, bottom = (int)PageViewer.Margin + 90;
                Mouse(canvas, "Move", corner, bottom);
                Mouse(canvas, "Down", corner, bottom);
                Mouse(canvas, "Move", corner + 10, bottom + 10);
                Mouse(canvas, "Move", corner + 30, bottom + 20);
                Mouse(canvas, "Up", corner + 30, bottom + 20);
                // Moving the corner 30 right and 20 down keeps the location at (40,40) and grows
                // the size from 100 by 50 to 130 by 70.
                Assert.Equal(new[] { 40f, 40f, 130f, 70f }, new[] { box.LocationInPixelsX, box.LocationInPixelsY, box.WidthInPixels, box.HeightInPixels });

                controller.DeselectAll();
                // With nothing selected, a drag from (500,500) to (540,530) over empty page area
                // moves the view instead; the expected offsets are 20 and 15.
                Mouse(canvas, "Move", 500, 500);
                Mouse(canvas, "Down", 500, 500);
                Mouse(canvas, "Move", 520, 510);
                Mouse(canvas, "Move", 540, 530);
                Mouse(canvas, "Up", 540, 530);
                Assert.Equal(new[] { 20f, 15f }, new[] { page.Viewer.OffsetXValue, page.Viewer.OffsetYValue });
            }
            finally
            {
                Stop(main);
            }
        }

        [Fact]
        public void AlignLeftMovesTheSecondItemAndUndoPutsItBack()
        {
            MainForm main = Start();
            try
            {
                controller.NewProject(main, false);
                ReportPage page = controller.EditorProject.ReportPage;
                EditorItem first = Add(page, new RectangleShape(), 40, 40, 50, 20);
                EditorItem second = Add(page, new RectangleShape(), 120, 100, 50, 20);
                controller.SelectItem(first);
                // A point inside the second box, (125,105) plus the margin, is selected with true
                // and joins the selection rather than replacing it.
                controller.SelectItem(PageViewer.Margin + 125, PageViewer.Margin + 105, true);
                Assert.Equal(2, controller.SelectedItems.Count);

                Click(main, "alignLeftToolButton");
                // Left alignment moves the second box to the first one's left edge at 40.
                Assert.Equal(40f, second.LocationInPixelsX);
                Click(main, "undoToolButton");
                Assert.Equal(120f, second.LocationInPixelsX);
                Click(main, "redoToolButton");
                Assert.Equal(40f, second.LocationInPixelsX);
            }
            finally
            {
                Stop(main);
            }
        }

        /// <summary>The entry at a path of labels in the grid, such as Font then Name.</summary>
        private static GridItem FindGridItem(PropertyGrid grid, params string[] labels)
        {
            // Climbs from the selected entry to the root, so the search below covers the whole
            // grid.
            GridItem item = grid.SelectedGridItem;
            while (item.Parent != null)
            {
                item = item.Parent;
            }
            // Each label is searched under the entry found for the one before, so Font then Name
            // reaches the font's Name and not the item's own Name entry; an unknown label gives
            // null, and any label after it throws.
            return labels.Aggregate(item, FindGridItem);
        }

        private static GridItem FindGridItem(GridItem item, string label)
        {
            if (item.Label == label)
            {
                return item;
            }
            // Depth first: the entry itself wins, then the first child subtree that holds a match.
            return item.GridItems.Cast<GridItem>().Select(child => FindGridItem(child, label)).FirstOrDefault(found => found != null);
        }

        [Fact]
        public void AChangeInThePropertyGridIsUndoneAndRedone()
        {
            MainForm main = Start();
            try
            {
                controller.NewProject(main, false);
                RectangleShape box = (RectangleShape)Add(controller.EditorProject.ReportPage, new RectangleShape { FillColor = Color.Blue }, 40, 40, 100, 50);
                controller.SelectItem(box);
                PropertyGrid grid = Field<PropertyGrid>(main, "propertyGrid");
                // the grid's own entry takes the value and raises PropertyValueChanged, as when typed
                GridItem fill = FindGridItem(grid, "FillColor");
                // The second slot is SetValue's second argument, left null; the array is reused
                // below with a new first value for the font edit.
                object[] valueAndError = { Color.Red, null };
                // SetValue is looked up on the entry's runtime type by reflection, and the test
                // expects it to return true.
                Assert.True((bool)fill.GetType().GetMethod("SetValue").Invoke(fill, valueAndError));
                Assert.Equal(Color.Red, box.FillColor);

                Field<ToolStripMenuItem>(main, "undoMenuItem").PerformClick();
                Assert.Equal(Color.Blue, box.FillColor);
                Field<ToolStripMenuItem>(main, "redoMenuItem").PerformClick();
                Assert.Equal(Color.Red, box.FillColor);

                // a part of a value, Font > Name, is undone on the text's Font
                StaticText text = (StaticText)Add(controller.EditorProject.ReportPage, new StaticText { Text = "Hi" }, 40, 120, 100, 20);
                controller.SelectItem(text);
                string name = text.Name;
                Font before = text.Font;
                GridItem fontName = FindGridItem(grid, "Font", "Name");
                valueAndError[0] = "DejaVu Serif";
                Assert.True((bool)fontName.GetType().GetMethod("SetValue").Invoke(fontName, valueAndError));
                Font after = text.Font;
                // A Font cannot change in place, so a new name means a new Font object; undo and
                // redo must restore these exact instances.
                Assert.NotSame(before, after);
                Field<ToolStripMenuItem>(main, "undoMenuItem").PerformClick();
                Assert.Same(before, text.Font);
                Field<ToolStripMenuItem>(main, "redoMenuItem").PerformClick();
                Assert.Same(after, text.Font);
                // Editing Font then Name must leave the item's own Name untouched.
                Assert.Equal(name, text.Name);
            }
            finally
            {
                Stop(main);
            }
        }

        [Fact]
        public void PreviewOfAWizardLikePageShowsEverySectionWithItsItemsAndLeavingItRestoresThePage()
        {
            MainForm main = Start();
            try
            {
                controller.NewProject(main, false);
                ReportPage page = controller.EditorProject.ReportPage;
                Balloon header = (Balloon)Add(page, new StaticBalloon(), 0, 0, 500, 60);
                // The header is docked to the top and the footer to the bottom, with the rows
                // balloon between them.
                header.DockPositionString = "Left,Top,Right";
                header.AddNewItem(new StaticText { Text = "Title" }, 10, 10, 80, 15, true, true);
                Balloon rows = (Balloon)Add(page, new DynamicBalloon(), 0, 100, 500, 30);
                rows.AddNewItem(new DynamicText { SourceDataStream = "Orders", SourceColumn = "Id" }, 10, 5, 80, 15, true, true);
                Balloon footer = (Balloon)Add(page, new StaticBalloon(), 0, 700, 500, 40);
                footer.DockPositionString = "Left,Bottom,Right";
                footer.AddNewItem(new PageNumberItem(), 10, 10, 80, 15, true, true);

                Click(main, "previewToolButton");
                // During preview CurrentReportPage is a separate page whose sections point back to
                // their originals through sourceBallon.
                EditorItem[] sections = controller.EditorProject.CurrentReportPage.Children.ToArray();
                Assert.Equal("Title", sections.OfType<StaticBalloon>().Single(b => b.sourceBallon == header).Children.OfType<StaticText>().Single().Text);
                DynamicBalloon[] copies = sections.OfType<DynamicBalloon>().Where(b => b.sourceBallon == rows).ToArray();
                // The rows balloon is repeated NumOffPreviewItems times, each copy keeping its
                // bound text.
                Assert.Equal(AppOptions.Instance.NumOffPreviewItems, copies.Length);
                Assert.All(copies, copy => Assert.Equal("Id", copy.Children.OfType<DynamicText>().Single().SourceColumn));
                Assert.Single(sections.OfType<StaticBalloon>().Single(b => b.sourceBallon == footer).Children.OfType<PageNumberItem>());

                // A second press leaves preview: the original page returns with its three sections
                // in their order.
                Click(main, "previewToolButton");
                Assert.Same(page, controller.EditorProject.CurrentReportPage);
                Assert.Equal(new EditorItem[] { header, rows, footer }, page.Children);
            }
            finally
            {
                Stop(main);
            }
        }

        [Fact]
        public void EveryStepOfTheBasicTutorialPointsIntoTheMainWindow()
        {
            MainForm main = Start();
            try
            {
                // the steps as the main window adds them (the tutorial manager keeps the first
                // main window's of the test run)
                Tutorial tutorial = new Tutorial("BASIC_TUTORIAL");
                // AddTutorialSteps is private, so it is invoked by reflection on a fresh tutorial.
                typeof(MainForm).GetMethod("AddTutorialSteps", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { tutorial });
                tutorial.Start();
                do
                {
                    // Only each step's horizontal position is checked against the window's edges;
                    // NextStep returns false after the last step.
                    Assert.InRange(tutorial.CurrentStep.Location.X, main.Left, main.Right);
                }
                while (tutorial.NextStep());
            }
            finally
            {
                Stop(main);
            }
        }

        [Fact]
        public void ExitWithAProjectOpenClosesItAndTheMainWindow()
        {
            MainForm main = Start();
            controller.NewProject(main, false);
            controller.ProjectSaved = true;
            // No finally here: the exit itself disposes the window and clears the project.
            Field<ToolStripMenuItem>(main, "exitMenuItem").PerformClick();
            Assert.Null(controller.EditorProject);
            Assert.True(main.IsDisposed);
        }

        /// <summary>Answers the next file dialog with a path and its accept button.</summary>
        private static void AnswerFileDialog(string path, string accept)
        {
            // Fills the first editable combo box with the path and presses the button captioned
            // with the accept text; the dialog is found by its type name DialogForm.
            ModalDriver.WhenShown<Form>(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == accept).PerformClick();
            }, form => form.GetType().Name == "DialogForm");
        }

        [Fact]
        public void SaveAsThenOpenGivesTheSameProject()
        {
            string path = Path.Combine(Path.GetTempPath(), "saved-as.pte");
            // Deleting a file left from an earlier run means only this save can put the file
            // there.
            File.Delete(path);
            MainForm main = Start();
            try
            {
                controller.NewProject(main, false);
                ReportPage page = controller.EditorProject.ReportPage;
                Add(page, new StaticText { Text = "Saved" }, 30, 40, 60, 15);
                Add(page, new DynamicBalloon { SourceDataStream = "Orders" }, 20, 80, 300, 30);
                // The answer is queued before the menu press, whose file dialog runs modally.
                AnswerFileDialog(path, "Save");
                Field<ToolStripMenuItem>(main, "saveProjectAsMenuItem").PerformClick();
                Assert.Equal(path, controller.ProjectFileName);
                Assert.True(controller.ProjectSaved);

                controller.NewProject(main, false);
                controller.ProjectSaved = true;
                AnswerFileDialog(path, "Open");
                Field<ToolStripMenuItem>(main, "openProjectMenuItem").PerformClick();

                EditorItem[] items = controller.EditorProject.ReportPage.Children.ToArray();
                Assert.Equal(path, controller.ProjectFileName);
                Assert.Equal("Saved", ((StaticText)items[0]).Text);
                Assert.Equal("Orders", ((DynamicBalloon)items[1]).SourceDataStream);
                // The balloon comes back at (20,80) sized 300 by 30, and the tree lists the items
                // in page order.
                Assert.Equal(new[] { 20f, 80f, 300f, 30f }, new[] { items[1].LocationInPixelsX, items[1].LocationInPixelsY, items[1].WidthInPixels, items[1].HeightInPixels });
                Assert.Equal(items.Select(i => i.Name), TreeNames(main));
            }
            finally
            {
                Stop(main);
            }
        }
    }
}
