/*
 * Drives the new-project wizard through its pages by clicking its buttons, then checks both the
 * template it builds and the input its pages refuse. Each test registers a ModalDriver handler
 * before the click or ShowDialog that opens a modal form, since that call does not return until
 * the form closes; the handler fills in the form and closes it. The pages read and write their
 * state through the WizardPageProperties singleton. AddByName answers a page's name prompt,
 * Refused closes a warning and reports that it came, and AddNames lists the names of an item tree
 * depth first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor;
using SoltaLor.PdfTemplateEditor.EditorItems;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.Forms;
using SoltaLor.PdfTemplateEditor.Pages;
using Xunit;

namespace PdfTemplateEditor.Tests
{
    public class WizardTests
    {
        /// <summary>Clicks one of the table page's buttons and answers its name prompt.</summary>
        private static void AddByName(TableColumnPage page, string button, string name)
        {
            // The handler is registered first because the button opens the prompt modally, so the
            // answer must already be waiting when the prompt appears.
            ModalDriver.WhenShown<UserTextInput>(input =>
            {
                input.ReturnText = name;
                input.OkButton.PerformClick();
            });
            ModalDriver.Field<Button>(page, button).PerformClick();
        }

        /// <summary>Answers the warning a page raises, noting that it came.</summary>
        private static bool Refused(Button button)
        {
            bool warned = false;
            // The predicate skips the wizard itself, so only the warning shown on top of it is
            // closed.
            ModalDriver.WhenShown<Form>(box => { warned = true; box.Close(); }, box => !(box is frmWizardMain));
            button.PerformClick();
            return warned;
        }

        private static void AddNames(EditorItem item, List<string> names)
        {
            // Only the descendants' names are added, depth first; the item's own name is left out.
            foreach (EditorItem child in item.Children)
            {
                names.Add(child.Name);
                AddNames(child, names);
            }
        }

        [Fact]
        public void WizardWithATableOfTwoColumnsAndASummaryBuildsItsTemplate()
        {
            // Start and Stop are paired through finally, so the main form is shut down even when
            // an assertion fails.
            MainForm main = MainFormTests.Start();
            try
            {
                ModalDriver.WhenShown<frmWizardMain>(wizard =>
                {
                    // The first Next leaves the basics page for the tables page.
                    wizard.NextButton.PerformClick();
                    AddByName(wizard.Tables, "btnAddTable", "Orders");
                    AddByName(wizard.Tables, "btnAddColumn", "Customer");
                    AddByName(wizard.Tables, "btnAddColumn", "Total");
                    // Four clicks of Next pass the pages in between and reach the items page,
                    // which the assertion confirms is hosted.
                    wizard.NextButton.PerformClick();
                    wizard.NextButton.PerformClick();
                    wizard.NextButton.PerformClick();
                    wizard.NextButton.PerformClick();
                    Assert.Same(wizard.Items, wizard.Host.Controls[0]);
                    wizard.Items.DataStreamCombo.SelectedItem = "Orders";
                    wizard.Items.ShowSummary.Checked = true;
                    wizard.NextButton.PerformClick();
                    Assert.Same(wizard.Summary, wizard.Host.Controls[0]);
                    wizard.FinishButton.PerformClick();
                });
                // This menu item opens the wizard, and the handler registered above then runs it.
                ModalDriver.Field<ToolStripMenuItem>(main, "newProjectWizardMenuItem").PerformClick();

                EditorProject project = EditorController.Instance.EditorProject;
                ReportPage page = project.ReportPage;
                Assert.Equal(new[] { "Customer", "Total" }, project.DataStreams.Single(s => s.Name == "Orders").Columns.Select(c => c.Name));
                Assert.Contains(page.Children, item => item.Name == "HeaderBalloon");
                // The table becomes a balloon named ItemColumnBalloon_1 that holds one dynamic
                // rows balloon, with one dynamic text per column in table order, and a static
                // balloon of header texts.
                EditorItem column = page.Children.Single(item => item.Name == "ItemColumnBalloon_1");
                DynamicBalloon rows = column.Children.OfType<DynamicBalloon>().Single();
                Assert.Equal("Orders", rows.SourceDataStream);
                Assert.Equal(new[] { "Customer", "Total" }, rows.Children.OfType<DynamicText>().Select(t => t.SourceColumn));
                Assert.All(rows.Children.OfType<DynamicText>(), t => Assert.Equal("Orders", t.SourceDataStream));
                Assert.Equal(new[] { "Customer", "Total" }, column.Children.OfType<StaticBalloon>().First().Children.OfType<StaticText>().Select(t => t.Text));
                List<string> names = new List<string>();
                AddNames(page, names);
                Assert.Contains("SummaryBalloon", names);
                // Comparing the list with its Distinct copy checks that no two items share a name.
                Assert.Equal(names.Distinct(), names);
                // the object tree shows the page as the wizard left it, the summary inside the column
                TreeNodeCollection nodes = ModalDriver.Field<TreeView>(main, "itemTree").Nodes;
                // The top level of the tree holds the page's children in the same order, each
                // tagged with the item itself.
                Assert.Equal(page.Children, nodes.Cast<TreeNode>().Select(node => node.Tag));
                Assert.Contains(nodes.Cast<TreeNode>().Single(node => node.Tag == column).Nodes.Cast<TreeNode>(), node => node.Text == "SummaryBalloon");
            }
            finally
            {
                MainFormTests.Stop(main);
            }
        }

        [Fact]
        public void PagesRefuseASizeUnderTheMinimumAndADuplicateTable()
        {
            ModalDriver.WhenShown<frmWizardMain>(wizard =>
            {
                // A width of 40 is under the minimum, so Next raises a warning and the wizard
                // stays on the basics page; 400 is accepted.
                ModalDriver.Field<TextBox>(wizard.Basics, "txtWidth").Text = "40";
                ModalDriver.Field<TextBox>(wizard.Basics, "txtHeight").Text = "600";
                Assert.True(Refused(wizard.NextButton));
                Assert.Same(wizard.Basics, wizard.Host.Controls[0]);
                ModalDriver.Field<TextBox>(wizard.Basics, "txtWidth").Text = "400";
                wizard.NextButton.PerformClick();
                Assert.Same(wizard.Tables, wizard.Host.Controls[0]);

                AddByName(wizard.Tables, "btnAddTable", "Orders");
                // This answer is queued before Refused registers its warning handler; the repeated
                // name Orders is refused and the data set keeps one table.
                ModalDriver.WhenShown<UserTextInput>(input =>
                {
                    input.ReturnText = "Orders";
                    input.OkButton.PerformClick();
                });
                Assert.True(Refused(ModalDriver.Field<Button>(wizard.Tables, "btnAddTable")));
                Assert.Single(WizardPageProperties.Instance.DS.Tables.Cast<System.Data.DataTable>());

                // an empty name is given the data set's own name, which the list shows
                ListView tables = ModalDriver.Field<ListView>(wizard.Tables, "lstTables");
                AddByName(wizard.Tables, "btnAddTable", "");
                AddByName(wizard.Tables, "btnAddColumn", "");
                // Tables[1] is the table just added with an empty name, and the column added after
                // it shows its given name in the column list too.
                System.Data.DataTable added = WizardPageProperties.Instance.DS.Tables[1];
                Assert.Equal(added.TableName, tables.SelectedItems[0].Text);
                Assert.Equal(added.Columns[0].ColumnName, ModalDriver.Field<ListView>(wizard.Tables, "lstColumns").Items[0].Text);
                // Cancel closes the wizard, which lets the ShowDialog below return.
                wizard.CancelBtn.PerformClick();
            });
            // The wizard is opened modally here, and the handler above drives it to the end.
            new frmWizardMain().ShowDialog();
        }

        [Fact]
        public void HeaderSetupKeepsTheStoredPictureModeAndLeavesAStreamThatIsGone()
        {
            ModalDriver.WhenShown<frmWizardMain>(wizard =>
            {
                wizard.NextButton.PerformClick();
                AddByName(wizard.Tables, "btnAddTable", "Orders");
                AddByName(wizard.Tables, "btnAddColumn", "Customer");
                // These values are set before the header page is reached; Gone matches no table.
                WizardPageProperties.Instance.HeaderPictureIsDynamic = true;
                WizardPageProperties.Instance.HeaderCaptionDataStream = "Gone";
                wizard.NextButton.PerformClick();
                wizard.NextButton.PerformClick();
                Assert.Same(wizard.HeaderSetup, wizard.Host.Controls[0]);
                ListView items = ModalDriver.Field<ListView>(wizard.HeaderSetup, "lvHeaderItems");

                // Selecting the fifth header item keeps the stored dynamic picture mode and shows
                // it in the radio button.
                items.Items[4].Selected = true;
                Assert.True(WizardPageProperties.Instance.HeaderPictureIsDynamic);
                Assert.True(ModalDriver.Field<RadioButton>(wizard.HeaderSetup, "rbDynamicPicture").Checked);

                // Selecting the second item replaces the missing stream with the first table and
                // its first column.
                items.Items[1].Selected = true;
                Assert.Equal("Orders", WizardPageProperties.Instance.HeaderCaptionDataStream);
                Assert.Equal("Customer", WizardPageProperties.Instance.HeaderCaptionColumn);
                wizard.CancelBtn.PerformClick();
            });
            new frmWizardMain().ShowDialog();
        }

        [Fact]
        public void APresetSizeIsTakenAgainAfterBackAndNext()
        {
            ModalDriver.WhenShown<frmWizardMain>(wizard =>
            {
                ModalDriver.Field<ComboBox>(wizard.Basics, "cmbPresettings").SelectedIndex = 0;
                wizard.NextButton.PerformClick();
                wizard.BackButton.PerformClick();
                // Any warning that appears is closed; the returned Application.Idle handler is
                // removed afterwards so it cannot close later forms.
                EventHandler warning = ModalDriver.WhenShown<Form>(box => box.Close(), box => !(box is frmWizardMain));
                wizard.NextButton.PerformClick();
                Application.Idle -= warning;
                // Next after Back must still leave the basics page with the preset size taken
                // again.
                Assert.Same(wizard.Tables, wizard.Host.Controls[0]);
                wizard.CancelBtn.PerformClick();
            });
            new frmWizardMain().ShowDialog();
        }
    }
}
