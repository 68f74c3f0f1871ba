using System.Collections.Generic;
using System.Reflection;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// The undo and redo stacks of the editor. Changes of item properties are recorded by the
	/// properties' names and applied again through them.
	/// </summary>
	public class ActionManager
	{
		public delegate void UndoRedoPerformedDelegate();

		public event UndoRedoPerformedDelegate AfterUndoRedo;

		private static ActionManager instance;
		private readonly Stack<EditorAction> undoStack = new Stack<EditorAction>();
		private readonly Stack<EditorAction> redoStack = new Stack<EditorAction>();

		public static ActionManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ActionManager();
				}
				return instance;
			}
		}

		public bool CanUndo
		{
			get { return undoStack.Count > 0; }
		}

		public bool CanRedo
		{
			get { return redoStack.Count > 0; }
		}

		/// <summary>Records a done step; a new step ends what could be redone.</summary>
		public void Add(EditorAction action)
		{
			undoStack.Push(action);
			redoStack.Clear();
		}

		public void EditorItemUpdate(EditorItem item, string property, object oldValue, object newValue)
		{
			EditorItemUpdate(item, new string[] { property }, new object[] { oldValue }, new object[] { newValue });
		}

		public void EditorItemUpdate(EditorItem item, string[] properties, object[] oldValues, object[] newValues)
		{
			Add(new EditorUpdateAction(item, properties, oldValues, newValues));
		}

		/// <summary>Records an item just created, so undo takes it away again.</summary>
		public void EditorItemCreated(EditorItem item)
		{
			Add(new EditorCreateAction(item));
		}

		public void Undo()
		{
			if (undoStack.Count == 0)
			{
				return;
			}
			EditorAction action = undoStack.Pop();
			action.Undo();
			redoStack.Push(action);
			Performed();
		}

		public void Redo()
		{
			if (redoStack.Count == 0)
			{
				return;
			}
			EditorAction action = redoStack.Pop();
			action.Redo();
			undoStack.Push(action);
			Performed();
		}

		/// <summary>Forgets every step, as when a project is closed or opened.</summary>
		public void Clear()
		{
			undoStack.Clear();
			redoStack.Clear();
		}

		private void Performed()
		{
			EditorController.Instance.ProjectSaved = false;
			EditorController.Instance.NotifyHierarchyChanged();
			if (AfterUndoRedo != null)
			{
				AfterUndoRedo();
			}
		}
	}

	/// <summary>A change of one or more properties of an item, by their names.</summary>
	public class EditorUpdateAction : EditorAction
	{
		private readonly EditorItem item;
		private readonly string[] properties;
		private readonly object[] oldValues;
		private readonly object[] newValues;

		public EditorUpdateAction(EditorItem item, string[] properties, object[] oldValues, object[] newValues)
		{
			this.item = item;
			this.properties = properties;
			this.oldValues = oldValues;
			this.newValues = newValues;
		}

		private void Apply(object[] values)
		{
			for (int i = 0; i < properties.Length; i++)
			{
				PropertyInfo property = item.GetType().GetProperty(properties[i], BindingFlags.Public | BindingFlags.Instance);
				if (property == null || !property.CanWrite)
				{
					throw new System.ArgumentException("'" + properties[i] + "' is not a property of " + item.GetType().Name + ".");
				}
				property.SetValue(item, values[i], null);
			}
			if (item.Parent != null)
			{
				item.Parent.DockAll();
			}
			item.DockAll();
		}

		public override void Undo()
		{
			Apply(oldValues);
		}

		public override void Redo()
		{
			Apply(newValues);
		}
	}
}

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>The removal of an item: the reverse of its creation.</summary>
	public class EditorDeleteAction : EditorAction
	{
		private readonly EditorCreateAction creation;

		public EditorDeleteAction(EditorItem item)
		{
			creation = new EditorCreateAction(item);
		}

		public override void Redo()
		{
			creation.Undo();
		}

		public override void Undo()
		{
			creation.Redo();
		}
	}
}
