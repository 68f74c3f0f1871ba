/*
 * Describes a named data stream as a list of columns, each a name and a type name, and writes it
 * to or rebuilds it from project XML. Save adds a "datastream" element with one "column" child per
 * column, and Load is handed such an element and rebuilds the columns from it. ToString gives the
 * name, so lists show it.
 */
using System.Collections.Generic;
using System.Xml;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>A source of records the template's dynamic items are bound to.</summary>
	public class DataStream : SaveLoadMechanism
	{
		private readonly List<Column> columns = new List<Column>();

		public string Name { get; set; } = string.Empty;

		public List<Column> Columns
		{
			get { return columns; }
		}

		public void Save(XmlDocument doc, XmlElement element)
		{
			XmlElement node = doc.CreateElement("datastream");
			node.SetAttribute("name", Name);
			foreach (Column column in columns)
			{
				XmlElement columnNode = doc.CreateElement("column");
				columnNode.SetAttribute("name", column.Name);
				columnNode.SetAttribute("type", column.TypeName);
				node.AppendChild(columnNode);
			}
			element.AppendChild(node);
		}

		public void Load(XmlNode element)
		{
			// A missing name attribute makes the indexer return null, and this line then throws.
			Name = element.Attributes["name"].Value;
			// Clearing first makes a second Load replace the columns instead of adding to them.
			columns.Clear();
			foreach (XmlElement columnNode in element.SelectNodes("column"))
			{
				columns.Add(new Column(columnNode.GetAttribute("name"), columnNode.GetAttribute("type")));
			}
		}

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>A column of a data stream, with the name of its .NET type.</summary>
	public class Column
	{
		public Column()
		{
		}

		public Column(string name, string typeName)
		{
			Name = name;
			TypeName = typeName;
		}

		public string Name { get; set; } = string.Empty;

		public string TypeName { get; set; } = typeof(string).FullName;

		public override string ToString()
		{
			return Name;
		}
	}
}
