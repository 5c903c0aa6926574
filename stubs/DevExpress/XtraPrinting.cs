// Stand-in for the printing library (DevExpress.XtraPrinting), which no registry serves: the
// document a report builds is a renderer, kept here as its page count only.
namespace DevExpress.XtraPrinting
{
	public class Document
	{
		private int pageCount;

		public int PageCount
		{
			get { return this.pageCount; }
			set { this.pageCount = value; }
		}
	}
}

namespace DevExpress.XtraPrinting.Export.Web
{
	/// <summary>
	/// Part 002 only imports this namespace.
	/// </summary>
	internal sealed class ExportWebNamespace
	{
	}
}
