/*
 * Wraps a list of editor items so that observers learn of changes: Add and Insert raise ItemAdded,
 * Remove and RemoveAt raise ItemRemoved, and Clear raises CollectionCleared. Each event is raised
 * only after the inner list has changed, so handlers see the updated contents.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using SoltaLor.PdfTemplateEditor.EditorStuff;

namespace SoltaLor.PdfTemplateEditor.EditorItems
{
	public class EditorItemsCollection : ICollection<EditorItem>, IList<EditorItem>
	{
		public EditorItemsCollection()
		{
			editorItems = new List<EditorItem>();
		}

		List<EditorItem> editorItems;

		public event EditorItemEventHandler ItemAdded;
		public event EditorItemEventHandler ItemRemoved;

		public event EventHandler CollectionCleared;

		private void raiseItemAdded(EditorItem item)
		{
			// With no subscribers the event is null, and calling it would throw.
			if (ItemAdded != null)
			{
				ItemAdded(this, item);
			}
		}

		private void raiseItemRemoved(EditorItem item)
		{
			if (ItemRemoved != null)
			{
				ItemRemoved(this, item);
			}
		}

		void raiseCollectionCleared()
		{
			if (CollectionCleared != null)
			{
				CollectionCleared(this, EventArgs.Empty);
			}
		}
		public int IndexOf(EditorItem item)
		{
			return editorItems.IndexOf(item);
		}

		public void Insert(int index, EditorItem item)
		{
			// Later items shift up one place, so their indices grow by one.
			editorItems.Insert(index, item);
			raiseItemAdded(item);
		}

		public void RemoveAt(int index)
		{
			// The item is read before removal so the event can carry it; a bad index throws here,
			// before anything changes.
			EditorItem removedItem = editorItems[index];
			editorItems.RemoveAt(index);
			raiseItemRemoved(removedItem);
		}

		public EditorItem this[int index]
		{
			get
			{
				return editorItems[index];
			}
			set
			{
				// Replacing an item raises no event.
				editorItems[index] = value;
			}
		}

		public void Add(EditorItem item)
		{
			editorItems.Add(item);
			raiseItemAdded(item);
		}

		public void Clear()
		{
			editorItems.Clear();
			// Handlers get no ItemRemoved for each cleared item.
			raiseCollectionCleared();
		}

		public bool Contains(EditorItem item)
		{
			return editorItems.Contains(item);
		}

		public void CopyTo(EditorItem[] array, int arrayIndex)
		{
			editorItems.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return editorItems.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool Remove(EditorItem item)
		{
			// Only the first equal item is removed, and the event fires only if one was found.
			bool removed = editorItems.Remove(item);
			if (removed)
			{
				raiseItemRemoved(item);
			}

			return removed;
		}

		public IEnumerator<EditorItem> GetEnumerator()
		{
			return editorItems.GetEnumerator();
		}

		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
