/*
 * Shows and saves one residence record. LoadResidence fills the text boxes from a Homes object
 * held in the homes field, and the Save button copies every box back into that same object before
 * calling Save. Short fields are trimmed at the end when shown, and the four multiline fields are
 * stored as byte arrays that pass through ApplicationModel's converters in both directions. A
 * connection string change reloads from the new data file and replaces homes, so unsaved edits are
 * discarded.
 */
using System;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// The Main view: the residence's details, shown and saved. A new data file has none: the
	/// first save adds it.
	/// </summary>
	public class residenceForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared between loading and saving: buttonSave_Click writes into whichever Homes object
		/// the last LoadResidence created, so the save lands in the data file that was open at that
		/// load.
		/// </summary>
		private Homes homes;
		private System.Windows.Forms.Label labelHomeDescription;
		private System.Windows.Forms.TextBox txtHomeDescription;
		private System.Windows.Forms.Label labelStreetAddress;
		private System.Windows.Forms.TextBox txtStreetAddress;
		private System.Windows.Forms.Label labelCity;
		private System.Windows.Forms.TextBox txtCity;
		private System.Windows.Forms.Label labelState;
		private System.Windows.Forms.TextBox txtState;
		private System.Windows.Forms.Label labelPostalCode;
		private System.Windows.Forms.TextBox txtPostalCode;
		private System.Windows.Forms.Label labelYearBuilt;
		private System.Windows.Forms.TextBox txtYearBuilt;
		private System.Windows.Forms.Label labelInteriorSqFt;
		private System.Windows.Forms.TextBox txtInteriorSqFt;
		private System.Windows.Forms.Label labelPropertySqFt;
		private System.Windows.Forms.TextBox txtPropertySqFt;
		private System.Windows.Forms.Label labelBedrooms;
		private System.Windows.Forms.TextBox txtBedrooms;
		private System.Windows.Forms.Label labelBathrooms;
		private System.Windows.Forms.TextBox txtBathrooms;
		private System.Windows.Forms.Label labelGarage;
		private System.Windows.Forms.TextBox txtGarage;
		private System.Windows.Forms.Label labelNotes;
		private System.Windows.Forms.TextBox txtNotes;
		private System.Windows.Forms.Label labelInsurance;
		private System.Windows.Forms.TextBox txtInsurance;
		private System.Windows.Forms.Label labelMortgage;
		private System.Windows.Forms.TextBox txtMortgage;
		private System.Windows.Forms.Label labelWarranty;
		private System.Windows.Forms.TextBox txtWarranty;
		private System.Windows.Forms.Button buttonSave;
		private System.ComponentModel.Container components = null;

		public residenceForm()
		{
			InitializeComponent();
			ApplicationModel.ConnectionStringChanged += new EventHandler(this.ApplicationModel_ConnectionStringChanged);
			// Loading in the constructor sets homes before the Save button can be clicked.
			this.LoadResidence();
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
			this.labelHomeDescription = new System.Windows.Forms.Label();
			this.txtHomeDescription = new System.Windows.Forms.TextBox();
			this.labelStreetAddress = new System.Windows.Forms.Label();
			this.txtStreetAddress = new System.Windows.Forms.TextBox();
			this.labelCity = new System.Windows.Forms.Label();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.labelState = new System.Windows.Forms.Label();
			this.txtState = new System.Windows.Forms.TextBox();
			this.labelPostalCode = new System.Windows.Forms.Label();
			this.txtPostalCode = new System.Windows.Forms.TextBox();
			this.labelYearBuilt = new System.Windows.Forms.Label();
			this.txtYearBuilt = new System.Windows.Forms.TextBox();
			this.labelInteriorSqFt = new System.Windows.Forms.Label();
			this.txtInteriorSqFt = new System.Windows.Forms.TextBox();
			this.labelPropertySqFt = new System.Windows.Forms.Label();
			this.txtPropertySqFt = new System.Windows.Forms.TextBox();
			this.labelBedrooms = new System.Windows.Forms.Label();
			this.txtBedrooms = new System.Windows.Forms.TextBox();
			this.labelBathrooms = new System.Windows.Forms.Label();
			this.txtBathrooms = new System.Windows.Forms.TextBox();
			this.labelGarage = new System.Windows.Forms.Label();
			this.txtGarage = new System.Windows.Forms.TextBox();
			this.labelNotes = new System.Windows.Forms.Label();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.labelInsurance = new System.Windows.Forms.Label();
			this.txtInsurance = new System.Windows.Forms.TextBox();
			this.labelMortgage = new System.Windows.Forms.Label();
			this.txtMortgage = new System.Windows.Forms.TextBox();
			this.labelWarranty = new System.Windows.Forms.Label();
			this.txtWarranty = new System.Windows.Forms.TextBox();
			this.buttonSave = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labels at x 12, fields at x 124
			// 
			this.labelHomeDescription.Location = new System.Drawing.Point(12, 16);
			this.labelHomeDescription.Size = new System.Drawing.Size(108, 16);
			this.labelHomeDescription.Text = "Description";
			this.txtHomeDescription.Location = new System.Drawing.Point(124, 12);
			this.txtHomeDescription.MaxLength = 100;
			this.txtHomeDescription.Name = "txtHomeDescription";
			this.txtHomeDescription.Size = new System.Drawing.Size(360, 20);
			this.txtHomeDescription.TabIndex = 0;
			this.labelStreetAddress.Location = new System.Drawing.Point(12, 40);
			this.labelStreetAddress.Size = new System.Drawing.Size(108, 16);
			this.labelStreetAddress.Text = "Address";
			this.txtStreetAddress.Location = new System.Drawing.Point(124, 36);
			this.txtStreetAddress.MaxLength = 100;
			this.txtStreetAddress.Name = "txtStreetAddress";
			this.txtStreetAddress.Size = new System.Drawing.Size(360, 20);
			this.txtStreetAddress.TabIndex = 1;
			this.labelCity.Location = new System.Drawing.Point(12, 64);
			this.labelCity.Size = new System.Drawing.Size(108, 16);
			this.labelCity.Text = "City";
			this.txtCity.Location = new System.Drawing.Point(124, 60);
			this.txtCity.MaxLength = 50;
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(360, 20);
			this.txtCity.TabIndex = 2;
			this.labelState.Location = new System.Drawing.Point(12, 88);
			this.labelState.Size = new System.Drawing.Size(108, 16);
			this.labelState.Text = "State";
			this.txtState.Location = new System.Drawing.Point(124, 84);
			this.txtState.MaxLength = 50;
			this.txtState.Name = "txtState";
			this.txtState.Size = new System.Drawing.Size(360, 20);
			this.txtState.TabIndex = 3;
			this.labelPostalCode.Location = new System.Drawing.Point(12, 112);
			this.labelPostalCode.Size = new System.Drawing.Size(108, 16);
			this.labelPostalCode.Text = "Postal code";
			this.txtPostalCode.Location = new System.Drawing.Point(124, 108);
			this.txtPostalCode.MaxLength = 50;
			this.txtPostalCode.Name = "txtPostalCode";
			this.txtPostalCode.Size = new System.Drawing.Size(360, 20);
			this.txtPostalCode.TabIndex = 4;
			this.labelYearBuilt.Location = new System.Drawing.Point(12, 136);
			this.labelYearBuilt.Size = new System.Drawing.Size(108, 16);
			this.labelYearBuilt.Text = "Year built";
			this.txtYearBuilt.Location = new System.Drawing.Point(124, 132);
			this.txtYearBuilt.MaxLength = 10;
			this.txtYearBuilt.Name = "txtYearBuilt";
			this.txtYearBuilt.Size = new System.Drawing.Size(360, 20);
			this.txtYearBuilt.TabIndex = 5;
			this.labelInteriorSqFt.Location = new System.Drawing.Point(12, 160);
			this.labelInteriorSqFt.Size = new System.Drawing.Size(108, 16);
			this.labelInteriorSqFt.Text = "Interior sq. ft.";
			this.txtInteriorSqFt.Location = new System.Drawing.Point(124, 156);
			this.txtInteriorSqFt.MaxLength = 50;
			this.txtInteriorSqFt.Name = "txtInteriorSqFt";
			this.txtInteriorSqFt.Size = new System.Drawing.Size(360, 20);
			this.txtInteriorSqFt.TabIndex = 6;
			this.labelPropertySqFt.Location = new System.Drawing.Point(12, 184);
			this.labelPropertySqFt.Size = new System.Drawing.Size(108, 16);
			this.labelPropertySqFt.Text = "Property sq. ft.";
			this.txtPropertySqFt.Location = new System.Drawing.Point(124, 180);
			this.txtPropertySqFt.MaxLength = 50;
			this.txtPropertySqFt.Name = "txtPropertySqFt";
			this.txtPropertySqFt.Size = new System.Drawing.Size(360, 20);
			this.txtPropertySqFt.TabIndex = 7;
			this.labelBedrooms.Location = new System.Drawing.Point(12, 208);
			this.labelBedrooms.Size = new System.Drawing.Size(108, 16);
			this.labelBedrooms.Text = "Bedrooms";
			this.txtBedrooms.Location = new System.Drawing.Point(124, 204);
			this.txtBedrooms.MaxLength = 50;
			this.txtBedrooms.Name = "txtBedrooms";
			this.txtBedrooms.Size = new System.Drawing.Size(360, 20);
			this.txtBedrooms.TabIndex = 8;
			this.labelBathrooms.Location = new System.Drawing.Point(12, 232);
			this.labelBathrooms.Size = new System.Drawing.Size(108, 16);
			this.labelBathrooms.Text = "Bathrooms";
			this.txtBathrooms.Location = new System.Drawing.Point(124, 228);
			this.txtBathrooms.MaxLength = 50;
			this.txtBathrooms.Name = "txtBathrooms";
			this.txtBathrooms.Size = new System.Drawing.Size(360, 20);
			this.txtBathrooms.TabIndex = 9;
			this.labelGarage.Location = new System.Drawing.Point(12, 256);
			this.labelGarage.Size = new System.Drawing.Size(108, 16);
			this.labelGarage.Text = "Garage";
			this.txtGarage.Location = new System.Drawing.Point(124, 252);
			this.txtGarage.MaxLength = 50;
			this.txtGarage.Name = "txtGarage";
			this.txtGarage.Size = new System.Drawing.Size(360, 20);
			this.txtGarage.TabIndex = 10;
			this.labelNotes.Location = new System.Drawing.Point(12, 280);
			this.labelNotes.Size = new System.Drawing.Size(108, 16);
			this.labelNotes.Text = "Notes";
			this.txtNotes.Location = new System.Drawing.Point(124, 276);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(360, 48);
			this.txtNotes.TabIndex = 11;
			this.labelInsurance.Location = new System.Drawing.Point(12, 332);
			this.labelInsurance.Size = new System.Drawing.Size(108, 16);
			this.labelInsurance.Text = "Insurance";
			this.txtInsurance.Location = new System.Drawing.Point(124, 328);
			this.txtInsurance.Multiline = true;
			this.txtInsurance.Name = "txtInsurance";
			this.txtInsurance.Size = new System.Drawing.Size(360, 48);
			this.txtInsurance.TabIndex = 12;
			this.labelMortgage.Location = new System.Drawing.Point(12, 384);
			this.labelMortgage.Size = new System.Drawing.Size(108, 16);
			this.labelMortgage.Text = "Mortgage";
			this.txtMortgage.Location = new System.Drawing.Point(124, 380);
			this.txtMortgage.Multiline = true;
			this.txtMortgage.Name = "txtMortgage";
			this.txtMortgage.Size = new System.Drawing.Size(360, 48);
			this.txtMortgage.TabIndex = 13;
			this.labelWarranty.Location = new System.Drawing.Point(12, 436);
			this.labelWarranty.Size = new System.Drawing.Size(108, 16);
			this.labelWarranty.Text = "Warranty";
			this.txtWarranty.Location = new System.Drawing.Point(124, 432);
			this.txtWarranty.Multiline = true;
			this.txtWarranty.Name = "txtWarranty";
			this.txtWarranty.Size = new System.Drawing.Size(360, 48);
			this.txtWarranty.TabIndex = 14;
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new System.Drawing.Point(124, 492);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.TabIndex = 15;
			this.buttonSave.Text = "&Save";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// residenceForm
			// 
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
														  this.labelHomeDescription, this.txtHomeDescription,
														  this.labelStreetAddress, this.txtStreetAddress,
														  this.labelCity, this.txtCity,
														  this.labelState, this.txtState,
														  this.labelPostalCode, this.txtPostalCode,
														  this.labelYearBuilt, this.txtYearBuilt,
														  this.labelInteriorSqFt, this.txtInteriorSqFt,
														  this.labelPropertySqFt, this.txtPropertySqFt,
														  this.labelBedrooms, this.txtBedrooms,
														  this.labelBathrooms, this.txtBathrooms,
														  this.labelGarage, this.txtGarage,
														  this.labelNotes, this.txtNotes,
														  this.labelInsurance, this.txtInsurance,
														  this.labelMortgage, this.txtMortgage,
														  this.labelWarranty, this.txtWarranty,
																		  this.buttonSave});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "residenceForm";
			this.Text = "Residence";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Shows the residence of the open data file, or empty fields when it has none.
		/// </summary>
		private void LoadResidence()
		{
			this.homes = new Homes();
			// Only the row that LoadAll leaves current is shown and saved; when there is none,
			// AddNew supplies the row that the reads below use.
			if (!this.homes.LoadAll())
			{
				this.homes.AddNew();
			}
			// Trailing spaces are stripped only for display; buttonSave_Click writes each box's
			// text back as it stands.
			this.txtHomeDescription.Text = this.homes.HomeDescription.TrimEnd();
			this.txtStreetAddress.Text = this.homes.StreetAddress.TrimEnd();
			this.txtCity.Text = this.homes.City.TrimEnd();
			this.txtState.Text = this.homes.State.TrimEnd();
			this.txtPostalCode.Text = this.homes.PostalCode.TrimEnd();
			this.txtYearBuilt.Text = this.homes.YearBuilt.TrimEnd();
			this.txtInteriorSqFt.Text = this.homes.InteriorSqFt.TrimEnd();
			this.txtPropertySqFt.Text = this.homes.PropertySqFt.TrimEnd();
			this.txtBedrooms.Text = this.homes.Bedrooms.TrimEnd();
			this.txtBathrooms.Text = this.homes.Bathrooms.TrimEnd();
			this.txtGarage.Text = this.homes.Garage.TrimEnd();
			// The multiline fields are kept as bytes, so they go through ConvertByteArrayToString
			// here and ConvertStringToByteArray on save.
			this.txtNotes.Text = ApplicationModel.ConvertByteArrayToString(this.homes.Notes);
			this.txtInsurance.Text = ApplicationModel.ConvertByteArrayToString(this.homes.Insurance);
			this.txtMortgage.Text = ApplicationModel.ConvertByteArrayToString(this.homes.Mortgage);
			this.txtWarranty.Text = ApplicationModel.ConvertByteArrayToString(this.homes.Warranty);
		}

		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			// The boxes' MaxLength is the only length limit applied before these values are set:
			// 100 for description and address, 10 for year built, 50 for the other single-line
			// boxes, and none on the multiline ones.
			this.homes.HomeDescription = this.txtHomeDescription.Text;
			this.homes.StreetAddress = this.txtStreetAddress.Text;
			this.homes.City = this.txtCity.Text;
			this.homes.State = this.txtState.Text;
			this.homes.PostalCode = this.txtPostalCode.Text;
			this.homes.YearBuilt = this.txtYearBuilt.Text;
			this.homes.InteriorSqFt = this.txtInteriorSqFt.Text;
			this.homes.PropertySqFt = this.txtPropertySqFt.Text;
			this.homes.Bedrooms = this.txtBedrooms.Text;
			this.homes.Bathrooms = this.txtBathrooms.Text;
			this.homes.Garage = this.txtGarage.Text;
			this.homes.Notes = ApplicationModel.ConvertStringToByteArray(this.txtNotes.Text);
			this.homes.Insurance = ApplicationModel.ConvertStringToByteArray(this.txtInsurance.Text);
			this.homes.Mortgage = ApplicationModel.ConvertStringToByteArray(this.txtMortgage.Text);
			this.homes.Warranty = ApplicationModel.ConvertStringToByteArray(this.txtWarranty.Text);
			this.homes.Save();
		}

		private void ApplicationModel_ConnectionStringChanged(object sender, System.EventArgs e)
		{
			this.LoadResidence();
		}
	}
}
