using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.XtraReports.Web.Native {
	/// <summary>
	/// An empty block of the given size in pixels.
	/// </summary>
	public class SpaceControl : WebControl {
		public SpaceControl(int width, int height) : base(HtmlTextWriterTag.Div) {
			Width = Unit.Pixel(width);
			Height = Unit.Pixel(height);
		}
	}
}
