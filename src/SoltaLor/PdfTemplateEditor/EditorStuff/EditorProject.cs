using System.Collections.Generic;
using System.IO;
using System.Xml;
using FontRegistry;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// An open template: its page, its data streams and its document information. While the
	/// preview is shown, CurrentReportPage is the generated preview page and SourceReportPage the
	/// template page.
	/// </summary>
	public class EditorProject
	{
		private ReportPage reportPage = new ReportPage();
		private ReportPage previewPage;
		private readonly List<DataStream> dataStreams = new List<DataStream>();

		public EditorProject()
		{
			reportPage.Name = "Page_1";
			Title = string.Empty;
			Author = string.Empty;
			Subject = string.Empty;
		}

		/// <summary>The window the page is edited in, while the main window shows the project.</summary>
		public Forms.ReportForm FrmReport { get; set; }

		public ReportPage ReportPage
		{
			get { return reportPage; }
		}

		public ReportPage SourceReportPage
		{
			get { return reportPage; }
		}

		/// <summary>The page shown: the preview page while there is one, else the template page.</summary>
		public ReportPage CurrentReportPage
		{
			get { return previewPage ?? reportPage; }
		}

		internal ReportPage PreviewPage
		{
			get { return previewPage; }
			set { previewPage = value; }
		}

		/// <summary>The project's name: its page's name.</summary>
		public string Name
		{
			get { return reportPage.Name; }
		}

		public string Title { get; set; }

		public string Author { get; set; }

		public string Subject { get; set; }

		public List<DataStream> DataStreams
		{
			get { return dataStreams; }
		}

		/// <summary>The items on the template page.</summary>
		public IEnumerable<EditorItem> Children
		{
			get { return reportPage.Children; }
		}

		/// <summary>Closes the project in the editor; with askToSave the user may save it first.</summary>
		public void Close(bool askToSave)
		{
			EditorController.Instance.CloseProject(askToSave);
		}

		/// <summary>Selects the item under a point of the window.</summary>
		public void SelectItem(float x, float y)
		{
			EditorController.Instance.SelectItem(x, y, false);
		}

		public void Save(string path)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("project");
			root.SetAttribute("title", Title);
			root.SetAttribute("author", Author);
			root.SetAttribute("subject", Subject);
			doc.AppendChild(root);
			// fonts first: saving them gives each text item its font id
			FontCatalog.Instance().Save(reportPage, doc, root);
			XmlElement streams = doc.CreateElement("datastreams");
			foreach (DataStream stream in dataStreams)
			{
				stream.Save(doc, streams);
			}
			root.AppendChild(streams);
			XmlElement page = doc.CreateElement("page");
			reportPage.Save(doc, page);
			root.AppendChild(page);
			doc.Save(path);
		}

		/// <summary>Reads a project file; throws when the file is not a project.</summary>
		public static EditorProject Load(string path)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(path);
			XmlElement root = doc.DocumentElement;
			XmlNode pageNode = root.Name == "project" ? root.SelectSingleNode("page/item") : null;
			if (pageNode == null)
			{
				throw new InvalidDataException("'" + path + "' is not a template project.");
			}
			EditorProject project = new EditorProject();
			project.Title = root.GetAttribute("title");
			project.Author = root.GetAttribute("author");
			project.Subject = root.GetAttribute("subject");
			FontCatalog.Instance().EditorFonts().Clear();
			XmlNode fonts = root.SelectSingleNode("fonts");
			if (fonts != null)
			{
				FontCatalog.Instance().Load(fonts);
			}
			foreach (XmlNode streamNode in root.SelectNodes("datastreams/datastream"))
			{
				DataStream stream = new DataStream();
				stream.Load(streamNode);
				project.dataStreams.Add(stream);
			}
			project.reportPage = (ReportPage)EditorItem.CreateFromXml(pageNode);
			project.reportPage.Load(pageNode);
			return project;
		}
	}
}
