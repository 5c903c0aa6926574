using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.XtraReports.Web.Native {
	/// <summary>
	/// A style sheet block; its rules are written in the order they were added.
	/// </summary>
	public class WebStyleControl : WebControl {
		List<string> rules = new List<string>();
		public void AddStyle(string style, string selector) {
			rules.Add(selector + " {" + style + "}");
		}
		protected override void Render(HtmlTextWriter writer) {
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/css");
			writer.RenderBeginTag(HtmlTextWriterTag.Style);
			foreach(string rule in rules)
				writer.WriteLine(rule);
			writer.RenderEndTag();
		}
	}
}
