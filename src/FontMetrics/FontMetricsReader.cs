/*
 * Reads typographic data for a GDI+ font by selecting it into a screen device context and calling
 * GDI directly. Each entry point first rebuilds the font at a pixel size equal to its em height,
 * so GDI reports values in design units. The constructor fills cap height, italic angle, font box,
 * maximum width, character range, an embedding license and a flag word from the outline text
 * metrics. GetCharWidth and GetFontBytes are separate per-call queries that share no state with
 * the constructor. Every native buffer is sized by a query call, filled by a second call and freed
 * in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using GdiDeviceContexts;

namespace FontMetrics
{
  internal class FontMetricsReader
  {
    [System.Serializable]
    public struct BoundingBox
    {
      public int Left;
      public int Top;
      public int Right;
      public int Bottom;
    }

    /// <summary>
    /// Sequential wide-character layout lets Marshal.PtrToStructure read the text metrics GDI
    /// writes inside the outline buffer, so field order and types must match the native block
    /// exactly.
    /// </summary>
    [System.Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private struct TextMetrics
    {
      public int Height;
      public int Ascent;
      public int Descent;
      public int InternalLeading;
      public int ExternalLeading;
      public int AveCharWidth;
      public int MaxCharWidth;
      public int Weight;
      public int Overhang;
      public int DigitizedAspectX;
      public int DigitizedAspectY;
      // Two-byte characters, as the wide-character API fills them.
      public char FirstChar;
      public char LastChar;
      public char DefaultChar;
      public char BreakChar;
      public byte Italic;
      public byte Underlined;
      public byte StruckOut;
      public byte PitchAndFamily;
      public byte CharSet;
    }

    /// <summary>
    /// A 16.16 fixed-point number with the fractional part first, so Value 1 with Fraction 0
    /// encodes 1.0.
    /// </summary>
    public struct FixedPoint
    {
      public short Fraction;
      public short Value;
    }

    public struct FixedNumber
    {
      public short Fraction;
      public short Value;
    }

    public struct FixedPair
    {
      [MarshalAs(UnmanagedType.Struct)]
      public FixedPoint X;
      [MarshalAs(UnmanagedType.Struct)]
      public FixedPoint Y;
    }

    public struct GlyphPoint
    {
      public int X;
      public int Y;
    }

    private struct Panose
    {
      public byte FamilyType;
      public byte SerifStyle;
      public byte Weight;
      public byte Proportion;
      public byte Contrast;
      public byte StrokeVariation;
      public byte ArmStyle;
      public byte Letterform;
      public byte Midline;
      public byte XHeightClass;
    }

    public struct GlyphAdvance
    {
      public int AdvanceX;
      public int AdvanceY;
      [MarshalAs(UnmanagedType.Struct)]
      public FixedPair Transform;
    }

    public struct GlyphMetrics
    {
      public int BlackBoxX;
      public int BlackBoxY;
      [MarshalAs(UnmanagedType.Struct)]
      public GlyphPoint GlyphOrigin;
      public short CellIncX;
      public short CellIncY;
    }

    [DllImport("gdi32.dll", EntryPoint = "GetOutlineTextMetrics", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
    private static extern uint GetOutlineTextMetrics(System.IntPtr hdc, uint size, System.IntPtr buffer);

    [DllImport("gdi32.dll", EntryPoint = "GetGlyphOutline")]
    private static extern uint GetGlyphOutline(System.IntPtr hdc, uint character, uint format, out GlyphMetrics metrics, uint bufferSize, System.IntPtr buffer, ref Matrix2 matrix);

    [DllImport("gdi32.dll", EntryPoint = "GetFontData")]
    private static extern uint GetFontData(System.IntPtr hdc, uint table, uint offset, System.IntPtr buffer, uint size);

    public const int MaxNameLength = 128;
    public const int Zero = 0;
    /// <summary>
    /// The failure value that GetGlyphOutline's uint result is compared against.
    /// </summary>
    public const long GdiError = uint.MaxValue;

    /// <summary>
    /// Mirrors the block GDI writes at the start of its buffer; the four name fields at the end are
    /// byte offsets from the start of that buffer, not pointers.
    /// </summary>
    private struct OutlineTextMetrics
    {
      public uint OutlineSize;
      public TextMetrics TextMetrics;
      /// <summary>
      /// Padding byte that keeps Panose and every later field aligned with the native layout.
      /// </summary>
      public byte Filler;
      public Panose Panose;
      public uint FsSelection;
      public uint FsType;
      public int SlopeRise;
      public int SlopeRun;
      public int ItalicAngle;
      public uint EmSquare;
      public int Ascent;
      public int Descent;
      public uint LineGap;
      public uint CapHeight;
      public uint XHeight;
      public BoundingBox FontBox;
      public int MacAscent;
      public int MacDescent;
      public uint MacLineGap;
      public uint MinimumPpem;
      public GlyphPoint SubscriptSize;
      public GlyphPoint SubscriptOffset;
      public GlyphPoint SuperscriptSize;
      public GlyphPoint SuperscriptOffset;
      public uint StrikeoutSize;
      public int StrikeoutPosition;
      public int UnderscoreSize;
      public int UnderscorePosition;
      public uint FamilyName;
      public uint FaceName;
      public uint StyleName;
      public uint FullName;
    }

    /// <summary>
    /// Transform passed to GetGlyphOutline; GetCharWidth sets M11 and M22 to 1.0 and the others to
    /// 0, giving the identity.
    /// </summary>
    public struct Matrix2
    {
      [MarshalAs(UnmanagedType.Struct)]
      public FixedPoint M11;
      [MarshalAs(UnmanagedType.Struct)]
      public FixedPoint M12;
      [MarshalAs(UnmanagedType.Struct)]
      public FixedPoint M21;
      [MarshalAs(UnmanagedType.Struct)]
      public FixedPoint M22;
    }

    private int capHeight;
    private int italicAngle;
    private BoundingBox fontBox;
    private int maxCharWidth;
    private int flags;
    /// <summary>
    /// Held as bytes, so the constructor clamps the font's first and last character codes to at
    /// most 255.
    /// </summary>
    private byte firstChar;
    private byte lastChar;
    private SoltaLor.PdfTemplateEditor.Common.EmbeddingLicense license;
    private string fullName;
    private string faceName;
    private string familyName;
    private string styleName;

    /// <summary>
    /// Returns the horizontal advance of one character scaled to 1000 units per em, or 0 when GDI
    /// reports failure. Because the font is rebuilt at a pixel size equal to its em height,
    /// CellIncX arrives in design units; with an em height of 2048 and CellIncX of 1229, 1229 *
    /// 1000 / 2048 = 600.09, truncated to 600.
    /// </summary>
    public int GetCharWidth(System.Drawing.Font font, int charCode)
    {
      GlyphMetrics metrics = default(GlyphMetrics);
      Matrix2 matrix = default(Matrix2);
      matrix.M11.Value = 1;
      matrix.M12.Value = 0;
      matrix.M21.Value = 0;
      matrix.M22.Value = 1;
      using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero))
      using (System.Drawing.Font emFont = new System.Drawing.Font(font.FontFamily, font.FontFamily.GetEmHeight(font.Style), font.Style, System.Drawing.GraphicsUnit.Pixel))
      using (DeviceContextWrapper dc = new DeviceContextWrapper(graphics))
      {
        dc.Font = emFont;
        System.IntPtr hdc = dc.GetHdc();
        // Format 0 with a null buffer and size 0 requests only the glyph metrics, not outline
        // data.
        if (GetGlyphOutline(hdc, (uint)charCode, 0u, out metrics, 0u, System.IntPtr.Zero, ref matrix) != GdiError)
        {
          return (int)(metrics.CellIncX * 1000f / font.FontFamily.GetEmHeight(font.Style));
        }
      }
      return 0;
    }

    public int CapHeight
    {
      get
      {
        return capHeight;
      }
    }

    public int ItalicAngle
    {
      get
      {
        return italicAngle;
      }
    }

    public BoundingBox FontBox
    {
      get
      {
        return fontBox;
      }
      set
      {
        fontBox = value;
      }
    }

    public int MaxCharWidth
    {
      get
      {
        return maxCharWidth;
      }
      set
      {
        maxCharWidth = value;
      }
    }

    public int Flags
    {
      get
      {
        return flags;
      }
      set
      {
        flags = value;
      }
    }

    public byte FirstChar
    {
      get
      {
        return firstChar;
      }
      set
      {
        firstChar = value;
      }
    }

    public byte LastChar
    {
      get
      {
        return lastChar;
      }
      set
      {
        lastChar = value;
      }
    }

    public SoltaLor.PdfTemplateEditor.Common.EmbeddingLicense License
    {
      get
      {
        return license;
      }
    }

    /// <summary>
    /// Copies the raw font file into a new managed array, throwing Win32Exception when GDI reports
    /// no data.
    /// </summary>
    public static byte[] GetFontBytes(System.Drawing.Font font)
    {
      using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero))
      using (System.Drawing.Font emFont = new System.Drawing.Font(font.FontFamily, font.FontFamily.GetEmHeight(font.Style), font.Style, System.Drawing.GraphicsUnit.Pixel))
      using (DeviceContextWrapper dc = new DeviceContextWrapper(graphics))
      {
        dc.Font = emFont;
        System.IntPtr hdc = dc.GetHdc();
        // Table 0 at offset 0 selects the whole font file; the null buffer makes this first call
        // return only the size needed.
        uint size = GetFontData(hdc, 0u, 0u, System.IntPtr.Zero, 0u);
        if (size == 0u)
        {
          throw new System.ComponentModel.Win32Exception();
        }
        System.IntPtr buffer = Marshal.AllocHGlobal((int)size);
        try
        {
          // The size returned by the filling call, not the query, decides how many bytes are
          // copied.
          size = GetFontData(hdc, 0u, 0u, buffer, size);
          byte[] data = new byte[(long)size];
          Marshal.Copy(buffer, data, 0, (int)size);
          return data;
        }
        finally
        {
          Marshal.FreeHGlobal(buffer);
        }
      }
    }

    /// <summary>
    /// Throws Win32Exception when GDI cannot size the outline metrics; if the filling call returns
    /// 0, every field keeps its default value.
    /// </summary>
    public FontMetricsReader(System.Drawing.Font font)
    {
      using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero))
      using (System.Drawing.Font emFont = new System.Drawing.Font(font.FontFamily, font.FontFamily.GetEmHeight(font.Style), font.Style, System.Drawing.GraphicsUnit.Pixel))
      using (DeviceContextWrapper dc = new DeviceContextWrapper(graphics))
      {
        dc.Font = emFont;
        System.IntPtr hdc = dc.GetHdc();
        uint size = GetOutlineTextMetrics(hdc, 0u, System.IntPtr.Zero);
        if (size == 0u)
        {
          throw new System.ComponentModel.Win32Exception();
        }
        System.IntPtr buffer = Marshal.AllocHGlobal((int)size);
        try
        {
          size = GetOutlineTextMetrics(hdc, size, buffer);
          if (size != 0u)
          {
            // Only the fixed-size head of the buffer is read into the struct; the name strings sit
            // later in the same buffer.
            OutlineTextMetrics metrics = (OutlineTextMetrics)Marshal.PtrToStructure(buffer, typeof(OutlineTextMetrics));
            italicAngle = metrics.ItalicAngle;
            System.IntPtr namePointer;
            try
            {
              // Each name is found by adding its byte offset to the buffer address; every read has
              // its own empty catch, so one failing name stays null without stopping the others.
              namePointer = new System.IntPtr(buffer.ToInt64() + metrics.FullName);
              fullName = Marshal.PtrToStringAuto(namePointer);
            }
            catch
            {}
            try
            {
              namePointer = new System.IntPtr(buffer.ToInt64() + metrics.FaceName);
              faceName = Marshal.PtrToStringAuto(namePointer);
            }
            catch
            {}
            try
            {
              namePointer = new System.IntPtr(buffer.ToInt64() + metrics.FamilyName);
              familyName = Marshal.PtrToStringAuto(namePointer);
            }
            catch
            {}
            try
            {
              namePointer = new System.IntPtr(buffer.ToInt64() + metrics.StyleName);
              styleName = Marshal.PtrToStringAuto(namePointer);
            }
            catch
            {}
            capHeight = (int)metrics.CapHeight;
            fontBox = metrics.FontBox;
            maxCharWidth = metrics.TextMetrics.MaxCharWidth;
            // Codes above 255 are clamped, so a LastChar of 0xFFFC becomes 255.
            firstChar = (byte)System.Math.Min((int)metrics.TextMetrics.FirstChar, 255);
            lastChar = (byte)System.Math.Min((int)metrics.TextMetrics.LastChar, 255);
            // A last character of 0 is widened to 255 so the range is not left empty.
            if (LastChar == 0)
            {
              LastChar = byte.MaxValue;
            }
            // FsType bit value 1 selects NotAllowed, otherwise Allowed; the bit value 2 check runs
            // afterwards and overrides either result.
            if ((metrics.FsType & 1u) == 1u)
            {
              license = SoltaLor.PdfTemplateEditor.Common.EmbeddingLicense.NotAllowed;
            }
            else
            {
              license = SoltaLor.PdfTemplateEditor.Common.EmbeddingLicense.Allowed;
            }
            if ((metrics.FsType & 2u) == 2u)
            {
              license = SoltaLor.PdfTemplateEditor.Common.EmbeddingLicense.AllowedReadOnly;
            }
            // Flag bits come from the PANOSE bytes: Proportion 4 sets 1, FamilyType 3 sets 8,
            // FamilyType 2 sets 32 and any other family type sets 4, and 2 is set unless
            // SerifStyle is 11, 12 or 13. Bits are combined with OR, so several can be set
            // together.
            if (metrics.Panose.Proportion == 4)
            {
              flags |= 1;
            }
            if (metrics.Panose.FamilyType == 3)
            {
              flags |= 8;
            }
            if (metrics.Panose.FamilyType == 2)
            {
              flags |= 32;
            }
            else
            {
              flags |= 4;
            }
            if (metrics.Panose.SerifStyle != 11 && metrics.Panose.SerifStyle != 12 && metrics.Panose.SerifStyle != 13)
            {
              flags |= 2;
            }
          }
        }
        finally
        {
          // Runs whether the metrics read succeeded, returned nothing or threw.
          Marshal.FreeHGlobal(buffer);
        }
      }
    }
  }
}
