/*
 * Lays out the general fields of one inventory item in two columns: texts and the purchase date on
 * the left, lookups and money on the right. The input controls and formmode are public fields, so
 * the hosting view fills and reads them directly. Nothing here validates or parses input.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// The general fields of an inventory item on the inventory view. formmode is "New" while the
	/// fields hold an item not yet saved and "Edit" while they hold the selected item.
	/// </summary>
	public class InventoryGeneral : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds "New" or "Edit" as text; it starts as "New" and nothing in this class changes it.
		/// </summary>
		public string formmode = "New";
		public System.Windows.Forms.TextBox txtDescription;
		public System.Windows.Forms.TextBox txtBrand;
		public System.Windows.Forms.TextBox txtModel;
		public System.Windows.Forms.TextBox txtSerial;
		public System.Windows.Forms.TextBox txtPurchasedAt;
		/// <summary>
		/// The four lookup lists are DropDownList combos, so only listed values can be chosen;
		/// nothing here fills their items.
		/// </summary>
		public System.Windows.Forms.ComboBox cboCategory;
		public System.Windows.Forms.ComboBox cboLocation;
		public System.Windows.Forms.ComboBox cboStatus;
		public System.Windows.Forms.ComboBox cboCondition;
		public System.Windows.Forms.DateTimePicker dtPurchaseDate;
		/// <summary>
		/// The money fields are plain text boxes, and nothing here checks that their text is a
		/// number.
		/// </summary>
		public System.Windows.Forms.TextBox currCurrentValue;
		public System.Windows.Forms.TextBox currPurchasePrice;
		public System.Windows.Forms.TextBox currReplacementValue;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelBrand;
		private System.Windows.Forms.Label labelModel;
		private System.Windows.Forms.Label labelSerial;
		private System.Windows.Forms.Label labelPurchasedAt;
		private System.Windows.Forms.Label labelCategory;
		private System.Windows.Forms.Label labelLocation;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label labelCondition;
		private System.Windows.Forms.Label labelPurchaseDate;
		private System.Windows.Forms.Label labelCurrentValue;
		private System.Windows.Forms.Label labelPurchasePrice;
		private System.Windows.Forms.Label labelReplacementValue;
		private System.ComponentModel.Container components = null;

		public InventoryGeneral()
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

		#region Component Designer generated code
		/// <summary>
		/// MaxLength caps the description at 255 characters and brand, model, serial and store at
		/// 50. Tab order runs down the left column, then the right.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelDescription = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.labelBrand = new System.Windows.Forms.Label();
			this.txtBrand = new System.Windows.Forms.TextBox();
			this.labelModel = new System.Windows.Forms.Label();
			this.txtModel = new System.Windows.Forms.TextBox();
			this.labelSerial = new System.Windows.Forms.Label();
			this.txtSerial = new System.Windows.Forms.TextBox();
			this.labelCategory = new System.Windows.Forms.Label();
			this.cboCategory = new System.Windows.Forms.ComboBox();
			this.labelLocation = new System.Windows.Forms.Label();
			this.cboLocation = new System.Windows.Forms.ComboBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.cboStatus = new System.Windows.Forms.ComboBox();
			this.labelCondition = new System.Windows.Forms.Label();
			this.cboCondition = new System.Windows.Forms.ComboBox();
			this.labelPurchasedAt = new System.Windows.Forms.Label();
			this.txtPurchasedAt = new System.Windows.Forms.TextBox();
			this.labelPurchaseDate = new System.Windows.Forms.Label();
			this.dtPurchaseDate = new System.Windows.Forms.DateTimePicker();
			this.labelPurchasePrice = new System.Windows.Forms.Label();
			this.currPurchasePrice = new System.Windows.Forms.TextBox();
			this.labelCurrentValue = new System.Windows.Forms.Label();
			this.currCurrentValue = new System.Windows.Forms.TextBox();
			this.labelReplacementValue = new System.Windows.Forms.Label();
			this.currReplacementValue = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// left column: labels at x 0, fields at x 96; right column: labels at x 264, fields at x 360
			// 
			this.labelDescription.Location = new System.Drawing.Point(0, 4);
			this.labelDescription.Size = new System.Drawing.Size(92, 16);
			this.labelDescription.Text = "Description";
			this.txtDescription.Location = new System.Drawing.Point(96, 0);
			this.txtDescription.MaxLength = 255;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(424, 20);
			this.txtDescription.TabIndex = 0;
			this.labelBrand.Location = new System.Drawing.Point(0, 28);
			this.labelBrand.Size = new System.Drawing.Size(92, 16);
			this.labelBrand.Text = "Brand";
			this.txtBrand.Location = new System.Drawing.Point(96, 24);
			this.txtBrand.MaxLength = 50;
			this.txtBrand.Name = "txtBrand";
			this.txtBrand.Size = new System.Drawing.Size(160, 20);
			this.txtBrand.TabIndex = 1;
			this.labelModel.Location = new System.Drawing.Point(0, 52);
			this.labelModel.Size = new System.Drawing.Size(92, 16);
			this.labelModel.Text = "Model";
			this.txtModel.Location = new System.Drawing.Point(96, 48);
			this.txtModel.MaxLength = 50;
			this.txtModel.Name = "txtModel";
			this.txtModel.Size = new System.Drawing.Size(160, 20);
			this.txtModel.TabIndex = 2;
			this.labelSerial.Location = new System.Drawing.Point(0, 76);
			this.labelSerial.Size = new System.Drawing.Size(92, 16);
			this.labelSerial.Text = "Serial number";
			this.txtSerial.Location = new System.Drawing.Point(96, 72);
			this.txtSerial.MaxLength = 50;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Size = new System.Drawing.Size(160, 20);
			this.txtSerial.TabIndex = 3;
			this.labelPurchasedAt.Location = new System.Drawing.Point(0, 100);
			this.labelPurchasedAt.Size = new System.Drawing.Size(92, 16);
			this.labelPurchasedAt.Text = "Purchased at";
			this.txtPurchasedAt.Location = new System.Drawing.Point(96, 96);
			this.txtPurchasedAt.MaxLength = 50;
			this.txtPurchasedAt.Name = "txtPurchasedAt";
			this.txtPurchasedAt.Size = new System.Drawing.Size(160, 20);
			this.txtPurchasedAt.TabIndex = 4;
			this.labelPurchaseDate.Location = new System.Drawing.Point(0, 124);
			this.labelPurchaseDate.Size = new System.Drawing.Size(92, 16);
			this.labelPurchaseDate.Text = "Purchase date";
			this.dtPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtPurchaseDate.Location = new System.Drawing.Point(96, 120);
			this.dtPurchaseDate.Name = "dtPurchaseDate";
			this.dtPurchaseDate.Size = new System.Drawing.Size(160, 20);
			this.dtPurchaseDate.TabIndex = 5;
			this.labelCategory.Location = new System.Drawing.Point(264, 28);
			this.labelCategory.Size = new System.Drawing.Size(92, 16);
			this.labelCategory.Text = "Category";
			this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCategory.Location = new System.Drawing.Point(360, 24);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Size = new System.Drawing.Size(160, 21);
			this.cboCategory.TabIndex = 6;
			this.labelLocation.Location = new System.Drawing.Point(264, 52);
			this.labelLocation.Size = new System.Drawing.Size(92, 16);
			this.labelLocation.Text = "Location";
			this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLocation.Location = new System.Drawing.Point(360, 48);
			this.cboLocation.Name = "cboLocation";
			this.cboLocation.Size = new System.Drawing.Size(160, 21);
			this.cboLocation.TabIndex = 7;
			this.labelStatus.Location = new System.Drawing.Point(264, 76);
			this.labelStatus.Size = new System.Drawing.Size(92, 16);
			this.labelStatus.Text = "Status";
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.Location = new System.Drawing.Point(360, 72);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new System.Drawing.Size(160, 21);
			this.cboStatus.TabIndex = 8;
			this.labelCondition.Location = new System.Drawing.Point(264, 100);
			this.labelCondition.Size = new System.Drawing.Size(92, 16);
			this.labelCondition.Text = "Condition";
			this.cboCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCondition.Location = new System.Drawing.Point(360, 96);
			this.cboCondition.Name = "cboCondition";
			this.cboCondition.Size = new System.Drawing.Size(160, 21);
			this.cboCondition.TabIndex = 9;
			this.labelPurchasePrice.Location = new System.Drawing.Point(264, 124);
			this.labelPurchasePrice.Size = new System.Drawing.Size(92, 16);
			this.labelPurchasePrice.Text = "Purchase price";
			this.currPurchasePrice.Location = new System.Drawing.Point(360, 120);
			this.currPurchasePrice.Name = "currPurchasePrice";
			this.currPurchasePrice.Size = new System.Drawing.Size(160, 20);
			this.currPurchasePrice.TabIndex = 10;
			this.labelCurrentValue.Location = new System.Drawing.Point(264, 148);
			this.labelCurrentValue.Size = new System.Drawing.Size(92, 16);
			this.labelCurrentValue.Text = "Current value";
			this.currCurrentValue.Location = new System.Drawing.Point(360, 144);
			this.currCurrentValue.Name = "currCurrentValue";
			this.currCurrentValue.Size = new System.Drawing.Size(160, 20);
			this.currCurrentValue.TabIndex = 11;
			this.labelReplacementValue.Location = new System.Drawing.Point(264, 172);
			this.labelReplacementValue.Size = new System.Drawing.Size(92, 16);
			this.labelReplacementValue.Text = "Replacement value";
			this.currReplacementValue.Location = new System.Drawing.Point(360, 168);
			this.currReplacementValue.Name = "currReplacementValue";
			this.currReplacementValue.Size = new System.Drawing.Size(160, 20);
			this.currReplacementValue.TabIndex = 12;
			// 
			// InventoryGeneral
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelDescription, this.txtDescription,
																		  this.labelBrand, this.txtBrand,
																		  this.labelModel, this.txtModel,
																		  this.labelSerial, this.txtSerial,
																		  this.labelPurchasedAt, this.txtPurchasedAt,
																		  this.labelPurchaseDate, this.dtPurchaseDate,
																		  this.labelCategory, this.cboCategory,
																		  this.labelLocation, this.cboLocation,
																		  this.labelStatus, this.cboStatus,
																		  this.labelCondition, this.cboCondition,
																		  this.labelPurchasePrice, this.currPurchasePrice,
																		  this.labelCurrentValue, this.currCurrentValue,
																		  this.labelReplacementValue, this.currReplacementValue});
			this.Name = "InventoryGeneral";
			this.Size = new System.Drawing.Size(524, 192);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
