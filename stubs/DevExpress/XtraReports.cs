// Stand-in for the report engine and its web viewer, which are a renderer and are not rebuilt:
// a report holds the document it built, and the viewer holds its report and the page-by-page
// switch that the report toolbar sets.
using System.Web.UI.WebControls;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	public class XtraReport
	{
		private Document document;

		public Document Document
		{
			get { return this.document; }
			set { this.document = value; }
		}
	}
}

namespace DevExpress.XtraReports.Web
{
	using DevExpress.XtraReports.UI;

	public class ReportViewer : WebControl
	{
		private XtraReport report;
		private bool pageByPage;

		public XtraReport Report
		{
			get { return this.report; }
			set { this.report = value; }
		}

		public bool PageByPage
		{
			get { return this.pageByPage; }
		}

		public void SetPageByPage(bool value)
		{
			this.pageByPage = value;
		}

		/// <summary>
		/// Makes the report build its document when it has none.
		/// </summary>
		public void ForcePSDocument()
		{
			if (this.report != null && this.report.Document == null)
			{
				this.report.Document = new Document();
			}
		}
	}
}
