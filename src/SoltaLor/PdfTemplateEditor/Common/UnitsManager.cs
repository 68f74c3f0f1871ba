using System.Text.RegularExpressions;

namespace SoltaLor.PdfTemplateEditor.Common
{
	/// <summary>
	/// Converts lengths between the measuring units. A pixel of the editor is a printer's point,
	/// 1/72 inch, so a template's pixel sizes are its PDF sizes.
	/// </summary>
	public class UnitsManager
	{
		public const float PixelsPerInch = 72f;

		private static UnitsManager instance;

		public static UnitsManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new UnitsManager();
				}
				return instance;
			}
		}

		private static float PixelsPerUnit(MeasureUnits unit)
		{
			switch (unit)
			{
				case MeasureUnits.cm:
					return PixelsPerInch / 2.54f;
				case MeasureUnits.mm:
					return PixelsPerInch / 25.4f;
				case MeasureUnits.inch:
					return PixelsPerInch;
				default:
					// pixel, point; an unknown unit is taken as pixels
					return 1f;
			}
		}

		public float ConvertUnit(float value, MeasureUnits from, MeasureUnits to)
		{
			if (from == to)
			{
				return value;
			}
			return value * PixelsPerUnit(from) / PixelsPerUnit(to);
		}

		public string UnitToString(MeasureUnits unit)
		{
			switch (unit)
			{
				case MeasureUnits.cm:
					return "cm";
				case MeasureUnits.mm:
					return "mm";
				case MeasureUnits.inch:
					return "in";
				case MeasureUnits.pixel:
					return "px";
				case MeasureUnits.point:
					return "pt";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// The unit written after the number, as in "210 mm" or "8.5in"; unknown when there is none.
		/// </summary>
		public MeasureUnits ExtractUnitFromString(string text)
		{
			Match match = Regex.Match(text ?? string.Empty, @"([A-Za-z]+)\s*$");
			switch (match.Success ? match.Groups[1].Value.ToLowerInvariant() : string.Empty)
			{
				case "cm":
					return MeasureUnits.cm;
				case "mm":
					return MeasureUnits.mm;
				case "in":
				case "inch":
					return MeasureUnits.inch;
				case "px":
				case "pixel":
					return MeasureUnits.pixel;
				case "pt":
				case "point":
					return MeasureUnits.point;
				default:
					return MeasureUnits.unknown;
			}
		}
	}
}
