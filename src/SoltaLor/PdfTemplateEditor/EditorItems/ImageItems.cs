/*
 * Draws a template's picture and box items and saves their settings as XML attributes through the
 * base Save/LoadProperties chain. ImageItem loads its picture from a file path. DynamicImage only
 * shows its data binding. Both fall back to the same crossed placeholder when there is no picture
 * to show.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml;
using DataSources;
using SoltaLor.PdfTemplateEditor.EditorStuff;

namespace SoltaLor.PdfTemplateEditor.EditorItems
{
	/// <summary>An image file drawn in the item's area.</summary>
	public class ImageItem : EditorItem
	{
		private string imageName = string.Empty;
		private Image image;

		[Category("Appearance")]
		public string ImageName
		{
			get { return imageName; }
			set
			{
				imageName = value ?? string.Empty;
				// The file is read as soon as the name is set, including when a template loads
				// through LoadProperties. A path that does not exist leaves no image, and the item
				// then draws the placeholder captioned with the file name.
				image = File.Exists(imageName) ? Image.FromFile(imageName) : null;
			}
		}

		protected override void DrawItem(Graphics gc)
		{
			base.DrawItem(gc);
			if (image != null)
			{
				gc.DrawImage(image, LocalBounds);
			}
			else
			{
				DrawPlaceholder(gc, this, Path.GetFileName(imageName));
			}
		}

		/// <summary>A crossed frame with a caption, where no image can be shown.</summary>
		internal static void DrawPlaceholder(Graphics gc, EditorItem item, string caption)
		{
			// Draws a frame and both diagonals over the item's local area, then the caption
			// wrapped inside it.
			RectangleF r = item.LocalBounds;
			gc.DrawRectangle(Pens.DarkGray, r.X, r.Y, r.Width, r.Height);
			gc.DrawLine(Pens.DarkGray, r.Left, r.Top, r.Right, r.Bottom);
			gc.DrawLine(Pens.DarkGray, r.Right, r.Top, r.Left, r.Bottom);
			gc.DrawString(caption, SystemFonts.DefaultFont, Brushes.DimGray, r);
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("image", imageName);
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			ImageName = String(node, "image");
		}
	}

	/// <summary>An image taken from a column of a data stream when printing.</summary>
	public class DynamicImage : EditorItem, IDataSourceMapping
	{
		[Category("Data")]
		public string SourceDataStream { get; set; } = string.Empty;

		[Category("Data")]
		public string SourceColumn { get; set; } = string.Empty;

		protected override void DrawItem(Graphics gc)
		{
			base.DrawItem(gc);
			// The data is known only when printing, so the editor shows the placeholder captioned
			// with the binding text.
			ImageItem.DrawPlaceholder(gc, this, BindingText(this));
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

	/// <summary>A filled and framed rectangle.</summary>
	public class RectangleShape : EditorItem
	{
		[Category("Appearance")]
		public Color FillColor { get; set; } = Color.Transparent;

		[Category("Appearance")]
		public Color LineColor { get; set; } = Color.Black;

		protected override void DrawItem(Graphics gc)
		{
			RectangleF r = LocalBounds;
			// The fill goes first so the one-pixel outline stays on top; the default transparent
			// fill leaves whatever lies under the item visible.
			using (SolidBrush brush = new SolidBrush(FillColor))
			using (Pen pen = new Pen(LineColor, 1))
			{
				gc.FillRectangle(brush, r);
				gc.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
			}
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("fill", Text(FillColor));
			node.SetAttribute("line", Text(LineColor));
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			FillColor = Colour(node, "fill", Color.Transparent);
			LineColor = Colour(node, "line", Color.Black);
		}
	}
}
