// Stand-in for the docking library (DevExpress.XtraBars.Docking), which no registry serves: only
// the members that part 002 calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
	public class DockManager : Component
	{
		private List<DockPanel> panels = new List<DockPanel>();
		private List<Image> images = new List<Image>();

		public List<DockPanel> Panels
		{
			get { return this.panels; }
		}

		public List<Image> Images
		{
			get { return this.images; }
		}
	}

	public class DockPanel : Control
	{
		private int imageIndex = -1;

		public int ImageIndex
		{
			get { return this.imageIndex; }
			set { this.imageIndex = value; }
		}
	}

	/// <summary>
	/// The client area of a dock panel, holding the panel's controls.
	/// </summary>
	public class ControlContainer : Control
	{
	}
}
