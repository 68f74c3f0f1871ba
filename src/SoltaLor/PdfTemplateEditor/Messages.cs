/*
 * Wraps MessageBox.Show so every warning, question and error uses the product name as its caption,
 * with a fixed button set and icon for each kind. The overloads without an owner pass null, so the
 * box opens with no owner window.
 */
using System;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>
	/// The editor's message boxes: warnings, yes/no questions and exceptions, all under the
	/// application's title.
	/// </summary>
	public static class Messages
	{
		public static DialogResult ShowWarning(string message)
		{
			return ShowWarning(null, message);
		}

		public static DialogResult ShowWarning(IWin32Window owner, string message)
		{
			return MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static DialogResult ShowQuestion(string message)
		{
			return ShowQuestion(null, message);
		}

		public static DialogResult ShowQuestion(IWin32Window owner, string message)
		{
			// YesNo buttons, so callers get back DialogResult.Yes or DialogResult.No.
			return MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		public static void ShowException(IWin32Window owner, Exception exception)
		{
			// Only the exception's Message is shown, with no stack trace or inner exceptions, and
			// nothing is returned.
			MessageBox.Show(owner, exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
