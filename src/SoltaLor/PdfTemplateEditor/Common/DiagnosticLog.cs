using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.EditorStuff;

namespace SoltaLor.PdfTemplateEditor.Common
{
	/// <summary>
	/// The editor's diagnostic trace: log lines go to the trace listeners and are kept for the
	/// current run; errors are shown to the user.
	/// </summary>
	public static class DiagnosticLog
	{
		private static readonly List<string> entries = new List<string>();
		private static string currentProject = string.Empty;

		public static IList<string> Entries
		{
			get { return entries.AsReadOnly(); }
		}

		public static void LogItem(string text)
		{
			string line = currentProject + ": " + text;
			entries.Add(line);
			Trace.WriteLine(line);
		}

		public static void ShowErrors(string text)
		{
			LogItem(text);
			MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>Starts a new section of the log for the open project.</summary>
		public static void UpdateEditorProject()
		{
			entries.Clear();
			EditorProject project = EditorController.Instance.EditorProject;
			currentProject = project == null ? string.Empty : project.Name;
		}

		/// <summary>Names what the log is tracing now in the open project.</summary>
		public static void UpdateCurrentEditorProject(string tag)
		{
			currentProject = EditorController.Instance.EditorProject == null ? tag : EditorController.Instance.EditorProject.Name + " " + tag;
			LogItem(DateTime.Now.ToString("s"));
		}
	}
}
