using System.ComponentModel.Design;
namespace DevExpress.XtraReports.UserDesigner
{
	/// <summary>
	/// The commands of the report designer's bars; each but None has a CommandID.
	/// </summary>
	public enum ReportCommand
	{
		None,
		NewReport,
		OpenFile,
		SaveFile,
		Undo,
		Redo,
		Cut,
		Copy,
		Paste,
		Delete,
		FontBold,
		FontItalic,
		FontUnderline,
		AlignLeft,
		AlignRight,
		AlignTop,
		AlignBottom,
		BringToFront,
		SendToBack
	}
	public interface ISupportReportCommand
	{
		ReportCommand Command { get; }
	}
	public interface ISupportCommand
	{
		CommandID CommandID { get; }
	}
}
