/*
 * Declares the gdi32 calls used to select, delete and fetch stock GDI objects. HandleRef keeps the
 * managed owner from being collected during a call.
 */
using System.Runtime.InteropServices;

namespace GdiNative
{
    internal class NativeMethods
    {
        [DllImport("Gdi32", EntryPoint = "SelectObject", CharSet = System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = true, SetLastError = true)]
        public static extern System.IntPtr SelectObject(HandleRef hdc, HandleRef hgdiobj);

        [DllImport("Gdi32", EntryPoint = "DeleteObject", CharSet = System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = true, SetLastError = true)]
        public static extern bool DeleteObject(HandleRef hObject);

        /// <summary>
        /// The index GetStockObject takes for the system font.
        /// </summary>
        public const int SYSTEM_FONT = 13;

        [DllImport("Gdi32", EntryPoint = "GetStockObject", ExactSpelling = true)]
        public static extern System.IntPtr GetStockObject(int fnObject);
    }
}
