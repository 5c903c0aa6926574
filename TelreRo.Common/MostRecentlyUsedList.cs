using System;
using System.Collections;

namespace TelreRo.Common
{
	/// <summary>
	/// The most recently used entries, newest first, never more than the capacity. An entry added
	/// again moves to the front.
	/// </summary>
	[Serializable]
	public class MostRecentlyUsedList
	{
		private int capacity;
		private ArrayList items = new ArrayList();

		public MostRecentlyUsedList(int capacity)
		{
			this.capacity = capacity;
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public object this[int index]
		{
			get { return this.items[index]; }
		}

		public void Add(object item)
		{
			this.items.Remove(item);
			this.items.Insert(0, item);
			if (this.items.Count > this.capacity)
			{
				this.items.RemoveRange(this.capacity, this.items.Count - this.capacity);
			}
		}
	}
}
