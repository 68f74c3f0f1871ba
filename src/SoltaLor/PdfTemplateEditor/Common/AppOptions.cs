using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;
using SoltaLor.PdfTemplateEditor.EditorStuff;

namespace SoltaLor.PdfTemplateEditor.Common
{
	/// <summary>
	/// The editor's options: view, grid, units, autosave and start-up. Every public read-write
	/// property is kept in a settings file in the user's application data folder.
	/// </summary>
	public class AppOptions : EditorOptions
	{
		private static AppOptions instance;

		public static AppOptions Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new AppOptions();
				}
				return instance;
			}
		}

		/// <summary>The folder shared by all users of this machine, where the activation is kept.</summary>
		public static string CommonAppFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SoltaLor", "PdfTemplateEditor"); }
		}

		/// <summary>The settings file of the current user.</summary>
		public static string SettingsFile
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SoltaLor", "PdfTemplateEditor", "options.xml"); }
		}

		public bool AutoSave { get; set; } = true;

		/// <summary>Ticks of the main window's one-second timer between two autosaves.</summary>
		public int AutoSaveInterval { get; set; } = 300;

		public bool ShowBalloonBorders { get; set; } = true;

		public bool ShowGrid { get; set; } = true;

		public bool ShowGridMinorLines { get; set; } = true;

		public bool GridSnap { get; set; }

		public bool ShowRulers { get; set; } = true;

		public bool ShowStartup { get; set; } = true;

		/// <summary>0 solid, 1 dashed, 2 dotted.</summary>
		public int GridLineStyle { get; set; }

		/// <summary>How many copies of a dynamic balloon the preview shows.</summary>
		public int NumOffPreviewItems { get; set; } = 3;

		public Color GridColor { get; set; } = Color.LightGray;

		public float GridInterval { get; set; } = 1f;

		public float GridSubdivisions { get; set; } = 4f;

		public MeasureUnits GridUnit { get; set; } = MeasureUnits.cm;

		public MeasureUnits Unit { get; set; } = MeasureUnits.cm;

		public string LastOpenPath { get; set; } = string.Empty;

		private static PropertyInfo[] StoredProperties()
		{
			return Array.FindAll(typeof(AppOptions).GetProperties(BindingFlags.Public | BindingFlags.Instance), p => p.CanRead && p.CanWrite);
		}

		public override void Save()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("options");
			doc.AppendChild(root);
			foreach (PropertyInfo property in StoredProperties())
			{
				XmlElement element = doc.CreateElement(property.Name);
				element.InnerText = TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(property.GetValue(this, null));
				root.AppendChild(element);
			}
			Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
			doc.Save(SettingsFile);
		}

		/// <summary>
		/// Reads the settings file; options it lacks or cannot read keep their current values.
		/// </summary>
		public override void Load()
		{
			if (!File.Exists(SettingsFile))
			{
				return;
			}
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(SettingsFile);
			}
			catch (XmlException exception)
			{
				DiagnosticLog.LogItem("Options not read: " + exception.Message);
				return;
			}
			foreach (PropertyInfo property in StoredProperties())
			{
				XmlNode node = doc.DocumentElement.SelectSingleNode(property.Name);
				if (node == null)
				{
					continue;
				}
				try
				{
					property.SetValue(this, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(node.InnerText), null);
				}
				catch (Exception exception)
				{
					DiagnosticLog.LogItem("Option " + property.Name + " not read: " + exception.Message);
				}
			}
		}

		/// <summary>
		/// Shows the options in the open page (grid, rulers, borders) and, with save, writes them to
		/// the settings file.
		/// </summary>
		public void Apply(bool save)
		{
			if (EditorController.Instance.EditorViewer != null)
			{
				EditorController.Instance.EditorViewer.ReCreateRulers();
				EditorController.Instance.EditorViewer.RefreshView();
			}
			if (save)
			{
				Save();
			}
		}
	}
}
