/*
 * Exercises the editor's dialogs by queuing answers with ModalDriver before each modal call, then
 * checking what the dialog leaves in the shared singletons or in the objects handed to it. Options
 * are checked through a save and reload of AppOptions.Instance, the colour, border and project
 * dialogs through their results, and the data stream dialog through the renaming of bindings in a
 * built project. EditorController.Instance and AppOptions.Instance are shared, so each test that
 * needs a project resets it first.
 */
using System.Linq;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.Controls;
using SoltaLor.PdfTemplateEditor.EditorItems;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.Forms;
using Xunit;

namespace PdfTemplateEditor.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Searches all nested controls by name; Single throws when no control, or more than one,
        /// has that name.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void OptionsOkStoresGridIntervalAndUnitThatLoadAgain()
        {
            // Starting from centimetres lets the first assertion show that the dialog reads the
            // current unit.
            AppOptions.Instance.Unit = MeasureUnits.cm;
            ModalDriver.WhenShown<OptionsForm>(form =>
            {
                Assert.Equal("Centimeters", Find<ComboBox>(form, "UnitsComboBox").Text);
                Find<ComboBox>(form, "UnitsComboBox").SelectedItem = "Points";
                Find<ComboBox>(form, "gridUnit").SelectedItem = "Millimeters";
                Find<NumericTextBox>(form, "gridinterval").Text = "5";
                // an interval past the 16-bit range is refused with a message, not a crash
                Find<NumericTextBox>(form, "timeIntervalAutoSave").Text = "40000";
                bool refused = false;
                // Skips the options form itself, so only the refusal box sets the flag; that first
                // box consumes the handler.
                ModalDriver.WhenShown<Form>(box => { refused = true; box.Close(); }, box => !(box is OptionsForm));
                Find<Button>(form, "OKBtn").PerformClick();
                Assert.True(refused);
                Find<NumericTextBox>(form, "timeIntervalAutoSave").Text = "300";
                // No handler waits any more, so this second press must close the form without a
                // message, or the dialog never returns.
                Find<Button>(form, "OKBtn").PerformClick();
            });
            new OptionsForm().OpenDialog(OptionsForm.OptionsTab.Grid);

            // Overwriting unit and interval in memory before Load shows that the expected values
            // come from what the OK press stored, not from the instance.
            AppOptions.Instance.Unit = MeasureUnits.inch;
            AppOptions.Instance.GridInterval = 1;
            AppOptions.Instance.Load();
            Assert.Equal(MeasureUnits.point, AppOptions.Instance.Unit);
            Assert.Equal(MeasureUnits.mm, AppOptions.Instance.GridUnit);
            Assert.Equal(5f, AppOptions.Instance.GridInterval);

            ModalDriver.WhenShown<OptionsForm>(form =>
            {
                Assert.Equal("Points", Find<ComboBox>(form, "UnitsComboBox").Text);
                Assert.Equal("Millimeters", Find<ComboBox>(form, "gridUnit").Text);
                Find<Button>(form, "CancelBtn").PerformClick();
            });
            new OptionsForm().OpenDialog(OptionsForm.OptionsTab.Rulers);
        }

        [Fact]
        public void ColorDlgGivesBackTheColourChosen()
        {
            ModalDriver.WhenShown<ColorDlg>(dialog =>
            {
                // The red channel shows 255 because Color.Red is passed to ShowDlg.
                Assert.Equal("255", ModalDriver.Field<TextBox>(dialog, "redInput").Text);
                ModalDriver.Field<TextBox>(dialog, "hexInput").Text = "#12AB34";
                ModalDriver.Field<Button>(dialog, "okButton").PerformClick();
            });
            ColorDlg colorDlg = new ColorDlg();
            Assert.Equal(DialogResult.OK, colorDlg.ShowDlg(System.Drawing.Color.Red));
            // #12AB34 splits into red 0x12 (18), green 0xAB (171) and blue 0x34 (52); ToArgb
            // compares only the channels, since Color equality also weighs whether a colour is a
            // named one.
            Assert.Equal(System.Drawing.Color.FromArgb(0x12, 0xAB, 0x34).ToArgb(), colorDlg.SelectedColor.ToArgb());
        }

        [Fact]
        public void BorderPropertyFormRefusesAZeroOrNonNumericWidth()
        {
            StaticBalloon balloon = new StaticBalloon();
            ModalDriver.WhenShown<BorderPropertyForm>(form =>
            {
                // Each bad width needs its own handler, because each refusal box consumes the one
                // before it.
                foreach (string width in new[] { "0", "wide" })
                {
                    bool refused = false;
                    ModalDriver.Field<TextBox>(form, "topWidthTextBox").Text = width;
                    ModalDriver.WhenShown<Form>(box => { refused = true; box.Close(); }, box => !(box is BorderPropertyForm));
                    ModalDriver.Field<Button>(form, "okButton").PerformClick();
                    Assert.True(refused);
                }
                // After both refusals the top border still has its starting width of 1.
                Assert.Equal(1f, balloon.Borders.Top.LineWidth);
                ModalDriver.Field<TextBox>(form, "topWidthTextBox").Text = "2.5";
                ModalDriver.Field<Button>(form, "okButton").PerformClick();
            });
            BorderPropertyForm dialog = new BorderPropertyForm();
            // The balloon is handed over before ShowDialog, and the accepted 2.5 lands in its top
            // border.
            dialog.SourceBalloon = balloon;
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            Assert.Equal(2.5f, balloon.Borders.Top.LineWidth);
        }

        [Fact]
        public void NumericTextBoxRefusesALetter()
        {
            NumericTextBox box = new NumericTextBox();
            // Accepts judges one typed character: digits pass, letters never, and a space only
            // once AllowSpace is set.
            Assert.True(box.Accepts('7'));
            Assert.False(box.Accepts('a'));
            Assert.False(box.Accepts(' '));
            box.AllowSpace = true;
            Assert.True(box.Accepts(' '));
        }

        [Fact]
        public void ProjectInformationWritesTitleAuthorAndSubject()
        {
            EditorController.Instance.NullProject();
            EditorController.Instance.NewProject(null, false);
            // Marking the fresh project as saved lets the last assertion show that the OK press
            // flagged a change.
            EditorController.Instance.ProjectSaved = true;
            ModalDriver.WhenShown<projectInformation>(form =>
            {
                // Each box gets its own name plus a suffix, so each assertion below pins which box
                // feeds which property, pageNameTbx feeding the page name.
                foreach (string name in new[] { "pageNameTbx", "titelTbx", "authorTbx", "subjectTbx" })
                {
                    Find<TextBox>(form, name).Text = name + " value";
                }
                Find<Button>(form, "okBtn").PerformClick();
            });
            new projectInformation().ShowInformationDialog();

            EditorProject project = EditorController.Instance.EditorProject;
            Assert.Equal("titelTbx value", project.Title);
            Assert.Equal("authorTbx value", project.Author);
            Assert.Equal("subjectTbx value", project.Subject);
            Assert.Equal("pageNameTbx value", project.ReportPage.Name);
            Assert.False(EditorController.Instance.ProjectSaved);
        }
    }
}

namespace PdfTemplateEditor.Tests
{
    /// <summary>
    /// Renames a stream and a column through the data stream dialog and checks that every item
    /// bound to them follows, while an item bound to a column of the same name in another stream
    /// keeps it.
    /// </summary>
    public class DataStreamDialogTests
    {
        private static T Field<T>(object form, string name)
        {
            return ModalDriver.Field<T>(form, name);
        }

        private static void Rename(DataStreamForm form, string button, string newName)
        {
            // The answer is queued before the toolbar press, because that press opens the text
            // input modally.
            ModalDriver.WhenShown<UserTextInput>(input =>
            {
                input.ReturnText = newName;
                input.OkButton.PerformClick();
            });
            Field<ToolStripButton>(form, button).PerformClick();
        }

        [Fact]
        public void RenamedStreamAndColumnCarryTheirBindingsAlong()
        {
            EditorController.Instance.NullProject();
            EditorController.Instance.NewProject(null, false);
            EditorProject project = EditorController.Instance.EditorProject;
            DataStream orders = new DataStream { Name = "Orders" };
            orders.Columns.Add(new Column("Customer", "System.String"));
            project.DataStreams.Add(orders);
            // One bound text sits on the page and another inside the DynamicBalloon, so the rename
            // is checked at both depths.
            DynamicText onPage = new DynamicText { SourceDataStream = "Orders", SourceColumn = "Customer" };
            project.ReportPage.AddNewItem(onPage, 10, 10, 50, 15, false, true);
            DynamicBalloon rows = new DynamicBalloon { SourceDataStream = "Orders" };
            project.ReportPage.AddNewItem(rows, 10, 40, 200, 30, false, true);
            DynamicText inBalloon = new DynamicText { SourceDataStream = "Orders", SourceColumn = "Customer" };
            rows.AddNewItem(inBalloon, 5, 20, 50, 15, true, true);
            // Returns also has a Customer column; its binding must keep that name after Customer
            // is renamed in Orders.
            DataStream returns = new DataStream { Name = "Returns" };
            returns.Columns.Add(new Column("Customer", "System.String"));
            project.DataStreams.Add(returns);
            DynamicText otherStream = new DynamicText { SourceDataStream = "Returns", SourceColumn = "Customer" };
            project.ReportPage.AddNewItem(otherStream, 10, 80, 50, 15, false, true);
            EditorController.Instance.ProjectSaved = true;

            ModalDriver.WhenShown<DataStreamForm>(form =>
            {
                TreeView tree = Field<TreeView>(form, "treeView_DataStreams");
                // Nodes[0] is the Orders stream at level 0; its first child, at level 1, is the
                // Customer column.
                tree.SelectedNode = tree.Nodes[0];
                Rename(form, "toolStripButton3", "Sales");
                // the tree is rebuilt: the rename buttons follow what it now selects
                Assert.Equal(tree.SelectedNode?.Level == 0, Field<ToolStripButton>(form, "toolStripButton3").Enabled);
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Rename(form, "toolStripButton6", "Buyer");
                Assert.Equal(tree.SelectedNode?.Level == 1, Field<ToolStripButton>(form, "toolStripButton6").Enabled);
                Field<Button>(form, "buttonOk").PerformClick();
            });
            new DataStreamForm().ShowDialog();

            // The renamed stream keeps its place ahead of Returns.
            Assert.Equal(new[] { "Sales", "Returns" }, project.DataStreams.Select(stream => stream.Name));
            Assert.Equal("Buyer", project.DataStreams[0].Columns.Single().Name);
            Assert.Equal("Customer", otherStream.SourceColumn);
            foreach (DynamicText text in new[] { onPage, inBalloon })
            {
                Assert.Equal("Sales", text.SourceDataStream);
                Assert.Equal("Buyer", text.SourceColumn);
            }
            Assert.Equal("Sales", rows.SourceDataStream);
            Assert.False(EditorController.Instance.ProjectSaved);
        }
    }
}
