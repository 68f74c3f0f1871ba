/*
 * Holds one line segment's two endpoint coordinates as public float fields.
 */
namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	public class GridLine
	{
		public float x1;
		public float x2;
		public float y1;
		public float y2;
	}
}
