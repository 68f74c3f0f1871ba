/*
 * Numbers a border's four sides, going from top to left, bottom and then right.
 */
namespace SoltaLor.PdfTemplateEditor.EditorStuff {
    /// <summary>
    /// Die einzelnen Rahmen
    /// </summary>
    public enum BorderTypes {
        
        TOP_BORDER = 0,
        
        LEFT_BORDER = 1,
        
        BOTTOM_BORDER = 2,
        
        RIGHT_BORDER = 3,
    }
}
