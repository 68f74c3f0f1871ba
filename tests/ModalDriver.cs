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
        /// <summary>Returns the waiting handler, to take it off Application.Idle if no such form came.</summary>
        public static EventHandler WhenShown<TForm>(Action<TForm> answer, Func<Form, bool> which = null) where TForm : Form
        {
            EventHandler idle = null;
            idle = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is TForm typed && form.Visible && (which == null || which(form)))
                    {
                        Application.Idle -= idle;
                        answer(typed);
                        return;
                    }
                }
            };
            Application.Idle += idle;
            return idle;
        }
    
        /// <summary>A control a form keeps in a private field.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }
    }
}
