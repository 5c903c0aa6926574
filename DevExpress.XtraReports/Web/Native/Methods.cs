using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI.WebControls;

namespace DevExpress.XtraReports.Web.Native {
	public class Methods {
		// The page's file name, e.g. "/reports/Default.aspx" gives "Default.aspx".
		public static string GetPageName(HttpRequest request) {
			return System.IO.Path.GetFileName(request.Path);
		}
		public static string GetQueryStringText(NameValueCollection queryString) {
			List<string> pairs = new List<string>();
			foreach(string key in queryString.AllKeys) {
				pairs.Add(HttpUtility.UrlEncode(key) + "=" + HttpUtility.UrlEncode(queryString[key]));
			}
			return string.Join("&", pairs.ToArray());
		}
		// The ID of a toolbar's child, e.g. "Toolbar1" and "NextPage" give "Toolbar1_NextPage".
		public static string GenID(string ownerID, string name) {
			return ownerID + "_" + name;
		}
		public static string GetScriptBlock(string[] scripts) {
			return "<script type='text/javascript'>\r\n" + string.Join("\r\n", scripts) + "\r\n</script>\r\n";
		}
		// The style as CSS declarations, each ending with a semicolon.
		public static string ToString(Style style) {
			string css = style.GetStyleAttributes(null).Value;
			return css != null ? css : string.Empty;
		}
	}
}
