/*
 * Wraps a Font with a numeric id so that a project file can keep the font once, in a "font"
 * element with its name, size and style. Ids come from one static counter shared by all instances.
 * Each constructor takes the next number, and Load raises the counter to the highest id it reads.
 */
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// A font kept once in a project file and referred to by its id from every text item using it.
	/// </summary>
	public class EditorFont : SaveLoadMechanism
	{
		private static int lastSaveId;

		private Font font;
		private int saveId;

		public EditorFont()
		{
			font = SystemFonts.DefaultFont;
			saveId = ++lastSaveId;
		}

		public EditorFont(Font font)
		{
			this.font = font;
			saveId = ++lastSaveId;
		}

		public int SaveID
		{
			get { return saveId; }
		}

		public Font Font
		{
			get { return font; }
		}

		public void Save(XmlDocument doc, XmlElement element)
		{
			XmlElement node = doc.CreateElement("font");
			node.SetAttribute("id", saveId.ToString(CultureInfo.InvariantCulture));
			node.SetAttribute("name", font.Name);
			node.SetAttribute("size", font.Size.ToString("R", CultureInfo.InvariantCulture));
			node.SetAttribute("style", font.Style.ToString());
			element.AppendChild(node);
		}

		public void Load(XmlNode element)
		{
			saveId = int.Parse(element.Attributes["id"].Value, CultureInfo.InvariantCulture);
			// Example: loading id 7 while the counter stands at 3 lifts it to 7, so the next new
			// font gets 8 rather than a loaded id.
			if (saveId > lastSaveId)
			{
				lastSaveId = saveId;
			}
			FontStyle style = (FontStyle)System.Enum.Parse(typeof(FontStyle), element.Attributes["style"].Value);
			font = new Font(element.Attributes["name"].Value, float.Parse(element.Attributes["size"].Value, CultureInfo.InvariantCulture), style);
		}
	}
}
