/*
 * Copies the items of a 2005 data file into the open data file, together with the pictures and
 * repairs that belong to them. buttonImport_Click opens the old file through Jet OLE DB, reads all
 * its pictures and repairs once, then walks the items and hands each one to ImportItem. ImportItem
 * saves a new asset, resolving its category, location, status and condition through LookUp and the
 * four list methods. It then rewinds the shared picture and repair sets and copies the rows whose
 * old asset key matches. Afterwards the database path is set again, whether or not any item
 * loaded, and the form closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// File > Import: the items of a 2005 data file, with their pictures and repairs, into the open
	/// data file. Each category, location, status and condition is matched by its description, or
	/// added. The trial limit holds as it does for items saved by hand.
	/// </summary>
	public class ImportFromHM2005 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.TextBox txtFileName;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Button buttonImport;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.ComponentModel.Container components = null;

		public ImportFromHM2005()
		{
			InitializeComponent();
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
			this.labelFileName = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.buttonImport = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// labelFileName
			// 
			this.labelFileName.Location = new System.Drawing.Point(12, 16);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(96, 16);
			this.labelFileName.Text = "2005 data file";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(112, 12);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(256, 20);
			this.txtFileName.TabIndex = 0;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(376, 10);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.TabIndex = 1;
			this.buttonBrowse.Text = "Browse...";
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// buttonImport
			// 
			this.buttonImport.Location = new System.Drawing.Point(296, 48);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.TabIndex = 2;
			this.buttonImport.Text = "&Import";
			this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(376, 48);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Close";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.CheckFileExists = true;
			this.openFileDialog1.Filter = "Home Manager 2005 data files (*.mdb)|*.mdb|All files (*.*)|*.*";
			this.openFileDialog1.Title = "Select your Home Manager 2005 data file";
			// 
			// ImportFromHM2005
			// 
			this.AcceptButton = this.buttonImport;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(464, 84);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonImport);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.labelFileName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportFromHM2005";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Only a confirmed choice replaces the path; cancelling leaves the text box as it was.
		/// </summary>
		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.txtFileName.Text = this.openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// The path is read from the text box, so a typed path works as well as a browsed one.
		/// </summary>
		private void buttonImport_Click(object sender, System.EventArgs e)
		{
			if (!System.IO.File.Exists(this.txtFileName.Text))
			{
				TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("Please select a Home Manager 2005 data file.", "Import");
				return;
			}
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.txtFileName.Text;
			_HomeInventory2005 items = new _HomeInventory2005();
			items.ConnectionString = connectionString;
			// The pictures and repairs are read whole and matched to each item here: Mono has no
			// OLE DB parameters for a where clause.
			_HomeInventory2005Pictures oldPictures = new _HomeInventory2005Pictures();
			oldPictures.ConnectionString = connectionString;
			// Loaded once here and rewound by ImportItem for every item, so both sets are shared
			// across the whole walk.
			oldPictures.Query.Load();
			HomeInventory2005Repair oldRepairs = new HomeInventory2005Repair();
			oldRepairs.ConnectionString = connectionString;
			oldRepairs.Query.Load();
			// The do-while reads the current row before its first MoveNext. When LoadAll returns
			// false nothing is imported, but the path is still reset and the form closed.
			if (items.LoadAll())
			{
				Processing processing = new Processing();
				processing.Show();
				processing.MaxIncrement = items.RowCount;
				try
				{
					do
					{
						// Assets are counted again before every item, so items saved earlier in
						// this walk count toward the limit. Example: with 3 assets and no
						// registration, two items are imported (counts 3, then 4), and the third
						// check sees 5 and stops.
						if (LicenseManager.CurrentLicense.Type != LicenseType.Registered)
						{
							Assets all = new Assets();
							all.LoadAll();
							if (all.RowCount >= 5)
							{
								processing.Hide();
								TrialForm trialform = new TrialForm();
								trialform.ShowDialog();
								// break leaves the remaining items unimported; the finally block
								// still closes the progress window.
								break;
							}
						}
						this.ImportItem(items, oldPictures, oldRepairs);
						processing.Increment(1);
					}
					while (items.MoveNext());
				}
				finally
				{
					processing.Close();
				}
			}
			// Reopened as File > Open does, so every view shows the imported items.
			ApplicationModel.DatabasePath = HomeManagerDataAccessBase.DatabasePath;
			this.Close();
		}

		/// <summary>
		/// Saves one new asset from the current row of item, then its pictures and repairs. The new
		/// asset's key (assets.AssetID after Save) links the copied rows, while item.AssetID, the
		/// old key, selects them.
		/// </summary>
		private void ImportItem(_HomeInventory2005 item, _HomeInventory2005Pictures oldPictures, HomeInventory2005Repair oldRepairs)
		{
			Assets assets = new Assets();
			assets.AddNew();
			assets.Description = item.Description;
			assets.Brand = item.Brand;
			assets.ModelNumber = item.ModelNumber;
			assets.SerialNumber = item.SerialNumber;
			assets.PurchasedAt = item.PurchasedAt;
			assets.ManufacturerPhone = item.ManufacturerPhone;
			assets.ManufacturerWebsite = item.ManufacturerWebsite;
			assets.AssetType_ID = LookUp(item.Category, new ListLookUps(CategoryList), new AddLookUp(ApplicationModel.AddCategory));
			assets.Location_ID = LookUp(item.Location, new ListLookUps(LocationList), new AddLookUp(ApplicationModel.AddLocation));
			assets.Status_ID = LookUp(item.StatusDescription, new ListLookUps(StatusList), new AddLookUp(ApplicationModel.AddStatus));
			assets.Condition_ID = LookUp(item.ConditionDescription, new ListLookUps(ConditionList), new AddLookUp(ApplicationModel.AddCondition));
			// The old amounts are narrowed to float here.
			assets.CurrentValue = (float)item.CurrentValue;
			assets.ReplacementValue = (float)item.ReplacementValue;
			assets.PurchasePrice = (float)item.PurchasePrice;
			// A date is copied only when its string form is non-empty, so a blank old date is left
			// unset rather than read.
			if (item.s_PurchaseDate.Length > 0) assets.PurchaseDate = item.PurchaseDate;
			if (item.s_WarrantyExpiration.Length > 0) assets.WarrantyExpiration = item.WarrantyExpiration;
			assets.WarrantyDetails = ApplicationModel.ConvertStringToByteArray(item.WarrantyDetails);
			assets.Notes = ApplicationModel.ConvertStringToByteArray(item.Notes);
			assets.Save();

			// The previous item's scan left the cursor at the end, so Rewind is needed. RowCount
			// is checked because a do-while reads a row before it tests.
			oldPictures.Rewind();
			if (oldPictures.RowCount > 0)
			{
				do
				{
					// Pictures whose file is no longer on disk are skipped; for the others the
					// bytes are read from that path into the new row.
					if (oldPictures.Asset_ID == item.AssetID && System.IO.File.Exists(oldPictures.PicturePath))
					{
						AssetPictures pictures = new AssetPictures();
						pictures.AddNew();
						pictures.Asset_ID = assets.AssetID;
						pictures.PicturePath = oldPictures.PicturePath;
						pictures.PictureFile = ApplicationModel.ReadBitmap2ByteArray(oldPictures.PicturePath, true);
						pictures.Save();
					}
				}
				while (oldPictures.MoveNext());
			}

			oldRepairs.Rewind();
			if (oldRepairs.RowCount > 0)
			{
				do
				{
					if (oldRepairs.Asset_ID != item.AssetID)
					{
						// In a do-while, continue jumps to the MoveNext test, so skipped rows
						// still advance the cursor.
						continue;
					}
					Repair repair = new Repair();
					repair.AddNew();
					repair.Asset_ID = assets.AssetID;
					repair.Problem = ApplicationModel.ConvertStringToByteArray(oldRepairs.Problem);
					repair.Solution = ApplicationModel.ConvertStringToByteArray(oldRepairs.Solution);
					repair.Materials = oldRepairs.Materials;
					repair.MaterialCost = (float)oldRepairs.MaterialCost;
					repair.LaborCost = (float)oldRepairs.LaborCost;
					if (oldRepairs.s_RepairDate.Length > 0) repair.RepairDate = oldRepairs.RepairDate;
					if (oldRepairs.s_ProblemDate.Length > 0) repair.ProblemDate = oldRepairs.ProblemDate;
					repair.Save();
				}
				while (oldRepairs.MoveNext());
			}
		}

		/// <summary>
		/// Adds luf as a new lookup value of one kind; callers pass one of ApplicationModel's Add
		/// methods.
		/// </summary>
		private delegate void AddLookUp(LookUpField luf);

		/// <summary>
		/// Returns the current lookup values of one kind as LookUpField entries.
		/// </summary>
		private delegate ArrayList ListLookUps();

		/// <summary>
		/// The key of the lookup whose description matches, added when none does.
		/// </summary>
		private static int LookUp(string description, ListLookUps list, AddLookUp add)
		{
			// description must not be null. Example: " Kitchen " becomes "Kitchen" and matches a
			// stored "kitchen " through the trimmed, case-blind compare.
			description = description.Trim();
			// The list is rebuilt on every call, and the first match wins, so duplicate
			// descriptions resolve to the earliest listed.
			foreach (LookUpField luf in list())
			{
				if (string.Compare(luf.Description.Trim(), description, StringComparison.OrdinalIgnoreCase) == 0)
				{
					return luf.Value;
				}
			}
			// The new field starts with value 0; the key returned is whatever Value holds once add
			// returns.
			LookUpField added = new LookUpField(0, description);
			add(added);
			return added.Value;
		}

		private static ArrayList CategoryList()
		{
			ArrayList lookUps = new ArrayList();
			AssetTypes rows = new AssetTypes();
			// The do-while runs only after LoadAll succeeds, so an empty table yields an empty
			// list.
			if (rows.LoadAll()) do { lookUps.Add(new LookUpField(rows.AssetTypeID, rows.Description)); } while (rows.MoveNext());
			return lookUps;
		}

		private static ArrayList LocationList()
		{
			ArrayList lookUps = new ArrayList();
			Locations rows = new Locations();
			if (rows.LoadAll()) do { lookUps.Add(new LookUpField(rows.LocationID, rows.Description)); } while (rows.MoveNext());
			return lookUps;
		}

		private static ArrayList StatusList()
		{
			ArrayList lookUps = new ArrayList();
			StatusValues rows = new StatusValues();
			if (rows.LoadAll()) do { lookUps.Add(new LookUpField(rows.StatusID, rows.StatusDescription)); } while (rows.MoveNext());
			return lookUps;
		}

		private static ArrayList ConditionList()
		{
			ArrayList lookUps = new ArrayList();
			Conditions rows = new Conditions();
			if (rows.LoadAll()) do { lookUps.Add(new LookUpField(rows.ConditionID, rows.ConditionDescription)); } while (rows.MoveNext());
			return lookUps;
		}
	}
}
