using System;
using System.Threading;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor;

namespace Launching
{
	/// <summary>Starts WinForms and runs the main window; the first argument is a project to open.</summary>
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
			Application.Run(new MainForm(args ?? new string[0]));
		}
	}
}
