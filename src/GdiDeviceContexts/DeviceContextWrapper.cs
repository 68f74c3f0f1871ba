/*
 * Lets GDI text code use a Graphics as an IDeviceContext. The HDC is taken from the Graphics when
 * first needed and then cached. The Font setter turns a Font into a GDI font handle and selects it
 * into that HDC. ReleaseHdc, which Dispose also runs, first deselects and deletes that handle and
 * then hands the HDC back to the Graphics.
 */
using System.Runtime.InteropServices;

namespace GdiDeviceContexts
{
    internal class DeviceContextWrapper : System.Drawing.IDeviceContext, System.IDisposable
    {
        private System.Drawing.Graphics graphics;
        private System.IntPtr hdc;
        private System.Drawing.Font font;
        private System.IntPtr hFont;

        public DeviceContextWrapper(System.Drawing.Graphics graphics)
        {
            font = null;
            hFont = System.IntPtr.Zero;
            hdc = System.IntPtr.Zero;
            this.graphics = graphics;
        }

        public System.Drawing.Font Font
        {
            get
            {
                return font;
            }
            set
            {
                // Setting the same Font object again does nothing, so no second handle is created.
                if (font != value)
                {
                    font = value;
                    if (font != null)
                    {
                        // ToHfont makes a new GDI font handle on each call, and this wrapper owns
                        // it until it deletes it.
                        hFont = font.ToHfont();
                        System.IntPtr previous = GdiNative.NativeMethods.SelectObject(new HandleRef(this, GetHdc()), new HandleRef(this, hFont));
                        // SelectObject returns the object it replaced in the HDC, or zero on
                        // failure; that replaced object is deleted here.
                        if (previous != System.IntPtr.Zero)
                        {
                            GdiNative.NativeMethods.DeleteObject(new HandleRef(this, previous));
                        }
                    }
                    else if (hFont != System.IntPtr.Zero)
                    {
                        // A font still selected into the HDC cannot be deleted: the HDC's default
                        // font is selected back first.
                        GdiNative.NativeMethods.SelectObject(new HandleRef(this, GetHdc()), new HandleRef(this, GdiNative.NativeMethods.GetStockObject(GdiNative.NativeMethods.SYSTEM_FONT)));
                        GdiNative.NativeMethods.DeleteObject(new HandleRef(this, hFont));
                        hFont = System.IntPtr.Zero;
                    }
                }
            }
        }

        public System.IntPtr GetHdc()
        {
            if (hdc == System.IntPtr.Zero)
            {
                // Only the first call asks the Graphics; later calls reuse the handle until
                // ReleaseHdc clears it.
                hdc = graphics.GetHdc();
            }
            return hdc;
        }

        public void ReleaseHdc()
        {
            // Font is set to null first so the font handle is deselected and deleted while the HDC
            // is still held.
            Font = null;
            if (hdc != System.IntPtr.Zero)
            {
                graphics.ReleaseHdc();
                hdc = System.IntPtr.Zero;
            }
        }

        void System.IDisposable.Dispose()
        {
            ReleaseHdc();
        }
    }
}
