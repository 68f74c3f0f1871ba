using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// A handle drawn on a selected item. It lies in its owner's coordinates and keeps the same
	/// size on the screen at every zoom.
	/// </summary>
	public class CommandItem : EditorItem
	{
		private readonly CommandPosition commandPosition;
		private readonly EditorItem owner;
		protected float commandSize = 6;
		protected Cursor cursor = Cursors.Default;

		public CommandItem(CommandPosition position, EditorItem owner)
		{
			commandPosition = position;
			this.owner = owner;
		}

		public CommandPosition CommandPosition
		{
			get { return commandPosition; }
		}

		public EditorItem Owner
		{
			get { return owner; }
		}

		public Cursor Cursor
		{
			get { return cursor; }
		}

		public override float WidthInPixels
		{
			get { return commandSize / zoomLevel; }
			set { widthInPixels = value; }
		}

		public override float HeightInPixels
		{
			get { return commandSize / zoomLevel; }
			set { heightInPixels = value; }
		}

		/// <summary>
		/// The handle's place in its owner's coordinates, counted from the corner of the owner's
		/// area (a text's area reaches up from its location).
		/// </summary>
		public Matrix TransformationMatrix
		{
			get
			{
				Matrix matrix = new Matrix();
				RectangleF area = owner.LocalBounds;
				matrix.Translate(area.X + LocationInPixelsX, area.Y + LocationInPixelsY);
				return matrix;
			}
		}

		public override Matrix LastDrawMatrix
		{
			get
			{
				Matrix matrix = TransformationMatrix;
				matrix.Multiply(owner.LastDrawMatrix, MatrixOrder.Append);
				return matrix;
			}
		}

		/// <summary>True when the screen point lies on the handle.</summary>
		public bool Contains(float screenX, float screenY)
		{
			return LocalBounds.Contains(ScreenToLocal(screenX, screenY));
		}

		public virtual void Move(float dx, float dy)
		{
			base.Move(dx, dy);
		}

		public virtual void StartMoving()
		{
			base.StartMoving();
		}

		public virtual void StopMoving()
		{
			StopMoving(true);
		}

		public virtual void Draw(float zoomLevel, Graphics gc)
		{
			this.zoomLevel = zoomLevel;
			GraphicsState state = gc.Save();
			gc.Transform = LastDrawMatrix;
			RectangleF r = LocalBounds;
			gc.FillRectangle(Brushes.White, r);
			using (Pen pen = new Pen(Color.Black, 1 / zoomLevel))
			{
				gc.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
			}
			gc.Restore(state);
		}
	}
}
