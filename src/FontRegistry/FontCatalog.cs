/*
 * Keeps one shared list of EditorFont entries, told apart only by font name and style, so that
 * text items refer to a font by its save ID instead of each holding its own font data. Save walks
 * the item tree and rebuilds the list from the text items it finds. It writes each distinct font
 * once under a "fonts" element and stamps every text item with that font's SaveID. Load reads
 * "font" children back into the list, and getEditorFont(int) then resolves those IDs.
 */
using System.Collections.Generic;
using System.Xml;
using System.Drawing;

using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.EditorItems;

namespace FontRegistry
{
    /// <summary>
    /// Fonts have to be saved independently of their 
    /// EditorTextItems because each font can be applied to
    /// multiple EditorTextItems and therefore needs individual
    /// font objects. This class makes sure that these fonts are
    /// saved apart from the EditorTextItems.
    /// </summary>
    class FontCatalog
    {
        /// <summary>
        /// Created on the first call to Instance. The constructor is public, so other catalogs can
        /// exist beside this one.
        /// </summary>
        private static FontCatalog instance;

        private List<EditorFont> editorFonts;

        public static FontCatalog Instance()
        {
            if (instance == null)
            {
                instance = new FontCatalog();
            }
            return instance;
        }

        public FontCatalog()
        {
            editorFonts = new List<EditorFont>();
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes to it affect lookups and later saves.
        /// </summary>
        internal List<EditorFont> EditorFonts()
        {
            return editorFonts;
        }

        public void Save(EditorItem item, XmlDocument doc, XmlElement rootNode)
        {
            XmlElement fontRoot = doc.CreateElement("fonts");
            List<BaseTextItems> baseTextItems = new List<BaseTextItems>();
            searchBaseTextItems(item, baseTextItems);

            // Because the list is rebuilt here, only fonts used in this tree are written. For
            // example, two items in Arial Bold produce one font element and share one SaveID.
            editorFonts.Clear();

            EditorFont savingFont;
            foreach (BaseTextItems baseTextItem in baseTextItems)
            {
                // Size is not compared, so Arial 10 Bold and Arial 14 Bold map to the same entry.
                savingFont = getEditorFont(baseTextItem.Font.Name, baseTextItem.Font.Style);
                if (savingFont == null)
                {
                    savingFont = AddFont(baseTextItem.Font);
                    // Only newly added fonts are written, which keeps each font to a single
                    // element in the XML.
                    savingFont.Save(doc, fontRoot);
                }
                // Set for every text item, including items whose font was already written.
                baseTextItem.FontSaveId = savingFont.SaveID;
            }
            // The element is appended even when no text items were found.
            rootNode.AppendChild(fontRoot);
        }

        public void Load(XmlNode projectNode)
        {
            // Any other node name leaves the list unchanged. Loaded fonts are added to the
            // existing entries without clearing them.
            if (projectNode.Name == "fonts")
            {
                XmlNodeList fonts = projectNode.SelectNodes("font");

                EditorFont editorFont;
                foreach (XmlNode fontNode in fonts)
                {
                    editorFont = new EditorFont();
                    editorFont.Load(fontNode);
                    editorFonts.Add(editorFont);
                }
            }
        }

        /// <summary>
        /// Depth-first, with the item itself before its children, so fonts are met in tree order.
        /// </summary>
        private void searchBaseTextItems(EditorItem item, List<BaseTextItems> outBaseTextItems)
        {
            if (item is BaseTextItems)
            {
                outBaseTextItems.Add((BaseTextItems)item);
            }
            foreach (EditorItem editorItem in item.Children)
            {
                searchBaseTextItems(editorItem, outBaseTextItems);
            }
        }

        /// <summary>
        /// Linear search that returns null when no entry has that ID.
        /// </summary>
        public EditorFont getEditorFont(int saveId)
        {
            foreach (EditorFont editorFont in editorFonts)
            {
                if (editorFont.SaveID == saveId)
                {
                    return editorFont;
                }
            }
            return null;
        }

        private EditorFont getEditorFont(string name, FontStyle style)
        {
            foreach (EditorFont editorFont in editorFonts)
            {
                if (editorFont.Font.Name == name && editorFont.Font.Style == style)
                {
                    return editorFont;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the existing entry for a matching name and style; otherwise it wraps the font
        /// and appends it.
        /// </summary>
        public EditorFont AddFont(Font font)
        {
            EditorFont editorFont = getEditorFont(font.Name, font.Style);
            if (editorFont == null)
            {
                editorFont = new EditorFont(font);
                editorFonts.Add(editorFont);
            }
            return editorFont;
        }  
    }
}
