/*
 * A bar button that holds a report command. The command is given once at construction and is
 * read-only afterwards, and the constructor also sets the manager and the private-item flag.
 */
using DevExpress.XtraBars;
using System.ComponentModel;
namespace DevExpress.XtraReports.UserDesigner
{
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class BarReportTabButtonItem : BarButtonItem, ISupportReportCommand
	{
		private ReportCommand command;
		public ReportCommand Command
		{
			get
			{
				return this.command;
			}
		}
		public BarReportTabButtonItem(BarManager manager, bool privateItem, ReportCommand command)
		{
			this.fIsPrivateItem = privateItem;
			base.Manager = manager;
			this.command = command;
		}
	}
}
