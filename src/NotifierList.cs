/*
 * A generic list that stores its items in an inner List<T> and calls optional callbacks as items
 * are added or removed. Add, Insert and AddRange call the added callback after the item is stored.
 * Remove, RemoveAt, RemoveAll, RemoveRange and Clear call the removed callback while the item is
 * still in the list. Without a removed callback, Remove, RemoveAll and RemoveRange use List<T>'s
 * own removal. The indexer setter replaces items without calling either callback. The non-generic
 * IList members cast to T and route through the generic members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace NORDEVEX.Lasso {
	class NotifierList<T> : IList<T>, IList {
		public NotifierList() {
			this.impl = new List<T>();
		}
		/// <summary>
		/// Only this constructor sets the callbacks; the others leave them null until the
		/// properties assign them.
		/// </summary>
		public NotifierList(ItemAddedDelegate itemAddedDelegate, ItemRemovedDelegate itemRemovedDelegate) {
			this.impl = new List<T>();
			this.itemAddedDelegate = itemAddedDelegate;
			this.itemRemovedDelegate = itemRemovedDelegate;
		}
		public NotifierList(IEnumerable<T> collection) {
			this.impl = new List<T>(collection);
		}
		public NotifierList(int capacity) {
			this.impl = new List<T>(capacity);
		}
		private ItemAddedDelegate itemAddedDelegate;
		public delegate void ItemAddedDelegate(T item);
		public ItemAddedDelegate ItemAdded {
			get { return this.itemAddedDelegate; }
			set { this.itemAddedDelegate = value; }
		}
		private ItemRemovedDelegate itemRemovedDelegate;
		public delegate void ItemRemovedDelegate(T item);
		public ItemRemovedDelegate ItemRemoved {
			get { return this.itemRemovedDelegate; }
			set { this.itemRemovedDelegate = value; }
		}
		private readonly List<T> impl;
		public int Count {
			get { return this.impl.Count; }
		}
		public T this[int index] {
			get { return this.impl[index]; }
			set { this.impl[index] = value; }
		}
		public int IndexOf(T item) {
			return this.impl.IndexOf(item);
		}
		public void Insert(int index, T item) {
			this.impl.Insert(index, item);
			// The callback runs after insertion, so a handler already sees the item in the list.
			if (this.itemAddedDelegate != null) this.itemAddedDelegate(item);
		}
		public void Clear() {
			// A handler must not change the list here, because List<T>'s enumerator throws
			// InvalidOperationException if the list changes during the foreach.
			if (this.itemRemovedDelegate != null) {
				foreach(T item in this.impl) {
					this.itemRemovedDelegate(item);
				}
			}
			this.impl.Clear();
		}
		public bool Contains(T item) {
			return this.impl.Contains(item);
		}
		public void CopyTo(T[] array, int arrayIndex) {
			this.impl.CopyTo(array, arrayIndex);
		}
		public List<T>.Enumerator GetEnumerator() {
			return this.impl.GetEnumerator();
		}
		public void Add(T item) {
			this.impl.Add(item);
			if (this.itemAddedDelegate != null) this.itemAddedDelegate(item);
		}
		public void AddRange(IEnumerable<T> collection) {
			foreach (T item in collection) {
				this.Add(item);
			}
		}
		public bool Remove(T item) {
			if (this.itemRemovedDelegate != null) {
				// The index is found first so the callback sees the item before it goes; only the
				// first equal item is removed.
				int index = this.impl.IndexOf(item);
				if (index >= 0) {
					this.itemRemovedDelegate(item);
					this.impl.RemoveAt(index);
					return true;
				} else {
					return false;
				}
			} else { 
				return this.impl.Remove(item);
			}
		}
		public int RemoveAll(Predicate<T> match) {
			if (this.itemRemovedDelegate != null) {
				int count = 0;
				int index = this.impl.FindIndex(match);
				while (index >= 0) {
					count++;
					this.RemoveAt(index);
					// The search restarts at index, not index + 1, because the removal shifts the
					// next item into that slot. With [a,b,a] and match a: remove at 0 gives [b,a],
					// then find 1, remove, then -1, returning 2.
					index = this.impl.FindIndex(index, match);
				}
				return count;
			} else {
				return this.impl.RemoveAll(match);
			}
		}
		public void RemoveAt(int index) {
			if (index >= this.Count) throw new ArgumentOutOfRangeException();
			if (this.itemRemovedDelegate != null) this.itemRemovedDelegate(this.impl[index]);
			this.impl.RemoveAt(index);
		}
		public void RemoveRange(int index, int count) {
			if (this.itemRemovedDelegate != null) {
				for (int i = 0; i < count; i++) {
					// Removing at the same index count times walks the range. With [a,b,c,d],
					// index 1 and count 2, b then c are reported and removed, leaving [a,d].
					this.itemRemovedDelegate(this.impl[index]);
					this.impl.RemoveAt(index);
				}
			} else {
				this.impl.RemoveRange(index, count);
			}
		}
		IEnumerator<T> IEnumerable<T>.GetEnumerator() {
			return this.impl.GetEnumerator();
		}
		void ICollection.CopyTo(Array array, int arrayIndex) {
			Array.Copy(this.impl.ToArray(), 0, array, arrayIndex, this.impl.Count);
		}
		IEnumerator IEnumerable.GetEnumerator() {
			return this.impl.GetEnumerator();
		}
		int IList.Add(object item) {			
			try {
				this.Add((T)item);
			} catch (InvalidCastException) {
				throw new ArgumentException("item");
			}
			// Add appends, so the new item sits at Count - 1.
			return this.Count - 1;
		}
		bool IList.Contains(object item) {			
			try {
				return this.Contains((T)item);
			} catch (InvalidCastException) {
				return false;
			}
		}
		int IList.IndexOf(object item) {			
			try {
				return this.IndexOf((T)item);
			} catch (InvalidCastException) {
				return -1;
			}
		}
		void IList.Insert(int index, object item) {			
			// Index may equal Count, which appends.
			if (index < 0 || index > this.Count) {
				throw new ArgumentOutOfRangeException("index");
			}

			try {
				this.Insert(index, (T)item);
			} catch (InvalidCastException) {
				throw new ArgumentException("item");
			}
		}
		/// <summary>
		/// A value that is not a T cannot be in the list, so a failed cast is ignored.
		/// </summary>
		void IList.Remove(object item) {						
			try {
				this.Remove((T)item);
			} catch (InvalidCastException) {
			}
		}
		bool ICollection<T>.IsReadOnly {
			get { return false; }
		}
		bool ICollection.IsSynchronized {
			get { return false; }
		}
		object ICollection.SyncRoot {
			get { return this; }
		}
		bool IList.IsFixedSize {
			get { return false; }
		}
		bool IList.IsReadOnly {
			get { return false; }
		}
		object IList.this[int index] {
			get { return this[index]; }
			set { this[index] = (T)value; }
		}
	}	
}
