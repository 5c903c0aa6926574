namespace DevExpress.XtraReports.Web {
	/// <summary>
	/// What a report toolbar item does; a Custom item does what its own client script says.
	/// </summary>
	public enum ReportToolbarItemKind {
		Custom,
		Search,
		PrintReport,
		PrintPage,
		FirstPage,
		PreviousPage,
		PageNumber,
		PageCount,
		NextPage,
		LastPage,
		SaveToDisk,
		SaveToWindow,
		SaveFormat
	}
}
