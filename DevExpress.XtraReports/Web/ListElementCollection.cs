/*
 * A typed list of ListElement items built on StateObjectCollection. Items added through Add start
 * tracking view state if the collection already does, and extra saved entries are rebuilt as new
 * ListElement instances.
 */
using System;
using System.Web.UI;

namespace DevExpress.XtraReports.Web {
	public class ListElementCollection: StateObjectCollection {
		#region Properties
		public ListElement this[int index] {
			get { return (ListElement)base[index]; }
		}
		#endregion
		public ListElementCollection()
			: base() {
		}
		/// <summary>
		/// Called by the base LoadViewState when the saved state holds more entries than the
		/// collection has items.
		/// </summary>
		protected override IStateManager CreateInstance() {
			return new ListElement();
		}
		public int Add(ListElement elem) {
			return base.Add(elem);
		}
		public void AddRange(ListElement[] elements) {
			if(elements == null) throw new ArgumentNullException("elements");
			foreach(ListElement elem in elements) {
				Add(elem);
			}
		}
		public bool Contains(ListElement elem) {
			return objects.Contains(elem);
		}
		public int IndexOf(ListElement elem) {
			return objects.IndexOf(elem);
		}
		public void Insert(int index, ListElement elem) {
			objects.Insert(index, elem);
		}
		public void Remove(ListElement elem) {
			int index = IndexOf(elem);
			if(index >= 0) RemoveAt(index);
		}
	}
}
