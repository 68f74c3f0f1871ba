using System;
using System.Collections.Generic;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// Makes the editor's items, gives each a name no other item of the project has, and tells
	/// the main window about created and deleted items.
	/// </summary>
	public class EditorItemFactory
	{
		private static EditorItemFactory instance;

		public event EditorItemCreatedCallback EditorItemCreated;
		public event EditorItemDeletedCallback EditorItemDeleted;

		public static EditorItemFactory Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new EditorItemFactory();
				}
				return instance;
			}
		}

		/// <summary>A new item of a tool's type; null when the type is not an item.</summary>
		public EditorItem CreateItem(Type type)
		{
			if (type == null || !typeof(EditorItem).IsAssignableFrom(type) || type.IsAbstract)
			{
				return null;
			}
			EditorItem item = (EditorItem)Activator.CreateInstance(type);
			CreateItem(item);
			return item;
		}

		/// <summary>Registers an item made elsewhere: it is named when it has no name yet.</summary>
		public void CreateItem(EditorItem item)
		{
			if (string.IsNullOrEmpty(item.Name))
			{
				item.Name = UniqueName(item.GetType().Name);
			}
			EditorController.Instance.ProjectSaved = false;
			if (EditorItemCreated != null)
			{
				EditorItemCreated(item);
			}
		}

		internal void RaiseItemDeleted(EditorItem item)
		{
			if (EditorItemDeleted != null)
			{
				EditorItemDeleted(item);
			}
		}

		private static string UniqueName(string prefix)
		{
			HashSet<string> names = new HashSet<string>();
			EditorProject project = EditorController.Instance.EditorProject;
			if (project != null)
			{
				CollectNames(project.ReportPage, names);
			}
			int number = 1;
			while (names.Contains(prefix + number))
			{
				number++;
			}
			return prefix + number;
		}

		private static void CollectNames(EditorItem item, HashSet<string> names)
		{
			names.Add(item.Name);
			foreach (EditorItem child in item.Children)
			{
				CollectNames(child, names);
			}
		}
	}
}
