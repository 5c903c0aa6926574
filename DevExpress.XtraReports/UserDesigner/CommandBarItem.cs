/*
 * A bar button bound to a report command that keeps the command, its CommandID and that ID's
 * numeric and Guid parts in step. Setting Command fills the other three through the converter. The
 * obsolete ID and Guid setters instead rebuild the CommandID and the command once both parts are
 * set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Native;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
namespace DevExpress.XtraReports.UserDesigner
{
	[DesignerAttribute("DevExpress.XtraReports.Design.BarAndItemDesigner, DevExpress.XtraReports.v6.3.Design", typeof(IDesigner)), ToolboxItem(false), DesignTimeVisible(false)]
	public class CommandBarItem : BarButtonItem, ISupportCommand, ISupportReportCommand
	{
		private int commandIDID;
		private Guid commandIDGuid = Guid.Empty;
		private ReportCommand command = ReportCommand.None;
		private CommandID commandID;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Obsolete("The CommandIDID property is now obsolete. Use the Command property instead."), EditorBrowsable(EditorBrowsableState.Never)]
		public int CommandIDID
		{
			get
			{
				return this.commandIDID;
			}
			set
			{
				this.commandIDID = value;
				// A rebuild happens only when the Guid is already set and no CommandID exists yet.
				// For example, setting the Guid first does nothing because the ID is still 0, and
				// a later ID of 5 then triggers the rebuild.
				if (this.commandIDGuid != Guid.Empty && this.commandID == null)
				{
					this.UpdateCommandID();
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Obsolete("The CommandIDGuid property is now obsolete. Use the Command property instead."), EditorBrowsable(EditorBrowsableState.Never)]
		public Guid CommandIDGuid
		{
			get
			{
				return this.commandIDGuid;
			}
			set
			{
				this.commandIDGuid = value;
				// This mirrors the ID setter's check, so either setting order ends in exactly one
				// rebuild. After that, changing a part leaves CommandID as it is until Command is
				// set.
				if (this.commandIDID != 0 && this.commandID == null)
				{
					this.UpdateCommandID();
				}
			}
		}
		[Browsable(false), Obsolete("The CommandID property is now obsolete. Use the Command property instead."), EditorBrowsable(EditorBrowsableState.Never)]
		public CommandID CommandID
		{
			get
			{
				return this.commandID;
			}
		}
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(ReportCommand.None)]
		public virtual ReportCommand Command
		{
			get
			{
				return this.command;
			}
			set
			{
				this.command = value;
				this.commandID = CommandIDReportCommandConverter.GetCommandID(this.command);
				if (this.commandID != null)
				{
					this.commandIDID = this.commandID.ID;
					this.commandIDGuid = this.commandID.Guid;
					return;
				}
				// With no matching CommandID, both parts go back to 0 and Guid.Empty, which lets
				// the obsolete setters rebuild later.
				this.commandIDID = 0;
				this.commandIDGuid = Guid.Empty;
			}
		}
		private void UpdateCommandID()
		{
			this.commandID = new CommandID(this.commandIDGuid, this.commandIDID);
			this.command = CommandIDReportCommandConverter.GetReportCommand(this.commandID);
		}
	}
}
