/*
 * Shows the repair entries of the asset currently selected in ApplicationModel and lets the user
 * add, edit and delete them through a context menu, a toolbar, a double click or the Delete key.
 * The list is rebuilt from the data layer when the selected asset changes, after a repair dialog
 * closes with OK, and after a confirmed delete. Command enable states are refreshed on every
 * application idle pass and on each list selection change. The constructor subscribes to two
 * static events and Dispose removes both. Each row carries the repair ID in a zero-width first
 * column, which edit and delete parse back to find the record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Globalization;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Summary description for RepairLogControl.
	/// </summary>
	public class RepairLogControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The first column is zero width in the designer and holds the repair ID text that edit
		/// and delete read back with Convert.ToInt32.
		/// </summary>
		private TelreRo.UI.Controls.KZListView lstRepairLog;
		private System.Windows.Forms.ColumnHeader colAssetID;
		private System.Windows.Forms.ColumnHeader colRepairDate;
		private System.Windows.Forms.ColumnHeader colSummary;
		private System.Windows.Forms.ColumnHeader colMaterialCost;
		private System.Windows.Forms.ColumnHeader colLaborCost;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItemNew;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private System.Windows.Forms.MenuItem menuItemDelete;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel panelToolbar;
		private System.Windows.Forms.ToolBar toolBarGeneral;
		private System.Windows.Forms.ToolBarButton toolBarButtonNew;
		private System.Windows.Forms.ToolBarButton toolBarButtonDelete;
		private System.Windows.Forms.Panel panelLine;
		private System.ComponentModel.IContainer components;

		public RepairLogControl()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Both events are static, so they keep a reference to this control until Dispose
            // unsubscribes.
            Application.Idle +=new EventHandler(Application_Idle);
            ApplicationModel.SelectedAssetIDChanged +=new EventHandler(ApplicationModel_SelectedAssetIDChanged);
			
		}

        /// <summary>
        /// Runs each time the message queue empties, so enable states follow SelectedAssetID and
        /// the list selection without other notifications. New needs an asset ID above zero; Edit
        /// and Delete need a selected row.
        /// </summary>
        private void Application_Idle(Object sender, System.EventArgs e)
        {
            this.menuItemNew.Enabled = ApplicationModel.SelectedAssetID > 0;
            this.toolBarButtonNew.Enabled = ApplicationModel.SelectedAssetID > 0;
            this.menuItemEdit.Enabled = this.lstRepairLog.SelectedItems.Count > 0;
            this.menuItemDelete.Enabled = this.lstRepairLog.SelectedItems.Count > 0;
            this.toolBarButtonDelete.Enabled = this.lstRepairLog.SelectedItems.Count > 0;

        }


        #region Event Handlers

        /// <summary>
        /// Updates the row-dependent commands at once, ahead of the next idle pass; New depends
        /// only on the asset and is left to the idle handler.
        /// </summary>
        private void lstRepairLog_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            this.menuItemEdit.Enabled = this.lstRepairLog.SelectedItems.Count > 0;
            this.menuItemDelete.Enabled = this.lstRepairLog.SelectedItems.Count > 0;
            this.toolBarButtonDelete.Enabled = this.lstRepairLog.SelectedItems.Count > 0;
		}


		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// A new delegate removes the earlier one because delegate equality compares target
				// and method. Without this, the static events would keep the disposed control
				// alive and its handlers would still fire.
				Application.Idle -=new EventHandler(Application_Idle);
				ApplicationModel.SelectedAssetIDChanged -=new EventHandler(ApplicationModel_SelectedAssetIDChanged);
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RepairLogControl));
            this.lstRepairLog = new TelreRo.UI.Controls.KZListView();
            this.colAssetID = new System.Windows.Forms.ColumnHeader();
            this.colRepairDate = new System.Windows.Forms.ColumnHeader();
            this.colSummary = new System.Windows.Forms.ColumnHeader();
            this.colMaterialCost = new System.Windows.Forms.ColumnHeader();
            this.colLaborCost = new System.Windows.Forms.ColumnHeader();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItemNew = new System.Windows.Forms.MenuItem();
            this.menuItemEdit = new System.Windows.Forms.MenuItem();
            this.menuItemDelete = new System.Windows.Forms.MenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelToolbar = new System.Windows.Forms.Panel();
            this.toolBarGeneral = new System.Windows.Forms.ToolBar();
            this.toolBarButtonNew = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonDelete = new System.Windows.Forms.ToolBarButton();
            this.panelLine = new System.Windows.Forms.Panel();
            this.panelToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstRepairLog
            // 
            this.lstRepairLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstRepairLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAssetID,
            this.colRepairDate,
            this.colSummary,
            this.colMaterialCost,
            this.colLaborCost});
            this.lstRepairLog.ContextMenu = this.contextMenu1;
            this.lstRepairLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRepairLog.EvenColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lstRepairLog.FullRowSelect = true;
            this.lstRepairLog.GridLines = true;
            this.lstRepairLog.Location = new System.Drawing.Point(0, 32);
            this.lstRepairLog.MultiSelect = false;
            this.lstRepairLog.Name = "lstRepairLog";
            this.lstRepairLog.OddColor = System.Drawing.Color.White;
            this.lstRepairLog.Size = new System.Drawing.Size(552, 184);
            this.lstRepairLog.TabIndex = 2;
            this.lstRepairLog.View = System.Windows.Forms.View.Details;
            this.lstRepairLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstRepairLog_KeyDown);
            this.lstRepairLog.DoubleClick += new System.EventHandler(this.lstRepairLog_DoubleClick);
            this.lstRepairLog.SelectedIndexChanged += new System.EventHandler(this.lstRepairLog_SelectedIndexChanged);
            // 
            // colAssetID
            // 
            this.colAssetID.Text = "";
            this.colAssetID.Width = 0;
            // 
            // colRepairDate
            // 
            this.colRepairDate.Text = "Date";
            this.colRepairDate.Width = 92;
            // 
            // colSummary
            // 
            this.colSummary.Text = "Summary";
            this.colSummary.Width = 191;
            // 
            // colMaterialCost
            // 
            this.colMaterialCost.Text = "Material Cost";
            this.colMaterialCost.Width = 87;
            // 
            // colLaborCost
            // 
            this.colLaborCost.Text = "Labor Cost";
            this.colLaborCost.Width = 81;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemNew,
            this.menuItemEdit,
            this.menuItemDelete});
            // 
            // menuItemNew
            // 
            this.menuItemNew.Index = 0;
            this.menuItemNew.Text = "New";
            this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Index = 1;
            this.menuItemEdit.Text = "Edit";
            this.menuItemEdit.Click += new System.EventHandler(this.menuItemEdit_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Index = 2;
            this.menuItemDelete.Text = "Delete";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(22, 22);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelToolbar
            // 
            this.panelToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelToolbar.BackgroundImage")));
            this.panelToolbar.Controls.Add(this.toolBarGeneral);
            this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolbar.DockPadding.Top = 2;
            this.panelToolbar.Location = new System.Drawing.Point(0, 0);
            this.panelToolbar.Name = "panelToolbar";
            this.panelToolbar.Size = new System.Drawing.Size(552, 32);
            this.panelToolbar.TabIndex = 75;
            // 
            // toolBarGeneral
            // 
            this.toolBarGeneral.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBarGeneral.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonNew,
            this.toolBarButtonDelete});
            this.toolBarGeneral.Divider = false;
            this.toolBarGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarGeneral.DropDownArrows = true;
            this.toolBarGeneral.ImageList = this.imageList1;
            this.toolBarGeneral.Location = new System.Drawing.Point(0, 2);
            this.toolBarGeneral.Name = "toolBarGeneral";
            this.toolBarGeneral.ShowToolTips = true;
            this.toolBarGeneral.Size = new System.Drawing.Size(552, 32);
            this.toolBarGeneral.TabIndex = 0;
            this.toolBarGeneral.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarGeneral.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarGeneral_ButtonClick);
            // 
            // toolBarButtonNew
            // 
            this.toolBarButtonNew.ImageIndex = 0;
            this.toolBarButtonNew.Text = "Add repair";
            this.toolBarButtonNew.ToolTipText = "Add a new repair entry.";
            // 
            // toolBarButtonDelete
            // 
            this.toolBarButtonDelete.ImageIndex = 2;
            this.toolBarButtonDelete.Text = "Delete repair";
            this.toolBarButtonDelete.ToolTipText = "Delete the selected repair entry.";
            // 
            // panelLine
            // 
            this.panelLine.BackColor = System.Drawing.SystemColors.GrayText;
            this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLine.Location = new System.Drawing.Point(0, 32);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(552, 1);
            this.panelLine.TabIndex = 76;
            // 
            // RepairLogControl
            // 
            this.Controls.Add(this.lstRepairLog);
            this.Controls.Add(this.panelLine);
            this.Controls.Add(this.panelToolbar);
            this.Name = "RepairLogControl";
            this.Size = new System.Drawing.Size(552, 216);
            this.panelToolbar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void menuItemNew_Click(object sender, System.EventArgs e)
		{
			addentry();
		}

		private void lstRepairLog_DoubleClick(object sender, System.EventArgs e)
		{
            
			// MultiSelect is false, so index 0 is the only selected row, and its Text is the
			// repair ID.
			int iRepairID = Convert.ToInt32(this.lstRepairLog.SelectedItems[0].Text);
            
            using (RepairItemForm frmRepairItem = new RepairItemForm(iRepairID))
            {
                if (frmRepairItem.ShowDialog() == DialogResult.OK)
                {
                    // Reloads only on OK, so a cancelled dialog leaves the list as it was.
                    LoadListView();
                }
            }
		}

		private void menuItemEdit_Click(object sender, System.EventArgs e)
		{
			// Reuses the double-click path, which ignores sender and args.
			lstRepairLog_DoubleClick(this, null);
		}

		private void menuItemDelete_Click(object sender, System.EventArgs e)
		{
			deleteentry();
		}

        /// <summary>
        /// Rebuilds the whole list from a query filtered to the selected asset, one row per record.
        /// BeginUpdate and EndUpdate in try/finally suspend repainting during the refill and
        /// restore it even if the query throws.
        /// </summary>
        private void LoadListView()
        {
            try
            {
                lstRepairLog.BeginUpdate();
                lstRepairLog.Items.Clear();
                ListViewItem li;


                TelreRo.HomeManager.BLL.Repair oRepair = new TelreRo.HomeManager.BLL.Repair();

                //Filter repair for selected Asset
                oRepair.Where.Asset_ID.Value = ApplicationModel.SelectedAssetID;
                // Matches the asset exactly; with asset 7 selected, only records whose Asset_ID is
                // 7 load.
                oRepair.Where.Asset_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                oRepair.Query.Load();

                // The do/while reads the current row before MoveNext, so with zero rows it must
                // not run and the list stays empty.
                if (oRepair.RowCount > 0)
                {
                    do
                    {
                        // The invariant culture writes the ID as plain digits, so the later
                        // Convert.ToInt32 parse reads it back.
                        li = new ListViewItem(oRepair.RepairID.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        li.SubItems.Add(oRepair.RepairDate.ToShortDateString());
                        // Problem is stored as bytes and is shown decoded as text in the Summary
                        // column.
                        li.SubItems.Add(ConvertByteArrayToString(oRepair.Problem));
                        li.SubItems.Add(oRepair.s_MaterialCost.ToString(System.Globalization.CultureInfo.CurrentUICulture));
                        li.SubItems.Add(oRepair.s_LaborCost.ToString(System.Globalization.CultureInfo.CurrentUICulture));
                        this.lstRepairLog.Items.Add(li);
                    } while (oRepair.MoveNext());
                }
            }
            finally
            {
                lstRepairLog.EndUpdate();
            }
        }

		private void lstRepairLog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Check for delete
			if (e.KeyCode ==  System.Windows.Forms.Keys.Delete && this.lstRepairLog.SelectedItems.Count > 0 )
			{
				deleteentry();
			}

		}

        /// <summary>
        /// UnicodeEncoding with default settings decodes UTF-16 little-endian. Any exception, such
        /// as null input, yields an empty string, so one bad value does not stop the list from
        /// loading.
        /// </summary>
        private static string ConvertByteArrayToString(byte[] byteArrayToConvert)
        {
            try
            {
                System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
                return encoding.GetString(byteArrayToConvert);

            }
            catch
            {
                return string.Empty;
            }
        }

		/// <summary>
		/// Keeps the list in step with the app-wide asset selection.
		/// </summary>
		private void ApplicationModel_SelectedAssetIDChanged(object sender, System.EventArgs e)
		{
			LoadListView();
		}

        private void toolBarGeneral_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {

            // Dispatches on the button caption. Renaming a button's Text without changing these
            // labels sends its clicks to default, which does nothing.
            switch (e.Button.Text)
            {
                case "Add repair":
                    addentry();
                    break;
                case "Delete repair":
                    deleteentry();
                    break;
                default:
                    return;
            }

        }

        /// <summary>
        /// Acts only after the user answers Yes. It loads the record by the key in the selected
        /// row, marks it deleted, and lets Save write the removal before the list reloads.
        /// </summary>
        private void deleteentry()
        {
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete this record?", "Confirm delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int iRepairID = Convert.ToInt32(this.lstRepairLog.SelectedItems[0].Text);
                TelreRo.HomeManager.BLL.Repair oRepair = new TelreRo.HomeManager.BLL.Repair();
                oRepair.LoadByPrimaryKey(iRepairID);
                oRepair.MarkAsDeleted();
                oRepair.Save();

                LoadListView();
            }
        }

        /// <summary>
        /// Opens an empty repair dialog and reloads the list on OK.
        /// </summary>
        private void addentry()
        {
            using (RepairItemForm frmRepairItem = new RepairItemForm())
            {
                if (frmRepairItem.ShowDialog() == DialogResult.OK)
                {
                    LoadListView();
                }
            }
        }
	}
}
