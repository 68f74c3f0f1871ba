/*
 * Base for undoable editor steps; subclasses supply Redo and Undo.
 */
namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
    public abstract class EditorAction
    {
        public abstract void Redo();
        public abstract void Undo();
    }
}
