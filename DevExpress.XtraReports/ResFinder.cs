namespace DevExpress.XtraReports {
	/// <summary>
	/// Finds this assembly's resources, which are named from this namespace.
	/// </summary>
	public class ResFinder {
	}
}
