/*
 * Checks three startup helpers: the licence provider hands out an evaluation licence when asked at
 * runtime, the embedded assembly loader still lets an unknown assembly fail with
 * FileNotFoundException, and the input box returns typed text on OK but keeps the old value on
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor;
using Xunit;

namespace PdfTemplateEditor.Tests
{
    public class StartupTests
    {
        [Fact]
        public void RuntimeUseGetsTheEvaluationLicense()
        {
            // The last argument is allowExceptions, so the provider must return a licence rather
            // than throw.
            License license = new Licensing.DesigntimeLicenseProvider()
                .GetLicense(LicenseManager.CurrentContext, typeof(object), null, false);

            Assert.IsType<Licensing2.EvaluationLicense>(license);
        }

        [Fact]
        public void EmbeddedLoaderLetsAnUnknownAssemblyFail()
        {
            AssemblyLoading.EmbeddedAssemblyLoader.Initialize();

            Assert.Throws<FileNotFoundException>(() => Assembly.Load("NoSuchAssembly.Anywhere"));
        }

        [Fact]
        public void InputBoxGivesTheTypedTextOnOkAndTheOldOnCancel()
        {
            string value = "old";
            // The handler is set up before the call because ShowDialog does not return until the
            // box closes.
            ModalDriver.WhenShown<SoltaLor.PdfTemplateEditor.Forms.UserTextInput>(box =>
            {
                box.InputText.Text = "Orders";
                box.OkButton.PerformClick();
            });
            Assert.Equal(DialogResult.OK, InputBox.ShowDialog(null, "Name:", "", "Table", ref value));
            Assert.Equal("Orders", value);

            ModalDriver.WhenShown<SoltaLor.PdfTemplateEditor.Forms.UserTextInput>(box =>
            {
                box.InputText.Text = "Lost";
                box.CancelBtn.PerformClick();
            });
            // Cancel leaves the ref value as the first call set it.
            Assert.Equal(DialogResult.Cancel, InputBox.ShowDialog(null, "Name:", "", "Table", ref value));
            Assert.Equal("Orders", value);
        }
    }
}
