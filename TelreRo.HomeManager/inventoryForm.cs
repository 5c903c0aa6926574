/*
 * The Inventory view, a borderless form with a filter bar, an item list and an item panel. Its
 * four lookup combo boxes, held by InventoryGeneral, are the single source of lookup entries: the
 * filter value list and the lookup commands both read them. Changes to the filter type and value
 * go into ApplicationModel. The model's filter, connection and lookup events come back here and
 * reload the boxes and the filter list. Item commands only call ApplicationModel, apart from
 * Delete, which uses the list's context menu.
 */
using System;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.UserControls;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// The Inventory view: the filter and the list of its items, the search box, the selected
	/// item's fields, pictures and repairs, and the commands on items and lookups.
	/// </summary>
	public class inventoryForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the category, location, status and condition combo boxes that LoadLookups fills.
		/// </summary>
		public TelreRo.HomeManager.InventoryGeneral InventoryGeneral;
		public System.Windows.Forms.TextBox txtWarrantyInformation;
		public System.Windows.Forms.TextBox txtNotes;
		public System.Windows.Forms.TextBox txtManufacturerPhone;
		public System.Windows.Forms.TextBox txtManufacturerWebsite;
		public System.Windows.Forms.DateTimePicker txtWarrantyExpirationDate;
		private System.Windows.Forms.Panel panelFilter;
		private System.Windows.Forms.ComboBox cboFilterType;
		private System.Windows.Forms.ComboBox cboFilterValue;
		private TelreRo.HomeManager.SearchBox searchBox1;
		private TelreRo.HomeManager.UserControls.InventorySummaryListViewControl inventorySummaryListViewControl1;
		private System.Windows.Forms.Panel panelItem;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCopyToNew;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Label labelManufacturerPhone;
		private System.Windows.Forms.Label labelManufacturerWebsite;
		private System.Windows.Forms.Label labelWarrantyExpiration;
		private System.Windows.Forms.Label labelWarrantyInformation;
		private System.Windows.Forms.Label labelNotes;
		private System.Windows.Forms.ComboBox cboLookupKind;
		private System.Windows.Forms.TextBox txtLookupName;
		private System.Windows.Forms.Button buttonLookupAdd;
		private System.Windows.Forms.Button buttonLookupRename;
		private System.Windows.Forms.Button buttonLookupDelete;
		private TelreRo.HomeManager.UserControls.InventoryPictureControl inventoryPictureControl1;
		private TelreRo.HomeManager.RepairLogControl repairLogControl1;
		private System.ComponentModel.Container components = null;

		public inventoryForm()
		{
			InitializeComponent();

			// Thirteen model events, the connection change and add, edit and delete for each of
			// the four lookup kinds, all go to ApplicationModel_LookupChanged.
			this.inventorySummaryListViewControl1.NewItem += new EventHandler(this.inventorySummaryListViewControl1_NewItem);
			this.searchBox1.SearchExecuted += new EventHandler(this.searchBox1_SearchExecuted);
			ApplicationModel.FilterTypeChanged += new EventHandler(this.ApplicationModel_FilterTypeChanged);
			ApplicationModel.SelectedFilterValueChanged += new EventHandler(this.ApplicationModel_SelectedFilterValueChanged);
			ApplicationModel.ConnectionStringChanged += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.CategoryAdded += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.CategoryEdited += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.CategoryDeleted += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.LocationAdded += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.LocationEdited += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.LocationDeleted += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.StatusAdded += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.StatusEdited += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.StatusDeleted += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.ConditionAdded += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.ConditionEdited += new EventHandler(this.ApplicationModel_LookupChanged);
			ApplicationModel.ConditionDeleted += new EventHandler(this.ApplicationModel_LookupChanged);

			// Only the lookups load here; the filter value list fills when the model raises
			// FilterTypeChanged or one of the lookup events.
			this.LoadLookups();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panelFilter = new System.Windows.Forms.Panel();
			this.cboFilterType = new System.Windows.Forms.ComboBox();
			this.cboFilterValue = new System.Windows.Forms.ComboBox();
			this.searchBox1 = new TelreRo.HomeManager.SearchBox();
			this.inventorySummaryListViewControl1 = new TelreRo.HomeManager.UserControls.InventorySummaryListViewControl();
			this.panelItem = new System.Windows.Forms.Panel();
			this.buttonNew = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonCopyToNew = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.InventoryGeneral = new TelreRo.HomeManager.InventoryGeneral();
			this.labelManufacturerPhone = new System.Windows.Forms.Label();
			this.txtManufacturerPhone = new System.Windows.Forms.TextBox();
			this.labelManufacturerWebsite = new System.Windows.Forms.Label();
			this.txtManufacturerWebsite = new System.Windows.Forms.TextBox();
			this.labelWarrantyExpiration = new System.Windows.Forms.Label();
			this.txtWarrantyExpirationDate = new System.Windows.Forms.DateTimePicker();
			this.labelWarrantyInformation = new System.Windows.Forms.Label();
			this.txtWarrantyInformation = new System.Windows.Forms.TextBox();
			this.labelNotes = new System.Windows.Forms.Label();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.cboLookupKind = new System.Windows.Forms.ComboBox();
			this.txtLookupName = new System.Windows.Forms.TextBox();
			this.buttonLookupAdd = new System.Windows.Forms.Button();
			this.buttonLookupRename = new System.Windows.Forms.Button();
			this.buttonLookupDelete = new System.Windows.Forms.Button();
			this.inventoryPictureControl1 = new TelreRo.HomeManager.UserControls.InventoryPictureControl();
			this.repairLogControl1 = new TelreRo.HomeManager.RepairLogControl();
			this.panelFilter.SuspendLayout();
			this.panelItem.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelFilter
			// 
			this.panelFilter.Controls.Add(this.cboFilterType);
			this.panelFilter.Controls.Add(this.cboFilterValue);
			this.panelFilter.Controls.Add(this.searchBox1);
			this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelFilter.Name = "panelFilter";
			this.panelFilter.Size = new System.Drawing.Size(880, 36);
			this.panelFilter.TabIndex = 0;
			// 
			// cboFilterType
			// 
			this.cboFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFilterType.Items.AddRange(new object[] {
															   "Category",
															   "Location"});
			this.cboFilterType.Location = new System.Drawing.Point(4, 6);
			this.cboFilterType.Name = "cboFilterType";
			this.cboFilterType.Size = new System.Drawing.Size(100, 21);
			this.cboFilterType.TabIndex = 0;
			this.cboFilterType.SelectedIndexChanged += new System.EventHandler(this.cboFilterType_SelectedIndexChanged);
			// 
			// cboFilterValue
			// 
			this.cboFilterValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFilterValue.Location = new System.Drawing.Point(108, 6);
			this.cboFilterValue.Name = "cboFilterValue";
			this.cboFilterValue.Size = new System.Drawing.Size(200, 21);
			this.cboFilterValue.TabIndex = 1;
			this.cboFilterValue.SelectedIndexChanged += new System.EventHandler(this.cboFilterValue_SelectedIndexChanged);
			// 
			// searchBox1
			// 
			this.searchBox1.Location = new System.Drawing.Point(320, 2);
			this.searchBox1.Name = "searchBox1";
			this.searchBox1.TabIndex = 2;
			// 
			// inventorySummaryListViewControl1
			// 
			this.inventorySummaryListViewControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.inventorySummaryListViewControl1.Name = "inventorySummaryListViewControl1";
			this.inventorySummaryListViewControl1.Size = new System.Drawing.Size(260, 600);
			this.inventorySummaryListViewControl1.TabIndex = 1;
			// 
			// panelItem
			// 
			this.panelItem.AutoScroll = true;
			this.panelItem.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.buttonNew, this.buttonSave, this.buttonCopyToNew, this.buttonDelete,
																					this.InventoryGeneral,
																					this.labelManufacturerPhone, this.txtManufacturerPhone,
																					this.labelManufacturerWebsite, this.txtManufacturerWebsite,
																					this.labelWarrantyExpiration, this.txtWarrantyExpirationDate,
																					this.labelWarrantyInformation, this.txtWarrantyInformation,
																					this.labelNotes, this.txtNotes,
																					this.cboLookupKind, this.txtLookupName,
																					this.buttonLookupAdd, this.buttonLookupRename, this.buttonLookupDelete,
																					this.inventoryPictureControl1, this.repairLogControl1});
			this.panelItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelItem.Name = "panelItem";
			this.panelItem.TabIndex = 2;
			// 
			// buttonNew, buttonSave, buttonCopyToNew, buttonDelete
			// 
			this.buttonNew.Location = new System.Drawing.Point(8, 4);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.TabIndex = 0;
			this.buttonNew.Text = "&New";
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			this.buttonSave.Location = new System.Drawing.Point(88, 4);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.TabIndex = 1;
			this.buttonSave.Text = "&Save";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			this.buttonCopyToNew.Location = new System.Drawing.Point(168, 4);
			this.buttonCopyToNew.Name = "buttonCopyToNew";
			this.buttonCopyToNew.Size = new System.Drawing.Size(88, 23);
			this.buttonCopyToNew.TabIndex = 2;
			this.buttonCopyToNew.Text = "&Copy to new";
			this.buttonCopyToNew.Click += new System.EventHandler(this.buttonCopyToNew_Click);
			this.buttonDelete.Location = new System.Drawing.Point(264, 4);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "&Delete";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// InventoryGeneral
			// 
			this.InventoryGeneral.Location = new System.Drawing.Point(8, 36);
			this.InventoryGeneral.Name = "InventoryGeneral";
			this.InventoryGeneral.TabIndex = 4;
			// 
			// warranty and notes
			// 
			this.labelManufacturerPhone.Location = new System.Drawing.Point(8, 236);
			this.labelManufacturerPhone.Size = new System.Drawing.Size(92, 16);
			this.labelManufacturerPhone.Text = "Manufacturer phone";
			this.txtManufacturerPhone.Location = new System.Drawing.Point(104, 232);
			this.txtManufacturerPhone.MaxLength = 20;
			this.txtManufacturerPhone.Name = "txtManufacturerPhone";
			this.txtManufacturerPhone.Size = new System.Drawing.Size(160, 20);
			this.txtManufacturerPhone.TabIndex = 5;
			this.labelManufacturerWebsite.Location = new System.Drawing.Point(272, 236);
			this.labelManufacturerWebsite.Size = new System.Drawing.Size(92, 16);
			this.labelManufacturerWebsite.Text = "Website";
			this.txtManufacturerWebsite.Location = new System.Drawing.Point(368, 232);
			this.txtManufacturerWebsite.MaxLength = 100;
			this.txtManufacturerWebsite.Name = "txtManufacturerWebsite";
			this.txtManufacturerWebsite.Size = new System.Drawing.Size(160, 20);
			this.txtManufacturerWebsite.TabIndex = 6;
			this.labelWarrantyExpiration.Location = new System.Drawing.Point(8, 260);
			this.labelWarrantyExpiration.Size = new System.Drawing.Size(92, 16);
			this.labelWarrantyExpiration.Text = "Warranty expires";
			this.txtWarrantyExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtWarrantyExpirationDate.Location = new System.Drawing.Point(104, 256);
			this.txtWarrantyExpirationDate.Name = "txtWarrantyExpirationDate";
			this.txtWarrantyExpirationDate.ShowCheckBox = true;
			this.txtWarrantyExpirationDate.Size = new System.Drawing.Size(160, 20);
			this.txtWarrantyExpirationDate.TabIndex = 7;
			this.labelWarrantyInformation.Location = new System.Drawing.Point(8, 284);
			this.labelWarrantyInformation.Size = new System.Drawing.Size(92, 16);
			this.labelWarrantyInformation.Text = "Warranty";
			this.txtWarrantyInformation.Location = new System.Drawing.Point(104, 280);
			this.txtWarrantyInformation.Multiline = true;
			this.txtWarrantyInformation.Name = "txtWarrantyInformation";
			this.txtWarrantyInformation.Size = new System.Drawing.Size(424, 40);
			this.txtWarrantyInformation.TabIndex = 8;
			this.labelNotes.Location = new System.Drawing.Point(8, 328);
			this.labelNotes.Size = new System.Drawing.Size(92, 16);
			this.labelNotes.Text = "Notes";
			this.txtNotes.Location = new System.Drawing.Point(104, 324);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(424, 40);
			this.txtNotes.TabIndex = 9;
			// 
			// lookups: the kind, a name, and add, rename (the item selected above) and delete
			// 
			this.cboLookupKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLookupKind.Items.AddRange(new object[] {
															   "Category",
															   "Location",
															   "Status",
															   "Condition"});
			this.cboLookupKind.Location = new System.Drawing.Point(8, 372);
			this.cboLookupKind.Name = "cboLookupKind";
			this.cboLookupKind.Size = new System.Drawing.Size(92, 21);
			this.cboLookupKind.TabIndex = 10;
			this.txtLookupName.Location = new System.Drawing.Point(104, 372);
			this.txtLookupName.MaxLength = 50;
			this.txtLookupName.Name = "txtLookupName";
			this.txtLookupName.Size = new System.Drawing.Size(160, 20);
			this.txtLookupName.TabIndex = 11;
			this.buttonLookupAdd.Location = new System.Drawing.Point(272, 370);
			this.buttonLookupAdd.Name = "buttonLookupAdd";
			this.buttonLookupAdd.TabIndex = 12;
			this.buttonLookupAdd.Text = "Add";
			this.buttonLookupAdd.Click += new System.EventHandler(this.buttonLookupAdd_Click);
			this.buttonLookupRename.Location = new System.Drawing.Point(352, 370);
			this.buttonLookupRename.Name = "buttonLookupRename";
			this.buttonLookupRename.TabIndex = 13;
			this.buttonLookupRename.Text = "Rename";
			this.buttonLookupRename.Click += new System.EventHandler(this.buttonLookupRename_Click);
			this.buttonLookupDelete.Location = new System.Drawing.Point(432, 370);
			this.buttonLookupDelete.Name = "buttonLookupDelete";
			this.buttonLookupDelete.TabIndex = 14;
			this.buttonLookupDelete.Text = "Delete";
			this.buttonLookupDelete.Click += new System.EventHandler(this.buttonLookupDelete_Click);
			// 
			// inventoryPictureControl1
			// 
			this.inventoryPictureControl1.Location = new System.Drawing.Point(536, 36);
			this.inventoryPictureControl1.Name = "inventoryPictureControl1";
			this.inventoryPictureControl1.TabIndex = 15;
			// 
			// repairLogControl1
			// 
			this.repairLogControl1.Location = new System.Drawing.Point(8, 404);
			this.repairLogControl1.Name = "repairLogControl1";
			this.repairLogControl1.TabIndex = 16;
			// 
			// inventoryForm
			// 
			this.ClientSize = new System.Drawing.Size(1120, 640);
			this.Controls.Add(this.panelItem);
			this.Controls.Add(this.inventorySummaryListViewControl1);
			this.Controls.Add(this.panelFilter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "inventoryForm";
			this.Text = "Inventory";
			this.panelFilter.ResumeLayout(false);
			this.panelItem.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Fills the four lookup combo boxes from the open data file and selects the first entry of
		/// each.
		/// </summary>
		private void LoadLookups()
		{
			this.InventoryGeneral.cboCategory.Items.Clear();
			AssetTypes assetTypes = new AssetTypes();
			// When LoadAll returns true, a first row is current, so the do-while adds that row
			// before MoveNext moves on. When it returns false, the box stays empty.
			if (assetTypes.LoadAll())
			{
				do
				{
					this.InventoryGeneral.cboCategory.Items.Add(new LookUpField(assetTypes.AssetTypeID, assetTypes.Description));
				}
				while (assetTypes.MoveNext());
			}

			this.InventoryGeneral.cboLocation.Items.Clear();
			Locations locations = new Locations();
			if (locations.LoadAll())
			{
				do
				{
					this.InventoryGeneral.cboLocation.Items.Add(new LookUpField(locations.LocationID, locations.Description));
				}
				while (locations.MoveNext());
			}

			this.InventoryGeneral.cboStatus.Items.Clear();
			StatusValues statusValues = new StatusValues();
			if (statusValues.LoadAll())
			{
				do
				{
					this.InventoryGeneral.cboStatus.Items.Add(new LookUpField(statusValues.StatusID, statusValues.StatusDescription));
				}
				while (statusValues.MoveNext());
			}

			this.InventoryGeneral.cboCondition.Items.Clear();
			Conditions conditions = new Conditions();
			if (conditions.LoadAll())
			{
				do
				{
					this.InventoryGeneral.cboCondition.Items.Add(new LookUpField(conditions.ConditionID, conditions.ConditionDescription));
				}
				while (conditions.MoveNext());
			}

			// Empty boxes are skipped, because setting SelectedIndex to 0 on an empty combo box
			// throws.
			foreach (ComboBox comboBox in new ComboBox[] { this.InventoryGeneral.cboCategory, this.InventoryGeneral.cboLocation, this.InventoryGeneral.cboStatus, this.InventoryGeneral.cboCondition })
			{
				if (comboBox.Items.Count > 0)
				{
					comboBox.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Fills the filter's values with the categories or the locations, and selects the value
		/// kept under "InventoryFilterValue" when it is one of them, else the first.
		/// </summary>
		private void LoadFilterValues()
		{
			// Any filter type other than "Location", including an empty one, lists the categories.
			ComboBox source = ApplicationModel.FilterType == "Location" ? this.InventoryGeneral.cboLocation : this.InventoryGeneral.cboCategory;
			// If this changes the selection, cboFilterType_SelectedIndexChanged runs and writes
			// the type to the user settings and the model.
			this.cboFilterType.SelectedItem = ApplicationModel.FilterType;
			this.cboFilterValue.Items.Clear();
			// The filter list gets the same LookUpField objects as the lookup box, so it only
			// changes when LoadFilterValues runs again.
			foreach (object item in source.Items)
			{
				this.cboFilterValue.Items.Add(item);
			}
			// The saved id, or the default 0 passed here, is wrapped with an empty description.
			// Contains and SelectedItem then match it through LookUpField's own Equals.
			LookUpField saved = new LookUpField(Convert.ToInt32(ApplicationModel.usersettings.GetSetting("InventoryFilterValue", 0)), string.Empty);
			if (this.cboFilterValue.Items.Contains(saved))
			{
				this.cboFilterValue.SelectedItem = saved;
			}
			else if (this.cboFilterValue.Items.Count > 0)
			{
				// Selecting the first entry fires cboFilterValue_SelectedIndexChanged, which
				// pushes that entry into the model.
				this.cboFilterValue.SelectedIndex = 0;
			}
			else
			{
				// With no entries, the model gets empty text and 0 instead of keeping the value
				// from the earlier list.
				ApplicationModel.SelectedFilterText = string.Empty;
				ApplicationModel.SelectedFilterValue = 0;
			}
		}

		private void cboFilterType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedItem is null when nothing is chosen; the model and settings are then left
			// alone.
			if (this.cboFilterType.SelectedItem != null)
			{
				// The setting is written before FilterType is set, so it is saved before anything
				// that reacts to the type change runs.
				ApplicationModel.usersettings.SaveSetting("InventoryFilter", this.cboFilterType.SelectedItem.ToString());
				ApplicationModel.FilterType = this.cboFilterType.SelectedItem.ToString();
			}
		}

		private void cboFilterValue_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The as-cast yields null when the selection is cleared, for example while Items.Clear
			// runs in LoadFilterValues.
			LookUpField value = this.cboFilterValue.SelectedItem as LookUpField;
			if (value != null)
			{
				// Text is set before the value, so anything that reacts to the value change
				// already sees the matching text.
				ApplicationModel.SelectedFilterText = value.Description;
				ApplicationModel.SelectedFilterValue = value.Value;
			}
		}

		private void ApplicationModel_FilterTypeChanged(object sender, System.EventArgs e)
		{
			this.LoadFilterValues();
		}

		/// <summary>
		/// Shows the value that the model sets, as when a saved item takes the filter with it.
		/// </summary>
		private void ApplicationModel_SelectedFilterValueChanged(object sender, System.EventArgs e)
		{
			// A value not in the list leaves the current selection unchanged.
			LookUpField value = new LookUpField(ApplicationModel.SelectedFilterValue, string.Empty);
			if (this.cboFilterValue.Items.Contains(value))
			{
				this.cboFilterValue.SelectedItem = value;
			}
		}

		private void ApplicationModel_LookupChanged(object sender, System.EventArgs e)
		{
			// The order matters: LoadFilterValues copies entries from the lookup boxes, so those
			// boxes must be refilled first.
			this.LoadLookups();
			this.LoadFilterValues();
		}

		private void inventorySummaryListViewControl1_NewItem(object sender, System.EventArgs e)
		{
			ApplicationModel.ClearForm();
		}

		private void searchBox1_SearchExecuted(object sender, System.EventArgs e)
		{
			// Search results replace whatever the filter had put in the list.
			this.inventorySummaryListViewControl1.LoadListView(this.searchBox1.SearchResult);
		}

		private void buttonNew_Click(object sender, System.EventArgs e)
		{
			ApplicationModel.ClearForm();
		}

		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			ApplicationModel.SaveInventoryItem();
		}

		private void buttonCopyToNew_Click(object sender, System.EventArgs e)
		{
			ApplicationModel.CopyCurrentAssetToNew();
		}

		/// <summary>
		/// Delete is taken from the list's context menu at index 1. If that menu is reordered, this
		/// button runs a different command.
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			// The same command as the list's Delete menu item.
			this.inventorySummaryListViewControl1.InventorySummaryListView.ContextMenu.MenuItems[1].PerformClick();
		}

		/// <summary>
		/// The combo box of the lookup kind chosen on the form.
		/// </summary>
		private ComboBox LookupComboBox()
		{
			// The index follows the item order of cboLookupKind: Category, Location, Status,
			// Condition. With no kind chosen the index is -1, which gives null.
			switch (this.cboLookupKind.SelectedIndex)
			{
				case 0:
					return this.InventoryGeneral.cboCategory;
				case 1:
					return this.InventoryGeneral.cboLocation;
				case 2:
					return this.InventoryGeneral.cboStatus;
				case 3:
					return this.InventoryGeneral.cboCondition;
				default:
					return null;
			}
		}

		private void buttonLookupAdd_Click(object sender, System.EventArgs e)
		{
			// Blank or whitespace-only names are ignored, and so is a click with no lookup kind
			// chosen.
			if (this.txtLookupName.Text.Trim().Length == 0 || this.LookupComboBox() == null)
			{
				return;
			}
			// The new entry carries id 0 and the trimmed name.
			LookUpField luf = new LookUpField(0, this.txtLookupName.Text.Trim());
			switch (this.cboLookupKind.SelectedIndex)
			{
				case 0:
					ApplicationModel.AddCategory(luf);
					break;
				case 1:
					ApplicationModel.AddLocation(luf);
					break;
				case 2:
					ApplicationModel.AddStatus(luf);
					break;
				case 3:
					ApplicationModel.AddCondition(luf);
					break;
			}
			// The name box is cleared only after the model call has returned.
			this.txtLookupName.Text = string.Empty;
		}

		private void buttonLookupRename_Click(object sender, System.EventArgs e)
		{
			ComboBox comboBox = this.LookupComboBox();
			// Rename acts on the entry currently selected in the item's own combo box of that
			// kind, not on a separate list.
			if (this.txtLookupName.Text.Trim().Length == 0 || comboBox == null || comboBox.SelectedItem == null)
			{
				return;
			}
			LookUpField luf = (LookUpField)comboBox.SelectedItem;
			// The id is kept and only the name changes. For example, entry (4, "Garage") with
			// "Shed" typed becomes (4, "Shed").
			LookUpField newluf = new LookUpField(luf.Value, this.txtLookupName.Text.Trim());
			switch (this.cboLookupKind.SelectedIndex)
			{
				case 0:
					ApplicationModel.EditCategory(luf, newluf);
					break;
				case 1:
					ApplicationModel.EditLocation(luf, newluf);
					break;
				case 2:
					ApplicationModel.EditStatus(luf, newluf);
					break;
				case 3:
					ApplicationModel.EditCondition(luf, newluf);
					break;
			}
			this.txtLookupName.Text = string.Empty;
		}

		private void buttonLookupDelete_Click(object sender, System.EventArgs e)
		{
			ComboBox comboBox = this.LookupComboBox();
			// Delete needs no typed name, and it leaves the name box unchanged.
			if (comboBox == null || comboBox.SelectedItem == null)
			{
				return;
			}
			// The cast holds because LoadLookups puts only LookUpField objects into these boxes.
			LookUpField luf = (LookUpField)comboBox.SelectedItem;
			switch (this.cboLookupKind.SelectedIndex)
			{
				case 0:
					ApplicationModel.DeleteCategory(luf);
					break;
				case 1:
					ApplicationModel.DeleteLocation(luf);
					break;
				case 2:
					ApplicationModel.DeleteStatus(luf);
					break;
				case 3:
					ApplicationModel.DeleteCondition(luf);
					break;
			}
		}
	}
}
