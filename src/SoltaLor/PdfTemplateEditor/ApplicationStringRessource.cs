/*
 * Holds a fixed message text for the wizard pages, read through a static property.
 */
namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>Messages the wizard pages show.</summary>
	public static class ApplicationStringRessource
	{
		public static string MessageSummaryMaxAmountReached
		{
			get { return "No more than three summary fields can be added."; }
		}
	}
}
