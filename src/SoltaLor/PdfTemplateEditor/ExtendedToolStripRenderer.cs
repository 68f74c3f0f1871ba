using System.Drawing;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor
{
    /// <summary>
    /// Paints menus, toolbars and panels with gray vertical gradients and highlights the selected
    /// item with a white-to-green gradient.
    /// </summary>
    public class ExtendedToolStripRenderer : ToolStripRenderer
    {
        private Brush InnerBorderBrush;

        private System.Drawing.Color menuGradientTop = Color.FromArgb(145, 145, 145);
        private System.Drawing.Color menuGradientBottom = Color.FromArgb(215, 215, 215);

        private System.Drawing.Color stripGradientTop = Color.FromArgb(195, 195, 195);
        private System.Drawing.Color stripGradientBottom = Color.FromArgb(235, 235, 235);

        private System.Drawing.Color ColorE = Color.FromArgb(215, 215, 215);
        private System.Drawing.Color borderGradientTop = Color.FromArgb(235, 235, 235);
        /// <summary>
        /// Built once in the constructor and reused for the top border line and the item outlines.
        /// </summary>
        private System.Drawing.Brush borderBrush;

        private System.Drawing.Color borderGradientBottom = Color.FromArgb(250, 250, 250);
        private System.Drawing.Color highlightBottom = Color.FromArgb(136, 201, 0);
        private System.Drawing.Color highlightTop = Color.FromArgb(255, 255, 255);

        public ExtendedToolStripRenderer()
        {
            this.InnerBorderBrush = new SolidBrush(Color.FromArgb(215, 215, 215));

            // Draw the top border of the control in its own brush.
            this.borderBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, 5),
                borderGradientTop, borderGradientBottom);
        }


        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            base.OnRenderToolStripBackground(e);

            // Menus get the darker menu gradient, every other strip gets the lighter strip one;
            // an angle of 90 makes the gradient run top to bottom.
            if (e.ToolStrip is MenuStrip)
            {
                using Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(e.AffectedBounds, menuGradientTop, menuGradientBottom, 90);
                e.Graphics.FillRectangle(b, e.AffectedBounds);
            }
            else if (e.ToolStrip != null)
            {
                using Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(e.AffectedBounds, stripGradientTop, stripGradientBottom, 90);
                e.Graphics.FillRectangle(b, e.AffectedBounds);
            }
        }

        protected override void OnRenderGrip(ToolStripGripRenderEventArgs e)
        {
            base.OnRenderGrip(e);

            // Calculate a suitable dot size.
            int colorG = e.AffectedBounds.Height / 12;
            int colorH = colorG * 2;

            // Draw four staggered dots.
            for (int colorI = 0; colorI < 4; colorI++)
            {
                // Dots are drawn as two overlapping rectangles, one light and one dark.
                e.Graphics.FillRectangle(Brushes.LightGray, 1, colorH + 1, colorG, colorG);
                e.Graphics.FillRectangle(Brushes.Gray, 0, colorH, colorG, colorG);

                // Step is three dot sizes, leaving a gap of two dots between them; with size 2 the
                // dots sit at y=4, 10, 16 and 22.
                colorH = colorH + (colorG * 3);
            }
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            base.OnRenderSeparator(e);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // Draw toolbar border.
            base.OnRenderToolStripBorder(e);
            e.Graphics.FillRectangle(this.borderBrush, 0, 0, e.AffectedBounds.Width, 1);
        }

        protected override void OnRenderStatusStripSizingGrip(ToolStripRenderEventArgs e)
        {
            base.OnRenderStatusStripSizingGrip(e);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Base call lets the renderer draw the standard background for the
            // menu item.
            base.OnRenderMenuItemBackground(e);

            // if the item is selected draw a gradient with a border.
            if (e.Item.Selected)
            {
                using Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(
                    e.Item.ContentRectangle, highlightTop, highlightBottom, 90);
                e.Graphics.FillRectangle(b, e.Item.ContentRectangle);
                using Pen pen = new System.Drawing.Pen(this.borderBrush, 1);
                e.Graphics.DrawRectangle(pen, e.Item.ContentRectangle);
            }
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Base call lets the renderer draw the standard background for the
            // button.
            base.OnRenderButtonBackground(e);

            // If the item is a button, and it is in the checked state, draw
            // the border.
            if (e.Item is ToolStripButton)
            {
                ToolStripButton button = (ToolStripButton)e.Item;
                if (button.Checked)
                {
                    using Pen pen = new System.Drawing.Pen(this.borderBrush, 1);
                    e.Graphics.DrawRectangle(pen, e.Item.ContentRectangle);
                }
            }

            // if the button is selected draw a gradient with a border.
            if (e.Item.Selected)
            {
                using Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(
                    e.Item.ContentRectangle, highlightTop, highlightBottom, 90);
                e.Graphics.FillRectangle(b, e.Item.ContentRectangle);
                using Pen pen = new System.Drawing.Pen(this.borderBrush, 1);
                e.Graphics.DrawRectangle(pen, e.Item.ContentRectangle);
            }
        }

        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Base call lets the renderer draw the standard background for the
            // split button.
            base.OnRenderSplitButtonBackground(e);

            // if the button is selected draw a gradient with a border.
            if (e.Item.Selected)
            {
                using Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(
                    e.Item.ContentRectangle, highlightTop, highlightBottom, 90);
                e.Graphics.FillRectangle(b, e.Item.ContentRectangle);
                using Pen pen = new System.Drawing.Pen(this.borderBrush, 1);
                e.Graphics.DrawRectangle(pen, e.Item.ContentRectangle);
            }

            // Draw down arrow in the right-hand part of the button.
            // Set up the points of the triangle (down arrow).
            Point[] arrows = new Point[3];
            // Arrow is a small triangle 10 to 5 pixels from the right edge, centred on the
            // vertical middle, pointing down 3 pixels.
            arrows[0] = new Point(e.Item.Width - 10, e.Item.Height / 2);
            arrows[1] = new Point(e.Item.Width - 5, e.Item.Height / 2);
            arrows[2] = new Point(e.Item.Width - 8, e.Item.Height / 2 + 3);

            e.Graphics.FillPolygon(System.Drawing.Brushes.Black, arrows);
        }

        protected override void OnRenderToolStripPanelBackground(ToolStripPanelRenderEventArgs e)
        {
            base.OnRenderToolStripPanelBackground(e);

            // LinearGradientBrush throws on an empty rectangle, so a panel with zero width or
            // height is left to the base drawing.
            if (e.ToolStripPanel.DisplayRectangle.Width > 0)
            {
                if (e.ToolStripPanel.DisplayRectangle.Height > 0)
                {
                    using Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(
                        e.ToolStripPanel.DisplayRectangle, menuGradientTop, menuGradientBottom, 90);
                    e.Graphics.FillRectangle(b, e.ToolStripPanel.DisplayRectangle);
                    // Handled stops the default panel background from painting over the gradient.
                    e.Handled = true;
                }
            }
        }
    }
}
