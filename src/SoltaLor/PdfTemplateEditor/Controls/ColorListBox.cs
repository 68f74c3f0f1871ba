/*
 * Owner-drawn list box that fills itself with every public static Color property of
 * System.Drawing.Color whose alpha is nonzero, so Transparent is left out. SelectColor finds a
 * color by its ARGB value and, when no entry matches, appends it after the built-in entries.
 * Through SelectColor there is at most one such custom entry, because each new one replaces the
 * last. Each row is drawn as a 50-pixel swatch, then the color name and row index, or "Custom".
 */
using System.Windows.Forms;
using System.Drawing;
using System;

namespace SoltaLor.PdfTemplateEditor.Controls
{
    public class ColorListBox : ListBox
    {
        /// <summary>
        /// Count of built-in entries; any index at or past this value holds the custom color.
        /// </summary>
        int startCount;

        public ColorListBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;

            foreach (var item in typeof(Color).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if (item.PropertyType == typeof(Color))
                {
                    Color color = (Color)item.GetValue(typeof(Color), null);

                    if (color.A != 0)
                    {
                        Items.Add(color);
                    }
                }
            }

            startCount = Items.Count;
        }

        /// <summary>
        /// Matches by ToArgb rather than by name, so Color.FromArgb(255, 0, 0) finds the Red entry;
        /// returns the first matching index, or -1.
        /// </summary>
        int GetIndex(Color item)
        {
            int result = item.ToArgb();

            for (int i = 0; i < Items.Count; i++)
            {
                Color c = (Color)Items[i];

                if (c.ToArgb() == result)
                {
                    return i;
                }
            }

            return -1;
        }

        public void SelectColor(Color color)
        {
            int result = GetIndex(color);

            // No listed entry has this ARGB value, so it becomes the custom entry at the end.
            if (result < 0)
            {
                result = AddCustomColor(color);
            }

            SelectedItem = Items[result];
        }

        void RemoveLastCustomColor()
        {
            // Guards the built-in entries, so only an appended custom color is ever removed.
            if (Items.Count > startCount)
            {
                Items.RemoveAt(Items.Count - 1);
            }
        }

        int AddCustomColor(Color color)
        {
            RemoveLastCustomColor();
            Items.Add(color);

            return Items.Count - 1;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // An index of -1 means there is no item to paint.
            if (e.Index > -1)
            {
                e.DrawBackground();

                Rectangle r = e.Bounds;
                // Inset 2 pixels on each side, then fixed at 50 wide, so the swatch covers X+2 to
                // X+52.
                r.Inflate(-2, -2);
                r.Width = 50;

                Color c = (Color)Items[e.Index];

                using (Brush b = new SolidBrush(c))
                {
                    e.Graphics.FillRectangle(b, r);
                }

                // Selected rows get no outline around the swatch.
                if ((e.State & DrawItemState.Selected) != DrawItemState.Selected)
                {
                    using (Pen p = new Pen(e.ForeColor))
                    {
                        e.Graphics.DrawRectangle(p, r);
                    }
                }

                using (Brush textBrush = new SolidBrush(e.ForeColor))
                {
                    string text = c.Name + " : " + e.Index.ToString();
                    // Colors built from a raw ARGB value are not known colors, so the row shows
                    // "Custom" instead of a name.
                    if (!c.IsKnownColor)
                    {
                        text = "Custom";
                    }

                    using StringFormat sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;

                    // Text starts at X+60, which leaves an 8-pixel gap after the swatch, and it is
                    // centred vertically in the full row.
                    r = e.Bounds;
                    r.X += 60;

                    e.Graphics.DrawString(text, Font, textBrush, r, sf);
                }

                e.DrawFocusRectangle();
            }
        }
    }
}
