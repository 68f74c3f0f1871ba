/*
 * Saves a project to a temporary file and opens it again, checking that its metadata, data
 * streams, item tree and per-type item properties come back. Further tests check that a file which
 * is not a project is refused while the open project stays, how a balloon accepts preview copies,
 * and the sample text of date and page number items. The round-trip test snapshots the item tree
 * in pre-order through All before loading. It then compares the loaded tree item by item at the
 * same index, so saving must keep both the items and the order of children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorItems;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using Xunit;

namespace PdfTemplateEditor.Tests
{
    public class ProjectFileTests
    {
        /// <summary>
        /// All tests here share this instance; each test that needs a project builds a new one
        /// through NewPage.
        /// </summary>
        private static EditorController controller = EditorController.Instance;

        private static ReportPage NewPage()
        {
            controller.NullProject();
            Assert.True(controller.NewProject(null, false));
            return controller.EditorProject.ReportPage;
        }

        /// <summary>
        /// Yields the item, then each child's whole subtree in turn (pre-order, depth first); index
        /// i in two such lists points at matching items only if children keep their order.
        /// </summary>
        private static IEnumerable<EditorItem> All(EditorItem item)
        {
            yield return item;
            foreach (EditorItem child in item.Children)
            {
                foreach (EditorItem below in All(child))
                {
                    yield return below;
                }
            }
        }

        [Fact]
        public void ProjectWithEveryItemTypeIsSavedAndOpenedAgain()
        {
            ReportPage page = NewPage();
            EditorProject project = controller.EditorProject;
            project.Title = "Invoice";
            project.Author = "Ann";
            project.Subject = "Orders";
            page.FillColor = Color.Beige;
            DataStream orders = new DataStream { Name = "Orders" };
            // Column type names are kept as text and must come back unchanged, as the
            // Name:TypeName comparison after loading shows.
            orders.Columns.Add(new Column("Number", "System.Int32"));
            orders.Columns.Add(new Column("Customer", "System.String"));
            project.DataStreams.Add(orders);

            StaticBalloon header = new StaticBalloon { Name = "Header", FillColor = Color.LightBlue, SpacingLeft = 3, AvailableOnEveryPage = true };
            header.Borders.Bottom.Enabled = true;
            header.Borders.Bottom.LineWidth = 2;
            header.Borders.Bottom.LineColor = Color.Red;
            page.AddNewItem(header, 10, 10, 400, 80, false, true);
            // Docking is set after the balloon is on the page, and the dock string of every item
            // is compared after loading.
            header.DockPositionString = "Left,Top,Right";
            // SourceDataStream names the Orders stream added to the project above.
            DynamicBalloon rows = new DynamicBalloon { Name = "Rows", CanGrow = true, SourceDataStream = "Orders" };
            rows.AdvancedColoring.Add(Color.White);
            rows.AdvancedColoring.Add(Color.Gray);
            page.AddNewItem(rows, 10, 100, 400, 30, false, true);
            Font bold = new Font("Arial", 12f, FontStyle.Bold);
            header.AddNewItem(new StaticText { Name = "Title", Text = "Invoice", Font = bold }, 5, 30, 100, 20, true, true);
            header.AddNewItem(new SoltaLor.PdfTemplateEditor.EditorItems.DateTime { Name = "Date", FormatValue = "yyyy" }, 300, 30, 60, 20, true, true);
            header.AddNewItem(new ImageItem { Name = "Logo", ImageName = "logo.png" }, 200, 5, 40, 40, true, true);
            rows.AddNewItem(new DynamicText { Name = "Customer", SourceDataStream = "Orders", SourceColumn = "Customer", Font = bold }, 5, 20, 100, 15, true, true);
            rows.AddNewItem(new DynamicImage { Name = "Photo", SourceDataStream = "Orders", SourceColumn = "Number" }, 120, 2, 20, 20, true, true);
            rows.AddNewItem(new Counter { Name = "Count" }, 150, 20, 30, 15, true, true);
            page.AddNewItem(new PageNumberItem { Name = "PageNo", FormatValue = "{0}/{1}" }, 10, 800, 60, 15, false, true);
            page.AddNewItem(new PrecalculatedItem { Name = "Sum", Formula = "SUM(Orders.Number)" }, 100, 800, 60, 15, false, true);
            page.AddNewItem(new RectangleShape { Name = "Box", FillColor = Color.Yellow }, 300, 700, 50, 50, false, true);
            // Last() is the rectangle Box, the item added most recently; its rotation of 15 is
            // compared after loading.
            page.Children.Last().RotationAngle = 15;

            // A new GUID as the file name keeps runs from writing over each other's files in the
            // temp folder.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pte");
            controller.Save(path, false);
            Assert.True(controller.ProjectSaved);
            // The snapshot is taken before Load because Load replaces the project, as NotSame
            // checks, so the old objects remain to compare against.
            List<EditorItem> before = All(page).ToList();

            controller.Load(path);
            // The file is deleted before the assertions, so a failing assertion does not leave it
            // behind.
            File.Delete(path);

            EditorProject opened = controller.EditorProject;
            Assert.NotSame(project, opened);
            Assert.Equal(path, controller.ProjectFileName);
            Assert.Equal(new[] { "Invoice", "Ann", "Orders" }, new[] { opened.Title, opened.Author, opened.Subject });
            Assert.Equal(Color.Beige.ToArgb(), opened.ReportPage.FillColor.ToArgb());
            Assert.Equal("Orders", opened.DataStreams.Single().Name);
            Assert.Equal(new[] { "Number:System.Int32", "Customer:System.String" }, opened.DataStreams[0].Columns.Select(c => c.Name + ":" + c.TypeName));
            List<EditorItem> after = All(opened.ReportPage).ToList();
            Assert.Equal(before.Count, after.Count);
            for (int i = 0; i < before.Count; i++)
            {
                Assert.Equal(before[i].GetType(), after[i].GetType());
                Assert.Equal(before[i].Name, after[i].Name);
                // Parents are compared by name because the loaded items are new instances; the
                // page has no parent on either side.
                Assert.Equal(before[i].Parent?.Name, after[i].Parent?.Name);
                Assert.Equal(new RectangleF(before[i].LocationInPixelsX, before[i].LocationInPixelsY, before[i].WidthInPixels, before[i].HeightInPixels),
                    new RectangleF(after[i].LocationInPixelsX, after[i].LocationInPixelsY, after[i].WidthInPixels, after[i].HeightInPixels));
                Assert.Equal(before[i].RotationAngle, after[i].RotationAngle);
                Assert.Equal(before[i].DockPositionString, after[i].DockPositionString);
            }
            // ToDictionary throws on a repeated key, so every item in this project has a distinct
            // name.
            Dictionary<string, EditorItem> items = after.ToDictionary(item => item.Name);
            StaticBalloon openedHeader = (StaticBalloon)items["Header"];
            Assert.True(openedHeader.AvailableOnEveryPage);
            Assert.Equal(3f, openedHeader.SpacingLeft);
            Assert.Equal(Color.LightBlue.ToArgb(), openedHeader.FillColor.ToArgb());
            Assert.True(openedHeader.Borders.Bottom.Enabled);
            Assert.Equal(2f, openedHeader.Borders.Bottom.LineWidth);
            Assert.Equal(Color.Red.ToArgb(), openedHeader.Borders.Bottom.LineColor.ToArgb());
            // A border that was never enabled must still be off after loading.
            Assert.False(openedHeader.Borders.Top.Enabled);
            DynamicBalloon openedRows = (DynamicBalloon)items["Rows"];
            Assert.True(openedRows.CanGrow);
            Assert.Equal("Orders", openedRows.SourceDataStream);
            // The alternating row colours come back in the order they were added.
            Assert.Equal(new[] { Color.White.ToArgb(), Color.Gray.ToArgb() }, openedRows.AdvancedColoring.Select(c => c.ToArgb()));
            StaticText title = (StaticText)items["Title"];
            Assert.Equal("Invoice", title.Text);
            // Fonts are compared by name, style and size, not as Font objects.
            Assert.Equal(bold.Name, title.Font.Name);
            Assert.Equal(FontStyle.Bold, title.Font.Style);
            Assert.Equal(12f, title.Font.Size);
            Assert.Equal("yyyy", ((SoltaLor.PdfTemplateEditor.EditorItems.DateTime)items["Date"]).FormatValue);
            Assert.Equal("logo.png", ((ImageItem)items["Logo"]).ImageName);
            DynamicText customer = (DynamicText)items["Customer"];
            // Stream and column are joined so that one assertion checks both.
            Assert.Equal("Orders.Customer", customer.SourceDataStream + "." + customer.SourceColumn);
            Assert.Equal(FontStyle.Bold, customer.Font.Style);
            Assert.Equal("Number", ((DynamicImage)items["Photo"]).SourceColumn);
            Assert.Equal("{0}/{1}", ((PageNumberItem)items["PageNo"]).FormatValue);
            Assert.Equal("SUM(Orders.Number)", ((PrecalculatedItem)items["Sum"]).Formula);
            Assert.Equal(Color.Yellow.ToArgb(), ((RectangleShape)items["Box"]).FillColor.ToArgb());
        }

        [Fact]
        public void FileThatIsNotAProjectIsRefusedAndTheOpenProjectStays()
        {
            NewPage();
            EditorProject open = controller.EditorProject;
            string path = Path.GetTempFileName();
            // Well-formed XML whose root is not a project raises InvalidDataException, while text
            // that is not XML at all raises XmlException.
            File.WriteAllText(path, "<options><Unit>mm</Unit></options>");
            try
            {
                Assert.Throws<InvalidDataException>(() => controller.Load(path));
                File.WriteAllText(path, "no xml at all");
                Assert.Throws<XmlException>(() => controller.Load(path));
            }
            finally
            {
                File.Delete(path);
            }
            // After both failures the controller still holds the very project that was open
            // before.
            Assert.Same(open, controller.EditorProject);
        }

        [Fact]
        public void BalloonRefusesAPreviewCopyWithoutRoomUnlessItCanGrow()
        {
            StaticBalloon section = new StaticBalloon();
            section.HeightInPixels = 100;
            DynamicBalloon template = new DynamicBalloon();
            // Each call makes a new preview copy of height 40 with a top of 10, pointing back to
            // the same template balloon.
            DynamicBalloon Copy() => new DynamicBalloon { sourceBallon = template, HeightInPixels = 40, positionRect = new BalloonRect { top = 10 } };

            // Copies stack: the second is asserted at 50, and a third would end at 130, past the
            // section's height of 100, so it is refused and the section keeps two children.
            Assert.True(section.AddChild(Copy(), false, false));
            Assert.True(section.AddChild(Copy(), false, false));
            Assert.Equal(50f, section.Children[1].LocationInPixelsY);
            Assert.False(section.AddChild(Copy(), false, false));
            Assert.Equal(2, section.Children.Count);

            // Once CanGrow is set, the same kind of copy is accepted and the section grows just
            // enough to hold it, to 130.
            section.CanGrow = true;
            Assert.True(section.AddChild(Copy(), false, false));
            Assert.Equal(130f, section.HeightInPixels);
        }

        [Fact]
        public void DateAndPageNumberShowFormattedSamples()
        {
            // Only the year is formatted, so the two texts match unless the year changes between
            // the two calls.
            Assert.Equal(System.DateTime.Now.ToString("yyyy"), new SoltaLor.PdfTemplateEditor.EditorItems.DateTime { FormatValue = "yyyy" }.VisibleText);
            // With no format set, the sample reads Page 1 of 2; a format string gets 1 and 2 as
            // its first and second arguments.
            Assert.Equal("Page 1 of 2", new PageNumberItem().VisibleText);
            Assert.Equal("1/2", new PageNumberItem { FormatValue = "{0}/{1}" }.VisibleText);
            // A malformed format is shown as it stands instead of failing.
            Assert.Equal("{oops", new PageNumberItem { FormatValue = "{oops" }.VisibleText);
        }
    }
}
