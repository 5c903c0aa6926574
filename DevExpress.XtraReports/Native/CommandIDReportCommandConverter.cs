using System;
using System.Collections;
using System.ComponentModel.Design;
using DevExpress.XtraReports.UserDesigner;
namespace DevExpress.XtraReports.Native
{
	/// <summary>
	/// Converts a ReportCommand to its CommandID and back. Commands that the framework's
	/// StandardCommands hold map to those; the rest to IDs under the report commands' Guid.
	/// </summary>
	public class CommandIDReportCommandConverter
	{
		private static readonly Guid reportCommandsGuid = new Guid("5d7a3f4e-2c1b-4e8a-9f06-b3c2d1e0a917");
		private static Hashtable commandIDs = new Hashtable();
		private static Hashtable reportCommands = new Hashtable();
		static CommandIDReportCommandConverter()
		{
			Add(ReportCommand.NewReport, new CommandID(reportCommandsGuid, 1));
			Add(ReportCommand.OpenFile, new CommandID(reportCommandsGuid, 2));
			Add(ReportCommand.SaveFile, new CommandID(reportCommandsGuid, 3));
			Add(ReportCommand.FontBold, new CommandID(reportCommandsGuid, 4));
			Add(ReportCommand.FontItalic, new CommandID(reportCommandsGuid, 5));
			Add(ReportCommand.FontUnderline, new CommandID(reportCommandsGuid, 6));
			Add(ReportCommand.Undo, StandardCommands.Undo);
			Add(ReportCommand.Redo, StandardCommands.Redo);
			Add(ReportCommand.Cut, StandardCommands.Cut);
			Add(ReportCommand.Copy, StandardCommands.Copy);
			Add(ReportCommand.Paste, StandardCommands.Paste);
			Add(ReportCommand.Delete, StandardCommands.Delete);
			Add(ReportCommand.AlignLeft, StandardCommands.AlignLeft);
			Add(ReportCommand.AlignRight, StandardCommands.AlignRight);
			Add(ReportCommand.AlignTop, StandardCommands.AlignTop);
			Add(ReportCommand.AlignBottom, StandardCommands.AlignBottom);
			Add(ReportCommand.BringToFront, StandardCommands.BringToFront);
			Add(ReportCommand.SendToBack, StandardCommands.SendToBack);
		}
		private static void Add(ReportCommand command, CommandID commandID)
		{
			commandIDs[command] = commandID;
			reportCommands[commandID] = command;
		}
		/// <summary>
		/// None has no CommandID and gives null.
		/// </summary>
		public static CommandID GetCommandID(ReportCommand command)
		{
			return commandIDs[command] as CommandID;
		}
		/// <summary>
		/// A CommandID of no report command gives None.
		/// </summary>
		public static ReportCommand GetReportCommand(CommandID commandID)
		{
			object command = commandID != null ? reportCommands[commandID] : null;
			return command != null ? (ReportCommand)command : ReportCommand.None;
		}
	}
}
