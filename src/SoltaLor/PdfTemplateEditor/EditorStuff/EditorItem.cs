using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Xml;
using SoltaLor.PdfTemplateEditor.Common;
using Anchor = SoltaLor.PdfTemplateEditor.Presenter.Anchor;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// The base of everything placed on a page. Location and size are kept in pixels relative to
	/// the parent; the unit properties show them in AppOptions.Unit. An item is drawn through its
	/// own matrix (location and rotation) appended to its parent's.
	/// </summary>
	public class EditorItem : SaveLoadMechanism
	{
		public enum DockingPosition
		{
			DOCK_NONE,
			DOCK_LEFT,
			DOCK_TOP,
			DOCK_RIGHT,
			DOCK_BOTTOM,
			DOCK_FILL,
		}

		/// <summary>Raised when an item drawn with the mouse has been placed on its page.</summary>
		public static event ItemPlacedCallback ItemPlaced;

		private string name = string.Empty;
		private float x;
		private float y;
		protected float widthInPixels;
		protected float heightInPixels;
		private float rotationAngle;
		private EditorItem parent;
		private List<EditorItem> children = new List<EditorItem>();
		private bool isSelected;
		private bool disabled;
		private string dockPositionString = string.Empty;
		private Anchor anchor = new Anchor();
		private List<CommandItem> commands;
		private RectangleF lockedBounds;

		/// <summary>Zoom factor (1 = 100 %) the item was last drawn at.</summary>
		public float zoomLevel = 1f;

		internal static void RaiseItemPlaced(EditorItem item)
		{
			if (ItemPlaced != null)
			{
				ItemPlaced(item);
			}
		}

		#region names and tree

		[Category("Design")]
		public string Name
		{
			get { return name; }
			set { name = value ?? string.Empty; }
		}

		/// <summary>
		/// The item holding this one; null for a page. Setting it moves the item into the new
		/// parent's children.
		/// </summary>
		[Browsable(false)]
		public EditorItem Parent
		{
			get { return parent; }
			set
			{
				if (parent != null)
				{
					parent.children.Remove(this);
				}
				parent = value;
				if (parent != null && !parent.children.Contains(this))
				{
					parent.children.Add(this);
				}
			}
		}

		/// <summary>Sets the parent without touching any list of children.</summary>
		internal void SetParentOnly(EditorItem value)
		{
			parent = value;
		}

		[Browsable(false)]
		public List<EditorItem> Children
		{
			get { return children; }
		}

		[Browsable(false)]
		public bool IsSelected
		{
			get { return isSelected; }
			set { isSelected = value; }
		}

		[Browsable(false)]
		public bool Disabled
		{
			get { return disabled; }
			set { disabled = value; }
		}

		/// <summary>Disables or enables the item and everything below it.</summary>
		public void SetDisableMode(bool disable)
		{
			disabled = disable;
			foreach (EditorItem child in children)
			{
				child.SetDisableMode(disable);
			}
		}

		/// <summary>The page this item lies on, or null while it is not on one.</summary>
		[Browsable(false)]
		public ReportPage Page
		{
			get
			{
				EditorItem item = this;
				while (item != null && !(item is ReportPage))
				{
					item = item.parent;
				}
				return (ReportPage)item;
			}
		}

		#endregion

		#region location and size

		[Browsable(false)]
		public float LocationInPixelsX
		{
			get { return x; }
			set { x = value; }
		}

		[Browsable(false)]
		public float LocationInPixelsY
		{
			get { return y; }
			set { y = value; }
		}

		[Browsable(false)]
		public virtual float WidthInPixels
		{
			get { return widthInPixels; }
			set { widthInPixels = value; }
		}

		[Browsable(false)]
		public virtual float HeightInPixels
		{
			get { return heightInPixels; }
			set { heightInPixels = value; }
		}

		private static float ToUnits(float pixels)
		{
			return UnitsManager.Instance.ConvertUnit(pixels, MeasureUnits.pixel, AppOptions.Instance.Unit);
		}

		private static float ToPixels(float units)
		{
			return UnitsManager.Instance.ConvertUnit(units, AppOptions.Instance.Unit, MeasureUnits.pixel);
		}

		[Category("Layout"), DisplayName("X")]
		public float LocationInUnitsX
		{
			get { return ToUnits(x); }
			set { x = ToPixels(value); }
		}

		[Category("Layout"), DisplayName("Y")]
		public float LocationInUnitsY
		{
			get { return ToUnits(y); }
			set { y = ToPixels(value); }
		}

		[Category("Layout"), DisplayName("Width")]
		public float WidthInUnits
		{
			get { return ToUnits(WidthInPixels); }
			set { WidthInPixels = ToPixels(value); }
		}

		[Category("Layout"), DisplayName("Height")]
		public float HeightInUnits
		{
			get { return ToUnits(HeightInPixels); }
			set { HeightInPixels = ToPixels(value); }
		}

		[Category("Layout")]
		public float RotationAngle
		{
			get { return rotationAngle; }
			set { rotationAngle = value; }
		}

		/// <summary>
		/// The item's area in its own coordinates. A text stands on its location, so its area
		/// reaches up from there.
		/// </summary>
		public virtual RectangleF LocalBounds
		{
			get { return new RectangleF(0, 0, WidthInPixels, HeightInPixels); }
		}

		#endregion

		#region matrices

		/// <summary>The item's own transform into its parent: location, then rotation.</summary>
		[Browsable(false)]
		public Matrix DrawMatrix
		{
			get
			{
				Matrix matrix = new Matrix();
				matrix.Translate(x, y);
				matrix.Rotate(rotationAngle);
				return matrix;
			}
		}

		/// <summary>The transform from the parent's coordinates to the screen.</summary>
		[Browsable(false)]
		public virtual Matrix ViewMatrix
		{
			get { return parent == null ? new Matrix() : parent.LastDrawMatrix; }
		}

		/// <summary>The transform from this item's coordinates to the screen.</summary>
		[Browsable(false)]
		public virtual Matrix LastDrawMatrix
		{
			get
			{
				Matrix matrix = DrawMatrix;
				matrix.Multiply(ViewMatrix, MatrixOrder.Append);
				return matrix;
			}
		}

		/// <summary>The screen point in this item's own coordinates.</summary>
		public PointF ScreenToLocal(float screenX, float screenY)
		{
			Matrix matrix = LastDrawMatrix;
			matrix.Invert();
			PointF[] points = { new PointF(screenX, screenY) };
			matrix.TransformPoints(points);
			return points[0];
		}

		/// <summary>The deepest enabled item under the screen point, this one included, or null.</summary>
		public virtual EditorItem HitTest(float screenX, float screenY)
		{
			for (int i = children.Count - 1; i >= 0; i--)
			{
				EditorItem hit = children[i].HitTest(screenX, screenY);
				if (hit != null)
				{
					return hit;
				}
			}
			if (disabled)
			{
				return null;
			}
			return LocalBounds.Contains(ScreenToLocal(screenX, screenY)) ? this : null;
		}

		#endregion

		#region drawing

		/// <summary>Draws the item, its children and, when selected, its handles.</summary>
		public virtual void Draw(Graphics gc, float zoom)
		{
			zoomLevel = zoom;
			GraphicsState state = gc.Save();
			gc.Transform = LastDrawMatrix;
			DrawItem(gc);
			gc.Restore(state);
			foreach (EditorItem child in children.ToArray())
			{
				child.Draw(gc, zoom);
			}
		}

		/// <summary>Draws the item's own content in its coordinates; the transform is set.</summary>
		protected virtual void DrawItem(Graphics gc)
		{
			if (AppOptions.Instance.ShowBalloonBorders && !disabled)
			{
				using (Pen pen = new Pen(Color.Gray, 1 / Math.Max(zoomLevel, 0.01f)))
				{
					pen.DashStyle = DashStyle.Dot;
					RectangleF r = LocalBounds;
					gc.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
				}
			}
		}

		/// <summary>Draws the sizing handles of a selected item over everything else.</summary>
		public void DrawCommands(Graphics gc, float zoom)
		{
			foreach (CommandItem command in Commands)
			{
				command.Draw(zoom, gc);
			}
		}

		#endregion

		#region handles and moving

		/// <summary>The eight sizing handles of the item.</summary>
		[Browsable(false)]
		public List<CommandItem> Commands
		{
			get
			{
				if (commands == null)
				{
					commands = new List<CommandItem>();
					foreach (CommandPosition position in Enum.GetValues(typeof(CommandPosition)))
					{
						if (position != CommandPosition.MiddleCenter)
						{
							commands.Add(new SizingCommandItem(position, this));
						}
					}
				}
				return commands;
			}
		}

		private PointF moveStart;

		public void StartMoving()
		{
			moveStart = new PointF(x, y);
			moving = true;
		}

		/// <summary>Moves by a screen distance since StartMoving, turned into the parent's pixels.</summary>
		public void Move(float dxScreen, float dyScreen)
		{
			Matrix matrix = ViewMatrix;
			matrix.Invert();
			PointF[] delta = { new PointF(dxScreen, dyScreen) };
			matrix.TransformVectors(delta);
			x = moveStart.X + delta[0].X;
			y = moveStart.Y + delta[0].Y;
		}

		private bool moving;

		/// <summary>
		/// Ends a move; without keep the item goes back to where the move started. An item not
		/// being moved stays where it is.
		/// </summary>
		public void StopMoving(bool keep)
		{
			if (!keep && moving)
			{
				x = moveStart.X;
				y = moveStart.Y;
			}
			moving = false;
		}

		[Browsable(false)]
		public PointF MoveStartLocation
		{
			get { return moveStart; }
		}

		#endregion

		#region docking and anchoring

		/// <summary>
		/// The parent's sides the item is docked to, as a comma list such as "Left,Top,Right". A
		/// docked side is held at the parent's side; two opposite sides stretch the item.
		/// </summary>
		[Category("Layout"), DisplayName("Dock")]
		public string DockPositionString
		{
			get { return dockPositionString; }
			set
			{
				dockPositionString = value ?? string.Empty;
				if (parent != null)
				{
					parent.DockAll();
				}
			}
		}

		private bool DockedTo(string side)
		{
			foreach (string part in dockPositionString.Split(','))
			{
				if (string.Equals(part.Trim(), side, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The one side a dock list stands for: all four sides fill; three sides name the side they
		/// have in common; otherwise bottom, top, left or right, in that order.
		/// </summary>
		public DockingPosition DockingFromString(string dockString)
		{
			string saved = dockPositionString;
			dockPositionString = dockString ?? string.Empty;
			bool left = DockedTo("Left"), top = DockedTo("Top"), right = DockedTo("Right"), bottom = DockedTo("Bottom");
			dockPositionString = saved;
			if (left && top && right && bottom) return DockingPosition.DOCK_FILL;
			if (left && right) return bottom && !top ? DockingPosition.DOCK_BOTTOM : DockingPosition.DOCK_TOP;
			if (top && bottom) return right && !left ? DockingPosition.DOCK_RIGHT : DockingPosition.DOCK_LEFT;
			if (bottom) return DockingPosition.DOCK_BOTTOM;
			if (top) return DockingPosition.DOCK_TOP;
			if (left) return DockingPosition.DOCK_LEFT;
			if (right) return DockingPosition.DOCK_RIGHT;
			return DockingPosition.DOCK_NONE;
		}

		[Browsable(false)]
		public DockingPosition DockPosition
		{
			get { return DockingFromString(dockPositionString); }
		}

		/// <summary>Space a docked child keeps from this item's sides, in pixels.</summary>
		protected virtual RectangleF DockArea
		{
			get { return new RectangleF(0, 0, WidthInPixels, HeightInPixels); }
		}

		/// <summary>
		/// Lays out the docked children against this item's sides, then their own children. As in
		/// a WinForms layout, children take their place in order from the room the earlier ones
		/// left: one docked across a whole side (such as "Left,Top,Right") takes that strip off the
		/// room, one docked to a corner (such as "Left,Top") sits in the room's corner and takes its
		/// width off the room's left or right side, so corner items stand side by side.
		/// </summary>
		public void DockAll()
		{
			RectangleF area = DockArea;
			foreach (EditorItem child in children)
			{
				bool left = child.DockedTo("Left"), top = child.DockedTo("Top"), right = child.DockedTo("Right"), bottom = child.DockedTo("Bottom");
				RectangleF room = area;
				if (left && right)
				{
					child.x = room.Left;
					child.WidthInPixels = room.Width;
				}
				else if (left)
				{
					child.x = room.Left;
				}
				else if (right)
				{
					child.x = room.Right - child.WidthInPixels;
				}
				if (top && bottom)
				{
					child.HeightInPixels = room.Height;
					child.y = room.Top - child.LocalBounds.Top;
				}
				else if (top)
				{
					child.y = room.Top - child.LocalBounds.Top;
				}
				else if (bottom)
				{
					child.y = room.Bottom - child.LocalBounds.Bottom;
				}
				float width = child.WidthInPixels, height = child.HeightInPixels;
				if (left && right && !(top && bottom))
				{
					// A strip across the room, at its top or bottom.
					if (top)
					{
						area = RectangleF.FromLTRB(room.Left, Math.Min(room.Bottom, room.Top + height), room.Right, room.Bottom);
					}
					else if (bottom)
					{
						area = RectangleF.FromLTRB(room.Left, room.Top, room.Right, Math.Max(room.Top, room.Bottom - height));
					}
				}
				else if (left != right)
				{
					// A strip down the room's side, or an item in one of its corners.
					area = left ? RectangleF.FromLTRB(Math.Min(room.Right, room.Left + width), room.Top, room.Right, room.Bottom)
						: RectangleF.FromLTRB(room.Left, room.Top, Math.Max(room.Left, room.Right - width), room.Bottom);
				}
				child.DockAll();
			}
		}

		[Browsable(false)]
		public Anchor Anchor
		{
			get { return anchor; }
			set { anchor = value ?? new Anchor(); }
		}

		/// <summary>
		/// Opens the anchor dialog from the property grid; true when its last use was confirmed.
		/// </summary>
		[Category("Layout"), DisplayName("Anchor"), Editor(typeof(AnchorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public bool AnchorEdited { get; set; }

		/// <summary>Keeps each child's place at the start of a resize, for AnchorAll.</summary>
		public void LockAnchorPositions()
		{
			foreach (EditorItem child in children)
			{
				child.lockedBounds = new RectangleF(child.x, child.y, child.WidthInPixels, child.HeightInPixels);
			}
		}

		/// <summary>
		/// Follows a resize of this item: the location changed by dx, dy (units) and the size by dw,
		/// dh (pixels) since LockAnchorPositions. A child anchored right or bottom keeps its distance
		/// to that side; anchored to both opposite sides it stretches.
		/// </summary>
		public void AnchorAll(float dxUnits, float dyUnits, float dwPixels, float dhPixels)
		{
			foreach (EditorItem child in children)
			{
				RectangleF locked = child.lockedBounds;
				if (child.anchor.Right && child.anchor.Left)
				{
					child.WidthInPixels = Math.Max(1, locked.Width + dwPixels);
				}
				else if (child.anchor.Right)
				{
					child.x = locked.X + dwPixels;
				}
				if (child.anchor.Bottom && child.anchor.Top)
				{
					child.HeightInPixels = Math.Max(1, locked.Height + dhPixels);
				}
				else if (child.anchor.Bottom)
				{
					child.y = locked.Y + dhPixels;
				}
			}
		}

		#endregion

		#region cloning

		/// <summary>A copy of the item's own properties, without parent or children.</summary>
		public virtual object SimpleClone()
		{
			EditorItem clone = (EditorItem)MemberwiseClone();
			clone.parent = null;
			clone.commands = null;
			clone.isSelected = false;
			clone.anchor = new Anchor { Left = anchor.Left, Top = anchor.Top, Right = anchor.Right, Bottom = anchor.Bottom };
			clone.children = new List<EditorItem>();
			return clone;
		}

		/// <summary>A copy of the item with copies of all its children.</summary>
		public EditorItem DeepClone()
		{
			EditorItem clone = (EditorItem)SimpleClone();
			foreach (EditorItem child in children)
			{
				child.DeepClone().Parent = clone;
			}
			return clone;
		}

		#endregion

		#region save and load

		protected static string Text(float value)
		{
			return value.ToString("R", CultureInfo.InvariantCulture);
		}

		protected static float Float(XmlNode node, string attribute, float fallback)
		{
			XmlAttribute a = node.Attributes[attribute];
			return a == null ? fallback : float.Parse(a.Value, CultureInfo.InvariantCulture);
		}

		/// <summary>Writes a data binding: the stream and the column.</summary>
		internal static void SaveBinding(XmlElement node, DataSources.IDataSourceMapping item)
		{
			node.SetAttribute("stream", item.SourceDataStream);
			node.SetAttribute("column", item.SourceColumn);
		}

		internal static void LoadBinding(XmlNode node, DataSources.IDataSourceMapping item)
		{
			item.SourceDataStream = String(node, "stream");
			item.SourceColumn = String(node, "column");
		}

		/// <summary>A binding as the editor shows it: [stream.column].</summary>
		internal static string BindingText(DataSources.IDataSourceMapping item)
		{
			return "[" + item.SourceDataStream + "." + item.SourceColumn + "]";
		}

		protected static string String(XmlNode node, string attribute)
		{
			XmlAttribute a = node.Attributes[attribute];
			return a == null ? string.Empty : a.Value;
		}

		protected static bool Bool(XmlNode node, string attribute, bool fallback)
		{
			XmlAttribute a = node.Attributes[attribute];
			return a == null ? fallback : bool.Parse(a.Value);
		}

		protected static Color Colour(XmlNode node, string attribute, Color fallback)
		{
			XmlAttribute a = node.Attributes[attribute];
			return a == null ? fallback : Color.FromArgb(int.Parse(a.Value, CultureInfo.InvariantCulture));
		}

		protected static string Text(Color color)
		{
			return color.ToArgb().ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>Writes the item as an "item" element, with its children inside.</summary>
		public void Save(XmlDocument doc, XmlElement element)
		{
			XmlElement node = doc.CreateElement("item");
			node.SetAttribute("type", GetType().FullName);
			SaveProperties(doc, node);
			foreach (EditorItem child in children)
			{
				child.Save(doc, node);
			}
			element.AppendChild(node);
		}

		/// <summary>Reads the item's properties and creates its children from an "item" element.</summary>
		public void Load(XmlNode element)
		{
			LoadProperties(element);
			foreach (XmlNode childNode in element.SelectNodes("item"))
			{
				EditorItem child = CreateFromXml(childNode);
				child.Parent = this;
				child.Load(childNode);
			}
		}

		internal static EditorItem CreateFromXml(XmlNode node)
		{
			Type type = typeof(EditorItem).Assembly.GetType(String(node, "type"), false);
			if (type == null || !typeof(EditorItem).IsAssignableFrom(type))
			{
				throw new XmlException("Unknown item type '" + String(node, "type") + "'.");
			}
			return (EditorItem)Activator.CreateInstance(type);
		}

		protected virtual void SaveProperties(XmlDocument doc, XmlElement node)
		{
			node.SetAttribute("name", name);
			node.SetAttribute("x", Text(x));
			node.SetAttribute("y", Text(y));
			node.SetAttribute("width", Text(WidthInPixels));
			node.SetAttribute("height", Text(HeightInPixels));
			node.SetAttribute("rotation", Text(rotationAngle));
			node.SetAttribute("dock", dockPositionString);
			node.SetAttribute("anchor", anchor.ToString());
		}

		protected virtual void LoadProperties(XmlNode node)
		{
			name = String(node, "name");
			x = Float(node, "x", 0);
			y = Float(node, "y", 0);
			WidthInPixels = Float(node, "width", 0);
			HeightInPixels = Float(node, "height", 0);
			rotationAngle = Float(node, "rotation", 0);
			dockPositionString = String(node, "dock");
			string anchorText = String(node, "anchor");
			anchor = new Anchor
			{
				Left = anchorText.Contains("Left"),
				Top = anchorText.Contains("Top"),
				Right = anchorText.Contains("Right"),
				Bottom = anchorText.Contains("Bottom"),
			};
		}

		#endregion

		public override string ToString()
		{
			return name;
		}
	}
}
