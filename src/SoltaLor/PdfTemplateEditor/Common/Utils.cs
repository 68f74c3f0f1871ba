using System.Globalization;
using System.Text.RegularExpressions;

namespace SoltaLor.PdfTemplateEditor.Common
{
	/// <summary>
	/// Reads the number of a size text such as "210 mm" or "8.5in".
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// The leading number of the text, with a point or comma as decimal separator; false and 0
		/// when the text does not start with one.
		/// </summary>
		public static bool ExtractNumberFromString(string text, out float value)
		{
			value = 0;
			Match match = Regex.Match(text ?? string.Empty, @"^\s*(-?\d+(?:[.,]\d*)?)");
			if (!match.Success)
			{
				return false;
			}
			return float.TryParse(match.Groups[1].Value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		}

		public static float ConvertToUsableUnitValue(string text)
		{
			float value;
			ExtractNumberFromString(text, out value);
			return value;
		}
	}
}
