/*
 * Checks the business-layer classes against a real data file. The constructor creates and opens
 * one among the test files, and xUnit builds a new instance of the class for each test, so every
 * test runs on its own newly created file. Dispose hands the files back afterwards.
 */
using System;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Tests.DAL;
using Xunit;

namespace TelreRo.HomeManager.Tests.BLL
{
	public class BusinessLayerTests : IDisposable
	{
		private TestFiles files = new TestFiles();

		public BusinessLayerTests()
		{
			HomeManagerDatabaseTests.CreateAndOpen(this.files.PathOf("Data.hdb"));
		}

		public void Dispose()
		{
			this.files.Dispose();
		}

		/// <summary>
		/// Adds and saves one asset, then returns the AssetID that the saved row holds. The test
		/// that uses the key needs Save to have filled it in.
		/// </summary>
		private static int AddAsset(string description, string brand, int category, int location)
		{
			Assets assets = new Assets();
			assets.AddNew();
			assets.Description = description;
			assets.Brand = brand;
			assets.AssetType_ID = category;
			assets.Location_ID = location;
			assets.Save();
			return assets.AssetID;
		}

		[Fact]
		public void SearchByKeywordFindsTheItemsWhoseTextContainsIt()
		{
			int lamp = AddAsset("Table lamp", "Acme", 1, 1);
			int sofa = AddAsset("Sofa", "Comfort", 1, 1);
			Assets search = new Assets();

			// Upper-case "LAMP" finds "Table lamp", so the search ignores case.
			Assert.True(search.SearchbyKeyword("LAMP"));
			Assert.Equal(1, search.RowCount);
			Assert.Equal(lamp, search.AssetID);

			// A search that matches nothing returns false and also leaves RowCount at 0, so the
			// rows of the earlier search do not linger.
			Assert.False(search.SearchbyKeyword("piano"));
			Assert.Equal(0, search.RowCount);

			// "comfort" appears only in the Brand of "Sofa", so the brand is searched as well as
			// the description.
			Assert.True(search.SearchbyKeyword("comfort"));
			Assert.Equal(1, search.RowCount);
			Assert.Equal(sofa, search.AssetID);
		}

		[Fact]
		public void AListedItemGivesItsCategoryAndLocation()
		{
			AssetTypes category = new AssetTypes();
			category.AddNew();
			category.Description = "Furniture";
			category.Save();
			Locations location = new Locations();
			location.AddNew();
			location.Description = "Kitchen";
			location.Save();
			AddAsset("Chair", "", category.AssetTypeID, location.LocationID);

			Assets listed = new Assets();
			// Filters by location through Where and Query.Load. Category and Location must then
			// give the descriptions of the related rows, not their ids.
			listed.Where.Location_ID.Value = location.LocationID;
			listed.Query.Load();

			Assert.Equal("Furniture", listed.Category);
			Assert.Equal("Kitchen", listed.Location);
		}

		[Fact]
		public void AComboBoxFindsItsLookUpValueFromANewField()
		{
			ComboBox comboBox = new ComboBox();
			comboBox.Items.Add(new LookUpField(3, "Garage"));
			comboBox.Items.Add(new LookUpField(7, "Kitchen"));

			// The selected item is a new instance, and ComboBox finds it through Equals. Index 1
			// is therefore chosen only if LookUpField compares by value.
			comboBox.SelectedItem = new LookUpField(7, "Kitchen");

			Assert.Equal(1, comboBox.SelectedIndex);
			Assert.Equal("Kitchen", comboBox.Items[1].ToString());
		}

		[Fact]
		public void ACategoryIsAddedLoadedChangedAndDeleted()
		{
			AssetTypes added = new AssetTypes();
			added.AddNew();
			added.Description = "Tools";
			added.Save();
			int id = added.AssetTypeID;
			Assert.True(id > 0);

			AssetTypes all = new AssetTypes();
			Assert.True(all.LoadAll());
			Assert.Equal("Tools", all.Description);

			AssetTypes byKey = new AssetTypes();
			Assert.True(byKey.LoadByPrimaryKey(id));
			byKey.Description = "Garden tools";
			byKey.Save();
			AssetTypes changed = new AssetTypes();
			changed.LoadByPrimaryKey(id);
			Assert.Equal("Garden tools", changed.Description);

			// Marks the row deleted and saves it, so a fresh load by the same key afterwards finds
			// nothing.
			changed.MarkAsDeleted();
			changed.Save();
			Assert.False(new AssetTypes().LoadByPrimaryKey(id));
		}
	}
}
