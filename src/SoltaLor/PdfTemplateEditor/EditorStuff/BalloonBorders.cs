/*
 * Groups the four edges of a balloon's border, each a BalloonBorder built with its own edge type.
 * BalloonBorder.Draw reaches back into this set to stretch each line by its neighbours' widths.
 * The copy constructor gives the copy independent borders, each with its own cloned pen.
 */
using System.Drawing.Drawing2D;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	public class BalloonBorders
	{
		private BalloonBorder top;
		private BalloonBorder left;
		private BalloonBorder bottom;
		private BalloonBorder right;
		
		public BalloonBorder Top{
			get{
				return top;
			}
			set{
				top = value;
			}
		}
		
		public BalloonBorder Left{
			get{
				return left;
			}
			set{
				left = value;
			}
		}
		
		public BalloonBorder Bottom{
			get{
				return bottom;
			}
			set{
				bottom = value;
			}
		}
		
		public BalloonBorder Right{
			get{
				return right;
			}
			set{
				right = value;
			}
		}
		
		
		public BalloonBorders()
		{
			top = new BalloonBorder(BorderTypes.TOP_BORDER);
			left = new BalloonBorder(BorderTypes.LEFT_BORDER);
			bottom = new BalloonBorder(BorderTypes.BOTTOM_BORDER);
			right = new BalloonBorder(BorderTypes.RIGHT_BORDER);
		}
		
		public BalloonBorders(BalloonBorders original)
		{
			
			top = new BalloonBorder(original.Top);
			left = new BalloonBorder(original.Left);
			right = new BalloonBorder(original.Right);
			bottom = new BalloonBorder(original.Bottom);
		}
	}
}
