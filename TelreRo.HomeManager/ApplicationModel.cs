/*
 * Keeps the home inventory's shared application state in static members and turns user actions
 * into database changes and events. Lookup lists (categories, locations, statuses, conditions) and
 * assets are added, edited and deleted through dOOdads business objects, and each change then
 * raises a matching static event so that open views can refresh. The inventory form is reached
 * through the InventoryForm property: asset fields are copied from its controls on save and
 * written back into them on load. Setting SelectedAssetID to a positive ID reloads the form from
 * the database. The filter type and value decide which category or location new assets receive.
 */
namespace TelreRo.HomeManager
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using MyGeneration.dOOdads;
    using TelreRo.Common;
    using DataAccess = TelreRo.HomeManager.DAL;
    using BusinessLayer = TelreRo.HomeManager.BLL;

    /// <summary>
    /// All members are static, so the events, the filter state, the selected asset and the form
    /// reference are shared by every caller in the process.
    /// </summary>
    public class ApplicationModel
    {
        /// <summary>
        /// Selection and connection events; subscribers get null EventArgs, and the sender is
        /// either the new value or null, depending on the setter.
        /// </summary>
        public static event System.EventHandler ConnectionStringChanged;
        public static event System.EventHandler FilterTypeChanged;
        public static event System.EventHandler SelectedFilterValueChanged;
        public static event System.EventHandler SelectedAssetIDChanged;

        /// <summary>
        /// Raised after a successful add; the lookup events pass the LookUpField, which by then
        /// carries the new row's ID, as sender.
        /// </summary>
        public static event System.EventHandler AssetAdded;
        public static event System.EventHandler CategoryAdded;
        public static event System.EventHandler LocationAdded;
        public static event System.EventHandler StatusAdded;
        public static event System.EventHandler ConditionAdded;

        /// <summary>
        /// Raised after an edit, with the original LookUpField (not the one holding the new text)
        /// as sender.
        /// </summary>
        public static event System.EventHandler CategoryEdited;
        public static event System.EventHandler LocationEdited;
        public static event System.EventHandler StatusEdited;
        public static event System.EventHandler ConditionEdited;
        public static event System.EventHandler AssetEdited;

        /// <summary>
        /// Raised after the row is saved as deleted; AssetDeleted passes the boxed asset ID as
        /// sender.
        /// </summary>
        public static event System.EventHandler CategoryDeleted;
        public static event System.EventHandler LocationDeleted;
        public static event System.EventHandler StatusDeleted;
        public static event System.EventHandler ConditionDeleted;
        public static event System.EventHandler AssetDeleted;

        /// <summary>
        /// Settings store backed by formsettings.dat; SelectedFilterValue writes the
        /// InventoryFilterValue setting here on every assignment.
        /// </summary>
        public static TelreRo.Common.IsolatedUserSettings usersettings = new TelreRo.Common.IsolatedUserSettings("formsettings.dat");

        public static string DatabasePath
        {
            get { return DataAccess.HomeManagerDataAccessBase.DatabasePath; }
            set
            {
                // The database is initialized from the new path before ConnectionStringChanged
                // fires, so handlers that reload data already see the new database; the path
                // string is the event sender.
                EntryPoint.InitializeDatabase(new System.IO.FileInfo(value));
                if (ConnectionStringChanged != null)ConnectionStringChanged(value, null);
            }
      
        }

        /// <summary>
        /// Add a category to the database
        /// </summary>
         public static void AddCategory(BusinessLayer.LookUpField luf)
        {
            // AddNew starts a new row, Save inserts it, and the generated key is read only after
            // Save so the caller's field ends up holding the stored row's ID.
            BusinessLayer.AssetTypes at = new BusinessLayer.AssetTypes();
            at.AddNew();
            at.Description = luf.Description;
            at.Save();

            luf.Value = at.AssetTypeID;

            if (CategoryAdded != null) CategoryAdded(luf, null);
        }

        /// <summary>
        /// Add a location to the database
        /// </summary>
        public static void AddLocation(BusinessLayer.LookUpField luf)
        {
            // Same add sequence as AddCategory, against the location table.
            BusinessLayer.Locations loc = new BusinessLayer.Locations();
            loc.AddNew();
            loc.Description = luf.Description;
            loc.Save();

            luf.Value = loc.LocationID;

            if (LocationAdded != null) LocationAdded(luf, null);
        }

         /// <summary>
        /// Add a status to the database
        /// </summary>
        public static void AddStatus(BusinessLayer.LookUpField luf)
        {
            // Same add sequence, but the text goes into StatusDescription rather than Description.
            BusinessLayer.StatusValues sv = new BusinessLayer.StatusValues();
            sv.AddNew();
            sv.StatusDescription = luf.Description;
            sv.Save();

            luf.Value = sv.StatusID;

            if (StatusAdded != null) StatusAdded(luf, null);
        }

        /// <summary>
        /// Add a condition to the database
        /// </summary>
        public static void AddCondition(BusinessLayer.LookUpField luf)
        {
            // Same add sequence, with the text stored in ConditionDescription.
            BusinessLayer.Conditions cond = new BusinessLayer.Conditions();
            cond.AddNew();
            cond.ConditionDescription = luf.Description;
            cond.Save();

            luf.Value = cond.ConditionID;

            if (ConditionAdded != null) ConditionAdded(luf, null);
        }


        /// <summary>
        /// Loads the row whose key is luf.Value, marks it deleted and saves, so the delete reaches
        /// the database only at Save.
        /// </summary>
        public static void DeleteCategory(BusinessLayer.LookUpField luf)
        {

            BusinessLayer.AssetTypes at = new BusinessLayer.AssetTypes();
         
            at.LoadByPrimaryKey(luf.Value);

            at.MarkAsDeleted();
            at.Save();

            if (CategoryDeleted != null) CategoryDeleted(luf, null);
        
        }


        /// <summary>
        /// Same load, mark and save sequence as DeleteCategory, for locations.
        /// </summary>
        public static void DeleteLocation(BusinessLayer.LookUpField luf)
        {

            BusinessLayer.Locations loc = new BusinessLayer.Locations();
           
            loc.LoadByPrimaryKey(luf.Value);

            loc.MarkAsDeleted();
            loc.Save();

            if (LocationDeleted != null) LocationDeleted(luf, null);
        }


        /// <summary>
        /// Same load, mark and save sequence, for status values.
        /// </summary>
        public static void DeleteStatus(BusinessLayer.LookUpField luf)
        {

            BusinessLayer.StatusValues sv = new  BusinessLayer.StatusValues();
          
            sv.LoadByPrimaryKey(luf.Value);

            sv.MarkAsDeleted();
            sv.Save();

            if (StatusDeleted != null) StatusDeleted(luf, null);
        }


        /// <summary>
        /// Same load, mark and save sequence, for conditions.
        /// </summary>
        public static void DeleteCondition(BusinessLayer.LookUpField luf)
        {

            BusinessLayer.Conditions cond = new BusinessLayer.Conditions();
           
            cond.LoadByPrimaryKey(luf.Value);

            cond.MarkAsDeleted();
            cond.Save();

            if (ConditionDeleted != null) ConditionDeleted(luf, null);
        }

        /// <summary>
        /// Only the description changes: the row is found by the old field's Value, and newluf
        /// supplies the new text, so its Value is ignored.
        /// </summary>
        public static void EditCategory(BusinessLayer.LookUpField luf, BusinessLayer.LookUpField newluf)
        {
            BusinessLayer.AssetTypes at = new BusinessLayer.AssetTypes();
           
            at.LoadByPrimaryKey(luf.Value);

            at.Description = newluf.Description;
            at.Save();

            if (CategoryEdited != null) CategoryEdited(luf, null);
        }

        /// <summary>
        /// Same as EditCategory, for locations.
        /// </summary>
        public static void EditLocation(BusinessLayer.LookUpField luf, BusinessLayer.LookUpField newluf)
        {
            BusinessLayer.Locations loc = new BusinessLayer.Locations();
           
            loc.LoadByPrimaryKey(luf.Value);

            loc.Description = newluf.Description;
            loc.Save();

            if (LocationEdited != null) LocationEdited(luf, null);
        }



        /// <summary>
        /// Same as EditCategory, but the text goes into StatusDescription.
        /// </summary>
        public static void EditStatus(BusinessLayer.LookUpField luf, BusinessLayer.LookUpField newluf)
        {
            BusinessLayer.StatusValues sv = new  BusinessLayer.StatusValues();
        
            sv.LoadByPrimaryKey(luf.Value);

            sv.StatusDescription = newluf.Description;
            sv.Save();

            if (StatusEdited != null) StatusEdited(luf, null);
        }


        /// <summary>
        /// Same as EditCategory, but the text goes into ConditionDescription.
        /// </summary>
        public static void EditCondition(BusinessLayer.LookUpField luf, BusinessLayer.LookUpField newluf)
        {
            BusinessLayer.Conditions cond = new BusinessLayer.Conditions();
            
            cond.LoadByPrimaryKey(luf.Value);

            cond.ConditionDescription = newluf.Description;
            cond.Save();

            if (ConditionEdited != null) ConditionEdited(luf, null);
        }


        /// <summary>
        /// Compared as a string against "Category" and "Location" in AddNewAsset,
        /// UpdateExistingAsset, the bulk image import and ClearForm; any other value, including the
        /// initial empty string, matches none of those branches.
        /// </summary>
        private static string filtertype = string.Empty;

        /// <summary>
        /// Gets or sets the filter type. Location or Category
        /// </summary>
        public static string FilterType
        {
            get { return filtertype; }
            set
            {
                // The event fires only when the value actually changes, so assigning the current
                // type again is silent.
                if (filtertype != value) { 
                filtertype = value;
                if (FilterTypeChanged != null) FilterTypeChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Holds an AssetTypeID or a LocationID, depending on FilterType; 0 until the first
        /// assignment.
        /// </summary>
        private static int selectedfiltervalue = 0;

        /// <summary>
        /// Gets or sets the selected filter value, category id or location id
        /// </summary>
        public static int SelectedFilterValue
        {
            get { return selectedfiltervalue; }
            // Unlike FilterType, there is no change check: each assignment, even of the same
            // number, saves the setting and raises SelectedFilterValueChanged.
            set { selectedfiltervalue = value; 

                     usersettings .SaveSetting("InventoryFilterValue", value);

                    if (SelectedFilterValueChanged != null) SelectedFilterValueChanged(null, null);
            }
        }

        /// <summary>
        /// Display text paired with SelectedFilterValue; ClearForm uses both to preselect the
        /// filter entry. Setting it raises no event.
        /// </summary>
        private static string selectedfiltertext = string.Empty;

        /// <summary>
        /// Gets or sets the text of the selected filter, category name, location name
        /// </summary>
        public static string  SelectedFilterText
        {
            get { return selectedfiltertext; }
            set { selectedfiltertext = value;  }
        }


        /// <summary>
        /// -1 means no asset is selected; only values above 0 cause a load.
        /// </summary>
        private static int selectedassetid = -1;

        /// <summary>
        /// Gets or sets the selected asset ID from the search page
        /// </summary>
        public static int SelectedAssetID
        {
            get { return selectedassetid; }
            set
            {
                // The event fires before the load, so its handlers still see the form as it was;
                // then, for example, setting 12 loads asset 12 into the form and switches it to
                // Edit mode.
                selectedassetid = value;
                if (SelectedAssetIDChanged != null) SelectedAssetIDChanged(null, null);
                if (value > 0) LoadSelectedAsset();
                }
        }

        /// <summary>
        /// Delete the asset from the database
        /// </summary>
         public static void DeleteAsset(int assetID)
        {
             // Same load, mark and save sequence as the lookup deletes; the selected asset ID is
             // not reset here.
             BusinessLayer.Assets assets = new BusinessLayer.Assets();

             assets.LoadByPrimaryKey(assetID);
             assets.MarkAsDeleted();
             assets.Save();

             if (AssetDeleted != null)AssetDeleted(assetID, null);
        }

        /// <summary>
        /// Must be set before SaveInventoryItem, LoadSelectedAsset or a positive SelectedAssetID is
        /// used, since those dereference it directly; only ClearForm checks it for null.
        /// </summary>
        private static inventoryForm inventoryform;

        /// <summary>
        /// Gets or sets the reference to the inventory form so we can access it throughout the application
        /// </summary>
        public static inventoryForm InventoryForm
        {
            get { return inventoryform; }
            set { inventoryform = value; }
        }
        
        /// <summary>
        /// Saves the inventory item to either a new asset or an existing asset
        /// </summary>
        public static void SaveInventoryItem()
        {
            // Category and location are checked before anything is written; either missing shows a
            // message and nothing is saved.
            if (InventoryForm.InventoryGeneral.cboCategory.SelectedItem == null)
            {
                TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("Please add a category before continuing.", "Missing category");
                return;
            }

            if (InventoryForm.InventoryGeneral.cboLocation.SelectedItem == null)
            {
                TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("Please add a location before continuing.", "Missing location");
                return;
            }

            // Without a registered license, the save stops once the asset table holds five or more
            // rows. The check runs before the mode switch, so with 5 assets stored even an edit of
            // an existing one shows the trial form instead of saving.
            if (TelreRo.Common.LicenseManager.CurrentLicense.Type != LicenseType.Registered)
            {
                BLL.Assets assets = new BLL.Assets();
                assets.LoadAll();
                int rowcount = assets.RowCount;
                if (rowcount >= 5)
                {
                    TrialForm trialform = new TrialForm();
                    trialform.ShowDialog();
                    return;
                }
            }

            // The form's mode string picks the path: "Edit" updates the selected asset, and "New"
            // or any other value inserts a new one.
            switch (InventoryForm.InventoryGeneral.formmode)
            {
                case "New":
                    AddNewAsset();
                    if (AssetAdded != null) AssetAdded(null, null);
                    break;
                case "Edit":
                    UpdateExistingAsset(SelectedAssetID);
                    if (AssetEdited != null) AssetEdited(null, null);
                    break;
                default:
                    AddNewAsset();
                    if (AssetAdded != null) AssetAdded(null, null);
                    break;
            }
 

        }
        
        /// <summary>
        /// Load the asset selected from the search form
        /// </summary>
        public static void LoadSelectedAsset()
        {
            // ClearForm runs first so that fields absent from the stored row keep their blank or
            // today defaults, and it also sets the mode to New, which the last line changes to
            // Edit.
            ClearForm();
            BLL.Assets assets = new BLL.Assets();
            assets.LoadByPrimaryKey(SelectedAssetID);
            
            // TrimEnd removes the trailing spaces that fixed-width text columns can return.
            InventoryForm.InventoryGeneral.txtDescription.Text = assets.Description.TrimEnd();
            InventoryForm.InventoryGeneral.txtBrand.Text = assets.Brand.TrimEnd();
            InventoryForm.InventoryGeneral.txtModel.Text = assets.ModelNumber.TrimEnd();
            InventoryForm.InventoryGeneral.txtSerial.Text = assets.SerialNumber.TrimEnd();
            InventoryForm.InventoryGeneral.txtPurchasedAt.Text = assets.PurchasedAt.TrimEnd();
      
            // A stored ID not found among a combo's items falls back to index 0, as
            // GetIndexByValue returns 0 for no match.
            InventoryForm.InventoryGeneral.cboCondition.SelectedIndex = GetIndexByValue(InventoryForm.InventoryGeneral.cboCondition, assets.Condition_ID);
            InventoryForm.InventoryGeneral.cboLocation.SelectedIndex = GetIndexByValue(InventoryForm.InventoryGeneral.cboLocation, assets.Location_ID);
            InventoryForm.InventoryGeneral.cboStatus.SelectedIndex = GetIndexByValue(InventoryForm.InventoryGeneral.cboStatus, assets.Status_ID);
            InventoryForm.InventoryGeneral.cboCategory.SelectedIndex = GetIndexByValue(InventoryForm.InventoryGeneral.cboCategory, assets.AssetType_ID);

            // The s_ string form is empty when the column holds no date, and the picker then keeps
            // today's date from ClearForm.
            if (assets.s_PurchaseDate.Length > 0)InventoryForm.InventoryGeneral.dtPurchaseDate.Value = assets.PurchaseDate;

            // Money values travel as strings through the s_ properties, both here and in
            // LoadAssetProperties.
            InventoryForm.InventoryGeneral.currCurrentValue.Text = assets.s_CurrentValue;
            InventoryForm.InventoryGeneral.currPurchasePrice.Text =assets.s_PurchasePrice;
            InventoryForm.InventoryGeneral.currReplacementValue.Text = assets.s_ReplacementValue;
            // Warranty details and notes are stored as UTF-16 bytes; an unreadable or null array
            // shows as empty text.
            InventoryForm.txtWarrantyInformation.Text = ApplicationModel.ConvertByteArrayToString( assets.WarrantyDetails);
            InventoryForm.txtNotes.Text = ApplicationModel.ConvertByteArrayToString(assets.Notes);
            InventoryForm.txtManufacturerPhone.Text = assets.ManufacturerPhone;
            InventoryForm.txtManufacturerWebsite.Text = assets.ManufacturerWebsite;
          
            if (assets.s_WarrantyExpiration.Length > 0)InventoryForm.txtWarrantyExpirationDate.Value = assets.WarrantyExpiration;
           
            // Setting Edit here makes the next SaveInventoryItem update this asset instead of
            // inserting a new one.
            InventoryForm.InventoryGeneral.formmode = "Edit";
        }

        /// <summary>
        /// Copies every form field onto an already loaded or newly added row, so both insert and
        /// update share one mapping. The four combo boxes must each have a selected ILookUpField,
        /// or the cast and Value access fail.
        /// </summary>
        private static void LoadAssetProperties(ref BLL.Assets assets)
        {

            assets.Description = InventoryForm.InventoryGeneral.txtDescription.Text;
            assets.Brand = InventoryForm.InventoryGeneral.txtBrand.Text;
            assets.ModelNumber = InventoryForm.InventoryGeneral.txtModel.Text;
            assets.Location_ID = Convert.ToInt32( ((ILookUpField)InventoryForm.InventoryGeneral.cboLocation.SelectedItem).Value);
            assets.AssetType_ID = Convert.ToInt32(((ILookUpField)InventoryForm.InventoryGeneral.cboCategory.SelectedItem).Value);
            assets.Status_ID = Convert.ToInt32(((ILookUpField)InventoryForm.InventoryGeneral.cboStatus.SelectedItem).Value); 
            assets.Condition_ID = Convert.ToInt32(((ILookUpField)InventoryForm.InventoryGeneral.cboCondition.SelectedItem).Value);
            // Both dates are always written from their pickers, whether or not the warranty picker
            // is checked.
            assets.PurchaseDate = InventoryForm.InventoryGeneral.dtPurchaseDate.Value;
            assets.PurchasedAt = InventoryForm.InventoryGeneral.txtPurchasedAt.Text;
            assets.s_CurrentValue = InventoryForm.InventoryGeneral.currCurrentValue.Text;
            assets.s_PurchasePrice = InventoryForm.InventoryGeneral.currPurchasePrice.Text;
            assets.s_ReplacementValue = InventoryForm.InventoryGeneral.currReplacementValue.Text;
            assets.SerialNumber = InventoryForm.InventoryGeneral.txtSerial.Text;
            // Text is stored as UTF-16 bytes, the form that ConvertByteArrayToString reads back.
            assets.WarrantyDetails = ConvertStringToByteArray( InventoryForm.txtWarrantyInformation.Text);
            assets.ManufacturerPhone = InventoryForm.txtManufacturerPhone.Text;
            assets.ManufacturerWebsite = InventoryForm.txtManufacturerWebsite.Text;
            assets.Notes = ConvertStringToByteArray(InventoryForm.txtNotes.Text);
            assets.WarrantyExpiration =  InventoryForm.txtWarrantyExpirationDate.Value;
        }

        /// <summary>
        /// Add a new asset
        /// </summary>
        private static void AddNewAsset()
        {
            // The row is saved before its ID is used below.
            BLL.Assets assets = new BLL.Assets();
            assets.AddNew();
            LoadAssetProperties(ref assets);
            assets.Save();

            // Moving the filter to the saved asset's category or location lets the list show the
            // new item; under any other FilterType the filter is left as it is.
            switch (FilterType)
            {
                case "Category":
                    SelectedFilterValue = assets.AssetType_ID;
                    break;
                case "Location":
                    SelectedFilterValue = assets.Location_ID;
                    break;
            }
            // Going through the property reloads the asset from the database into the form and
            // switches it to Edit mode.
            SelectedAssetID = assets.AssetID;

        }


        /// <summary>
        /// Creates one asset per existing image file, named after the file and holding a resized
        /// JPEG copy as its picture. The filter value fills the filtered field, and the defaults
        /// fill the other fields.
        /// </summary>
        public static void AddNewAsset(string[] filename, int defaultlocationid, int defaultcategoryid, int defaultconditionid, int defaultstatusid)
        {

            // The progress window is shown and DoEvents lets it paint before the loop starts; it
            // gets one step per path, including skipped files.
            Processing processing = new Processing();
            processing.Show();
            System.Windows.Forms.Application.DoEvents();
            processing.MaxIncrement = filename.Length;
            try
            {
                foreach (string file in filename)
                {
                    System.IO.FileInfo fInfo = new System.IO.FileInfo(file);
                    string ext = fInfo.Extension.ToLower();
                    // Paths that do not exist, or whose lowercase extension is not one of the six
                    // image types, are skipped but still advance the progress bar.
                    switch (fInfo.Exists)
                    {
                        case true:
                            switch (ext)
                            {
                                case ".jpg":
                                case ".png":
                                case ".bmp":
                                case ".tif":
                                case ".jpeg":
                                case ".gif":
                                    BusinessLayer.Assets assets = new BusinessLayer.Assets();
                                    assets.AddNew();
                                    assets.Description = fInfo.Name;

                                    // With FilterType "Category", for example, the asset gets the
                                    // filtered category and defaultlocationid; with any other type
                                    // neither field is set here.
                                    switch (FilterType)
                                    {
                                        case "Category":
                                            assets.AssetType_ID = SelectedFilterValue;
                                            assets.Location_ID = defaultlocationid;
                                            break;
                                        case "Location":
                                            assets.Location_ID = SelectedFilterValue;
                                            assets.AssetType_ID = defaultcategoryid;
                                            break;
                                        default:
                                            break;
                                    }
                                    assets.Condition_ID = defaultconditionid;
                                    assets.Status_ID = defaultstatusid;
                                    assets.PurchaseDate = DateTime.Today;

                                    assets.Save();

                                    // The backing field is assigned directly, so no
                                    // SelectedAssetIDChanged event fires and the form is not
                                    // reloaded for each imported file.
                                    selectedassetid = assets.AssetID;

                                    BLL.AssetPictures pics = new BLL.AssetPictures();
                                    pics.AddNew();
                                    pics.Asset_ID = assets.AssetID;
                                    // The picture row is saved after the asset so that it can
                                    // point at the asset's new ID.
                                    pics.PictureFile = ReadBitmap2ByteArray(file, true);

                                    pics.Save();
                                    if (AssetAdded != null) AssetAdded(null, null);
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                    // DoEvents after each file keeps the progress window responsive during long
                    // imports.
                    processing.Increment(1);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            finally
            {

                // The progress window closes even if reading a file or saving a row throws, and
                // the exception still propagates.
                processing.Close();
            }
        }


        public static void CopyCurrentAssetToNew()
        {
            // AddNewAsset inserts a fresh row from whatever the form holds, so the original asset
            // stays unchanged and the selection moves to the copy.
            AddNewAsset();
            if (AssetAdded != null) AssetAdded(null, null);
        }

        /// <summary>
        /// Update an existing asset
        /// </summary>
        private static void UpdateExistingAsset(int assetID)
        {
            // The asset is loaded by the given ID and overwritten with the form's values; filter
            // and selection then follow as in AddNewAsset.
            BLL.Assets assets = new BLL.Assets();
            assets.LoadByPrimaryKey(assetID);  
            LoadAssetProperties(ref assets);
            assets.Save();

            switch (FilterType)
            {
                case "Category":
                    SelectedFilterValue = assets.AssetType_ID;
                    break;
                case "Location":
                    SelectedFilterValue = assets.Location_ID;
                    break;
            }
            SelectedAssetID = assets.AssetID;
        }

        public static void ClearForm()
        {

            // Nothing is reset when no form is registered.
            if (InventoryForm != null)
            {
                InventoryForm.InventoryGeneral.txtDescription.Text = string.Empty;
                InventoryForm.InventoryGeneral.txtBrand.Text = string.Empty;
                InventoryForm.InventoryGeneral.txtModel.Text = string.Empty;
                InventoryForm.InventoryGeneral.txtPurchasedAt.Text = string.Empty;
                InventoryForm.InventoryGeneral.dtPurchaseDate.Value = DateTime.Today;
                InventoryForm.InventoryGeneral.txtPurchasedAt.Text = string.Empty;
                InventoryForm.InventoryGeneral.currCurrentValue.Text = string.Empty;
                InventoryForm.InventoryGeneral.currPurchasePrice.Text = string.Empty;
                InventoryForm.InventoryGeneral.currReplacementValue.Text = string.Empty;
                InventoryForm.InventoryGeneral.txtSerial.Text = string.Empty;
                InventoryForm.txtManufacturerPhone.Text = string.Empty;
                InventoryForm.txtManufacturerWebsite.Text = string.Empty;
                InventoryForm.txtNotes.Text = string.Empty;
                InventoryForm.txtWarrantyInformation.Text = string.Empty;
                InventoryForm.txtWarrantyExpirationDate.Value = DateTime.Today;
                InventoryForm.txtWarrantyExpirationDate.Checked = false;

                // Status goes back to the first entry only when the list has more than one item.
                if (InventoryForm.InventoryGeneral.cboStatus.Items.Count > 1) { InventoryForm.InventoryGeneral.cboStatus.SelectedIndex = 0; }

                switch (FilterType)
                {
                    case "Category":
                        // A new LookUpField is built from the saved filter value and text; which
                        // combo entry this selects depends on how the combo matches it against its
                        // items.
                        BLL.LookUpField cat = new BLL.LookUpField(SelectedFilterValue, SelectedFilterText);
                        InventoryForm.InventoryGeneral.cboCategory.SelectedItem = cat;
                        break;
                    case "Location":
                        BLL.LookUpField loc = new BLL.LookUpField(SelectedFilterValue, SelectedFilterText);
                         InventoryForm.InventoryGeneral.cboLocation.SelectedItem = loc;
                        break;
                }
               
                // New mode makes the next SaveInventoryItem insert rather than update.
                InventoryForm.InventoryGeneral.formmode = "New";

            }
        }

        /// <summary>
        /// Convert string to a byte array
        /// </summary>
        /// <param name="stringToConvert"></param>
        /// <returns></returns>
        public static byte[] ConvertStringToByteArray(String stringToConvert)
        {
            // UTF-16 little-endian without a byte order mark, two bytes per character for most
            // text, so "Hi" becomes 4 bytes.
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
            return (encoding.GetBytes(stringToConvert));
        }

        /// <summary>
        /// Convert byte array to a string
        /// </summary>
        /// <param name="byteArrayToConvert"></param>
        /// <returns></returns>
        public static string ConvertByteArrayToString(byte[] byteArrayToConvert)
        {
            // Any failure, such as GetString throwing on a null array, yields an empty string
            // instead of an exception.
            try
            {
                System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
                return (encoding.GetString(byteArrayToConvert));
            }
            catch
            {
                return String.Empty;
            }
        }


        /// <summary>
        /// Returns the position of the first item whose Value equals value. With items holding 3, 7
        /// and 9, asking for 7 gives 1, and asking for 8 gives 0, so the first item is selected
        /// rather than none. Each item must implement ILookUpField.
        /// </summary>
        private static int GetIndexByValue(System.Windows.Forms.ComboBox dropdown, int value)
        {
            int counter = -1;
            foreach (ILookUpField luf in dropdown.Items)
            {
                counter++;
                if (luf.Value == value)
                {
                    //this is our value
                    return counter;
                }
            }

            return 0;

        }


        public static byte[] ReadBitmap2ByteArray(string fileName, bool reSize)
        {

            #region Read and optionally resize image
            // The file is opened before the try, so a file that cannot be read as an image throws
            // to the caller instead of yielding the empty array.
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(fileName);
            // The original reference is kept because resizing may return a different bitmap, and
            // both must be disposed.
            System.Drawing.Bitmap original = image;
            try
            {
                // Whether or not it is resized, the image is re-encoded as JPEG regardless of the
                // source format.
                if (reSize)image = (System.Drawing.Bitmap)ApplicationModel.resizeImage(image);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
            catch
            {
                // A failure while resizing or encoding returns a zero-length array.
                System.IO.MemoryStream blanks = new System.IO.MemoryStream();
                return blanks.ToArray();
            }
            finally
            {
                // The resized copy and the bitmap read from the file are both released.
                image.Dispose();
                original.Dispose();
            }
            #endregion
        }

        /// <summary>
        /// Resize an image so that it's smaller 
        /// </summary>
        public static System.Drawing.Image resizeImage(System.Drawing.Bitmap image)
        {

            //default image width / height
            int width = 600;
            // The limit is a 600 by 600 box; an image that fits within it on both sides is
            // returned unchanged as the same object.
            int height = 600;

            BLL.ImageResize imgresize = new BLL.ImageResize();
            imgresize.Image = image;
            imgresize.PreserveAspectRatio = true;

            if (image.Size.Width > width || image.Size.Height > height)
            {
                // Only the longer side is constrained. For example, 1200x800 sets Width to 600,
                // while 800x1200 or a square 900x900 sets Height to 600; the other side is left to
                // ImageResize with PreserveAspectRatio on.
                if (image.Size.Width > image.Size.Height)
                {
                    if (image.Size.Width > width)
                        imgresize.Width = width;
                }
                else
                {
                    imgresize.Height = height;
                }
                return imgresize.GetThumbnail();
            }
            else
            {
                return image;
            }

        }
    }
}
