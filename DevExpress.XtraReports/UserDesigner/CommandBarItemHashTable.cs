/*
 * Maps report commands to bar items, keyed by each command's converted CommandID rather than by
 * the enum value. Add throws on a duplicate key, while the indexer setter overwrites. The getter
 * returns null for a key that is absent.
 */
using System.Collections;
namespace DevExpress.XtraReports.UserDesigner
{
	public class CommandBarItemHashTable
	{
		private Hashtable table = new Hashtable();
		public CommandBarItem this[ReportCommand command]
		{
			get
			{
				return this.table[DevExpress.XtraReports.Native.CommandIDReportCommandConverter.GetCommandID(command)] as CommandBarItem;
			}
			set
			{
				this.table[DevExpress.XtraReports.Native.CommandIDReportCommandConverter.GetCommandID(command)] = value;
			}
		}
		public int Count
		{
			get
			{
				return this.table.Count;
			}
		}
		public void Add(ReportCommand command, CommandBarItem barItem)
		{
			this.table.Add(DevExpress.XtraReports.Native.CommandIDReportCommandConverter.GetCommandID(command), barItem);
		}
		public void Clear()
		{
			this.table.Clear();
		}
	}
}
