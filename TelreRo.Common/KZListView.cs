using System.Drawing;
using System.Windows.Forms;

namespace TelreRo.UI.Controls
{
	/// <summary>
	/// A list view whose rows alternate OddColor (the first, third, ...) and EvenColor. The
	/// colours are set when an update ends.
	/// </summary>
	public class KZListView : ListView
	{
		private Color oddColor = Color.White;
		private Color evenColor = Color.FromArgb(230, 240, 230);

		public Color OddColor
		{
			get { return this.oddColor; }
			set { this.oddColor = value; }
		}

		public Color EvenColor
		{
			get { return this.evenColor; }
			set { this.evenColor = value; }
		}

		public new void EndUpdate()
		{
			for (int i = 0; i < this.Items.Count; i++)
			{
				this.Items[i].BackColor = i % 2 == 0 ? this.oddColor : this.evenColor;
			}
			base.EndUpdate();
		}
	}
}
