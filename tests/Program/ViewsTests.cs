/*
 * Checks the residence and reports views as a MainView without the splash creates them, driving
 * their private controls and click handlers through Reflect. The constructor creates and opens a
 * new data file for each test and keeps its path so a test can reopen it. The residence test saves
 * typed values, clears the boxes and reopens the same file to see the values come back from
 * storage. The report test seeds assets through the business objects, opens the window, then saves
 * an item through ApplicationModel and watches the list follow. Dispose closes the view
 * unconditionally, so every test must call Open.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Tests.DAL;
using Xunit;

namespace TelreRo.HomeManager.Tests.Program
{
	/// <summary>
	/// The Main (residence) view and the Reports view as MainView creates them.
	/// </summary>
	public class ViewsTests : IDisposable
	{
		private TestFiles files = new TestFiles();
		private string path;
		private MainView view;

		public ViewsTests()
		{
			this.path = HomeManagerDatabaseTests.CreateAndOpen(this.files.PathOf("Data.hdb"));
		}

		public void Dispose()
		{
			this.view.Close();
			this.view.Dispose();
			this.files.Dispose();
		}

		private void Open()
		{
			this.view = new MainView(false);
			this.view.Show();
		}

		[Fact]
		public void TheResidenceIsSavedAndShownAgainAfterTheDataFileIsReopened()
		{
			this.Open();
			Form residence = Reflect.Field<Form>(this.view, "residenceview");
			string[] fields = new string[] { "txtHomeDescription", "txtStreetAddress", "txtCity", "txtState", "txtPostalCode", "txtYearBuilt", "txtInteriorSqFt", "txtPropertySqFt", "txtBedrooms", "txtBathrooms", "txtGarage", "txtNotes", "txtInsurance", "txtMortgage", "txtWarranty" };
			for (int i = 0; i < fields.Length; i++)
			{
				Reflect.Field<TextBox>(residence, fields[i]).Text = "value " + i;
			}
			// Save is clicked twice; the single home row at the end shows that a second save
			// updates the row instead of adding one.
			Reflect.Call(residence, "buttonSave_Click", null, EventArgs.Empty);
			Reflect.Call(residence, "buttonSave_Click", null, EventArgs.Empty);
			foreach (string field in fields)
			{
				// Clearing the boxes ensures that the values checked later come from the reload,
				// not from leftover text.
				Reflect.Field<TextBox>(residence, field).Text = string.Empty;
			}

			ApplicationModel.DatabasePath = this.path;

			for (int i = 0; i < fields.Length; i++)
			{
				Assert.Equal("value " + i, Reflect.Field<TextBox>(residence, fields[i]).Text);
			}
			Homes homes = new Homes();
			homes.LoadAll();
			Assert.Equal(1, homes.RowCount);
		}

		private static void AddAsset(string description, float price, float current, float replacement)
		{
			Assets assets = new Assets();
			assets.AddNew();
			assets.Description = description;
			assets.PurchasePrice = price;
			assets.CurrentValue = current;
			assets.ReplacementValue = replacement;
			assets.Save();
		}

		/// <summary>
		/// Joins every subitem's text with a trailing "|", so an empty column shows up as "||".
		/// </summary>
		private static string Row(ListView list, int index)
		{
			string text = string.Empty;
			foreach (ListViewItem.ListViewSubItem subItem in list.Items[index].SubItems)
			{
				text += subItem.Text + "|";
			}
			return text;
		}

		[Fact]
		public void TheReportListsEveryItemWithTheTotalsAndFollowsANewItem()
		{
			ApplicationModel.AddCategory(new LookUpField(0, "Furniture"));
			ApplicationModel.AddLocation(new LookUpField(0, "Kitchen"));
			// Table and Chair have no category or location, hence the blank columns. Their totals
			// are 100+20.5=120.5, 80+10=90 and 120+25=145.
			AddAsset("Table", 100, 80, 120);
			AddAsset("Chair", 20.5f, 10, 25);
			this.Open();
			ListView report = Reflect.Field<ListView>(Reflect.Field<Form>(this.view, "reportsview"), "listViewReport");

			// Two assets plus the total row give three rows; the total is at index 2.
			Assert.Equal(3, report.Items.Count);
			Assert.Equal("Table|||" + 100.ToString("N2") + "|" + 80.ToString("N2") + "|" + 120.ToString("N2") + "|", Row(report, 0));
			Assert.Equal("Total|||" + 120.5.ToString("N2") + "|" + 90.ToString("N2") + "|" + 145.ToString("N2") + "|", Row(report, 2));

			Reflect.Call(this.view, "openInventoryForm");
			inventoryForm inventory = ApplicationModel.InventoryForm;
			ApplicationModel.ClearForm();
			inventory.InventoryGeneral.txtDescription.Text = "Lamp";
			// The price is written in the current culture so that parsing it back gives 10.25.
			inventory.InventoryGeneral.currPurchasePrice.Text = (10.25).ToString(CultureInfo.CurrentCulture);
			ApplicationModel.SaveInventoryItem();

			Assert.Equal(4, report.Items.Count);
			// The Lamp is inserted before the total row and gets the only category and location
			// added. Purchase total 120.5+10.25=130.75; the other totals are unchanged because its
			// values are 0.
			Assert.Equal("Lamp|Furniture|Kitchen|" + 10.25.ToString("N2") + "|" + 0.ToString("N2") + "|" + 0.ToString("N2") + "|", Row(report, 2));
			Assert.Equal("Total|||" + 130.75.ToString("N2") + "|" + 90.ToString("N2") + "|" + 145.ToString("N2") + "|", Row(report, 3));
		}
	}
}
