/*
 * Runs report toolbar controls through a full page lifecycle and checks the HTML they render,
 * using string and regex matches. Serve sets the app domain data a host would set, builds a Page
 * with one form, binds a request and a StringWriter-backed response in an HttpContext, and
 * processes the request. Viewer builds a ReportViewer over an empty report whose document reports
 * a chosen page count. Toolbar links a toolbar to any object as its viewer, where an empty string
 * means no viewer. Later tests call the toolbar's view-state methods by reflection to check that
 * changed items survive a round trip, and use the item and element collections directly.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Web;
using TelreRo.HomeManager.Tests.Program;
using Xunit;

namespace TelreRo.HomeManager.Tests.XtraReports
{
	/// <summary>
	/// The report toolbar web control and its items, on a page served as an ASP.NET host serves
	/// it.
	/// </summary>
	public class ReportToolbarTests
	{
		/// <summary>
		/// Serves one request of a page whose form holds the controls, and returns its HTML.
		/// </summary>
		private static string Serve(params Control[] controls)
		{
			// The runtime reads these domain keys for the application's physical path, virtual
			// root and id; they are set here because no host has started the application.
			AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
			AppDomain.CurrentDomain.SetData(".appVPath", "/");
			AppDomain.CurrentDomain.SetData(".appId", "ReportToolbarTests");
			Page page = new Page();
			HtmlForm form = new HtmlForm();
			form.ID = "form1";
			page.Controls.Add(form);
			foreach (Control control in controls)
			{
				form.Controls.Add(control);
			}
			StringWriter html = new StringWriter();
			// The "id=7" query is kept in the page name the toolbar script records, checked as
			// "Report.aspx?id=7".
			HttpContext context = new HttpContext(new HttpRequest("Report.aspx", "http://localhost/Report.aspx", "id=7"), new HttpResponse(html));
			// Rendering consults Request.Browser, so it is given a hand-filled capabilities table
			// naming the browser.
			context.Request.Browser = new HttpBrowserCapabilities();
			context.Request.Browser.Capabilities = new Hashtable();
			context.Request.Browser.Capabilities["browser"] = "Mozilla";
			// Code that reads the static HttpContext.Current sees this request; the finally clears
			// it so later tests do not inherit it.
			HttpContext.Current = context;
			try
			{
				page.ProcessRequest(context);
				// Flush moves the buffered output into the StringWriter before it is read.
				context.Response.Flush();
			}
			finally
			{
				HttpContext.Current = null;
			}
			return html.ToString();
		}

		private static ReportViewer Viewer(int pageCount)
		{
			ReportViewer viewer = new ReportViewer();
			viewer.ID = "ReportViewer1";
			viewer.Report = new XtraReport();
			viewer.Report.Document = new Document();
			// The page count drives the page-number select and the count box; 3 gives options 1 to
			// 3.
			viewer.Report.Document.PageCount = pageCount;
			return viewer;
		}

		/// <summary>
		/// The viewer is typed as object so a test can pass an empty string for a toolbar with no
		/// viewer.
		/// </summary>
		private static ReportToolbar Toolbar(string id, object viewer)
		{
			ReportToolbar toolbar = new ReportToolbar();
			toolbar.ID = id;
			toolbar.ReportViewer = viewer;
			return toolbar;
		}

		private static int Count(string html, string text)
		{
			// The text is escaped so it matches literally; this counts non-overlapping
			// occurrences.
			return Regex.Matches(html, Regex.Escape(text)).Count;
		}

		[Fact]
		public void ToolbarWithoutItemsRendersTheDefaultItemsLinkedToTheViewer()
		{
			ReportViewer viewer = Viewer(3);
			// Two toolbars share one viewer: the script include must appear once, while each
			// toolbar gets its own createTBar call.
			string html = Serve(Toolbar("ReportToolbar1", viewer), Toolbar("ReportToolbar2", viewer), viewer);

			Assert.Contains("<button id=\"ReportToolbar1_NextPage\" title=\"Next Page\" type=\"button\" class=\"dxReportToolbar1\" onclick=\"TBarService.handleButton(&#39;ReportToolbar1&#39;,&#39;NextPage&#39;)\"><img src=\"/XtraReports_v6_3/Images/BtnNextPage.gif\" /></button>", html);
			// On the first page, the FirstPage button renders disabled.
			Assert.Matches("id=\"ReportToolbar1_FirstPage\"[^>]*disabled=\"disabled\"", html);
			Assert.Matches("<select name=\"ReportToolbar1_PageNumber\"[^>]*>\\s*<option value=\"1\">1</option>\\s*<option value=\"2\">2</option>\\s*<option value=\"3\">3</option>\\s*</select>", html);
			Assert.Matches("id=\"ReportToolbar1_PageCount\" type=\"text\" size=\"1\" value=\"3\" readonly=\"readonly\"", html);
			Assert.Contains("<option value=\"txt\">Text</option>", html);
			// Linking a toolbar turns on page-by-page display in the viewer.
			Assert.True(viewer.PageByPage);
			Assert.Equal(1, Count(html, "src='/XtraReports_v6_3/Scripts/ReportTool_6_3_0.js'"));
			Assert.Contains("TBarService.pageName = \"Report.aspx?id=7\";", html);
			Assert.Contains("TBarService.createTBar(\"ReportToolbar1\", \"ReportViewer1\");", html);
			Assert.Contains("TBarService.createTBar(\"ReportToolbar2\", \"ReportViewer1\");", html);
		}

		[Fact]
		public void ToolbarWithItemsRendersOnlyThemAndCustomButtonsTheirOwnHandler()
		{
			// With a page count of 0, the PageCount box renders 1 and not the item's own "9".
			ReportViewer viewer = Viewer(0);
			ReportToolbar toolbar = Toolbar("ReportToolbar1", viewer);
			ReportToolbarButton help = new ReportToolbarButton(ReportToolbarItemKind.Custom, "Help", string.Empty);
			help.OnClientClick = "showHelp()";
			toolbar.Items.Add(help);
			toolbar.Items.Add(new ReportToolbarTextBox(ReportToolbarItemKind.PageCount, "9", false));
			ReportToolbarComboBox zoom = new ReportToolbarComboBox(ReportToolbarItemKind.Custom);
			zoom.OnClientChange = "zoom(this)";
			zoom.FillElements(new string[] { "100%", "200%" }, new string[] { "1", "2" });
			toolbar.Items.Add(zoom);
			string html = Serve(toolbar, viewer);

			Assert.Contains("<button id=\"ReportToolbar1_Custom\" title=\"Help\" type=\"button\" class=\"dxReportToolbar1\" onclick=\"showHelp()\"></button>", html);
			Assert.Matches("id=\"ReportToolbar1_PageCount\" type=\"text\" size=\"1\" value=\"1\" readonly=\"readonly\"", html);
			Assert.Matches("<select name=\"ReportToolbar1_Custom\" id=\"ReportToolbar1_Custom\" onchange=\"zoom\\(this\\)\" class=\"dxReportToolbar1\">\\s*<option value=\"1\">100%</option>\\s*<option value=\"2\">200%</option>", html);
			// Explicit items replace the default set, so no NextPage button is rendered.
			Assert.DoesNotContain("NextPage", html);
		}

		[Fact]
		public void ToolbarWithoutAVisibleViewerHasNoHandlersOrScripts()
		{
			ReportViewer viewer = Viewer(3);
			// With the viewer hidden, no onclick handlers or script block are rendered, and the
			// count box shows 1 even though the document has 3 pages.
			viewer.Visible = false;
			ReportToolbar toolbar = Toolbar("ReportToolbar1", viewer);
			ReportToolbar empty = Toolbar("ReportToolbar2", viewer);
			// No default buttons and no items leave only the style line and a table with one empty
			// cell.
			empty.ShowDefaultButtons = false;
			string html = Serve(toolbar, empty);

			Assert.Contains("<button id=\"ReportToolbar1_Search\" title=\"Display the search window\" type=\"button\" class=\"dxReportToolbar1\">", html);
			Assert.DoesNotContain("onclick", html);
			Assert.DoesNotContain("<script type='text/javascript'", html);
			Assert.Matches("id=\"ReportToolbar1_PageCount\" type=\"text\" size=\"1\" value=\"1\"", html);
			Assert.Matches("button.dxReportToolbar2 \\{width:24px; height:24px;\\}\\s*</style><table cellspacing=\"1\" cellpadding=\"0\" style=\"border-width:0px;\">\\s*<tr>\\s*<td></td>\\s*</tr>\\s*</table>", html);
		}

		[Fact]
		public void HorizontalAlignNeedsAWidthAndPadsTheCells()
		{
			// An empty string as the viewer means these toolbars are linked to none.
			ReportToolbar right = Toolbar("ReportToolbar1", string.Empty);
			right.Width = Unit.Pixel(600);
			right.HorizontalAlign = HorizontalAlign.Right;
			right.Items.Add(new ReportToolbarLabel("A"));
			right.Items.Add(new ReportToolbarLabel("B"));
			ReportToolbar single = Toolbar("ReportToolbar2", string.Empty);
			single.Width = Unit.Pixel(600);
			single.HorizontalAlign = HorizontalAlign.Center;
			single.Items.Add(new ReportToolbarLabel("C"));
			ReportToolbar noWidth = Toolbar("ReportToolbar3", string.Empty);
			noWidth.HorizontalAlign = HorizontalAlign.Right;
			noWidth.Items.Add(new ReportToolbarLabel("D"));
			noWidth.Items.Add(new ReportToolbarLabel("E"));
			string html = Serve(right, single, noWidth);

			// With a width set, the first cell carries the alignment and a 5000px width, and later
			// cells are plain. A single item gets only the alignment, and without a width no
			// alignment is rendered.
			Assert.Contains("<td align=\"right\" style=\"width:5000px;\">A</td><td>B</td>", html);
			Assert.Contains("<td align=\"center\">C</td>", html);
			Assert.Contains("<td>D</td><td>E</td>", html);
		}

		/// <summary>
		/// Builds the same three items each time, as markup would on every request, so state saved
		/// from one toolbar applies to another by position.
		/// </summary>
		private static ReportToolbar MarkupToolbar()
		{
			ReportToolbar toolbar = new ReportToolbar();
			toolbar.Items.Add(new ReportToolbarButton(ReportToolbarItemKind.Search, "Search", "BtnSearch.gif"));
			toolbar.Items.Add(new ReportToolbarComboBox(ReportToolbarItemKind.SaveFormat));
			toolbar.Items.Add(new ReportToolbarSeparator());
			return toolbar;
		}

		[Fact]
		public void ItemsChangedAfterTrackingSurviveTheViewState()
		{
			ReportToolbar first = MarkupToolbar();
			// Tracking starts before the changes so they are recorded and saved; changes made
			// before tracking would count as the markup's own values.
			Reflect.Call(first, "TrackViewState");
			((ReportToolbarButton)first.Items[0]).Enabled = false;
			((ReportToolbarComboBox)first.Items[1]).FillElements(new string[] { "Pdf", "Text" }, new string[] { "pdf", "txt" });
			((ReportToolbarSeparator)first.Items[2]).Width = 3;
			// A fourth item not in the markup comes back after loading as a plain
			// ReportToolbarItem of kind Custom, already tracking.
			first.Items.Add(new ReportToolbarLabel("Page"));
			object state = Reflect.Call(first, "SaveViewState");

			ReportToolbar second = MarkupToolbar();
			Reflect.Call(second, "TrackViewState");
			Reflect.Call(second, "LoadViewState", state);

			Assert.Equal(4, second.Items.Count);
			Assert.False(((ReportToolbarButton)second.Items[0]).Enabled);
			// The tooltip from the markup is kept alongside the restored Enabled change.
			Assert.Equal("Search", ((ReportToolbarButton)second.Items[0]).ToolTip);
			ListElementCollection elements = ((ReportToolbarComboBox)second.Items[1]).Elements;
			Assert.Equal(2, elements.Count);
			Assert.Equal("Text", elements[1].Text);
			Assert.Equal("txt", elements[1].Value);
			Assert.Equal(typeof(ReportToolbarItem), second.Items[3].GetType());
			Assert.Equal(ReportToolbarItemKind.Custom, second.Items[3].ItemKind);
			Assert.True(((IStateManager)second.Items[3]).IsTrackingViewState);
		}

		[Fact]
		public void ItemsPairElementsKeepWidthsAndCollectionsFindAndRemove()
		{
			ReportToolbarComboBox comboBox = new ReportToolbarComboBox(ReportToolbarItemKind.SaveFormat);
			comboBox.Elements.Add(new ListElement("Old", "old"));
			// FillElements replaces the existing elements, so Old is gone, and pairs texts with
			// values by index; 3 texts and 2 values give 2 elements, dropping "C".
			comboBox.FillElements(new string[] { "A", "B", "C" }, new string[] { "1", "2" });
			Assert.Equal(2, comboBox.Elements.Count);
			Assert.Equal("B", comboBox.Elements[1].Text);
			Assert.Equal("2", comboBox.Elements[1].Value);

			ReportToolbarSeparator separator = new ReportToolbarSeparator();
			// A negative width is stored as 0.
			separator.Width = -5;
			Assert.Equal(0, separator.Width);
			Assert.Equal("ReportToolbarSeparator", separator.ToString());

			ReportToolbarItemCollection items = new ReportToolbarItemCollection();
			ReportToolbarLabel label = new ReportToolbarLabel("x");
			ReportToolbarButton button = new ReportToolbarButton(ReportToolbarItemKind.NextPage, "Next", string.Empty);
			items.AddRange(new ReportToolbarItem[] { label, separator });
			items.Insert(1, button);
			Assert.Equal(1, items.IndexOf(button));
			// A button's ToString gives its kind's name, while the separator gives its type name.
			Assert.Equal("NextPage", items[1].ToString());
			items.Remove(button);
			// Removing an item that is no longer present does nothing and does not throw.
			items.Remove(button);
			Assert.False(items.Contains(button));
			Assert.Equal(2, items.Count);
			Assert.Throws<ArgumentNullException>(() => items.AddRange(null));

			ListElement element = new ListElement("D", "4");
			comboBox.Elements.Insert(0, element);
			Assert.True(comboBox.Elements.Contains(element));
			comboBox.Elements.Remove(element);
			Assert.Equal(-1, comboBox.Elements.IndexOf(element));
		}
	}
}
