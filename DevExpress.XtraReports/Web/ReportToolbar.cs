/*
 * Renders a report toolbar as a one-row HTML table of buttons, labels, text inputs, selects and
 * spacer cells, bound to a visible ReportViewer. On load it data-binds and switches the viewer to
 * page-by-page mode. CreateChildControls builds the row from Items, or from the default set when
 * Items is empty and ShowDefaultButtons is true. OnPreRender registers the toolbar script file
 * once per page and a startup script per instance that links the toolbar's and viewer's client
 * IDs. The Items collection is kept in view state next to the base state.
 */
using System.Web.UI.WebControls;

namespace DevExpress.XtraReports.Web {
	#region ReportToolbar
	using DevExpress.XtraReports.Web.Native;
	using DevExpress.XtraReports.Localization;
	using System.Web.UI.HtmlControls;
	using System.Web.UI;
	using System.Security.Permissions;
	using System.Web.UI.Design;
	using System.ComponentModel;
	using System;
	using System.Drawing;
	using DevExpress.XtraPrinting.Export.Web;

	[
	   DefaultProperty("ReportViewer"),
	   Designer("DevExpress.XtraReports.Web.Design.ReportToolbarDesigner,DevExpress.XtraReports.v6.3.Design"),
	   ToolboxData("<{0}:ReportToolbar runat='server' ShowDefaultButtons='False'>" +
		"<Items>" +
		"<{0}:ReportToolbarSeparator />" +
		"<{0}:ReportToolbarButton ImageUrl='BtnSearch.gif' ItemKind='Search' ToolTip='Display the search window' />" +
		"<{0}:ReportToolbarSeparator />" +
		"<{0}:ReportToolbarButton ImageUrl='BtnPrint.gif' ItemKind='PrintReport' ToolTip='Print the report' />" +
		"<{0}:ReportToolbarButton ImageUrl='BtnPrintPage.gif' ItemKind='PrintPage' ToolTip='Print the current page' />" +
		"<{0}:ReportToolbarSeparator />" +
		"<{0}:ReportToolbarButton Enabled='False' ImageUrl='BtnFirstPage.gif' ItemKind='FirstPage' ToolTip='First Page' />" +
		"<{0}:ReportToolbarButton Enabled='False' ImageUrl='BtnPrevPage.gif' ItemKind='PreviousPage' ToolTip='Previous Page' />" +
		"<{0}:ReportToolbarLabel Text='&amp;nbsp;Page&amp;nbsp;' />" +
		"<{0}:ReportToolbarComboBox ItemKind='PageNumber'></{0}:ReportToolbarComboBox>" +
		"<{0}:ReportToolbarLabel Text='&amp;nbsp;of&amp;nbsp;' />" +
		"<{0}:ReportToolbarTextBox IsReadOnly='True' ItemKind='PageCount' />" +
		"<{0}:ReportToolbarSeparator />" +
		"<{0}:ReportToolbarButton ImageUrl='BtnNextPage.gif' ItemKind='NextPage' ToolTip='Next Page' />" +
		"<{0}:ReportToolbarButton ImageUrl='BtnLastPage.gif' ItemKind='LastPage' ToolTip='Last Page' />" +
		"<{0}:ReportToolbarSeparator />" +
		"<{0}:ReportToolbarButton ImageUrl='BtnSave.gif' ItemKind='SaveToDisk' ToolTip='Export a report and save it to the disk' />" +
		"<{0}:ReportToolbarButton ImageUrl='BtnSaveWindow.gif' ItemKind='SaveToWindow' ToolTip='Export a report and show it in a new window' />" +
		"<{0}:ReportToolbarComboBox ItemKind='SaveFormat'>" +
		"<Elements>" +
		"<{0}:ListElement Text='Pdf' Value='pdf' />" +
		"<{0}:ListElement Text='Xls' Value='xls' />" +
		"<{0}:ListElement Text='Rtf' Value='rtf' />" +
		"<{0}:ListElement Text='Mht' Value='mht' />" +
		"<{0}:ListElement Text='Text' Value='txt' />" +
		"<{0}:ListElement Text='Image' Value='png' />" +
		"</Elements>" +
		"</{0}:ReportToolbarComboBox>" +
		"<{0}:ReportToolbarSeparator />" +
		"</Items></{0}:ReportToolbar>"), 
	   System.Drawing.ToolboxBitmap(typeof(ResFinder), "Bitmaps.ReportToolbar.bmp")
	]
	public class ReportToolbar: WebControl {
		#region fields
		// Holds any object and starts as an empty string; only a visible ReportViewer instance
		// counts, through ReportViewerInternal.
		object reportViewer = string.Empty;
		HorizontalAlign horizAlign = HorizontalAlign.NotSet;
		// The file paths are prefixed to file names with no separator added, so they must end with
		// a slash.
		string imageFilesPath = "/XtraReports_v6_3/Images/";
		string scriptFilesPath = "/XtraReports_v6_3/Scripts/";
		const string defaultImagePath = "/XtraReports_v6_3/Images/";
		const string defaultScriptPath = "/XtraReports_v6_3/Scripts/";
		const string space = "&nbsp;";
		// The script file block is registered once per page under this key; each startup script
		// adds the ClientID so every toolbar gets its own.
		const string scriptKey = "XRToolbarScript";
		string classBase = string.Empty;
		ReportToolbarItemCollection items;
		// Checked only when Items is empty.
		bool showDefaultButtons = true;
		#endregion
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public static ReportToolbarItemCollection CreateDefaultItemCollection() {
			ReportToolbarItemCollection coll = new ReportToolbarItemCollection();
			coll.Add(new ReportToolbarSeparator());
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.Search, "Display the search window", "BtnSearch.gif"));
			coll.Add(new ReportToolbarSeparator());
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.PrintReport, "Print the report", "BtnPrint.gif"));
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.PrintPage, "Print the current page", "BtnPrintPage.gif"));
			coll.Add(new ReportToolbarSeparator());
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.FirstPage, "First Page", "BtnFirstPage.gif", false));
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.PreviousPage, "Previous Page", "BtnPrevPage.gif", false));
			coll.Add(new ReportToolbarLabel("&nbsp;Page&nbsp;"));
			coll.Add(new ReportToolbarComboBox(ReportToolbarItemKind.PageNumber));
			coll.Add(new ReportToolbarLabel("&nbsp;of&nbsp;"));
			coll.Add(new ReportToolbarTextBox(ReportToolbarItemKind.PageCount, string.Empty, true));
			coll.Add(new ReportToolbarSeparator());
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.NextPage, "Next Page", "BtnNextPage.gif"));
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.LastPage, "Last Page", "BtnLastPage.gif"));
			coll.Add(new ReportToolbarSeparator());
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.SaveToDisk, "Export a report and save it to the disk", "BtnSave.gif"));
			coll.Add(new ReportToolbarButton(ReportToolbarItemKind.SaveToWindow, "Export a report and show it in a new window", "BtnSaveWindow.gif"));
			ReportToolbarComboBox cbx = new ReportToolbarComboBox(ReportToolbarItemKind.SaveFormat);
			cbx.FillElements(ReportToolbarResources.ExportNames, ReportToolbarResources.ExportValues);
			coll.Add(cbx);
			coll.Add(new ReportToolbarSeparator());
			return coll;
		}
		// The query text follows a '?' only when it is non-empty, e.g. "Report.aspx" and "id=5"
		// give "Report.aspx?id=5".
		static string GetPageNameWithQueryString(System.Web.HttpRequest request) {
			string page = Methods.GetPageName(request);
			string query = Methods.GetQueryStringText(request.QueryString);
			if (query.Length > 0) page = page + "?" + query;
			return page;
		}
		// Gives the page-number option texts, e.g. 3 gives {"1","2","3"}; callers pass
		// GetPageCount(), which is never below 1.
		static string[] ToStringArray(int count) {
			string[] res = new string[count];
			for(int i = 0; i < count; i++) {
				res[i] = Convert.ToString(i + 1, 10);
			}
			return res;
		}
		static TableCell CreateHtmlCell(System.Web.UI.WebControls.TableCellCollection cells) {
			var cell = new TableCell();
			cells.Add(cell);
			return cell;
		}
		static void AddHtmlCell(System.Web.UI.WebControls.TableCellCollection cells, string text) {
			TableCell cell = CreateHtmlCell(cells);
			cell.Controls.Add(new LiteralControl(text));
		}
		// An empty handler string adds no attribute, so items without client code render no event
		// attribute.
		static void AddEventHandler(System.Web.UI.AttributeCollection attributes, string eventName, string eventHandler) {
			if(eventHandler.Length > 0) attributes.Add(eventName, eventHandler);
		}
		static void AddInputText(System.Web.UI.WebControls.TableCellCollection cells, HtmlInputText input) {
			TableCell cell = CreateHtmlCell(cells);
			cell.Controls.Add(input);
		}
		// Each string serves as both text and value of its option.
		static HtmlSelect CreateHtmlSelect(string[] values) {
			var select = new HtmlSelect();
			foreach(string value in values) {
				select.Items.Add(new System.Web.UI.WebControls.ListItem(value, value));
			}
			return select;
		}
		static HtmlSelect CreateHtmlSelect(ListElementCollection elements) {
			var select = new HtmlSelect();
			foreach(ListElement elem in elements) {
				select.Items.Add(new System.Web.UI.WebControls.ListItem(elem.Text, elem.Value));
			}
			return select;
		}

		#region Properties
		[Browsable(false), DefaultValue(true), EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShowDefaultButtons {
			get { return this.showDefaultButtons; }
			set { this.showDefaultButtons = value; }
		}
		// True only when the control is sited and the site reports design mode; Render uses it to
		// rebuild the children every time.
		private bool DesignMode {
			get {
				return this.Site != null && this.Site.DesignMode;
			}
		}
		[Browsable(true), SRCategory(ReportStringId.CatData), DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Gets or sets the ReportViewer object which represents a report on a Web page."), Bindable(true)]
		public object ReportViewer {
			get { return reportViewer; }
			set {
				reportViewer = value;
			}
		}
		[SRCategory(ReportStringId.CatLayout), DefaultValue(HorizontalAlign.NotSet), Description("Gets or sets the horizontal alignment of the report toolbar's contents (buttons, labels, edit boxes).")]
		public HorizontalAlign HorizontalAlign {
			get { return horizAlign; }
			set { horizAlign = value; }
		}
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(defaultImagePath), Description("Gets or sets a virtual path (a path to a virtual directory in IIS) to the default images shipped with the ReportToolbar control and required by its functionality.")]
		public string ImageFilesPath {
			get { return imageFilesPath; }
			set { imageFilesPath = value; }
		}
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(defaultScriptPath), Description("Gets or sets a virtual path (a path to a virtual directory in IIS) to the JavaScript files used by the ReportToolbar control. ")]
		public string ScriptFilesPath {
			get { return scriptFilesPath; }
			set { scriptFilesPath = value; }
		}
		[MergableProperty(false), Description("Provides access to the report toolbar's collection of items."), DefaultValue(null), PersistenceMode(PersistenceMode.InnerProperty)]
		public ReportToolbarItemCollection Items {
			// Created on first use; if the control is already tracking view state, the new
			// collection tracks at once so later additions are recorded.
			get {
				if(items == null) {
					items = new ReportToolbarItemCollection();
					if(IsTrackingViewState)
						items.TrackViewState();
				}
				return items;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), Localizable(false)]
		public override string ToolTip {
			get { return base.ToolTip; }
			set { base.ToolTip = value; }
		}
		// Returns null when ReportViewer is not a ReportViewer or is hidden, which turns off
		// scripts, click handlers and document access.
		protected ReportViewer ReportViewerInternal {
			get {
				ReportViewer viewer = reportViewer as ReportViewer;
				if(viewer == null || !viewer.Visible) return null;
				return viewer;
			}
		}
		protected DevExpress.XtraPrinting.Document XRDocument {
			get {
				if(this.ReportViewerInternal == null || this.ReportViewerInternal.Report == null)
					return null;
				return ReportViewerInternal.Report.Document;
			}
		}
		// Computed once and cached: "dx" plus the ClientID with underscores removed, e.g.
		// "Form_Toolbar1" gives "dxFormToolbar1". It is the CSS class on the rendered inputs,
		// selects and buttons and the selector in the style block.
		protected string ClassBase {
			get {
				if(classBase.Length == 0)
					classBase = "dx" + System.Text.RegularExpressions.Regex.Replace(this.ClientID, "_", "");
				return classBase;
			}
		}
		#endregion
		#region implementation
		// The state is the Pair written by SaveViewState: the base state first, then the item
		// states; null state leaves both unchanged.
		protected override void LoadViewState(object state) {
			if(state != null) {
				Pair pair = (Pair)state;
				base.LoadViewState(pair.First);
				Items.LoadViewState(pair.Second);
			}
		}
		// A Pair is returned even when both parts are null.
		protected override object SaveViewState() {
			object baseState = base.SaveViewState();
			object itemState = Items.SaveViewState();
			return new Pair(baseState, itemState);
		}
		protected override void TrackViewState() {
			base.TrackViewState();
			Items.TrackViewState();
		}
		#endregion
		#region script
		// The postback reference is requested so that the page emits its postback script support
		// for this control.
		protected override void OnPreRender(System.EventArgs e) {
			base.OnPreRender(e);
			RegisterClientScript();
			this.Page.GetPostBackEventReference(this, "");
		}
		// No script is emitted without a visible viewer, which is also why GetStartupScript can
		// use ReportViewerInternal.ClientID safely.
		protected virtual void RegisterClientScript() {
			if (ReportViewerInternal == null) return;
			if(!this.Page.IsClientScriptBlockRegistered(scriptKey))
				this.Page.RegisterClientScriptBlock(scriptKey, GetClientScriptBlock());
			this.Page.RegisterStartupScript(scriptKey + this.ClientID, GetStartupScript());
		}
		string GetClientScriptBlock() {
			return string.Format("<script type='text/javascript' src='{0}'></script>\r\n", ResolveScriptUrl("ReportTool_6_3_0.js"));
		}
		// Sets the search page URL and the current page name on TBarService, then creates the
		// client toolbar from the toolbar and viewer client IDs.
		string GetStartupScript() {
			string[] scripts = new string[3];
			scripts[0] = string.Format("TBarService.searchUrl = \"{0}\";", ResolveScriptUrl("Search.htm"));
			scripts[1] = string.Format("TBarService.pageName = \"{0}\";", GetPageNameWithQueryString(this.Page.Request));
			scripts[2] = string.Format("TBarService.createTBar(\"{0}\", \"{1}\");", this.ClientID, this.ReportViewerInternal.ClientID);
			return DevExpress.XtraReports.Web.Native.Methods.GetScriptBlock(scripts);
		}
		#endregion
		#region Render
		// In design mode the children are rebuilt on each render so designer changes appear.
		// Otherwise an Html32TextWriter is replaced by a plain HtmlTextWriter on the same output.
		// Only the contents are rendered, so the control's own tag is left out; its attributes and
		// style are copied onto the table.
		protected override void Render(HtmlTextWriter writer) {
			if(DesignMode) {
				ChildControlsCreated = false;
				CreateChildControls();
			} else if(writer is System.Web.UI.Html32TextWriter)
				writer = new HtmlTextWriter(writer.InnerWriter);
			RenderContents(writer);
		}
		// DataBind runs before base.OnLoad, and the viewer is put into page-by-page mode early in
		// the page cycle.
		protected override void OnLoad(EventArgs e) {
			DataBind();
			if(ReportViewerInternal != null) {
				ReportViewerInternal.SetPageByPage(true);
			}
			base.OnLoad(e);
		}
		#endregion
		#region CreateChildControl
		// The ChildControlsCreated flag stops a second build. The viewer is set to page-by-page
		// mode and its document is forced before the page count is read. The style block is added
		// ahead of the table, and an empty row gets one blank cell so the table stays valid.
		protected override void CreateChildControls() {
			if(ChildControlsCreated) return;
			ChildControlsCreated = true;
			Controls.Clear();
			if (ReportViewerInternal != null) {
				ReportViewerInternal.SetPageByPage(true);
				ReportViewerInternal.ForcePSDocument();
			}
			Table tbl = new Table ();
			tbl.BorderWidth = Unit.Pixel(0);
			tbl.CellSpacing = 1;
			tbl.CellPadding = 0;
			tbl.CopyBaseAttributes(this);
			tbl.ControlStyle.CopyFrom(base.ControlStyle);
			TableRow row = new TableRow();
			tbl.Rows.Add(row);
			if(Items.Count > 0) {
				CreateChildControls(row, Items);
			}
			else if(ShowDefaultButtons) {
				CreateChildControls(row, CreateDefaultItemCollection());
			}
			if(!Width.IsEmpty)
				ImplementHorizontalAlign(row.Cells);
			if(row.Cells.Count == 0) {
				CreateHtmlCell(row.Cells);
			}
			Controls.Add(CreateStyleControl());
			Controls.Add(tbl);
		}
		// A separator becomes a cell holding a spacer as wide as the separator's Width.
		static void CreateChildControls(TableRow row, ReportToolbarSeparator toolbarSeparator) {
			TableCell cell = CreateHtmlCell(row.Cells);
			cell.Controls.Add(new SpaceControl(toolbarSeparator.Width, 0));
		}
		// A PageCount box ignores its Text and IsReadOnly settings: it always shows the page count
		// read-only and gets a generated ID. Other text boxes get no ID.
		void CreateChildControls(TableRow row, ReportToolbarTextBox toolbarTextBox) {
			HtmlInputText input;
			if(toolbarTextBox.ItemKind == ReportToolbarItemKind.PageCount) {
				input = CreateHtmlInputText(GetPageCount().ToString(), true);
				input.ID = Methods.GenID(this.ID, toolbarTextBox.ItemKind.ToString());
			}
			else
				input = CreateHtmlInputText(toolbarTextBox.Text, toolbarTextBox.IsReadOnly);
			AddInputText(row.Cells, input);
		}
		// A PageNumber select lists "1".."N" and sends changes to handleButton with the generated
		// ID, where buttons pass the bare item kind. Other selects use the item's Elements and its
		// own OnClientChange.
		void CreateChildControls(TableRow row, ReportToolbarComboBox toolbarComboBox) {
			HtmlSelect select;
			string id = Methods.GenID(this.ID, toolbarComboBox.ItemKind.ToString());
			if(toolbarComboBox.ItemKind == ReportToolbarItemKind.PageNumber) {
				select = CreateHtmlSelect(ToStringArray(GetPageCount()));
				select.ID = id;
				select.Attributes.Add("onchange", GetButtonHandler(id));
			}
			else {
				select = CreateHtmlSelect(toolbarComboBox.Elements);
				AddEventHandler(select.Attributes, "onchange", toolbarComboBox.OnClientChange);
				select.ID = id;
			}
			AddHtmlSelect(row.Cells, select);
		}
		// Size is 1 character; the box's real width comes from the class style.
		HtmlInputText CreateHtmlInputText(string value, bool isReadonly) {
			HtmlInputText input = new HtmlInputText();
			input.Size = 1;
			input.Value = value;
			if (isReadonly) input.Attributes.Add("readonly", "readonly");
			input.Attributes.Add("class", ClassBase);
			return input;
		}
		// A missing document or zero pages still gives 1, so the page controls always show at
		// least one page.
		int GetPageCount() {
			int pageCount = this.XRDocument != null ? this.XRDocument.PageCount : 0;
			return Math.Max(1, pageCount);
		}
		// An extra-wide 5000px cell takes up the free space. NotSet or Left widens the last cell
		// and Right widens the first. Center widens both, e.g. five cells with Center get 5000px
		// at cells 0 and 4, so the middle items sit centered.
		void ImplementHorizontalAlign(System.Web.UI.WebControls.TableCellCollection cells) {
			if(cells.Count == 1) {
				cells[0].HorizontalAlign = this.horizAlign;
			}
			else if(cells.Count > 1) {
				if(horizAlign == HorizontalAlign.NotSet || horizAlign == HorizontalAlign.Left || horizAlign == HorizontalAlign.Center) {
					cells[cells.Count - 1].Width = Unit.Pixel(5000);
					cells[cells.Count - 1].HorizontalAlign = HorizontalAlign.Left;
				}
				if(horizAlign == HorizontalAlign.Right || horizAlign == HorizontalAlign.Center) {
					cells[0].Width = Unit.Pixel(5000);
					cells[0].HorizontalAlign = HorizontalAlign.Right;
				} 
			}
		}
		// Text boxes get the select rule with right-aligned text added. Buttons are fixed at 24 by
		// 24 px.
		WebControl CreateStyleControl() {
			WebStyleControl styleControl = new WebStyleControl();
			string style = Methods.ToString(base.ControlStyle);
			// The select and input rules share the control's style plus this border; the button
			// rule below starts a new string without them.
			style += string.Format("border:{0};", "1pt solid dimgray");
			styleControl.AddStyle(style, "select." + ClassBase);
			style += string.Format("text-align:{0};", "right");
			styleControl.AddStyle(style, "input." + ClassBase);
			style = string.Format("width:{0}px; height:{1}px;", 24, 24);
			styleControl.AddStyle(style, "button." + ClassBase);
			return styleControl;
		}
		void AddHtmlSelect(System.Web.UI.WebControls.TableCellCollection cells, HtmlSelect select) {
			TableCell cell = CreateHtmlCell(cells);
			cell.Controls.Add(select);
			select.Attributes.Add("class", ClassBase);
		}
		// Cells follow the item order; an item matching none of these types adds no cell.
		void CreateChildControls(TableRow row, ReportToolbarItemCollection items) {
			foreach(ReportToolbarItem item in items) {
				if(item is ReportToolbarSeparator) {
					CreateChildControls(row, (ReportToolbarSeparator)item);
				}
					else if(item is ReportToolbarButton) {
					this.CreateChildControls(row, (ReportToolbarButton)item);
				}
				else if(item is ReportToolbarLabel) {
					AddHtmlCell(row.Cells, ((ReportToolbarLabel)item).Text);
				}
				else if(item is ReportToolbarTextBox) {
					this.CreateChildControls(row, (ReportToolbarTextBox)item);
				}
				else if(item is ReportToolbarComboBox) {
					this.CreateChildControls(row, (ReportToolbarComboBox)item);
				}
			}
		}
		// The button's ID comes from GenID, but handleButton gets only the item kind. Click
		// handlers are attached only with a visible viewer: built-in kinds call TBarService, and
		// Custom uses the item's OnClientClick if set. A disabled button's image gets a 40%
		// opacity Alpha filter.
		void CreateChildControls(TableRow row, ReportToolbarButton toolbarButton) {
			TableCell cell = CreateHtmlCell(row.Cells);
			string id = toolbarButton.ItemKind.ToString();
			HtmlButton button = CreateButton(cell.Controls, toolbarButton.ToolTip, id);
			bool isDisabled = !toolbarButton.Enabled;
			if(isDisabled)
				button.Disabled = true;
			button.Attributes.Add("class", ClassBase);
			if(this.ReportViewerInternal != null) {
				if(toolbarButton.ItemKind != ReportToolbarItemKind.Custom)
					button.Attributes.Add("onclick", GetButtonHandler(id));
				else 
					AddEventHandler(button.Attributes, "onclick", toolbarButton.OnClientClick);
			}
			string imageUrl = toolbarButton.ImageUrl;
			if(imageUrl.Length > 0) {
				HtmlImage image = new HtmlImage();
				button.Controls.Add(image);
				image.Src = ResolveImageUrl(imageUrl);
				if (isDisabled)
					image.Style.Add("filter", "progid:DXImageTransform.Microsoft.Alpha(opacity=40)");
			}
		}
		string ResolveImageUrl(string name) {
			return ImageFilesPath + name;
		}
		string ResolveScriptUrl(string name) {
			return ScriptFilesPath + name;
		}
		// type="button" stops the HTML button from submitting the form, which is the default for a
		// button element.
		HtmlButton CreateButton(System.Web.UI.ControlCollection controls, string title, string id) {
			HtmlButton button = new HtmlButton();
			controls.Add(button);
			button.ID = Methods.GenID(this.ID, id);
			button.Attributes.Add("title", title);
			button.Attributes.Add("type", "button");
			return button;
		}
		// E.g. ClientID "ReportToolbar1" and id "NextPage" give
		// "TBarService.handleButton('ReportToolbar1','NextPage')".
		string GetButtonHandler(string buttonID) {
			return "TBarService.handleButton('" + this.ClientID + "','" + buttonID + "')";
		}
		#endregion
	}
	#endregion
}
