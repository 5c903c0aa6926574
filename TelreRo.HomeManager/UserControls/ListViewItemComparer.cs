/*
 * Orders list rows by the text of one column, comparing as dates when both texts parse as dates
 * and as strings otherwise. The descending order reverses the result, and the parameterless
 * constructor sorts column 0 ascending.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

namespace TelreRo.HomeManager.UserControls
{
	class ListViewItemComparer : IComparer
	{
		private int col;
		private SortOrder order;

		public ListViewItemComparer()
		{
			order = System.Windows.Forms.SortOrder.Ascending;
		}

		public ListViewItemComparer(int column, SortOrder order)
		{
			col = column;
			this.order = order;
		}

		public int Compare(object x, object y)
		{
			int returnVal;

			// Handle Dates
			try
			{
				// If either text fails to parse, the catch compares the raw strings, so text like
				// "Lamp" and "Desk" sorts alphabetically.
				DateTime firstDate = DateTime.Parse(((ListViewItem)x).SubItems[col].Text, CultureInfo.InvariantCulture);
				DateTime secondDate = DateTime.Parse(((ListViewItem)y).SubItems[col].Text, CultureInfo.InvariantCulture);
				returnVal = DateTime.Compare(firstDate, secondDate);
			}
			catch
			{
				returnVal = String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
			}

			// Negating flips the sign, so a result of 1 becomes -1.
			if (order == SortOrder.Descending)
				returnVal *= -1;

			return returnVal;
		}
	}
}
