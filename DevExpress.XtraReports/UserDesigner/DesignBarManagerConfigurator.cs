using DevExpress.XtraBars;
namespace DevExpress.XtraReports.UserDesigner
{
	/// <summary>
	/// Adds the designer's bars and items to its bar manager and numbers the items. The sequence
	/// starts at GetStartIdCounterValue with the first ID drawn; CurrentID is the last ID drawn.
	/// </summary>
	public class DesignBarManagerConfigurator
	{
		private XRDesignBarManager manager;
		private int idCounter;
		private bool idCounterStarted;
		public DesignBarManagerConfigurator(XRDesignBarManager manager)
		{
			this.manager = manager;
		}
		protected XRDesignBarManager XRDesignBarManager
		{
			get
			{
				return this.manager;
			}
		}
		public int CurrentID
		{
			get
			{
				return this.idCounter;
			}
		}
		public virtual Bar AddBar(string barName, int dockCol, int dockRow, BarDockStyle barDockStyle, string text)
		{
			Bar bar = new Bar();
			bar.BarName = barName;
			bar.DockCol = dockCol;
			bar.DockRow = dockRow;
			bar.DockStyle = barDockStyle;
			bar.Text = text;
			this.manager.Bars.Add(bar);
			return bar;
		}
		public virtual BarItem AddBarItem(BarLinksHolder barLinksHolder, BarItem barItem, string caption, int id, string name, bool enabled, string hint, int imageIndex, bool beginGroup)
		{
			barItem.Manager = this.manager;
			barItem.Caption = caption;
			barItem.Id = id;
			barItem.Name = name;
			barItem.Enabled = enabled;
			barItem.Hint = hint;
			barItem.ImageIndex = imageIndex;
			this.manager.Items.Add(barItem);
			if (barLinksHolder != null)
			{
				barLinksHolder.AddItem(barItem).BeginGroup = beginGroup;
			}
			return barItem;
		}
		protected virtual int GetStartIdCounterValue()
		{
			return this.manager.MaxItemId;
		}
		protected virtual int GetID()
		{
			this.ForceIncIdCounter();
			return this.idCounter;
		}
		/// <summary>
		/// Draws the next ID, and keeps the manager's MaxItemId past it.
		/// </summary>
		public void ForceIncIdCounter()
		{
			if (!this.idCounterStarted)
			{
				this.idCounter = this.GetStartIdCounterValue() - 1;
				this.idCounterStarted = true;
			}
			this.idCounter++;
			if (this.manager.MaxItemId <= this.idCounter)
			{
				this.manager.MaxItemId = this.idCounter + 1;
			}
		}
	}
}
