/*
 * Builds the designer's bar list items. The base class sets each generated link's hint from the
 * text of the dock panel or bar stored in the item's Tag. The subclass shows only dock panels. It
 * hides panels whose EUDVisibility is Hidden and gives each panel a glyph from the dock manager's
 * image list. The subclass runs the base pass first, so its links already carry hints before
 * visibility and glyphs are set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraReports.Localization;
using System;
using System.ComponentModel;
namespace DevExpress.XtraReports.UserDesigner
{
	[ToolboxItem(false)]
	public class XRBarToolbarsListItem : BarToolbarsListItem
	{
		protected override void OnGetItemData()
		{
			base.OnGetItemData();
			foreach (BarItemLink barItemLink in this.ItemLinks)
			{
				object tag = barItemLink.Item.Tag;
				if (tag is DockPanel)
				{
					barItemLink.Item.Hint = string.Format(ReportLocalizer.GetString(ReportStringId.UD_Hint_ViewDockPanels), ((DockPanel)tag).Text);
				}
				if (tag is Bar)
				{
					barItemLink.Item.Hint = string.Format(ReportLocalizer.GetString(ReportStringId.UD_Hint_ViewBars), ((Bar)tag).Text);
				}
			}
		}
	}
	[ToolboxItem(false)]
	public class BarDockPanelsListItem : XRBarToolbarsListItem
	{
		private XRDesignDockManager XRDesignDockManager
		{
			get
			{
				return base.Manager.DockManager as XRDesignDockManager;
			}
		}
		public BarDockPanelsListItem()
		{
			this.ShowDockPanels = true;
			this.ShowToolbars = false;
			this.ShowCustomizationItem = false;
		}
		protected override void OnGetItemData()
		{
			base.OnGetItemData();
			foreach (BarItemLink barItemLink in this.ItemLinks)
			{
				DockPanel dockPanel = barItemLink.Item.Tag as DockPanel;
				if (dockPanel != null)
				{
					if (dockPanel is TypedDesignDockPanel)
					{
						barItemLink.Visible = (((TypedDesignDockPanel)dockPanel).EUDVisibility != EUDVisibility.Hidden);
					}
					// Only an index inside the image list is used, so a panel with index -1, or
					// one equal to the list count, keeps the glyph it already had.
					if (dockPanel.ImageIndex >= 0 && dockPanel.ImageIndex < this.XRDesignDockManager.Images.Count)
					{
						barItemLink.Item.Glyph = this.XRDesignDockManager.Images[dockPanel.ImageIndex];
					}
				}
			}
		}
	}
}
