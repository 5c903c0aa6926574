/*
 * Lists every asset in a details grid, ending with one bold total row for purchase price, current
 * value and replacement value. The grid is rebuilt on any of four static ApplicationModel events:
 * asset added, edited or deleted, or connection string changed. The constructor subscribes to
 * these events before the first LoadReport. Each event runs that same method, so the first fill
 * and every refresh share one code path.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// The Reports view: the inventory report, every item with its category, location and
	/// values, and the totals of the three values.
	/// </summary>
	public class reportsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listViewReport;
		private System.Windows.Forms.ColumnHeader colDescription;
		private System.Windows.Forms.ColumnHeader colCategory;
		private System.Windows.Forms.ColumnHeader colLocation;
		private System.Windows.Forms.ColumnHeader colPurchasePrice;
		private System.Windows.Forms.ColumnHeader colCurrentValue;
		private System.Windows.Forms.ColumnHeader colReplacementValue;
		private System.ComponentModel.Container components = null;

		public reportsForm()
		{
			InitializeComponent();
			ApplicationModel.AssetAdded += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.AssetEdited += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.AssetDeleted += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.ConnectionStringChanged += new EventHandler(this.ApplicationModel_Changed);
			this.LoadReport();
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
			this.listViewReport = new System.Windows.Forms.ListView();
			this.colDescription = new System.Windows.Forms.ColumnHeader();
			this.colCategory = new System.Windows.Forms.ColumnHeader();
			this.colLocation = new System.Windows.Forms.ColumnHeader();
			this.colPurchasePrice = new System.Windows.Forms.ColumnHeader();
			this.colCurrentValue = new System.Windows.Forms.ColumnHeader();
			this.colReplacementValue = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// listViewReport
			// 
			this.listViewReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.colDescription,
																							 this.colCategory,
																							 this.colLocation,
																							 this.colPurchasePrice,
																							 this.colCurrentValue,
																							 this.colReplacementValue});
			this.listViewReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewReport.FullRowSelect = true;
			this.listViewReport.GridLines = true;
			this.listViewReport.Name = "listViewReport";
			this.listViewReport.TabIndex = 0;
			this.listViewReport.View = System.Windows.Forms.View.Details;
			this.colDescription.Text = "Description";
			this.colDescription.Width = 180;
			this.colCategory.Text = "Category";
			this.colCategory.Width = 100;
			this.colLocation.Text = "Location";
			this.colLocation.Width = 100;
			this.colPurchasePrice.Text = "Purchase price";
			this.colPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colPurchasePrice.Width = 100;
			this.colCurrentValue.Text = "Current value";
			this.colCurrentValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colCurrentValue.Width = 100;
			this.colReplacementValue.Text = "Replacement value";
			this.colReplacementValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colReplacementValue.Width = 110;
			// 
			// reportsForm
			// 
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.listViewReport);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "reportsForm";
			this.Text = "Reports";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// One row an item, then the totals.
		/// </summary>
		private void LoadReport()
		{
			double purchasePrice = 0;
			double currentValue = 0;
			double replacementValue = 0;
			// Clear stops a reload from adding a second copy of the rows, and BeginUpdate and
			// EndUpdate hold off repainting until the grid is rebuilt.
			this.listViewReport.BeginUpdate();
			this.listViewReport.Items.Clear();
			Assets assets = new Assets();
			// When LoadAll finds nothing, the loop is skipped and only the total row appears, with
			// 0.00 in each value column. The do-while reads the current row before calling
			// MoveNext, so it relies on LoadAll leaving the first row current.
			if (assets.LoadAll())
			{
				do
				{
					ListViewItem item = new ListViewItem(assets.Description.TrimEnd());
					item.SubItems.Add(assets.Category);
					item.SubItems.Add(assets.Location);
					item.SubItems.Add(assets.PurchasePrice.ToString("N2", CultureInfo.CurrentCulture));
					item.SubItems.Add(assets.CurrentValue.ToString("N2", CultureInfo.CurrentCulture));
					item.SubItems.Add(assets.ReplacementValue.ToString("N2", CultureInfo.CurrentCulture));
					this.listViewReport.Items.Add(item);
					// Totals add the raw doubles, not the rounded text, so they can differ from
					// the cells shown: two values of 0.004 each show 0.00, yet their total of
					// 0.008 shows 0.01.
					purchasePrice += assets.PurchasePrice;
					currentValue += assets.CurrentValue;
					replacementValue += assets.ReplacementValue;
				}
				while (assets.MoveNext());
			}
			ListViewItem total = new ListViewItem("Total");
			// Two empty cells keep the totals under the value columns.
			total.SubItems.Add(string.Empty);
			total.SubItems.Add(string.Empty);
			total.SubItems.Add(purchasePrice.ToString("N2", CultureInfo.CurrentCulture));
			total.SubItems.Add(currentValue.ToString("N2", CultureInfo.CurrentCulture));
			total.SubItems.Add(replacementValue.ToString("N2", CultureInfo.CurrentCulture));
			total.Font = new System.Drawing.Font(this.listViewReport.Font, System.Drawing.FontStyle.Bold);
			this.listViewReport.Items.Add(total);
			this.listViewReport.EndUpdate();
		}

		private void ApplicationModel_Changed(object sender, System.EventArgs e)
		{
			this.LoadReport();
		}
	}
}
