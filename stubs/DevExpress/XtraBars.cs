// Stand-in for the bar manager library (DevExpress.XtraBars), which no registry serves: only the
// members that part 002 calls, keeping bars, items and their links as plain lists.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars.Docking;

namespace DevExpress.XtraBars
{
	public enum BarDockStyle
	{
		None,
		Left,
		Top,
		Right,
		Bottom,
		Standalone
	}

	public class BarManager : Component
	{
		private List<Bar> bars = new List<Bar>();
		private List<BarItem> items = new List<BarItem>();
		private DockManager dockManager;
		private int maxItemId;

		public List<Bar> Bars
		{
			get { return this.bars; }
		}

		public List<BarItem> Items
		{
			get { return this.items; }
		}

		public DockManager DockManager
		{
			get { return this.dockManager; }
			set { this.dockManager = value; }
		}

		public int MaxItemId
		{
			get { return this.maxItemId; }
			set { this.maxItemId = value; }
		}
	}

	public class BarItem : Component
	{
		private BarManager manager;
		private string caption = string.Empty;
		private int id;
		private string name = string.Empty;
		private bool enabled = true;
		private string hint = string.Empty;
		private int imageIndex = -1;
		private Image glyph;
		private object tag;

		public BarManager Manager
		{
			get { return this.manager; }
			set { this.manager = value; }
		}

		public string Caption
		{
			get { return this.caption; }
			set { this.caption = value; }
		}

		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}

		public string Hint
		{
			get { return this.hint; }
			set { this.hint = value; }
		}

		public int ImageIndex
		{
			get { return this.imageIndex; }
			set { this.imageIndex = value; }
		}

		public Image Glyph
		{
			get { return this.glyph; }
			set { this.glyph = value; }
		}

		public object Tag
		{
			get { return this.tag; }
			set { this.tag = value; }
		}
	}

	public class BarButtonItem : BarItem
	{
		protected bool fIsPrivateItem;
	}

	public class BarItemLink
	{
		private BarItem item;
		private bool visible = true;
		private bool beginGroup;

		public BarItemLink(BarItem item)
		{
			this.item = item;
		}

		public BarItem Item
		{
			get { return this.item; }
		}

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; }
		}

		public bool BeginGroup
		{
			get { return this.beginGroup; }
			set { this.beginGroup = value; }
		}
	}

	/// <summary>
	/// A bar, menu or list that shows links to items.
	/// </summary>
	public class BarLinksHolder : Component
	{
		private List<BarItemLink> itemLinks = new List<BarItemLink>();

		public List<BarItemLink> ItemLinks
		{
			get { return this.itemLinks; }
		}

		public BarItemLink AddItem(BarItem item)
		{
			BarItemLink link = new BarItemLink(item);
			this.itemLinks.Add(link);
			return link;
		}
	}

	public class Bar : BarLinksHolder
	{
		private string barName = string.Empty;
		private string text = string.Empty;
		private int dockCol;
		private int dockRow;
		private BarDockStyle dockStyle = BarDockStyle.Top;

		public string BarName
		{
			get { return this.barName; }
			set { this.barName = value; }
		}

		public string Text
		{
			get { return this.text; }
			set { this.text = value; }
		}

		public int DockCol
		{
			get { return this.dockCol; }
			set { this.dockCol = value; }
		}

		public int DockRow
		{
			get { return this.dockRow; }
			set { this.dockRow = value; }
		}

		public BarDockStyle DockStyle
		{
			get { return this.dockStyle; }
			set { this.dockStyle = value; }
		}
	}

	/// <summary>
	/// The list item of a View menu: when the menu opens, OnGetItemData builds one link per bar
	/// and per dock panel of the manager, and a customization link last.
	/// </summary>
	public class BarToolbarsListItem : BarItem
	{
		private List<BarItemLink> itemLinks = new List<BarItemLink>();
		private bool showToolbars = true;
		private bool showDockPanels;
		private bool showCustomizationItem = true;

		public List<BarItemLink> ItemLinks
		{
			get { return this.itemLinks; }
		}

		public bool ShowToolbars
		{
			get { return this.showToolbars; }
			set { this.showToolbars = value; }
		}

		public bool ShowDockPanels
		{
			get { return this.showDockPanels; }
			set { this.showDockPanels = value; }
		}

		public bool ShowCustomizationItem
		{
			get { return this.showCustomizationItem; }
			set { this.showCustomizationItem = value; }
		}

		/// <summary>
		/// Nothing in this stub calls this, so ItemLinks stays empty until a subclass or caller
		/// does. In DevExpress the links are built when the menu opens.
		/// </summary>
		protected virtual void OnGetItemData()
		{
			this.itemLinks.Clear();
			if (this.Manager == null)
			{
				return;
			}
			if (this.showToolbars)
			{
				foreach (Bar bar in this.Manager.Bars)
				{
					this.AddLink(bar.Text, bar);
				}
			}
			if (this.showDockPanels && this.Manager.DockManager != null)
			{
				foreach (DockPanel panel in this.Manager.DockManager.Panels)
				{
					this.AddLink(panel.Text, panel);
				}
			}
			if (this.showCustomizationItem)
			{
				this.AddLink("Customize...", null);
			}
		}

		private void AddLink(string caption, object tag)
		{
			BarButtonItem item = new BarButtonItem();
			item.Manager = this.Manager;
			item.Caption = caption;
			item.Tag = tag;
			this.itemLinks.Add(new BarItemLink(item));
		}
	}
}
