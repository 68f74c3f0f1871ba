/*
 * Holds one edge of a balloon's border: whether it is drawn, plus its colour, width and dash
 * style, with a Pen kept in step by each setter. Draw reads the owning balloon's size and the
 * neighbouring edges from parent.Borders to place the line. It then paints that line under the
 * balloon's last draw matrix. SaveItem and Load write and read the same XML child element, chosen
 * by the border type, so a round trip restores enabled state, width and colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using SoltaLor.PdfTemplateEditor.EditorItems;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	public class BalloonBorder
	{
		/// <summary>
		/// Which edge this is; it is fixed at construction and picks both the line Draw paints and
		/// the XML tag name.
		/// </summary>
		private BorderTypes Type;
		private bool enabled;
		private Color lineColor;
		private float lineWidth;
		private DashStyle lineStyle;
		
		/// <summary>
		/// Pen used by Draw; each instance owns its own, and the LineColor, LineWidth and LineStyle
		/// setters update it.
		/// </summary>
		private Pen line;
		
		
		/// <summary>
		/// contructor
		/// </summary>
		public BalloonBorder(BorderTypes type)
		{
			lineColor = Color.Black;
			lineWidth = 1.0f;
			line = new Pen(Brushes.Black);
			// Mono's pen keeps a brush it is given without a copy, and frees it with the unheld
			// brush, so the colour is set on the pen itself.
			line.Color = Color.Black;
			
			Type = type;
		}
		
		/// <summary>
		/// Copies every setting from another border, including a clone of its pen, so width, colour
		/// and dash style carry over together.
		/// </summary>
		public BalloonBorder(BalloonBorder original)
		{
			lineColor = Color.Black;
			lineWidth = 1.0f;
			line = new Pen(Brushes.Black);
			
			Type = original.Type;
			enabled = original.enabled;
			lineWidth = original.lineWidth;
			lineColor = original.lineColor;
			lineStyle = original.lineStyle;
			// Cloned so the copy owns its own pen instead of sharing it with the original; the
			// default pen made above is freed first.
			line.Dispose();
			line = (Pen) original.line.Clone();
		}






		public bool Enabled{
			get{
				return enabled;
			}
			set{
				enabled = value;
			}
		}

		
		public Color LineColor{
			get{
				return lineColor;
			}
			set{
				lineColor = value;
				
				line.Color = lineColor;
			}
		}
		
		
		public float LineWidth{
			get{
				return lineWidth;
			}
			set{
				lineWidth = value;
				
				line.Width = lineWidth;
			}
		}
		
		public DashStyle LineStyle{
			get{
				return lineStyle;
			}
			set{
				lineStyle = value;
				
				line.DashStyle = lineStyle;
			}
		}
		
		/// <summary>
		/// Returns the live pen, so changes made through it reach Draw but leave the stored
		/// lineColor, lineWidth and lineStyle fields as they were.
		/// </summary>
		public Pen Line{
			get{
				return line;
			}
		}
		
		/// <summary>
		/// Computes endpoints in the balloon's own coordinates along the edge, from 0 to the width
		/// or height, then stretches them by half the line width of each enabled neighbouring edge
		/// so the corners meet. Example: top edge, WidthInPixels 100, left enabled at width 4 and
		/// right enabled at width 2 gives sx = -2 and ex = 101.
		/// </summary>
		public void Draw(Balloon parent, Graphics gc){
			float sx = 0, sy = 0, ex = 0, ey = 0;
			
			switch(Type){
					case BorderTypes.TOP_BORDER:
					sx = 0;
					sy = 0;
					ex = parent.WidthInPixels;
					ey = sy;
					
					sx -= parent.Borders.Left.Enabled ? parent.Borders.Left.LineWidth / 2 : 0;
					ex += parent.Borders.Right.Enabled ? parent.Borders.Right.LineWidth / 2 : 0;
					break;
					
					case BorderTypes.LEFT_BORDER:
					sx = 0;
					sy = 0;
					ex = sx;
					ey = parent.HeightInPixels;
					
					sy -= parent.Borders.Top.Enabled ? parent.Borders.Top.LineWidth / 2 : 0;
					ey += parent.Borders.Bottom.Enabled ? parent.Borders.Bottom.LineWidth / 2 : 0;
					break;
					
					case BorderTypes.BOTTOM_BORDER:
					sx = 0;
					sy = parent.HeightInPixels;
					ex = parent.WidthInPixels;
					ey = sy;
					
					sx -= parent.Borders.Left.Enabled ? parent.Borders.Left.LineWidth / 2 : 0;
					ex += parent.Borders.Right.Enabled ? parent.Borders.Right.LineWidth / 2 : 0;
					break;
					
					case BorderTypes.RIGHT_BORDER:
					sx = parent.WidthInPixels;
					sy = 0;
					ex = sx;
					ey = parent.HeightInPixels;
					
					sy -= parent.Borders.Top.Enabled ? parent.Borders.Top.LineWidth / 2 : 0;
					ey += parent.Borders.Bottom.Enabled ? parent.Borders.Bottom.LineWidth / 2 : 0;
					break;
			}
			
			// Endpoints are worked out for every edge, but only an enabled one is painted; the
			// Graphics transform is replaced and not restored.
			if(Enabled)
			{
				
				gc.Transform = parent.LastDrawMatrix;
				gc.DrawLine(line, sx, sy, ex, ey);
				
				return;
			}
		}

		public void SaveItem(XmlDocument doc, XmlElement element){			
			
			string tagName="";
			switch(Type){
					case BorderTypes.TOP_BORDER:
					tagName = "TopBorder";
					break;
					case BorderTypes.LEFT_BORDER:
					tagName = "LeftBorder";
					break;
					case BorderTypes.BOTTOM_BORDER:
					tagName = "BottomBorder";
					break;
					case BorderTypes.RIGHT_BORDER:
					tagName = "RightBorder";
					break;
			}
			
			// Only enabled state, width and the red, green and blue channels are stored; Load
			// reads back exactly this set.
			XmlElement newElement = doc.CreateElement(tagName);
			
			XmlAttribute attribute = doc.CreateAttribute("Enabled");
			attribute.Value = Enabled.ToString();
			newElement.SetAttributeNode(attribute);
			
			attribute = doc.CreateAttribute("LineWidth");
			attribute.Value = LineWidth.ToString();
			newElement.SetAttributeNode(attribute);
			
			attribute = doc.CreateAttribute("Red");
			attribute.Value = this.LineColor.R.ToString();
			newElement.SetAttributeNode(attribute);
			
			attribute = doc.CreateAttribute("Green");
			attribute.Value = this.LineColor.G.ToString();
			newElement.SetAttributeNode(attribute);
			
			attribute = doc.CreateAttribute("Blue");
			attribute.Value = this.LineColor.B.ToString();
			newElement.SetAttributeNode(attribute);
			
			
			
			element.AppendChild(newElement);
		}

		/// <summary>
		/// Looks for the child element named after this edge; when it is absent, the current
		/// settings stay as they are.
		/// </summary>
		public void Load(XmlNode element){
			
			string tagName="";
			switch(Type){
					case BorderTypes.TOP_BORDER:
					tagName = "TopBorder";
					break;
					case BorderTypes.LEFT_BORDER:
					tagName = "LeftBorder";
					break;
					case BorderTypes.BOTTOM_BORDER:
					tagName = "BottomBorder";
					break;
					case BorderTypes.RIGHT_BORDER:
					tagName = "RightBorder";
					break;
			}
			
			XmlNode be = element.SelectSingleNode(tagName);
			if(be != null){
				// Values go through the properties rather than the fields, so the pen picks up the
				// loaded width and colour; the text is parsed in the same formats that SaveItem's
				// ToString calls wrote.
				this.Enabled = Convert.ToBoolean(be.Attributes["Enabled"].Value);
				this.LineWidth = (float) Convert.ToDouble(be.Attributes["LineWidth"].Value);
				
				int r = 0;
				int g = 0;
				int b = 0;
				
				r = Convert.ToInt16(be.Attributes["Red"].Value);
				g = Convert.ToInt16(be.Attributes["Green"].Value);
				b = Convert.ToInt16(be.Attributes["Blue"].Value);
				
				// FromArgb with three channels gives an opaque colour, and each channel must lie
				// in 0 to 255.
				this.LineColor = Color.FromArgb(r, g, b);
			}
		}
	}
}
