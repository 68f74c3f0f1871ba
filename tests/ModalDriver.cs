using System;
using System.Windows.Forms;

namespace PdfTemplateEditor.Tests
{
    /// <summary>
    /// Answers the next modal dialog of a type through its own controls, once its message loop
    /// runs.
    /// </summary>
    internal static class ModalDriver
    {
        public static void WhenShown<TForm>(Action<TForm> answer) where TForm : Form
        {
            EventHandler idle = null;
            idle = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is TForm typed && form.Visible)
                    {
                        Application.Idle -= idle;
                        answer(typed);
                        return;
                    }
                }
            };
            Application.Idle += idle;
        }
    }
}
