/*
 * Defines the item types of a web report toolbar, whose scalar settings are read and written
 * through the base PropertyRepository's GetProperty and SetProperty, each under a string key with
 * a default value. ReportToolbarItem holds the item kind, and the button, combo box, label,
 * separator and text box subclasses add their own settings; the subclasses re-declare ItemKind
 * only to attach different designer attributes. The combo box also owns a list of elements and
 * merges that list's view state with the base state in a Pair, so save, load and track calls must
 * reach both. ReportToolbarItemCollection is a typed wrapper over StateObjectCollection.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Web.UI;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Localization;
using DevExpress.Utils.Design;

namespace DevExpress.XtraReports.Web {
	[DefaultProperty("ItemKind"), TypeConverter(typeof(ExpandableObjectConverter))]
	public class ReportToolbarItem : PropertyRepository {
		public ReportToolbarItem() { }
		public ReportToolbarItem(ReportToolbarItemKind itemKind) {
			ItemKind = itemKind;
		}
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(ReportToolbarItemKind.Custom),
		Description("Gets or sets the type of a particular report toolbar item.")]
		public virtual ReportToolbarItemKind ItemKind {
			// The default passed here matches the DefaultValue attribute, so an item whose kind
			// was never assigned reports Custom.
			get { return (ReportToolbarItemKind)GetProperty("ItemKind", ReportToolbarItemKind.Custom); }
			// The same default appears in the getter and the attribute, so change all three
			// together.
			set { SetProperty("ItemKind", value, ReportToolbarItemKind.Custom); }
		}
		public override string ToString() {
			// Custom items show their runtime type name, for example a custom button shows
			// "ReportToolbarButton"; any other kind shows its enum member name.
			return this.ItemKind == ReportToolbarItemKind.Custom ? this.GetType().Name : this.ItemKind.ToString();
		}
	}
	public class ReportToolbarButton : ReportToolbarItem {
		public ReportToolbarButton() { }
		/// <summary>
		/// Delegates with enabled set to true, the same as the Enabled default.
		/// </summary>
		public ReportToolbarButton(ReportToolbarItemKind itemKind, string toolTip, string imageUrl) : this(itemKind, toolTip, imageUrl, true) { }
		public ReportToolbarButton(ReportToolbarItemKind itemKind, string toolTip, string imageUrl, bool enabled) : base(itemKind) {
			ToolTip = toolTip;
			ImageUrl = imageUrl;
			Enabled = enabled;
		}
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(true)]
		public bool Enabled {
			get { return (bool)GetProperty("Enabled", true); }
			set { SetProperty("Enabled", value, true); }
		}
		[NotifyParentProperty(true), RefreshProperties(RefreshProperties.All)]
		[Editor("DevExpress.XtraReports.Web.Design.ButtonItemKindEditor,DevExpress.XtraReports.v6.3.Design", typeof(UITypeEditor))]
		public override ReportToolbarItemKind ItemKind {
			get { return base.ItemKind; }
			set { base.ItemKind = value; }
		}
		[Localizable(true), SRCategory(ReportStringId.CatBehavior), DefaultValue("")]
		public string ToolTip {
			get { return (string)GetProperty("ToolTip", string.Empty); }
			set { SetProperty("ToolTip", value, string.Empty); }
		}
		[Localizable(true), SRCategory(ReportStringId.CatBehavior), DefaultValue("")]
		public string ImageUrl {
			get { return (string)GetProperty("ImageUrl", string.Empty); }
			set { SetProperty("ImageUrl", value, string.Empty); }
		}
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(""),
		TypeConverter("DevExpress.XtraReports.Web.Design.ToolbarItemScriptConverter,DevExpress.XtraReports.v6.3.Design")]
		public string OnClientClick {
			get { return (string)GetProperty("OnClientClick", string.Empty); }
			set { SetProperty("OnClientClick", value, string.Empty); }
		}
	}
	public class ReportToolbarComboBox : ReportToolbarItem {
		/// <summary>
		/// Created on first access to Elements rather than in the constructor.
		/// </summary>
		ListElementCollection elements;
		public ReportToolbarComboBox() { }
		public ReportToolbarComboBox(ReportToolbarItemKind itemKind) : base(itemKind) { }
		[MergableProperty(false), DefaultValue(null), PersistenceMode(PersistenceMode.InnerProperty)]
		public ListElementCollection Elements {
			get {
				// A collection created after tracking has begun must start tracking at once, or
				// later changes to it would be left out of saved view state.
				if (elements == null) {
					elements = new ListElementCollection();
					if (IsTrackingViewState)
						elements.TrackViewState();
				}
				return elements;
			}
		}
		[SRCategory(ReportStringId.CatBehavior), Editor("DevExpress.XtraReports.Web.Design.ComboBoxItemKindEditor,DevExpress.XtraReports.v6.3.Design", typeof(UITypeEditor))]
		public override ReportToolbarItemKind ItemKind {
			get { return base.ItemKind; }
			set { base.ItemKind = value; }
		}
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(""),
		TypeConverter("DevExpress.XtraReports.Web.Design.ToolbarItemScriptConverter,DevExpress.XtraReports.v6.3.Design")]
		public string OnClientChange {
			get { return (string)GetProperty("OnClientChange", string.Empty); }
			set { SetProperty("OnClientChange", value, string.Empty); }
		}
		/// <summary>
		/// Old elements are cleared first, then names and values are paired by index; entries past
		/// the shorter array are dropped, so 3 names and 2 values give 2 elements.
		/// </summary>
		public void FillElements(string[] names, string[] values) {
			Elements.Clear();
			for(int i = 0; i < names.Length && i < values.Length; i++) {
				Elements.Add(new ListElement(names[i], values[i]));
			}
		}
		/// <summary>
		/// The state is the Pair built by SaveViewState: First holds the base state and Second
		/// holds the elements state. A null state leaves both unchanged.
		/// </summary>
		protected internal override void LoadViewState(object state) {
			if(state != null) {
				Pair pair = (Pair)state;
				base.LoadViewState(pair.First);
				Elements.LoadViewState(pair.Second);
			}
		}
		protected internal override object SaveViewState() {
			// Reading Elements creates the collection if needed, so the Pair's second half always
			// comes from an existing collection.
			object viewState = base.SaveViewState();
			object elemsState = Elements.SaveViewState();
			return new Pair(viewState, elemsState);
		}
		protected internal override void TrackViewState() {
			// Tracking the elements as well keeps element changes in the state that SaveViewState
			// returns.
			base.TrackViewState();
			Elements.TrackViewState();
		}
	}
	[Editor("DevExpress.XtraReports.Web.Design.ReportToolbarItemCollectionEditor,DevExpress.XtraReports.v6.3.Design", typeof(UITypeEditor))]
	public sealed class ReportToolbarItemCollection : StateObjectCollection {
		[Description("Provides indexed access to individual items in the collection.")]
		public new ReportToolbarItem this[int index] { get { return (ReportToolbarItem)base[index]; } }
		public ReportToolbarItemCollection() { }
		/// <summary>
		/// Returns the index reported by the base Add.
		/// </summary>
		public int Add(ReportToolbarItem toolbarItem) {
			return base.Add(toolbarItem);
		}
		public void AddRange(ReportToolbarItem[] toolbarItems) {
			// A null array throws before anything is added; null entries inside the array are
			// passed on to Add as they are.
			if(toolbarItems == null)
				throw new ArgumentNullException("toolbarItems");
			foreach(ReportToolbarItem item in toolbarItems)
				Add(item);
		}
		public bool Contains(ReportToolbarItem toolbarItem) {
			// Contains, IndexOf and Insert work directly on the base's objects list.
			return this.objects.Contains(toolbarItem);
		}
		public int IndexOf(ReportToolbarItem toolbarItem) {
			return this.objects.IndexOf(toolbarItem);
		}
		public void Insert(int index, ReportToolbarItem toolbarItem) {
			this.objects.Insert(index, toolbarItem);
		}
		public void Remove(ReportToolbarItem toolbarItem) {
			// An item that is not in the list is ignored and no exception is thrown.
			int index = this.objects.IndexOf(toolbarItem);
			if(index >= 0)
				RemoveAt(index);
		}
		/// <summary>
		/// Items that the base collection creates through this factory are plain ReportToolbarItem
		/// instances, not one of the subclasses.
		/// </summary>
		protected override IStateManager CreateInstance() {
			return new ReportToolbarItem();
		}
	}
	public class ReportToolbarLabel : ReportToolbarItem {
		public ReportToolbarLabel() { }
		public ReportToolbarLabel(string text) {
			Text = text;
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public override ReportToolbarItemKind ItemKind {
			get { return base.ItemKind; }
			set { base.ItemKind = value; }
		}
		[Localizable(true), SRCategory(ReportStringId.CatBehavior), DefaultValue("")]
		public string Text {
			get { return (string)GetProperty("Text", string.Empty); }
			set { SetProperty("Text", value, string.Empty); }
		}
	}
	public class ReportToolbarSeparator : ReportToolbarItem {
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(3)]
		public int Width {
			get { return (int)GetProperty("Width", 3); }
			// Negative widths are clamped to zero, so setting -5 stores 0, while an unset
			// separator reports 3.
			set { SetProperty("Width", Math.Max(0, value), 3); }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public override ReportToolbarItemKind ItemKind {
			get { return base.ItemKind; }
			set { base.ItemKind = value; }
		}
		public ReportToolbarSeparator() { }
	}
	public class ReportToolbarTextBox : ReportToolbarItem {
		public ReportToolbarTextBox() { }
		/// <summary>
		/// Sets both Text and IsReadOnly after the base constructor has stored the kind.
		/// </summary>
		public ReportToolbarTextBox(ReportToolbarItemKind itemKind, string text, bool isReadOnly) : base(itemKind) {
			Text = text;
			IsReadOnly = isReadOnly;
		}
		[Localizable(true), SRCategory(ReportStringId.CatBehavior), DefaultValue("")]
		public string Text {
			get { return (string)GetProperty("Text", string.Empty); }
			set { SetProperty("Text", value, string.Empty); }
		}
		[SRCategory(ReportStringId.CatBehavior), DefaultValue(false)]
		public bool IsReadOnly {
			get { return (bool)GetProperty("IsReadOnly", false); }
			// An unset text box is editable, since the default is false.
			set { SetProperty("IsReadOnly", value, false); }
		}
		[Editor("DevExpress.XtraReports.Web.Design.TextBoxItemKindEditor,DevExpress.XtraReports.v6.3.Design", typeof(UITypeEditor))]
		public override ReportToolbarItemKind ItemKind {
			get { return base.ItemKind; }
			set { base.ItemKind = value; }
		}
	}
}
