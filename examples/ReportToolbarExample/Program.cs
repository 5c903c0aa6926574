/*
 * Renders one ASP.NET page outside a web server and prints its HTML. Main first puts the
 * application path, virtual path and id into the AppDomain. It then builds a form holding two
 * report toolbars and a report viewer, with both toolbars tied to that viewer and its report. A
 * hand-built HttpContext, whose response writes into a StringWriter, is made current and passed to
 * Page.ProcessRequest, and the collected output goes to the console.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Web;

namespace ReportToolbarExample
{
	/// <summary>
	/// Serves one page with a report viewer and two report toolbars, one with the default items
	/// and one with its own, and prints the HTML that the page sends.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			// What an ASP.NET host sets up for the application before it serves a page.
			AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
			AppDomain.CurrentDomain.SetData(".appVPath", "/");
			AppDomain.CurrentDomain.SetData(".appId", "ReportToolbarExample");

			Page page = new Page();
			HtmlForm form = new HtmlForm();
			form.ID = "form1";
			page.Controls.Add(form);

			XtraReport report = new XtraReport();
			report.Document = new Document();
			// The document is assigned rather than built by the report, and its page count is all
			// it carries.
			report.Document.PageCount = 3;
			ReportViewer viewer = new ReportViewer();
			viewer.ID = "ReportViewer1";
			viewer.Report = report;

			ReportToolbar defaultToolbar = new ReportToolbar();
			defaultToolbar.ID = "ReportToolbar1";
			defaultToolbar.ReportViewer = viewer;

			ReportToolbar ownToolbar = new ReportToolbar();
			ownToolbar.ID = "ReportToolbar2";
			ownToolbar.ReportViewer = viewer;
			ReportToolbarButton helpButton = new ReportToolbarButton(ReportToolbarItemKind.Custom, "Help", "BtnHelp.gif");
			helpButton.OnClientClick = "alert('Help')";
			ownToolbar.Items.Add(new ReportToolbarLabel("Pages:&nbsp;"));
			ownToolbar.Items.Add(new ReportToolbarTextBox(ReportToolbarItemKind.PageCount, string.Empty, true));
			ownToolbar.Items.Add(new ReportToolbarSeparator());
			ownToolbar.Items.Add(helpButton);

			// Controls render in the order they are added, so both toolbars come out above the
			// viewer.
			form.Controls.Add(defaultToolbar);
			form.Controls.Add(ownToolbar);
			form.Controls.Add(viewer);

			StringWriter html = new StringWriter();
			// The response writes into html, which is what gets printed after the flush.
			HttpContext context = new HttpContext(new HttpRequest("Report.aspx", "http://localhost/Report.aspx", "id=7"), new HttpResponse(html));
			// Request.Browser gets a capability table filled by hand with the browser name,
			// ECMAScript 3.0 and W3C DOM 1.0.
			HttpBrowserCapabilities browser = new HttpBrowserCapabilities();
			browser.Capabilities = new Hashtable();
			browser.Capabilities["browser"] = "Mozilla";
			browser.Capabilities["ecmascriptversion"] = "3.0";
			browser.Capabilities["w3cdomversion"] = "1.0";
			context.Request.Browser = browser;
			// This is set before ProcessRequest so that anything reading HttpContext.Current
			// during the page lifecycle gets this request.
			HttpContext.Current = context;
			page.ProcessRequest(context);
			// Flushing moves buffered output into html before it is read.
			context.Response.Flush();
			Console.WriteLine(html.ToString());
		}
	}
}
