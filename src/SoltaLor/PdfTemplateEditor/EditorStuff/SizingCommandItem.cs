/*
 * A resize handle for an editor item: it sits on one of the owner's corners or edge midpoints and
 * shows the matching resize cursor. When dragged, it changes the owner's location and size.
 * StartMoving takes a snapshot of the owner's location and size. Move then applies the drag offset
 * to that snapshot, so the offset it receives is the total since the drag began. StopMoving hands
 * the before and after values to ActionManager, and Draw moves the handle to the owner's current
 * edges before drawing it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
    public class SizingCommandItem : CommandItem
    {
        /// <summary>
        /// Snapshot taken by StartMoving. Move builds every new value from these, so StartMoving
        /// must run before Move, and StopMoving reports them as the old values.
        /// </summary>
        private float m_InitialLocationInUnitsX;
        private float m_InitialLocationInUnitsY;
        private float m_InitialWidthInPixels;
        private float m_InitialHeightInPixels;
        //----------------------------------------------------------------
        public SizingCommandItem(CommandPosition position, EditorItem owner):
            base(position, owner)
        {
            // The handle is a 6-pixel square.
            this.commandSize = 6;
            this.widthInPixels = commandSize;
            this.heightInPixels = commandSize;
            // Handles on the same diagonal or axis share a cursor. MiddleCenter assigns none, so
            // it keeps whatever cursor the base class set.
            switch (CommandPosition)
            {
                case CommandPosition.TopLeft:
                case CommandPosition.BottomRight:
                    cursor = Cursors.SizeNWSE;
                    break;
                case CommandPosition.TopCenter:
                case CommandPosition.BottomCenter:
                    cursor = Cursors.SizeNS;
                    break;
                case CommandPosition.MiddleLeft:
                case CommandPosition.MiddleRight:
                    cursor = Cursors.SizeWE;
                    break;
                case CommandPosition.TopRight:
                case CommandPosition.BottomLeft:
                    cursor = Cursors.SizeNESW;
                    break;
                case CommandPosition.MiddleCenter:
                    break;
            }
        }
        //----------------------------------------------------------------
        private void UpdatePos(float zoomLevel)
        {
            // Dividing by the zoom keeps the handle the same on-screen size. At zoom 2, k is 3, so
            // the TopLeft handle sits at (-1.5, -1.5), centred on the owner's corner in the
            // owner's local coordinates.
            float k = commandSize/zoomLevel;
            switch (CommandPosition)
            {
                case CommandPosition.TopLeft:
                    LocationInPixelsX = -k/2;
                    LocationInPixelsY = -k/2;
                    break;
                case CommandPosition.TopCenter:
                    LocationInPixelsX = Owner.WidthInPixels/2 - k/2;
                    LocationInPixelsY = -k/2;
                    break;
                case CommandPosition.TopRight:
                    LocationInPixelsX = Owner.WidthInPixels - k/2;
                    LocationInPixelsY = -k/2;
                    break;
                case CommandPosition.MiddleLeft:
                    LocationInPixelsX = -k/2;
                    LocationInPixelsY = Owner.HeightInPixels/2 - k/2;
                    break;
                case CommandPosition.MiddleRight:
                    LocationInPixelsX = Owner.WidthInPixels - k/2;
                    LocationInPixelsY = Owner.HeightInPixels/2 - k/2;
                    break;
                case CommandPosition.BottomLeft:
                    LocationInPixelsX = -k/2;
                    LocationInPixelsY = Owner.HeightInPixels - k/2;
                    break;
                case CommandPosition.BottomCenter:
                    LocationInPixelsX = Owner.WidthInPixels/2 - k/2;
                    LocationInPixelsY = Owner.HeightInPixels - k/2;
                    break;
                case CommandPosition.BottomRight:
                    LocationInPixelsX = Owner.WidthInPixels - k/2;
                    LocationInPixelsY = Owner.HeightInPixels - k/2;
                    break;
                case CommandPosition.MiddleCenter:
                    // MiddleCenter is not repositioned.
                    break;
            }
        }
        //----------------------------------------------------------------
        public override void Move(float dx, float dy)
        {
            //Calculate inverted transformation matrix
            using Matrix matrix = Owner.DrawMatrix.Clone();
            // The owner's draw matrix, this handle's transform and the owner's view matrix are
            // composed in drawing order. Inverting the result maps a screen-space drag back into
            // the owner's local pixels. TransformVectors ignores translation, so only scale and
            // rotation affect dx and dy.
            matrix.Multiply(TransformationMatrix, MatrixOrder.Append);
            matrix.Multiply(Owner.ViewMatrix, MatrixOrder.Append);
            matrix.Invert();
            //Transform point
            PointF pt = new PointF(dx, dy);
            PointF[] pts = new PointF[] {pt};
            matrix.TransformVectors(pts);
            pt = pts[0];
            dx = pt.X;
            dy = pt.Y;
            // Location is stored in the user's chosen unit while size is in pixels, so the local
            // offset is also converted for the location changes.
            float udx = UnitsManager.Instance.ConvertUnit(pt.X, MeasureUnits.pixel, AppOptions.Instance.Unit);
            float udy = UnitsManager.Instance.ConvertUnit(pt.Y, MeasureUnits.pixel, AppOptions.Instance.Unit);

            // Left and top handles shift the origin by the offset and shrink the size by the same
            // amount, which keeps the opposite edge in place. Right and bottom handles only change
            // the size. For TopLeft with a local drag of (10, 5) and a 100x50 start, the size
            // becomes 90x45. AnchorAll receives the location change in units and the size change
            // in pixels. MiddleCenter matches no case and changes nothing.
            switch (CommandPosition)
            {
                case CommandPosition.TopLeft:
                    Owner.LocationInUnitsX = m_InitialLocationInUnitsX + udx;
                    Owner.LocationInUnitsY = m_InitialLocationInUnitsY + udy;
                    Owner.WidthInPixels = m_InitialWidthInPixels - dx;
                    Owner.HeightInPixels = m_InitialHeightInPixels - dy;
                    Owner.AnchorAll(udx, udy, -dx, -dy);
                    break;
                case CommandPosition.TopCenter:
                    Owner.LocationInUnitsY = m_InitialLocationInUnitsY + udy;
                    Owner.HeightInPixels = m_InitialHeightInPixels - dy;
                    Owner.AnchorAll(0, udy, 0, -dy);
                    break;
                case CommandPosition.TopRight:
                    Owner.LocationInUnitsY = m_InitialLocationInUnitsY + udy;
                    Owner.WidthInPixels = m_InitialWidthInPixels + dx;
                    Owner.HeightInPixels = m_InitialHeightInPixels - dy;
                    Owner.AnchorAll(0, udy, dx, -dy);
                    break;
                case CommandPosition.MiddleLeft:
                    Owner.LocationInUnitsX = m_InitialLocationInUnitsX + udx;
                    Owner.WidthInPixels = m_InitialWidthInPixels - dx;
                    Owner.AnchorAll(udx, 0, -dx, 0);
                    break;
                case CommandPosition.MiddleRight:
                    Owner.WidthInPixels = m_InitialWidthInPixels + dx;
                    Owner.AnchorAll(0, 0, dx, 0);
                    break;
                case CommandPosition.BottomLeft:
                    Owner.LocationInUnitsX = m_InitialLocationInUnitsX + udx;
                    Owner.WidthInPixels = m_InitialWidthInPixels - dx;
                    Owner.HeightInPixels = m_InitialHeightInPixels + dy;
                    Owner.AnchorAll(udx, 0, -dx, dy);
                    break;
                case CommandPosition.BottomCenter:
                    Owner.HeightInPixels = m_InitialHeightInPixels + dy;
                    Owner.AnchorAll(0, 0, 0, dy);
                    break;
                case CommandPosition.BottomRight:
                    Owner.WidthInPixels = m_InitialWidthInPixels + dx;
                    Owner.HeightInPixels = m_InitialHeightInPixels + dy;
                    Owner.AnchorAll(0, 0, dx, dy);
                    break;
            }

            // After the case is applied, width and height are each raised to at least 1 mm
            // expressed in pixels. Only the size is clamped; the location set above is left as it
            // is.
            if (Owner.WidthInPixels < UnitsManager.Instance.ConvertUnit(1, MeasureUnits.mm, MeasureUnits.pixel))
                Owner.WidthInPixels = UnitsManager.Instance.ConvertUnit(1, MeasureUnits.mm, MeasureUnits.pixel);
            if (Owner.HeightInPixels < UnitsManager.Instance.ConvertUnit(1, MeasureUnits.mm, MeasureUnits.pixel))
                Owner.HeightInPixels = UnitsManager.Instance.ConvertUnit(1, MeasureUnits.mm, MeasureUnits.pixel);

            // Docking is recomputed for the owner and then for its parent, so the new size is
            // reflected one level up.
            Owner.DockAll();
            if (Owner.Parent != null) Owner.Parent.DockAll();
        }
        //----------------------------------------------------------------
        public override void StartMoving()
        {
            m_InitialLocationInUnitsX = Owner.LocationInUnitsX;
            m_InitialLocationInUnitsY = Owner.LocationInUnitsY;
            m_InitialWidthInPixels = Owner.WidthInPixels;
            m_InitialHeightInPixels = Owner.HeightInPixels;
            // Called after the snapshot is taken and before any Move call of this drag.
            Owner.LockAnchorPositions();
        }
        //----------------------------------------------------------------
        public override void StopMoving()
        {
            // Sends the four property names with the snapshot values as old values and the owner's
            // current values as new ones. The order of names and values must stay aligned.
            ActionManager.Instance.EditorItemUpdate(
                Owner,
                new string[] { "LocationInUnitsX", "LocationInUnitsY", "WidthInPixels", "HeightInPixels" },
                new object[] { m_InitialLocationInUnitsX, m_InitialLocationInUnitsY, m_InitialWidthInPixels, m_InitialHeightInPixels },
                new object[] { Owner.LocationInUnitsX, Owner.LocationInUnitsY, Owner.WidthInPixels, Owner.HeightInPixels });
        }
        //----------------------------------------------------------------
        public override void Draw(float zoomLevel, Graphics gc)
        {
            // Recomputed on every draw because the owner's size and the zoom level can both change
            // between draws.
            UpdatePos(zoomLevel);
            base.Draw(zoomLevel, gc);
        }
        //----------------------------------------------------------------
    }
}
