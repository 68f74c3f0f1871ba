using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Xml;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorItems;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// The scroll offsets and drawn size of a page in its window, in screen pixels.
	/// </summary>
	public class PageViewer
	{
		/// <summary>Grey space around the page in the window.</summary>
		public const float Margin = 20f;

		private readonly ReportPage page;

		public PageViewer(ReportPage page)
		{
			this.page = page;
		}

		public float OffsetXValue { get; set; }

		public float OffsetYValue { get; set; }

		public float DrawWidth
		{
			get { return page.WidthInPixels * page.ZoomLevel / 100f + 2 * Margin; }
		}

		public float DrawHeight
		{
			get { return page.HeightInPixels * page.ZoomLevel / 100f + 2 * Margin; }
		}
	}

	/// <summary>
	/// A page of the template: the root of the item tree, drawn at its zoom and offsets.
	/// </summary>
	public class ReportPage : EditorItem
	{
		private int zoomLevel = 100;
		private readonly PageViewer viewer;
		private Color fillColor = Color.White;
		private string imageName = string.Empty;
		private Image image;

		public ReportPage()
		{
			viewer = new PageViewer(this);
			// A4 portrait
			WidthInPixels = UnitsManager.Instance.ConvertUnit(210, MeasureUnits.mm, MeasureUnits.pixel);
			HeightInPixels = UnitsManager.Instance.ConvertUnit(297, MeasureUnits.mm, MeasureUnits.pixel);
		}

		/// <summary>Zoom in percent, from 10 to 800.</summary>
		[Category("View")]
		public int ZoomLevel
		{
			get { return zoomLevel; }
			set { zoomLevel = Math.Max(10, Math.Min(800, value)); }
		}

		[Browsable(false)]
		public PageViewer Viewer
		{
			get { return viewer; }
		}

		[Category("Appearance")]
		public Color FillColor
		{
			get { return fillColor; }
			set { fillColor = value; }
		}

		/// <summary>An image file drawn over the whole page.</summary>
		[Category("Appearance")]
		public string ImageName
		{
			get { return imageName; }
			set
			{
				imageName = value ?? string.Empty;
				image = File.Exists(imageName) ? Image.FromFile(imageName) : null;
			}
		}

		public override Matrix ViewMatrix
		{
			get { return new Matrix(); }
		}

		/// <summary>The page's transform to the window: margin and offsets, then the zoom.</summary>
		public override Matrix LastDrawMatrix
		{
			get
			{
				Matrix matrix = new Matrix();
				matrix.Translate(PageViewer.Margin + viewer.OffsetXValue, PageViewer.Margin + viewer.OffsetYValue);
				matrix.Scale(zoomLevel / 100f, zoomLevel / 100f);
				return matrix;
			}
		}

		public override EditorItem HitTest(float screenX, float screenY)
		{
			EditorItem hit = base.HitTest(screenX, screenY);
			return hit == this ? null : hit;
		}

		protected override void DrawItem(Graphics gc)
		{
			using (SolidBrush brush = new SolidBrush(fillColor))
			{
				gc.FillRectangle(brush, 0, 0, WidthInPixels, HeightInPixels);
			}
			if (image != null)
			{
				gc.DrawImage(image, 0, 0, WidthInPixels, HeightInPixels);
			}
		}

		/// <summary>
		/// Places an item drawn with the mouse: the rectangle is in window pixels; the item goes
		/// into the innermost balloon under its corner, or onto the page.
		/// </summary>
		public void AddNewItem(EditorItem item, float x, float y, float width, float height, bool fromMouse)
		{
			EditorItem target = this;
			EditorItem hit = HitTest(x, y);
			while (hit != null && !(hit is Balloon))
			{
				hit = hit.Parent;
			}
			if (hit != null)
			{
				target = hit;
			}
			PointF corner = target.ScreenToLocal(x, y);
			float zoom = zoomLevel / 100f;
			// A click without a drag gives the item a default size.
			if (width < 5 && height < 5)
			{
				width = 100 * zoom;
				height = 25 * zoom;
			}
			item.LocationInPixelsX = corner.X;
			item.LocationInPixelsY = corner.Y;
			item.WidthInPixels = width / zoom;
			item.HeightInPixels = height / zoom;
			if (item is BaseTextItems)
			{
				// a text stands on its location
				item.LocationInPixelsY += item.HeightInPixels;
			}
			item.Parent = target;
			target.DockAll();
			ActionManager.Instance.EditorItemCreated(item);
			EditorController.Instance.NotifyHierarchyChanged();
			EditorController.Instance.SelectItem(item);
			if (fromMouse)
			{
				RaiseItemPlaced(item);
			}
		}

		/// <summary>Places an item at a rectangle in this page's pixels.</summary>
		public void AddNewItem(EditorItem item, float x, float y, float width, float height, bool insideBalloon, bool inPixels)
		{
			PlaceChild(this, item, x, y, width, height);
		}

		internal static void PlaceChild(EditorItem parent, EditorItem item, float x, float y, float width, float height)
		{
			item.LocationInPixelsX = x;
			item.LocationInPixelsY = y;
			item.WidthInPixels = width;
			item.HeightInPixels = height;
			item.Parent = parent;
		}

		/// <summary>Adds a preview balloon to the page; false when it does not fit below the others.</summary>
		public bool AddChild(EditorItem item, bool isStatic, bool isTopDynamic)
		{
			return Balloon.AddPreviewChild(this, item, isStatic, isTopDynamic, false);
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("fill", Text(fillColor));
			node.SetAttribute("image", imageName);
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			fillColor = Colour(node, "fill", Color.White);
			ImageName = String(node, "image");
		}
	}
}
