/*
 * A configurator that can pass bar and item creation to a parent configurator, so the bars, items
 * and ID sequence come from that parent. Without a parent it works on the manager alone, and its
 * IDs start at the manager's MaxItemId.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
namespace DevExpress.XtraReports.UserDesigner
{
	public class DesignBarManagerUpdater : DesignBarManagerConfigurator
	{
		private DesignBarManagerConfigurator parentConfigurator;
		public DesignBarManagerUpdater(XRDesignBarManager manager, DesignBarManagerConfigurator parentConfigurator) : base(manager)
		{
			this.parentConfigurator = parentConfigurator;
		}
		public DesignBarManagerUpdater(XRDesignBarManager manager) : base(manager)
		{
		}
		public override Bar AddBar(string barName, int dockCol, int dockRow, BarDockStyle barDockStyle, string text)
		{
			if (this.parentConfigurator != null)
			{
				return this.parentConfigurator.AddBar(barName, dockCol, dockRow, barDockStyle, text);
			}
			return base.AddBar(barName, dockCol, dockRow, barDockStyle, text);
		}
		public override BarItem AddBarItem(BarLinksHolder barLinksHolder, BarItem barItem, string caption, int id, string name, bool enabled, string hint, int imageIndex, bool beginGroup)
		{
			if (this.parentConfigurator != null)
			{
				return this.parentConfigurator.AddBarItem(barLinksHolder, barItem, caption, id, name, enabled, hint, imageIndex, beginGroup);
			}
			return base.AddBarItem(barLinksHolder, barItem, caption, id, name, enabled, hint, imageIndex, beginGroup);
		}
		protected override int GetStartIdCounterValue()
		{
			if (this.parentConfigurator != null)
			{
				return this.parentConfigurator.CurrentID;
			}
			return base.XRDesignBarManager.MaxItemId;
		}
		protected override int GetID()
		{
			if (this.parentConfigurator != null)
			{
				// Also moves the parent's counter forward, so the parent and this updater hand out
				// IDs in step. The ID that is returned still comes from this updater's own
				// counter.
				this.parentConfigurator.ForceIncIdCounter();
			}
			return base.GetID();
		}
	}
}
