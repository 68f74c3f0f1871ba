using System.Collections.Generic;
using System.IO;

namespace SoltaLor.PdfTemplateEditor.Common
{
	/// <summary>
	/// The program's texts by key, read from the string table shipped in the program
	/// (TutorialTexts.txt: one "KEY=text" a line).
	/// </summary>
	public class ResourceController
	{
		private static ResourceController instance;
		private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

		private ResourceController()
		{
			using (Stream stream = typeof(ResourceController).Assembly.GetManifestResourceStream("TutorialTexts.txt"))
			using (StreamReader reader = new StreamReader(stream))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					int equals = line.IndexOf('=');
					if (equals > 0)
					{
						texts[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim().Replace("\\n", "\n");
					}
				}
			}
		}

		public static ResourceController Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ResourceController();
				}
				return instance;
			}
		}

		/// <summary>The text of a key; a key the table lacks is given back as it is.</summary>
		public string GetString(string key)
		{
			string text;
			return texts.TryGetValue(key, out text) ? text : key;
		}
	}
}
