/*
 * Drives the activation dialog through its own controls and checks what a press on Activate leaves
 * behind: whether a message box came up, the colours of the name and email labels, and whether the
 * marker file exists in the common application folder. Activate queues its answer with ModalDriver
 * before ShowDialog, because the answer runs only once the modal loop goes idle.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.Forms;
using Xunit;

namespace PdfTemplateEditor.Tests
{
    public class ActivationTests
    {
        private static readonly string Marker = Path.Combine(AppOptions.CommonAppFolder, ActivationForm.MarkerFile);

        /// <summary>Fills the form and presses Activate; true when a message box answered.</summary>
        private static bool Activate(string name, string email, out ActivationForm shown)
        {
            bool answered = false;
            ActivationForm seen = null;
            ModalDriver.WhenShown<ActivationForm>(dialog =>
            {
                seen = dialog;
                ModalDriver.Field<TextBox>(dialog, "textName").Text = name;
                ModalDriver.Field<TextBox>(dialog, "textEmail").Text = email;
                // The filter skips the activation dialog, which is itself a visible Form, so only
                // another window sets the flag.
                System.EventHandler waiting = ModalDriver.WhenShown<Form>(box => { answered = true; box.Close(); }, box => !(box is ActivationForm));
                ModalDriver.Field<Button>(dialog, "buttonActivate").PerformClick();
                // Removing the handler when no box came keeps it from answering a later dialog.
                Application.Idle -= waiting;
                Assert.True(dialog.Visible);
                // Pressing button1 has to end ShowDialog, or the call below never returns.
                ModalDriver.Field<Button>(dialog, "button1").PerformClick();
            });
            using (ActivationForm form = new ActivationForm())
            {
                form.ShowDialog();
            }
            shown = seen;
            return answered;
        }

        [Fact]
        public void ActivationIsRefusedByTheServiceAndWritesNoMarker()
        {
            ActivationForm form;
            Assert.True(Activate("Ann Smith", "ann@example.com", out form));
            Assert.False(File.Exists(Marker));
            Assert.Equal(Color.Black, ModalDriver.Field<Label>(form, "label1").ForeColor);
            Assert.Equal(Color.Black, ModalDriver.Field<Label>(form, "label2").ForeColor);
        }

        [Fact]
        public void AnEmptyNameOrAMalformedEmailMarksItsLabelAndCallsNoService()
        {
            ActivationForm form;
            // A name of one space counts as empty: label1 turns red, no message box appears and
            // the marker stays absent.
            Assert.False(Activate(" ", "ann@example.com", out form));
            Assert.Equal(Color.Red, ModalDriver.Field<Label>(form, "label1").ForeColor);
            Assert.Equal(Color.Black, ModalDriver.Field<Label>(form, "label2").ForeColor);

            Assert.False(Activate("Ann Smith", "ann.example.com", out form));
            Assert.Equal(Color.Black, ModalDriver.Field<Label>(form, "label1").ForeColor);
            Assert.Equal(Color.Red, ModalDriver.Field<Label>(form, "label2").ForeColor);
            Assert.False(File.Exists(Marker));
        }
    }
}
