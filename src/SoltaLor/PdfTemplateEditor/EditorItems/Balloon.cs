using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Xml;
using DataSources;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorStuff;

namespace SoltaLor.PdfTemplateEditor.EditorItems
{
	/// <summary>A rectangle in pixels, kept as plain fields so its parts can be set one by one.</summary>
	public struct BalloonRect
	{
		public float left;
		public float top;
		public float right;
		public float bottom;
	}

	/// <summary>
	/// A section of the page holding other items: filled, framed by its borders, keeping its
	/// spacing from docked children. The preview builds copies of it.
	/// </summary>
	public abstract class Balloon : EditorItem, IDataSourceMapping
	{
		private BalloonBorders borders = new BalloonBorders();
		private Color fillColor = Color.Transparent;

		/// <summary>The balloon of the template a preview copy was made from.</summary>
		public Balloon sourceBallon;

		/// <summary>Where a preview copy was placed in the template.</summary>
		public BalloonRect positionRect;

		/// <summary>Set on preview copies that stack up from their container's bottom.</summary>
		private bool stackedFromBottom;

		[Category("Appearance"), TypeConverter(typeof(ExpandableObjectConverter)), Editor(typeof(BorderEditor), typeof(UITypeEditor))]
		public BalloonBorders Borders
		{
			get { return borders; }
			set { borders = value ?? new BalloonBorders(); }
		}

		[Category("Appearance")]
		public Color FillColor
		{
			get { return fillColor; }
			set { fillColor = value; }
		}

		/// <summary>Drawn over the fill colour when set.</summary>
		[Category("Appearance"), Editor(typeof(GradientPickerDesign.GradientColorEditor), typeof(UITypeEditor))]
		public GradientDefinition FillGradient { get; set; }

		/// <summary>The colour the next preview copy is filled with.</summary>
		public virtual Color GetCurrentFillColor()
		{
			return fillColor;
		}

		[Category("Behaviour")]
		public bool CanGrow { get; set; }

		[Category("Behaviour")]
		public bool FitToContent { get; set; }

		/// <summary>How full, in percent, the balloon is filled before filling goes on elsewhere.</summary>
		[Category("Behaviour")]
		public int FillCapacity { get; set; } = 100;

		[Category("Behaviour")]
		public bool AvailableOnEveryPage { get; set; }

		[Category("Behaviour")]
		public bool FillingGeneratesNew { get; set; }

		[Category("Layout")]
		public float SpacingLeft { get; set; }

		[Category("Layout")]
		public float SpacingTop { get; set; }

		[Category("Layout")]
		public float SpacingRight { get; set; }

		[Category("Layout")]
		public float SpacingBottom { get; set; }

		[Browsable(false)]
		public Balloon TemplateBalloon { get; set; }

		[Category("Data")]
		public string SourceDataStream { get; set; } = string.Empty;

		[Category("Data")]
		public string SourceColumn { get; set; } = string.Empty;

		protected override RectangleF DockArea
		{
			get { return new RectangleF(SpacingLeft, SpacingTop, WidthInPixels - SpacingLeft - SpacingRight, HeightInPixels - SpacingTop - SpacingBottom); }
		}

		/// <summary>The width that holds all children and the spacing when fitting to content.</summary>
		public float GetFitToContentWidthInPixels()
		{
			if (!FitToContent || Children.Count == 0)
			{
				return WidthInPixels;
			}
			float right = 0;
			foreach (EditorItem child in Children)
			{
				right = Math.Max(right, child.LocationInPixelsX + child.WidthInPixels);
			}
			return right + SpacingRight;
		}

		/// <summary>The height that holds all children and the spacing when fitting to content.</summary>
		public float GetFitToContentHeightInPixels()
		{
			if (!FitToContent || Children.Count == 0)
			{
				return HeightInPixels;
			}
			float bottom = 0;
			foreach (EditorItem child in Children)
			{
				bottom = Math.Max(bottom, child.LocationInPixelsY + child.LocalBounds.Bottom);
			}
			return bottom + SpacingBottom;
		}

		/// <summary>Places an item at a rectangle in this balloon's pixels.</summary>
		public void AddNewItem(EditorItem item, float x, float y, float width, float height, bool insideBalloon, bool inPixels)
		{
			ReportPage.PlaceChild(this, item, x, y, width, height);
		}

		/// <summary>Adds a preview copy; false when it has no room and the balloon cannot grow.</summary>
		public bool AddChild(EditorItem item, bool isStatic, bool isTopDynamic)
		{
			return AddPreviewChild(this, item, isStatic, isTopDynamic, CanGrow);
		}

		/// <summary>
		/// Lays out a preview copy in a page or balloon. A static copy keeps its template place; a
		/// dynamic one goes below the copies of the same template, or, for bottom sections, above
		/// them from the bottom up. Without room, a container that can grow grows, else the copy is
		/// refused.
		/// </summary>
		internal static bool AddPreviewChild(EditorItem container, EditorItem item, bool isStatic, bool isTopDynamic, bool canGrow)
		{
			Balloon balloon = item as Balloon;
			float left = balloon != null ? balloon.positionRect.left : item.LocationInPixelsX;
			float top = balloon != null ? balloon.positionRect.top : item.LocationInPixelsY;
			if (!isStatic)
			{
				float height = item.HeightInPixels;
				if (isTopDynamic)
				{
					top = container.HeightInPixels - height;
					foreach (EditorItem sibling in container.Children)
					{
						Balloon other = sibling as Balloon;
						if (other != null && other.stackedFromBottom)
						{
							top = Math.Min(top, sibling.LocationInPixelsY - height);
						}
					}
					balloon.stackedFromBottom = true;
				}
				else if (balloon != null)
				{
					foreach (EditorItem sibling in container.Children)
					{
						Balloon other = sibling as Balloon;
						if (other != null && other.sourceBallon == balloon.sourceBallon && !other.stackedFromBottom)
						{
							top = Math.Max(top, sibling.LocationInPixelsY + sibling.HeightInPixels);
						}
					}
				}
				if (top < 0 || top + height > container.HeightInPixels)
				{
					if (!canGrow || top < 0)
					{
						return false;
					}
					container.HeightInPixels = top + height;
				}
			}
			item.LocationInPixelsX = left;
			item.LocationInPixelsY = top;
			item.Parent = container;
			return true;
		}

		protected override void DrawItem(Graphics gc)
		{
			if (fillColor.A > 0)
			{
				using (SolidBrush brush = new SolidBrush(fillColor))
				{
					gc.FillRectangle(brush, 0, 0, WidthInPixels, HeightInPixels);
				}
			}
			if (FillGradient != null && WidthInPixels > 0 && HeightInPixels > 0)
			{
				using (Brush brush = FillGradient.CreateBrush(new RectangleF(0, 0, WidthInPixels, HeightInPixels)))
				{
					gc.FillRectangle(brush, 0, 0, WidthInPixels, HeightInPixels);
				}
			}
			base.DrawItem(gc);
			Matrix transform = gc.Transform;
			borders.Top.Draw(this, gc);
			borders.Left.Draw(this, gc);
			borders.Bottom.Draw(this, gc);
			borders.Right.Draw(this, gc);
			gc.Transform = transform;
		}

		public override object SimpleClone()
		{
			Balloon clone = (Balloon)base.SimpleClone();
			clone.borders = new BalloonBorders(borders);
			return clone;
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("fill", Text(fillColor));
			node.SetAttribute("gradient", FillGradient == null ? "" : FillGradient.ToString());
			node.SetAttribute("canGrow", CanGrow.ToString());
			node.SetAttribute("fitToContent", FitToContent.ToString());
			node.SetAttribute("fillCapacity", FillCapacity.ToString(CultureInfo.InvariantCulture));
			node.SetAttribute("everyPage", AvailableOnEveryPage.ToString());
			node.SetAttribute("fillingGeneratesNew", FillingGeneratesNew.ToString());
			node.SetAttribute("spacing", string.Join(" ", Text(SpacingLeft), Text(SpacingTop), Text(SpacingRight), Text(SpacingBottom)));
			SaveBinding(node, this);
			XmlElement bordersNode = doc.CreateElement("borders");
			borders.Top.SaveItem(doc, bordersNode);
			borders.Left.SaveItem(doc, bordersNode);
			borders.Bottom.SaveItem(doc, bordersNode);
			borders.Right.SaveItem(doc, bordersNode);
			node.AppendChild(bordersNode);
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			fillColor = Colour(node, "fill", Color.Transparent);
			FillGradient = GradientDefinition.Parse(String(node, "gradient"));
			CanGrow = Bool(node, "canGrow", false);
			FitToContent = Bool(node, "fitToContent", false);
			FillCapacity = (int)Float(node, "fillCapacity", 100);
			AvailableOnEveryPage = Bool(node, "everyPage", false);
			FillingGeneratesNew = Bool(node, "fillingGeneratesNew", false);
			string[] spacing = String(node, "spacing").Split(' ');
			if (spacing.Length == 4)
			{
				SpacingLeft = float.Parse(spacing[0], CultureInfo.InvariantCulture);
				SpacingTop = float.Parse(spacing[1], CultureInfo.InvariantCulture);
				SpacingRight = float.Parse(spacing[2], CultureInfo.InvariantCulture);
				SpacingBottom = float.Parse(spacing[3], CultureInfo.InvariantCulture);
			}
			LoadBinding(node, this);
			XmlNode bordersNode = node.SelectSingleNode("borders");
			if (bordersNode != null)
			{
				borders.Top.Load(bordersNode);
				borders.Left.Load(bordersNode);
				borders.Bottom.Load(bordersNode);
				borders.Right.Load(bordersNode);
			}
		}
	}

	/// <summary>A balloon printed once where it is placed.</summary>
	public class StaticBalloon : Balloon
	{
		/// <summary>The area a preview copy covers in the template.</summary>
		public BalloonRect containerRect;

		/// <summary>True when a dynamic balloon lies at the top of this one.</summary>
		[Browsable(false)]
		public bool HasDynamicTopBallons
		{
			get
			{
				foreach (EditorItem child in Children)
				{
					if (child is DynamicBalloon && child.LocationInPixelsY <= SpacingTop + 1)
					{
						return true;
					}
				}
				return false;
			}
		}
	}

	/// <summary>A balloon repeated for each record of its data stream.</summary>
	public class DynamicBalloon : Balloon
	{
		private List<Color> advancedColoring = new List<Color>();
		private int nextColor;

		/// <summary>Fill colours the repeated copies take in turn.</summary>
		[Category("Appearance"), Editor(typeof(AdvancedColoringEditor), typeof(UITypeEditor))]
		public List<Color> AdvancedColoring
		{
			get { return advancedColoring; }
			set { advancedColoring = value ?? new List<Color>(); }
		}

		public override Color GetCurrentFillColor()
		{
			if (advancedColoring.Count == 0)
			{
				return FillColor;
			}
			return advancedColoring[nextColor++ % advancedColoring.Count];
		}

		public override object SimpleClone()
		{
			DynamicBalloon clone = (DynamicBalloon)base.SimpleClone();
			clone.advancedColoring = new List<Color>(advancedColoring);
			return clone;
		}

		protected override void SaveProperties(XmlDocument doc, XmlElement node)
		{
			base.SaveProperties(doc, node);
			node.SetAttribute("coloring", string.Join(" ", advancedColoring.ConvertAll(Text).ToArray()));
		}

		protected override void LoadProperties(XmlNode node)
		{
			base.LoadProperties(node);
			advancedColoring.Clear();
			foreach (string part in String(node, "coloring").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				advancedColoring.Add(Color.FromArgb(int.Parse(part, CultureInfo.InvariantCulture)));
			}
		}
	}
}
