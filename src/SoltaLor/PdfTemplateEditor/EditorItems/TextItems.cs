using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Xml;
using DataSources;
using FontRegistry;
using SoltaLor.PdfTemplateEditor.EditorStuff;

namespace SoltaLor.PdfTemplateEditor.EditorItems
{
	/// <summary>
	/// The base of the items showing a line of text. A text stands on its location: its area
	/// reaches up from there by its height.
	/// </summary>
	public abstract class BaseTextItems : EditorItem
	{
		private Font font = new Font("Arial", 10f);
		private Color textColor = Color.Black;
		private int fontSaveId;

		[Category("Appearance")]
		public Font Font
		{
			get { return font; }
			set { font = value ?? font; }
		}

		[Category("Appearance")]
		public Color TextColor
		{
			get { return textColor; }
			set { textColor = value; }
		}

		/// <summary>The id of the project file's font entry this text uses.</summary>
		[Browsable(false)]
		public int FontSaveId
		{
			get { return fontSaveId; }
			set { fontSaveId = value; }
		}

		/// <summary>The text as it shows in the editor.</summary>
		[Category("Appearance")]
		public abstract string VisibleText { get; }

		public override RectangleF LocalBounds
		{
			get { return new RectangleF(0, -HeightInPixels, WidthInPixels, HeightInPixels); }
		}

		protected override void DrawItem(Graphics gc)
		{
			base.DrawItem(gc);
			using (SolidBrush brush = new SolidBrush(Disabled ? Color.FromArgb(160, textColor) : textColor))
			{
				gc.DrawString(VisibleText, font, brush, LocalBounds);
			}
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("font", fontSaveId.ToString(CultureInfo.InvariantCulture));
			node.SetAttribute("color", Text(textColor));
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			fontSaveId = (int)Float(node, "font", 0);
			EditorFont editorFont = FontCatalog.Instance().getEditorFont(fontSaveId);
			if (editorFont != null)
			{
				font = editorFont.Font;
			}
			textColor = Colour(node, "color", Color.Black);
		}
	}

	/// <summary>A fixed text.</summary>
	public class StaticText : BaseTextItems
	{
		[Category("Appearance")]
		public string Text { get; set; } = "Text";

		public override string VisibleText
		{
			get { return Text; }
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("text", Text);
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			Text = String(node, "text");
		}
	}

	/// <summary>A text filled from a column of a data stream.</summary>
	public class DynamicText : BaseTextItems, IDataSourceMapping
	{
		[Category("Data")]
		public string SourceDataStream { get; set; } = string.Empty;

		[Category("Data")]
		public string SourceColumn { get; set; } = string.Empty;

		/// <summary>The binding as it shows in the editor: [stream.column].</summary>
		[Browsable(false)]
		public string Text
		{
			get { return BindingText(this); }
		}

		public override string VisibleText
		{
			get { return Text; }
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			SaveBinding(node, this);
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			LoadBinding(node, this);
		}
	}

	/// <summary>The base of the texts that show a value through a format.</summary>
	public abstract class FormattedTextItem : BaseTextItems
	{
		[Category("Appearance")]
		public string FormatValue { get; set; }

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("format", FormatValue);
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			FormatValue = String(node, "format");
		}
	}

	/// <summary>The date and time of printing, in a .NET date format.</summary>
	public class DateTime : FormattedTextItem
	{
		public DateTime()
		{
			FormatValue = "g";
		}

		/// <summary>The current date and time in the format; the format itself when it is not one.</summary>
		public override string VisibleText
		{
			get
			{
				try
				{
					return System.DateTime.Now.ToString(FormatValue, CultureInfo.CurrentCulture);
				}
				catch (FormatException)
				{
					return FormatValue;
				}
			}
		}
	}

	/// <summary>The page number: {0} stands for the page, {1} for the number of pages.</summary>
	public class PageNumberItem : FormattedTextItem
	{
		public PageNumberItem()
		{
			FormatValue = "Page {0} of {1}";
		}

		/// <summary>The format shown for the first of two pages.</summary>
		public override string VisibleText
		{
			get
			{
				try
				{
					return string.Format(CultureInfo.CurrentCulture, FormatValue ?? string.Empty, 1, 2);
				}
				catch (FormatException)
				{
					return FormatValue;
				}
			}
		}
	}

	/// <summary>A value worked out from a formula over the data when printing.</summary>
	public class PrecalculatedItem : BaseTextItems
	{
		[Category("Data")]
		public string Formula { get; set; } = string.Empty;

		public override string VisibleText
		{
			get { return "=" + Formula; }
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("formula", Formula);
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			Formula = String(node, "formula");
		}
	}

	/// <summary>A running number counting the records printed, from its start value.</summary>
	public class Counter : BaseTextItems
	{
		[Category("Data")]
		public int StartValue { get; set; } = 1;

		public override string VisibleText
		{
			get { return StartValue.ToString(CultureInfo.CurrentCulture); }
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("start", StartValue.ToString(CultureInfo.InvariantCulture));
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			StartValue = (int)Float(node, "start", 1);
		}
	}
}
