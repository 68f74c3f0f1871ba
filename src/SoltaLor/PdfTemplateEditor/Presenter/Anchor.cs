namespace SoltaLor.PdfTemplateEditor.Presenter
{
	/// <summary>
	/// The sides of its parent that an item keeps its distance to when the parent is resized.
	/// Left and top alone keep the item where it is.
	/// </summary>
	public class Anchor
	{
		public bool Left = true;
		public bool Top = true;
		public bool Right;
		public bool Bottom;

		public override string ToString()
		{
			return (Left ? "Left," : "") + (Top ? "Top," : "") + (Right ? "Right," : "") + (Bottom ? "Bottom," : "");
		}
	}
}
