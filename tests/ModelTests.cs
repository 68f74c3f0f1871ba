/*
 * Drives the editor model through the shared EditorController singleton and checks placing,
 * naming, selecting, moving, resizing, deleting and docking items, converting units and saving
 * options. Each test that needs a page calls NewPage first to start from a new project. Draw adds
 * Origin to page coordinates to turn them into window points. The asserted locations come back in
 * page pixels without that offset. Paint draws the whole editor once into a bitmap that is then
 * thrown away.
 */
using System.Drawing;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorItems;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using Xunit;

namespace PdfTemplateEditor.Tests
{
    public class ModelTests
    {
        // The page lies 20 window pixels from the corner at 100 %.
        private const float Origin = PageViewer.Margin;

        /// <summary>
        /// Every test in the class shares this instance, so its state carries from one test to the
        /// next; that is why each page test rebuilds its project through NewPage.
        /// </summary>
        private static EditorController controller = EditorController.Instance;

        private static ReportPage NewPage()
        {
            // AppOptions is shared as well, and OptionsSavedAreLoadedAgain leaves the unit at
            // inch, so millimetres are set again before every new project.
            AppOptions.Instance.Unit = MeasureUnits.mm;
            controller.NullProject();
            // A false result fails the test here rather than in some later assertion on a page
            // that was never created.
            Assert.True(controller.NewProject(null, false));
            return controller.EditorProject.ReportPage;
        }

        private static EditorItem Draw(ReportPage page, System.Type type, float x, float y, float width, float height)
        {
            EditorItem item = EditorItemFactory.Instance.CreateItem(type);
            // Coordinates are given as page pixels at 100 % and shifted by Origin into window
            // points; the first test shows the stored location loses the offset again, so (100,
            // 50) is stored as (100, 50).
            page.AddNewItem(item, Origin + x, Origin + y, width, height, true);
            return item;
        }

        private static void Paint()
        {
            // The handle test calls this before SelectCommand, so the grab handles are hit-tested
            // after the editor has been drawn once.
            using (Bitmap bitmap = new Bitmap(800, 1000))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                controller.EditorViewer.ShowEditor(g, new Rectangle(0, 0, 800, 1000));
            }
        }

        [Fact]
        public void RectangleDrawnOnThePageIsPlacedNamedAndSelected()
        {
            ReportPage page = NewPage();
            EditorItem placed = null;
            // ItemPlaced is static, so the handler is removed in finally; left attached, it would
            // keep writing into this test's local during every later test.
            ItemPlacedCallback onPlaced = item => placed = item;
            EditorItem.ItemPlaced += onPlaced;
            try
            {
                EditorItem rectangle = Draw(page, typeof(RectangleShape), 100, 50, 80, 40);

                Assert.Same(page, rectangle.Parent);
                Assert.Contains(rectangle, page.Children);
                // The first rectangle of a new project is numbered 1, and the factory numbers the
                // next rectangle 2 even though that one is never placed on the page.
                Assert.Equal("RectangleShape1", rectangle.Name);
                Assert.Equal(new RectangleF(100, 50, 80, 40), new RectangleF(rectangle.LocationInPixelsX, rectangle.LocationInPixelsY, rectangle.WidthInPixels, rectangle.HeightInPixels));
                // Placing an item selects it and nothing else.
                Assert.Equal(new[] { rectangle }, controller.SelectedItems);
                Assert.Same(rectangle, placed);
                Assert.Equal("RectangleShape2", EditorItemFactory.Instance.CreateItem(typeof(RectangleShape)).Name);
            }
            finally
            {
                EditorItem.ItemPlaced -= onPlaced;
            }
        }

        [Fact]
        public void ItemSelectedByPointMovesAsOneUndoStep()
        {
            ReportPage page = NewPage();
            EditorItem rectangle = Draw(page, typeof(RectangleShape), 100, 50, 80, 40);
            controller.DeselectAll();

            // Page point (5, 5) lies outside the rectangle's area of 100..180 by 50..90, so
            // nothing is selected; (120, 60) lies inside it.
            controller.SelectItem(Origin + 5, Origin + 5, false);
            Assert.Empty(controller.SelectedItems);
            controller.SelectItem(Origin + 120, Origin + 60, false);
            Assert.Equal(new[] { rectangle }, controller.SelectedItems);

            page.ZoomLevel = 200;
            // At zoom 200 the window deltas are halved, and each MoveSelection is measured from
            // the start rather than added up: the last call (40, 20) gives 20 and 10 page pixels,
            // so (100, 50) becomes (120, 60), where summing both calls would give (125, 62).
            controller.StartMovingSelection();
            controller.MoveSelection(10, 4);
            controller.MoveSelection(40, 20);
            controller.StopMovingSelection();
            Assert.Equal(120f, rectangle.LocationInPixelsX);
            Assert.Equal(60f, rectangle.LocationInPixelsY);

            // Start, both moves and stop are undone together as a single step.
            ActionManager.Instance.Undo();
            Assert.Equal(100f, rectangle.LocationInPixelsX);
            Assert.Equal(50f, rectangle.LocationInPixelsY);
            ActionManager.Instance.Redo();
            Assert.Equal(120f, rectangle.LocationInPixelsX);
        }

        [Fact]
        public void ShiftClickAddsAndTogglesItems()
        {
            ReportPage page = NewPage();
            EditorItem first = Draw(page, typeof(RectangleShape), 10, 10, 50, 50);
            EditorItem second = Draw(page, typeof(RectangleShape), 100, 10, 50, 50);

            // Draw leaves the second rectangle selected, so a shift click at page (20, 20) adds
            // the first one after it, giving the order second, first.
            controller.SelectItem(Origin + 20, Origin + 20, true);
            Assert.Equal(new[] { second, first }, controller.SelectedItems);
            // A shift click on an item that is already selected removes it and clears its
            // IsSelected flag.
            controller.SelectItem(Origin + 120, Origin + 20, true);
            Assert.Equal(new[] { first }, controller.SelectedItems);
            Assert.False(second.IsSelected);
        }

        [Fact]
        public void HandleResizesDownToOneMillimetreAndUndoes()
        {
            ReportPage page = NewPage();
            EditorItem rectangle = Draw(page, typeof(RectangleShape), 100, 50, 80, 40);
            Paint();

            // the bottom right handle sits on the corner
            Assert.True(controller.SelectCommand(Origin + 180, Origin + 90));
            controller.StartMovingCommand();
            // Dragging the bottom right handle by (20, 10) grows the rectangle from 80 by 40 to
            // 100 by 50.
            controller.MoveCommand(20, 10);
            Assert.Equal(100f, rectangle.WidthInPixels);
            Assert.Equal(50f, rectangle.HeightInPixels);
            // A drag far past the opposite corner is clamped, so both sides end at one millimetre
            // in pixels instead of zero or negative.
            controller.MoveCommand(-500, -500);
            controller.StopMovingCommand();
            float oneMillimetre = UnitsManager.Instance.ConvertUnit(1, MeasureUnits.mm, MeasureUnits.pixel);
            Assert.Equal(oneMillimetre, rectangle.WidthInPixels, 3);
            Assert.Equal(oneMillimetre, rectangle.HeightInPixels, 3);

            // The whole resize drag is one undo step, back to 80 by 40.
            ActionManager.Instance.Undo();
            Assert.Equal(80f, rectangle.WidthInPixels, 3);
            Assert.Equal(40f, rectangle.HeightInPixels, 3);
        }

        [Fact]
        public void CreationAndDeletionUndoAndRedo()
        {
            ReportPage page = NewPage();
            EditorItem first = Draw(page, typeof(RectangleShape), 10, 10, 50, 50);
            EditorItem second = Draw(page, typeof(RectangleShape), 100, 10, 50, 50);

            // Each Draw is its own undo step, so one Undo removes only the second rectangle, and
            // Redo puts it back after the first.
            ActionManager.Instance.Undo();
            Assert.Equal(new[] { first }, page.Children);
            ActionManager.Instance.Redo();
            Assert.Equal(new[] { first, second }, page.Children);

            controller.SelectItem(first);
            controller.DeleteSelected();
            Assert.Equal(new[] { second }, page.Children);
            // Undoing the deletion puts the first item back at its old place ahead of the second,
            // not at the end.
            ActionManager.Instance.Undo();
            Assert.Equal(new[] { first, second }, page.Children);
        }

        [Fact]
        public void DockedChildFollowsItsBalloon()
        {
            ReportPage page = NewPage();
            StaticBalloon header = new StaticBalloon { SpacingLeft = 5, SpacingRight = 5, SpacingTop = 2 };
            // The header is 300 wide, with 5 pixels of spacing on the left and right and 2 on top.
            page.AddNewItem(header, 0, 0, 300, 60, false, true);
            StaticText title = new StaticText();
            header.AddNewItem(title, 40, 30, 50, 20, true, true);

            // Left, Top and Right together dock the title to the top, so X becomes the left
            // spacing of 5 and the width becomes 300 - 5 - 5 = 290.
            title.DockPositionString = "Left,Top,Right";

            Assert.Equal(EditorItem.DockingPosition.DOCK_TOP, title.DockPosition);
            Assert.Equal(5f, title.LocationInPixelsX);
            Assert.Equal(290f, title.WidthInPixels);
            // a text stands on its location: its top is at the spacing
            Assert.Equal(22f, title.LocationInPixelsY);

            // After the balloon is narrowed, DockAll lays the title out again: 200 - 5 - 5 = 190.
            header.WidthInPixels = 200;
            header.DockAll();
            Assert.Equal(190f, title.WidthInPixels);

            // All four sides map to fill, Left with Bottom maps to bottom, and an empty string
            // maps to no docking.
            Assert.Equal(EditorItem.DockingPosition.DOCK_FILL, title.DockingFromString("Left,Top,Right,Bottom"));
            Assert.Equal(EditorItem.DockingPosition.DOCK_BOTTOM, title.DockingFromString("Left,Bottom"));
            Assert.Equal(EditorItem.DockingPosition.DOCK_NONE, title.DockingFromString(""));
        }

        [Fact]
        public void UnitsConvertBothWaysAndReadSizeTexts()
        {
            UnitsManager units = UnitsManager.Instance;
            // A pixel here is 1/72 inch, so one inch converts to 72 pixels.
            Assert.Equal(72f, units.ConvertUnit(1, MeasureUnits.inch, MeasureUnits.pixel));
            // Converting millimetres to inches and back must return 210 to three decimals.
            Assert.Equal(210f, units.ConvertUnit(units.ConvertUnit(210, MeasureUnits.mm, MeasureUnits.inch), MeasureUnits.inch, MeasureUnits.mm), 3);
            Assert.Equal(2.54f, units.ConvertUnit(1, MeasureUnits.inch, MeasureUnits.cm), 4);

            Assert.Equal(MeasureUnits.inch, units.ExtractUnitFromString("8.5 in"));
            // The unit is found whether or not a space follows the number, and a bare number gives
            // unknown.
            Assert.Equal(MeasureUnits.mm, units.ExtractUnitFromString("210mm"));
            Assert.Equal(MeasureUnits.unknown, units.ExtractUnitFromString("300"));
            // Whatever text UnitToString gives for inches must read back both as a number and as a
            // unit.
            Assert.Equal(8.5f, Utils.ConvertToUsableUnitValue("8.5 " + units.UnitToString(MeasureUnits.inch)));
            Assert.Equal(MeasureUnits.inch, units.ExtractUnitFromString("8.5 " + units.UnitToString(MeasureUnits.inch)));
            // A text with no number in it reports false through the return value.
            Assert.False(Utils.ExtractNumberFromString("in", out float none));
        }

        [Fact]
        public void OptionsSavedAreLoadedAgain()
        {
            AppOptions options = AppOptions.Instance;
            options.GridInterval = 2.5f;
            options.Unit = MeasureUnits.inch;
            options.GridColor = Color.Red;
            options.ShowStartup = false;
            // The saved values are then overwritten in memory, so Load must bring the saved ones
            // back rather than just leave them as they were.
            options.Save();

            options.GridInterval = 1;
            options.Unit = MeasureUnits.cm;
            options.GridColor = Color.Blue;
            options.ShowStartup = true;
            options.Load();

            Assert.Equal(2.5f, options.GridInterval);
            Assert.Equal(MeasureUnits.inch, options.Unit);
            // Colours are compared as ARGB because a named Color such as Red is not Equal to the
            // same colour read back from ARGB values.
            Assert.Equal(Color.Red.ToArgb(), options.GridColor.ToArgb());
            Assert.False(options.ShowStartup);
        }
    }
}
