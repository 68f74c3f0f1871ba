using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.Forms;

namespace Launching
{
	/// <summary>
	/// Starts WinForms and runs the main window; the first argument is a project to open. Until
	/// the program is activated, the activation dialog comes first.
	/// </summary>
	internal static class Launcher
	{
		public static void Run(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
			{
				Messages.ShowException(null, e.Exception);
			};
			// The marker ActivationForm writes once the server has accepted the activation.
			if (!File.Exists(Path.Combine(AppOptions.CommonAppFolder, ActivationForm.MarkerFile)))
			{
				using (ActivationForm activation = new ActivationForm())
				{
					activation.ShowDialog();
				}
			}
			Application.Run(new MainForm(args ?? new string[0]));
		}
	}
}
