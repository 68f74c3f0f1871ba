/*
 * Reverses and repeats the creation of an item within its parent's child list. Undo records the
 * item's position, deselects it, removes it and re-docks the parent. Redo inserts it back at that
 * recorded index.
 */
using System.Collections.Generic;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
    public class EditorCreateAction : EditorAction
    {
        private EditorItem editorItem;
        /// <summary>
        /// Stays 0 until Undo runs.
        /// </summary>
        private int index;

        public EditorCreateAction(EditorItem itemCreated)
        {
            editorItem = itemCreated;
        }

        public override void Redo()
        {
            editorItem.Parent.Children.Insert(index, editorItem);
            editorItem.Parent.DockAll();
        }

        public override void Undo()
        {
            // The search compares references. If the item is not found, index ends equal to the
            // child count.
            index = 0;
            foreach (EditorItem editorInItem in editorItem.Parent.Children)
            {
                if (editorInItem == editorItem)
                    break;
                else
                    index += 1;
            }

            editorItem.StopMoving(false);
            editorItem.IsSelected = false;

            editorItem.Parent.Children.Remove(editorItem);
            editorItem.Parent.DockAll();
        }
    }
}
