/*
 * Two parallel arrays, matched by index, giving the display text and value of each export format.
 * CreateDefaultItemCollection uses them to fill the SaveFormat combo box.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.XtraPrinting.Export.Web;
using System.Drawing.Imaging;
using DevExpress.XtraReports.Web;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.Web.Native {
	public class ReportToolbarResources {
		public static string[] ExportNames = new string[] 
			{ "Pdf", "Xls", "Rtf", "Mht", "Text", "Image" };

		public static string[] ExportValues = new string[] { 
			"pdf", "xls", "rtf", "mht", "txt", "png" };
		
	}
}
