/*
 * Declares the designer's bar and dock managers, which add nothing to their bases, and a dock
 * panel that carries an EUDVisibility setting.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using System.ComponentModel;
namespace DevExpress.XtraReports.UserDesigner
{
	/// <summary>
	/// Whether the end-user designer shows a panel.
	/// </summary>
	public enum EUDVisibility
	{
		Default,
		Visible,
		Hidden
	}
	[ToolboxItem(false)]
	public class XRDesignBarManager : BarManager
	{
	}
	[ToolboxItem(false)]
	public class XRDesignDockManager : DockManager
	{
	}
	[ToolboxItem(false)]
	public class TypedDesignDockPanel : DockPanel
	{
		private EUDVisibility eudVisibility = EUDVisibility.Default;
		/// <summary>
		/// Matches the field's start value, so the designer writes this property only when it is
		/// not Default.
		/// </summary>
		[DefaultValue(EUDVisibility.Default)]
		public EUDVisibility EUDVisibility
		{
			get
			{
				return this.eudVisibility;
			}
			set
			{
				this.eudVisibility = value;
			}
		}
	}
}
