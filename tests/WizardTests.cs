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
            ModalDriver.WhenShown<Form>(box => { warned = true; box.Close(); }, box => !(box is frmWizardMain));
            button.PerformClick();
            return warned;
        }

        [Fact]
        public void WizardWithATableOfTwoColumnsBuildsItsTemplate()
        {
            EditorController.Instance.NullProject();
            ModalDriver.WhenShown<frmWizardMain>(wizard =>
            {
                wizard.NextButton.PerformClick();
                AddByName(wizard.Tables, "btnAddTable", "Orders");
                AddByName(wizard.Tables, "btnAddColumn", "Customer");
                AddByName(wizard.Tables, "btnAddColumn", "Total");
                wizard.NextButton.PerformClick();
                wizard.NextButton.PerformClick();
                wizard.NextButton.PerformClick();
                wizard.NextButton.PerformClick();
                Assert.Same(wizard.Items, wizard.Host.Controls[0]);
                wizard.Items.DataStreamCombo.SelectedItem = "Orders";
                wizard.FinishButton.PerformClick();
            });
            Assert.Equal(DialogResult.OK, new frmWizardMain().ShowDialog());

            EditorProject project = EditorController.Instance.EditorProject;
            ReportPage page = project.ReportPage;
            Assert.Equal(new[] { "Customer", "Total" }, project.DataStreams.Single(s => s.Name == "Orders").Columns.Select(c => c.Name));
            Assert.Contains(page.Children, item => item.Name == "HeaderBalloon");
            EditorItem column = page.Children.Single(item => item.Name == "ItemColumnBalloon_1");
            DynamicBalloon rows = column.Children.OfType<DynamicBalloon>().Single();
            Assert.Equal("Orders", rows.SourceDataStream);
            Assert.Equal(new[] { "Customer", "Total" }, rows.Children.OfType<DynamicText>().Select(t => t.SourceColumn));
            Assert.All(rows.Children.OfType<DynamicText>(), t => Assert.Equal("Orders", t.SourceDataStream));
            Assert.Equal(new[] { "Customer", "Total" }, column.Children.OfType<StaticBalloon>().Single().Children.OfType<StaticText>().Select(t => t.Text));
        }

        [Fact]
        public void PagesRefuseASizeUnderTheMinimumAndADuplicateTable()
        {
            ModalDriver.WhenShown<frmWizardMain>(wizard =>
            {
                ModalDriver.Field<TextBox>(wizard.Basics, "txtWidth").Text = "40";
                ModalDriver.Field<TextBox>(wizard.Basics, "txtHeight").Text = "600";
                Assert.True(Refused(wizard.NextButton));
                Assert.Same(wizard.Basics, wizard.Host.Controls[0]);
                ModalDriver.Field<TextBox>(wizard.Basics, "txtWidth").Text = "400";
                wizard.NextButton.PerformClick();
                Assert.Same(wizard.Tables, wizard.Host.Controls[0]);

                AddByName(wizard.Tables, "btnAddTable", "Orders");
                ModalDriver.WhenShown<UserTextInput>(input =>
                {
                    input.ReturnText = "Orders";
                    input.OkButton.PerformClick();
                });
                Assert.True(Refused(ModalDriver.Field<Button>(wizard.Tables, "btnAddTable")));
                Assert.Single(WizardPageProperties.Instance.DS.Tables.Cast<System.Data.DataTable>());
                wizard.CancelBtn.PerformClick();
            });
            new frmWizardMain().ShowDialog();
        }
    }
}
