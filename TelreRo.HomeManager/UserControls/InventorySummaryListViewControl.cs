/*
 * Shows the assets matching the current filter as a three-column list and keeps that list in step
 * with the shared ApplicationModel. Loading queries Assets by the filter type and value, fills the
 * rows, shades alternate rows and selects a row, which pushes the selected ID back into
 * ApplicationModel. Model events for filter, asset and connection changes trigger reloads, and
 * Dispose detaches them. The control forwards mouse and column clicks to its host, deletes or
 * copies assets from the context menu or Delete key, drags selected IDs out, and turns dropped
 * files into new assets.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using TelreRo.Common.MessageBoxes;
using TelreRo.HomeManager.BLL;


namespace TelreRo.HomeManager.UserControls
{
	public class InventorySummaryListViewControl : UserControl
	{
		/// <summary>
		/// Raised with this control as sender whenever the inner list gets a mouse-down or column
		/// click.
		/// </summary>
		public event MouseEventHandler ListMouseDown;
		public event ColumnClickEventHandler ListColumnClick;
		/// <summary>
		/// Raised from the "New..." menu item with null event arguments.
		/// </summary>
		public event EventHandler NewItem;

		private System.Windows.Forms.ListView listView1;
		private string searchtext;
		/// <summary>
		/// Starts at -1 so the first click on any column counts as a new column and sorts
		/// ascending.
		/// </summary>
		private int sortColumn  = -1;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItemNew;
		private System.Windows.Forms.MenuItem menuItemDelete;
		private System.Windows.Forms.MenuItem menuItemCopyToNew;
		/// <summary>
		/// Set on mouse-down and cleared on mouse-up or once a drag starts, so only a move with the
		/// button held begins a drag.
		/// </summary>
		private bool mousedown = false;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public InventorySummaryListViewControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Runs after InitializeComponent because it uses the list that method creates.
			initializeListView();
			
			// These handlers are attached to ApplicationModel's events, and Dispose must detach
			// the same set.
			ApplicationModel.SelectedFilterValueChanged += new EventHandler(ApplicationModel_SelectedFilterValueChanged);
			ApplicationModel.AssetDeleted += new EventHandler(ApplicationModel_AssetDeleted);
			ApplicationModel.AssetAdded += new EventHandler(ApplicationModel_AssetAdded);
			ApplicationModel.AssetEdited += new EventHandler(ApplicationModel_AssetEdited);
			ApplicationModel.ConnectionStringChanged += new EventHandler(ApplicationModel_ConnectionStringChanged);

		}

		public string SearchText
		{
			get { return this.searchtext; }
			set { this.searchtext = value; }
		}

		public ListView InventorySummaryListView
		{
			get { return this.listView1; }
		}

		/// <summary>
		/// Reloads, then reselects the row with the given asset ID, so an added or edited asset
		/// stays highlighted.
		/// </summary>
		public void LoadListView(int selectedItemNumber)
		{
			LoadListView();

			// The reload has already selected the first row, so this clears it before picking the
			// wanted one.
			listView1.SelectedItems.Clear();

			//Select the matching item
			foreach( ListViewItem currentItem in listView1.Items )
			{
				if(currentItem != null)
				{
					// Row text is the asset ID, written with the invariant culture, so it converts
					// back the same way.
					if(Convert.ToInt32(currentItem.Text, CultureInfo.InvariantCulture) == selectedItemNumber)
					{
						if(!currentItem.Selected && !currentItem.Focused)
						{
							this.listView1.Focus();
							currentItem.Selected = true;
							break;
						}
					}
				}
			}
		}

		public void LoadListView(Assets assets)
		{
			try
			{
				this.listView1.BeginUpdate();
				this.listView1.Items.Clear();

				// Checking RowCount first keeps the do-while from reading a row when the query
				// returned nothing.
				if (assets.RowCount > 0)
				{
					do 
					{
						ListViewItem listViewItem = new ListViewItem(assets.AssetID.ToString(CultureInfo.InvariantCulture));
						listViewItem.SubItems.Add(assets.Description.TrimEnd());
						// The third column holds category or location, matching the filter type;
						// any other filter type adds only two columns per row.
						switch (ApplicationModel.FilterType)
						{
							case "Category":
								listViewItem.SubItems.Add(assets.Category);
								break;
							case "Location":
								listViewItem.SubItems.Add(assets.Location);
								break;
						}
						this.listView1.Items.Add(listViewItem);
					}
					while (assets.MoveNext());
				}

				this.listView1.Columns[2].Text = ApplicationModel.FilterType;

				AlternateListViewColors( this.listView1 );
			}
			finally
			{
				// EndUpdate runs in finally so the list repaints even if filling it throws.
				this.listView1.EndUpdate();

				if (this.listView1.Items.Count > 0)
				{
					this.listView1.Focus();
					// Selecting the first row raises SelectedIndexChanged, which stores that row's
					// ID as the selected asset.
					this.listView1.Items[0].Selected = true;
				}
				else
				{
					// With no rows nothing can be selected, so the model is asked to clear the
					// form.
					ApplicationModel.ClearForm();
				}			
			}
		}

		private void LoadListView()
		{
			Assets assets = new Assets();

			// A filter type other than "Category" or "Location" adds no where condition to the
			// query.
			switch (ApplicationModel.FilterType)
			{
				case "Category":
					assets.Where.AssetType_ID.Value = ApplicationModel.SelectedFilterValue;
					assets.Where.AssetType_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
					break;
				case "Location":
					assets.Where.Location_ID.Value = ApplicationModel.SelectedFilterValue;
					assets.Where.Location_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
					break;
			}

			assets.Query.Load();
			LoadListView(assets);
		}
	


		/// <summary>
		/// This function goes through the incoming listview and sets each even item 
		/// to white and each odd item to a light green colour. 
		/// </summary>
		/// <param name="lV">the list view whose rows get alternating colours
		/// </param>
		private void AlternateListViewColors(ListView lV)
		{
			// Each row is shaded by its index: 0 and 2 get white, 1 gets the pale green (230, 240,
			// 230).
			listView1.BeginUpdate();
			//set counter
			int intCount = 0;

			//make our color scheme
			Color oddColor  = Color.White;
			Color evenColor = Color.FromArgb(230, 240, 230);

			//check every row in the listview
			foreach (ListViewItem lVItem in lV.Items )
			{
				//using the counter to figure out even odd, if number 
				//is even set the bg color to white
				if( intCount % 2 != 0 )
				{
					lVItem.BackColor = evenColor;
				}
				else
				{
					lVItem.BackColor = oddColor;
				}
				intCount++;
			}
			listView1.EndUpdate();
		}

		private void initializeListView()
		{
			listView1.Clear();

			listView1.Columns.Add("ID", -1, HorizontalAlignment.Left);
			listView1.Columns.Add("Description", -1, HorizontalAlignment.Left);
			listView1.Columns.Add("Location", -1, HorizontalAlignment.Left);

			// The ID column is hidden at width 0 but its text is still read as the asset ID. With
			// the designer width of 328, the other columns get 164 and 124.
			listView1.Columns[0].Width = 0;
			listView1.Columns[1].Width = (listView1.Width / 2);
			listView1.Columns[2].Width = (listView1.Width / 2) - 40;

			// These handlers only forward events or handle Delete; sorting and drag state come
			// from the handlers wired in InitializeComponent.
			listView1.KeyDown += new KeyEventHandler(listView1_KeyDown);
			listView1.MouseDown += new MouseEventHandler(listView1_MouseDown);
			listView1.ColumnClick += new ColumnClickEventHandler(listView1_ColumnClick);
		}

		private void listView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && listView1.SelectedItems.Count > 0)
			{
				DeleteCurrentAsset();
			}
		}

		private void listView1_MouseDown(object sender, MouseEventArgs e)
		{
			if (this.ListMouseDown != null)
			{
				this.ListMouseDown(this, e);
			}
		}

		private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (this.ListColumnClick != null)
			{
				this.ListColumnClick(this, e);
			}
		}

		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0)
			{
				ApplicationModel.SelectedAssetID = Convert.ToInt32(this.listView1.SelectedItems[0].Text);
			}
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
				// Unsubscribing from ApplicationModel's events stops reload calls from reaching
				// this control once it is disposed.
				ApplicationModel.SelectedFilterValueChanged -= new EventHandler(ApplicationModel_SelectedFilterValueChanged);
				ApplicationModel.AssetDeleted -= new EventHandler(ApplicationModel_AssetDeleted);
				ApplicationModel.AssetAdded -= new EventHandler(ApplicationModel_AssetAdded);
				ApplicationModel.AssetEdited -= new EventHandler(ApplicationModel_AssetEdited);
				ApplicationModel.ConnectionStringChanged -= new EventHandler(ApplicationModel_ConnectionStringChanged);
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listView1 = new System.Windows.Forms.ListView();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItemNew = new System.Windows.Forms.MenuItem();
			this.menuItemDelete = new System.Windows.Forms.MenuItem();
			this.menuItemCopyToNew = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.AllowColumnReorder = true;
			this.listView1.AllowDrop = true;
			this.listView1.AutoArrange = false;
			this.listView1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listView1.ContextMenu = this.contextMenu1;
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listView1.ForeColor = System.Drawing.Color.DarkGreen;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(328, 208);
			this.listView1.TabIndex = 1;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown_1);
			this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
			this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
			this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
			this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick_1);
			this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemNew,
																						 this.menuItemDelete,
																						 this.menuItemCopyToNew});
			// 
			// menuItemNew
			// 
			this.menuItemNew.Index = 0;
			this.menuItemNew.Text = "New...";
			this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
			// 
			// menuItemDelete
			// 
			this.menuItemDelete.Index = 1;
			this.menuItemDelete.Text = "Delete...";
			this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// menuItemCopyToNew
			// 
			this.menuItemCopyToNew.Index = 2;
			this.menuItemCopyToNew.Text = "Copy to new...";
			this.menuItemCopyToNew.Click += new System.EventHandler(this.menuItemCopyToNew_Click);
			// 
			// InventorySummaryListViewControl
			// 
			this.Controls.Add(this.listView1);
			this.Name = "InventorySummaryListViewControl";
			this.Size = new System.Drawing.Size(328, 208);
			this.ResumeLayout(false);

		}
		#endregion

		private void listView1_ColumnClick_1(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Clicking a new column sorts it ascending; clicking the same column again flips
			// between ascending and descending.
			if (e.Column != sortColumn)
			{
				sortColumn = e.Column;
				listView1.Sorting = SortOrder.Ascending;
			}
			else
			{
				if (listView1.Sorting == SortOrder.Ascending)
					listView1.Sorting = SortOrder.Descending;
				else
					listView1.Sorting = SortOrder.Ascending;
			}

			listView1.Sort();
			// The comparer is given the clicked column and the new order.
			listView1.ListViewItemSorter = new ListViewItemComparer(e.Column, listView1.Sorting);
		}

		private void menuItemNew_Click(object sender, System.EventArgs e)
		{
			if (this.NewItem != null)
			{
				this.NewItem(this, null);
			}
		}

		private void menuItemDelete_Click(object sender, System.EventArgs e)
		{
			DeleteCurrentAsset();
		}

		private void DeleteCurrentAsset()
		{
			// Each selected row is deleted only after the user answers Yes; the model's
			// AssetDeleted event handler below reloads the list.
			if (MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected inventory item(s)?", "Confirm delete") == DialogResult.Yes)
			{
				foreach (ListViewItem currentItem in this.listView1.SelectedItems)
				{
					ApplicationModel.DeleteAsset(Convert.ToInt32(currentItem.Text));
				}
			}
			if (this.listView1.Items.Count == 0)
			{
				listView1_SelectedIndexChanged(null,null);
			}
		}

		private void ApplicationModel_SelectedFilterValueChanged(object sender, System.EventArgs e)
		{
			LoadListView();
		}

		private void ApplicationModel_AssetDeleted(object sender, System.EventArgs e)
		{
			LoadListView();
		}

		private void ApplicationModel_AssetAdded(object sender, System.EventArgs e)
		{
			LoadListView(ApplicationModel.SelectedAssetID);
		}

		private void ApplicationModel_AssetEdited(object sender, System.EventArgs e)
		{
			LoadListView(ApplicationModel.SelectedAssetID);
		}

		private void menuItemCopyToNew_Click(object sender, System.EventArgs e)
		{
			ApplicationModel.CopyCurrentAssetToNew();
		}

		private void listView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
				
				// Handle FileDrop data.
				int locationID;
				// Each lookup table is loaded, and the ID its object then exposes is the default
				// location, type, condition and status for the dropped files.
				Locations locations = new Locations();
				locations.LoadAll();
				locationID = locations.LocationID;

				int assetTypeID;
				AssetTypes assetTypes = new AssetTypes();
				assetTypes.LoadAll();
				assetTypeID = assetTypes.AssetTypeID;

				int conditionID;
				Conditions conditions = new Conditions();
				conditions.LoadAll();
				conditionID = conditions.ConditionID;

				int statusID;
				StatusValues statuses = new StatusValues();
				statuses.LoadAll();
				statusID = statuses.StatusID;

				// The dropped file paths are handed to the model together with those four IDs.
				ApplicationModel.AddNewAsset(files, locationID, assetTypeID, conditionID, statusID);
			}
		}

		private void listView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Every drag over the list is offered as a copy, whatever it carries; DragDrop then
			// acts only on file drops.
			e.Effect = DragDropEffects.Copy;
		}

		private void listView1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!this.mousedown)
				return;

			// A drag starts on any move while the button is down. The payload is the selected IDs,
			// comma-separated. The drag takes the button's release, so the flag is cleared here.
			this.listView1.DoDragDrop(this.GetItemText(), DragDropEffects.Move);
			this.mousedown = false;
		}

		private void listView1_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.mousedown = true;		
		}

		private void listView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.mousedown = false;
		}

		private string GetItemText()
		{
			// Loop through all of the items and determine which ones are 
			// selected. Add the text of any that are, separating them by 
			// commas.
			string selectedItems = string.Empty;
			foreach (ListViewItem currentItem in this.listView1.SelectedItems) 
				selectedItems += currentItem.Text + ",";

			// The loop leaves a trailing comma, removed here: selected IDs 3 and 7 build "3,7,"
			// and return "3,7". An empty selection returns an empty string.
			if (selectedItems.Length > 0)
				selectedItems = selectedItems.Substring(0, selectedItems.Length - 1);

			return selectedItems;
		}

		private void ApplicationModel_ConnectionStringChanged(object sender, EventArgs e)
		{
			// Clearing first removes rows loaded from the old connection before the new query
			// runs.
			listView1.Items.Clear();
			LoadListView();
		}
	}
}
