/*
 * A list of IStateManager objects in an ArrayList that keeps their view state in position order.
 * SaveViewState stores one entry per item. LoadViewState gives entries to existing items by index
 * and makes new ones through CreateInstance for extra entries. TrackViewState sets a flag that
 * makes the collection's Add start tracking on each new item.
 */
using System;
using System.Collections;
using System.Web.UI;

namespace DevExpress.XtraReports.Web {
	public abstract class StateObjectCollection: IList, IStateManager {
		protected ArrayList objects;
		/// <summary>
		/// Set by TrackViewState and not cleared in this class; read by Add.
		/// </summary>
		bool marked;
		public int Capacity {
			get { return objects.Capacity; }
			set { objects.Capacity = value; }
		}
		public int Count {
			get { return objects.Count; }
		}
		public bool IsReadOnly {
			get { return objects.IsReadOnly; }
		}
		public bool IsSynchronized {
			get { return objects.IsSynchronized; }
		}
		public object SyncRoot {
			get { return objects.SyncRoot; }
		}
		protected IStateManager this[int index] {
			get { return (IStateManager)objects[index]; }
		}
		#region IStateManager members
		bool IStateManager.IsTrackingViewState {
			get { return marked; }
		}
		void IStateManager.LoadViewState(object state) {
			LoadViewState(state);
		}
		object IStateManager.SaveViewState() {
			return SaveViewState();
		}
		void IStateManager.TrackViewState() {
			TrackViewState();
		}
		#endregion
		#region IList members
		bool IList.IsFixedSize {
			get { return objects.IsFixedSize; }
		}
		/// <summary>
		/// Non-IStateManager values throw InvalidCastException from the cast, both here and in the
		/// other IList members.
		/// </summary>
		object IList.this[int index] {
			get { return objects[index]; }
			set { objects[index] = (IStateManager)value; }
		}
		int IList.Add(object item) {
			return objects.Add((IStateManager)item);
		}
		bool IList.Contains(object item) {
			return objects.Contains((IStateManager)item);
		}
		int IList.IndexOf(object item) {
			return objects.IndexOf((IStateManager)item);
		}
		void IList.Insert(int index, object item) {
			objects.Insert(index, (IStateManager)item);
		}
		void IList.Remove(object item) {
			objects.Remove((IStateManager)item);
		}
		#endregion
		protected StateObjectCollection() {
			objects = new ArrayList();
		}
		public void CopyTo(Array array, int index) {
			objects.CopyTo(array, index);
		}
		public void Clear() {
			objects.Clear();
		}
		public IEnumerator GetEnumerator() {
			return objects.GetEnumerator();
		}
		public void RemoveAt(int index) {
			objects.RemoveAt(index);
		}
		/// <summary>
		/// The finally block runs after the item is stored, so a new item starts tracking only when
		/// the collection already does.
		/// </summary>
		protected int Add(IStateManager obj) {
			try {
				return objects.Add(obj);
			} finally {
				if (marked) obj.TrackViewState();
			}
		}
		internal object SaveViewState() {
			ArrayList saved = new ArrayList(Count);
			foreach (IStateManager item in objects) {
				saved.Add(item.SaveViewState());
			}
			return saved;
		}
		/// <summary>
		/// Non-ArrayList or null state is ignored. E.g. 5 saved entries and 3 items: items 0-2 load
		/// entries 0-2, then two new instances load entries 3-4 and are added. Items past the saved
		/// count stay as they are.
		/// </summary>
		internal void LoadViewState(object state) {
			ArrayList saved = state as ArrayList;
			if (saved == null) return;
			for (int i = 0; i < saved.Count; i++) {
				if (i < Count) this[i].LoadViewState(saved[i]);
				else {
					IStateManager obj = CreateInstance();
					obj.LoadViewState(saved[i]);
					Add(obj);
				}
			}
		}
		/// <summary>
		/// Marks the collection first so that later Add calls track new items, then starts tracking
		/// on each current item.
		/// </summary>
		internal void TrackViewState() {
			marked = true;
			for (int i = 0; i < Count; i++) {
				this[i].TrackViewState();
			}
		}
		protected abstract IStateManager CreateInstance();
	}
}
