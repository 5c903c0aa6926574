/*
 * Drives the inventory view end to end. Each test builds a new data file, saves Category as the
 * filter setting, shows a MainView and opens the inventory form through its private method. It
 * then works the form's private controls found by Reflect and calls ApplicationModel directly.
 * Helpers cover the common steps: Lookup edits a category, location, status or condition chosen by
 * index, SaveNew fills and saves a new item and returns the selected id, Filter picks a filter,
 * and Listed reads one column of the summary list. Windows the code opens are answered by a
 * FormCloser. Several checks set ApplicationModel.SelectedAssetID to its own value so the controls
 * reload the item.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Tests.DAL;
using TelreRo.HomeManager.UserControls;
using Xunit;

namespace TelreRo.HomeManager.Tests.Program
{
	/// <summary>
	/// The inventory view as MainView creates it, used through its controls and ApplicationModel.
	/// </summary>
	public class InventoryTests : IDisposable
	{
		private TestFiles files = new TestFiles();
		private MainView view;
		/// <summary>
		/// Taken from ApplicationModel after openInventoryForm runs, not created by the test.
		/// </summary>
		private inventoryForm form;

		public InventoryTests()
		{
			HomeManagerDatabaseTests.CreateAndOpen(this.files.PathOf("Data.hdb"));
			// This is saved before the view is built, so the form opens with Category as its
			// filter type.
			ApplicationModel.usersettings.SaveSetting("InventoryFilter", "Category");
			this.view = new MainView(false);
			this.view.Show();
			Reflect.Call(this.view, "openInventoryForm");
			this.form = ApplicationModel.InventoryForm;
		}

		public void Dispose()
		{
			this.view.Close();
			this.view.Dispose();
			this.files.Dispose();
		}

		private ListView List
		{
			// The inner ListView is looked up on each access, through the summary control's
			// private field.
			get { return Reflect.Field<InventorySummaryListViewControl>(this.form, "inventorySummaryListViewControl1").InventorySummaryListView; }
		}

		/// <summary>
		/// Kind is the index in cboLookupKind: 0 for category and 1 for location, and in
		/// LookupsAreAddedRenamedAndDeleted 2 for status and 3 for condition. The button is clicked
		/// as a user would click it, after the name has been typed.
		/// </summary>
		private void Lookup(int kind, string name, string button)
		{
			Reflect.Field<ComboBox>(this.form, "cboLookupKind").SelectedIndex = kind;
			Reflect.Field<TextBox>(this.form, "txtLookupName").Text = name;
			Reflect.Field<Button>(this.form, button).PerformClick();
		}

		private static void Select(ComboBox comboBox, string text)
		{
			// Matches on the exact ToString text. With no match the selection is unchanged, and
			// with several matches the last one wins.
			foreach (object item in comboBox.Items)
			{
				if (item.ToString() == text)
				{
					comboBox.SelectedItem = item;
				}
			}
		}

		private int SaveNew(string description, string category, string location)
		{
			Reflect.Field<Button>(this.form, "buttonNew").PerformClick();
			this.form.InventoryGeneral.txtDescription.Text = description;
			Select(this.form.InventoryGeneral.cboCategory, category);
			Select(this.form.InventoryGeneral.cboLocation, location);
			Reflect.Field<Button>(this.form, "buttonSave").PerformClick();
			// After Save the saved item is the selected one, so its id is read back from the
			// model.
			return ApplicationModel.SelectedAssetID;
		}

		private string[] Listed(int column)
		{
			string[] texts = new string[this.List.Items.Count];
			for (int i = 0; i < texts.Length; i++)
			{
				// Column 1 holds the description in the assertions below.
				texts[i] = this.List.Items[i].SubItems[column].Text;
			}
			return texts;
		}

		private void Filter(string type, string value)
		{
			// The type is picked first, then the value, each by exact text.
			Select(Reflect.Field<ComboBox>(this.form, "cboFilterType"), type);
			Select(Reflect.Field<ComboBox>(this.form, "cboFilterValue"), value);
		}

		private void AddLookups()
		{
			this.Lookup(0, "Furniture", "buttonLookupAdd");
			this.Lookup(0, "Tools", "buttonLookupAdd");
			this.Lookup(1, "Kitchen", "buttonLookupAdd");
			this.Lookup(1, "Garage", "buttonLookupAdd");
		}

		[Fact]
		public void TheFilterShowsTheItemsOfItsValueSortedByAColumn()
		{
			this.AddLookups();
			this.SaveNew("Table", "Furniture", "Kitchen");
			this.SaveNew("Saw", "Tools", "Garage");
			this.SaveNew("Hammer", "Tools", "Kitchen");

			this.Filter("Category", "Tools");
			// Only the Tools items, in the order they were saved.
			Assert.Equal(new string[] { "Saw", "Hammer" }, this.Listed(1));
			this.Filter("Location", "Kitchen");
			Assert.Equal(new string[] { "Table", "Hammer" }, this.Listed(1));
			// Changing the filter type stores the new type in the user settings.
			Assert.Equal("Location", ApplicationModel.usersettings.GetSetting("InventoryFilter", ""));

			// OnColumnClick is protected, so it is called by reflection, just as a click on the
			// header of column 1 would call it. The first click sorts descriptions ascending, to
			// Hammer then Table, and the second reverses the order.
			typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this.List, new object[] { new ColumnClickEventArgs(1) });
			Assert.Equal(new string[] { "Hammer", "Table" }, this.Listed(1));
			typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this.List, new object[] { new ColumnClickEventArgs(1) });
			Assert.Equal(new string[] { "Table", "Hammer" }, this.Listed(1));

			// A saved item of another value takes the filter, and its box, with it.
			this.SaveNew("Sofa", "Furniture", "Garage");
			Assert.Equal("Garage", Reflect.Field<ComboBox>(this.form, "cboFilterValue").Text);
			// Sofa is in Garage, so the filter moves to Garage. The list is still sorted
			// descending from the last header click: Sofa, then Saw.
			Assert.Equal(new string[] { "Sofa", "Saw" }, this.Listed(1));

			this.view.Close();
			// The in-memory filter type is cleared, so the reopened form has to find Garage in
			// what was saved.
			ApplicationModel.FilterType = string.Empty;
			this.view = new MainView(false);
			this.view.Show();
			Reflect.Call(this.view, "openInventoryForm");
			Assert.Equal("Garage", Reflect.Field<ComboBox>(ApplicationModel.InventoryForm, "cboFilterValue").Text);
		}

		[Fact]
		public void ANewItemIsSavedAndEditedWithEveryFieldKept()
		{
			this.AddLookups();
			// New puts the form into entry mode. After Save, formmode becomes "Edit".
			Reflect.Field<Button>(this.form, "buttonNew").PerformClick();
			InventoryGeneral general = this.form.InventoryGeneral;
			general.txtDescription.Text = "Television";
			general.txtBrand.Text = "Vision";
			general.txtModel.Text = "TV-42";
			general.txtSerial.Text = "SN123";
			general.txtPurchasedAt.Text = "Electro shop";
			Select(general.cboCategory, "Tools");
			Select(general.cboLocation, "Garage");
			Select(general.cboStatus, "Sold");
			Select(general.cboCondition, "Poor");
			general.dtPurchaseDate.Value = new DateTime(2019, 5, 6);
			general.currPurchasePrice.Text = "499.5";
			general.currCurrentValue.Text = "250";
			general.currReplacementValue.Text = "600";
			this.form.txtManufacturerPhone.Text = "555-0100";
			this.form.txtManufacturerWebsite.Text = "vision.example";
			this.form.txtWarrantyInformation.Text = "Two years, parts and labour";
			this.form.txtNotes.Text = "Wall mounted";
			this.form.txtWarrantyExpirationDate.Value = new DateTime(2021, 5, 6);
			Reflect.Field<Button>(this.form, "buttonSave").PerformClick();

			int id = ApplicationModel.SelectedAssetID;
			Assert.Equal("Edit", general.formmode);
			// The form is cleared and the same id is selected again, so every value below is read
			// back from the data file and not left over in the controls.
			ApplicationModel.ClearForm();
			ApplicationModel.SelectedAssetID = id;
			Assert.Equal("Television", general.txtDescription.Text);
			Assert.Equal("Vision", general.txtBrand.Text);
			Assert.Equal("TV-42", general.txtModel.Text);
			Assert.Equal("SN123", general.txtSerial.Text);
			Assert.Equal("Electro shop", general.txtPurchasedAt.Text);
			Assert.Equal("Tools", general.cboCategory.Text);
			Assert.Equal("Garage", general.cboLocation.Text);
			Assert.Equal("Sold", general.cboStatus.Text);
			Assert.Equal("Poor", general.cboCondition.Text);
			Assert.Equal(new DateTime(2019, 5, 6), general.dtPurchaseDate.Value.Date);
			// Amounts are compared as numbers, so the way the currency boxes format their text
			// does not matter.
			Assert.Equal(499.5, double.Parse(general.currPurchasePrice.Text));
			Assert.Equal(250, double.Parse(general.currCurrentValue.Text));
			Assert.Equal(600, double.Parse(general.currReplacementValue.Text));
			Assert.Equal("555-0100", this.form.txtManufacturerPhone.Text);
			Assert.Equal("vision.example", this.form.txtManufacturerWebsite.Text);
			Assert.Equal("Two years, parts and labour", this.form.txtWarrantyInformation.Text);
			Assert.Equal("Wall mounted", this.form.txtNotes.Text);
			Assert.Equal(new DateTime(2021, 5, 6), this.form.txtWarrantyExpirationDate.Value.Date);

			general.txtDescription.Text = "Old television";
			Reflect.Field<Button>(this.form, "buttonSave").PerformClick();
			Assets all = new Assets();
			all.LoadAll();
			// Saving in Edit mode updates the same row and adds no second one.
			Assert.Equal(1, all.RowCount);
			Assert.Equal("Old television", all.Description);
		}

		[Fact]
		public void SavingWithoutACategoryOrALocationGivesTheCodesMessages()
		{
			FormCloser closer = new FormCloser();
			using (closer)
			{
				// With no category, the save stops with a message. The loop runs once before the
				// category is added, and the second save then stops for the missing location.
				ApplicationModel.SaveInventoryItem();
				Application.DoEvents();
				this.Lookup(0, "Furniture", "buttonLookupAdd");
				ApplicationModel.SaveInventoryItem();
			}

			Assert.Contains("Please add a category before continuing.", closer.All());
			Assert.Contains("Please add a location before continuing.", closer.All());
			// LoadAll finds no rows, so neither attempt stored an item.
			Assert.Equal(0, new Assets().LoadAll() ? 1 : 0);
		}

		[Fact]
		public void AnItemIsCopiedToANewOneAndItemsAreDeletedOneOrSeveral()
		{
			this.AddLookups();
			int table = this.SaveNew("Table", "Furniture", "Kitchen");
			// The copy is stored as a second "Table" row by itself, before the next SaveNew.
			Reflect.Field<Button>(this.form, "buttonCopyToNew").PerformClick();
			this.SaveNew("Chair", "Furniture", "Kitchen");
			Assert.Equal(new string[] { "Table", "Table", "Chair" }, this.Listed(1));

			// DeleteAsset deletes without a prompt, and the list drops the row at once.
			ApplicationModel.DeleteAsset(table);
			Assert.Equal(new string[] { "Table", "Chair" }, this.Listed(1));

			foreach (ListViewItem item in this.List.Items)
			{
				item.Selected = true;
			}
			FormCloser closer = new FormCloser();
			// Deleting selected rows asks for confirmation. Answering Yes lets all of them be
			// deleted.
			closer.Answer("MessageBoxForm", DialogResult.Yes);
			using (closer)
			{
				Reflect.Field<Button>(this.form, "buttonDelete").PerformClick();
			}
			Assert.Empty(this.List.Items);
			Assert.False(new Assets().LoadAll());
		}

		[Fact]
		public void AnUnregisteredCopyStopsAtFiveItemsWithTheTrialForm()
		{
			this.AddLookups();
			// Five items reach the limit of an unregistered copy.
			for (int i = 1; i <= 5; i++)
			{
				this.SaveNew("Item " + i, "Furniture", "Kitchen");
			}

			FormCloser closer = new FormCloser();
			using (closer)
			{
				this.SaveNew("Item 6", "Furniture", "Kitchen");
			}

			// The sixth save shows the TrialForm, and the row count shows that it was not stored.
			Assert.Contains("TrialForm", closer.All());
			Assets all = new Assets();
			all.LoadAll();
			Assert.Equal(5, all.RowCount);
		}

		[Fact]
		public void LookupsAreAddedRenamedAndDeleted()
		{
			string[] buttons = new string[] { "buttonLookupAdd", "buttonLookupRename", "buttonLookupDelete" };
			// The boxes are listed in the same order as the kinds 0 to 3 used by Lookup.
			ComboBox[] comboBoxes = new ComboBox[] { this.form.InventoryGeneral.cboCategory, this.form.InventoryGeneral.cboLocation, this.form.InventoryGeneral.cboStatus, this.form.InventoryGeneral.cboCondition };
			for (int kind = 0; kind < 4; kind++)
			{
				// The count is taken first because status and condition already have entries, such
				// as "Sold" and "Poor".
				int count = comboBoxes[kind].Items.Count;
				this.Lookup(kind, "Added", buttons[0]);
				Assert.Equal(count + 1, comboBoxes[kind].Items.Count);
				// Rename and delete act on the item selected in the box, so the new entry is
				// selected before each step.
				Select(comboBoxes[kind], "Added");
				this.Lookup(kind, "Renamed", buttons[1]);
				Assert.Contains("Renamed", ItemTexts(comboBoxes[kind]));
				Select(comboBoxes[kind], "Renamed");
				// Delete needs no name, so the text box is left empty.
				this.Lookup(kind, "", buttons[2]);
				Assert.DoesNotContain("Renamed", ItemTexts(comboBoxes[kind]));
				Assert.Equal(count, comboBoxes[kind].Items.Count);
			}
		}

		private static string[] ItemTexts(ComboBox comboBox)
		{
			string[] texts = new string[comboBox.Items.Count];
			for (int i = 0; i < texts.Length; i++)
			{
				texts[i] = comboBox.Items[i].ToString();
			}
			return texts;
		}

		[Fact]
		public void TheSearchBoxShowsTheMatchingItems()
		{
			this.AddLookups();
			this.SaveNew("Garden hose", "Tools", "Garage");
			this.SaveNew("Sofa", "Furniture", "Kitchen");
			SearchBox search = Reflect.Field<SearchBox>(this.form, "searchBox1");

			Reflect.Field<TextBox>(search, "txtSearch").Text = "hose";
			// The search runs when the button next to the text is clicked. "hose" matches only
			// "Garden hose".
			Reflect.Call(search, "btnPicture_Click", null, EventArgs.Empty);

			Assert.Equal(new string[] { "Garden hose" }, this.Listed(1));
		}

		private string Picture(string name, int width)
		{
			// Every picture is 100 high, and the width passed in tells the pictures apart later.
			string path = this.files.PathOf(name);
			using (Bitmap bitmap = new Bitmap(width, 100))
			{
				bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			}
			return path;
		}

		[Fact]
		public void PicturesAreAddedDroppedSteppedThroughOpenedAndDeleted()
		{
			this.AddLookups();
			this.SaveNew("Lamp", "Furniture", "Kitchen");
			InventoryPictureControl pictures = Reflect.Field<InventoryPictureControl>(this.form, "inventoryPictureControl1");
			Label position = Reflect.Field<Label>(pictures, "labelPictureNavIndicator");
			// The idle handler is called directly to update the toolbar. With no picture, Delete
			// is disabled.
			Reflect.Call(pictures, "Application_Idle", null, EventArgs.Empty);
			Assert.False(Reflect.Field<ToolBarButton>(pictures, "toolBarButtonDelete").Enabled);

			string notes = this.files.PathOf("notes.txt");
			File.WriteAllText(notes, "not a picture");
			FormCloser closer = new FormCloser();
			using (closer)
			{
				Reflect.Call(pictures, "AddPicture", notes);
			}
			Assert.Contains("The selected file does not appear to be a valid image.", closer.All());
			Reflect.Call(pictures, "AddPicture", this.Picture("one.png", 100));
			// A drop of two images with the text file between them. The text file is skipped, so
			// the item ends with one.png, two.png and three.png.
			DataObject dropped = new DataObject(DataFormats.FileDrop, new string[] { this.Picture("two.png", 200), notes, this.Picture("three.png", 400) });
			Reflect.Call(pictures, "pictureBox2_DragDrop", null, new DragEventArgs(dropped, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			Assert.Equal(3, pictures.PictureCount);

			// Selecting the item again reloads its pictures and shows the first one.
			ApplicationModel.SelectedAssetID = ApplicationModel.SelectedAssetID;
			Assert.Equal("1 of 3", position.Text);
			Reflect.Call(pictures, "movenext");
			Reflect.Call(pictures, "movenext");
			Assert.Equal("3 of 3", position.Text);
			PictureBox box = Reflect.Field<PictureBox>(pictures, "pictureBox2");
			// After stepping to the widest picture, the box must stay inside the control and above
			// its bottom 40 pixels. The failure message gives the bounds.
			Assert.True(box.Left >= 0 && box.Right <= pictures.Width && box.Bottom <= pictures.Height - 40, box.Bounds + " in " + pictures.Size);
			Reflect.Call(pictures, "moveprevious");
			Assert.Equal("2 of 3", position.Text);
			// The second picture is two.png, 200 wide, so the order of adding is kept.
			Assert.Equal(200, Reflect.Field<PictureBox>(pictures, "pictureBox2").Image.Width);

			// Releasing the left button on the picture opens it through a file named
			// HomeManagerPicture.jpg.
			Reflect.Call(pictures, "pictureBox2_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Assert.Contains("HomeManagerPicture.jpg", HelpMenuTests.Opened("HomeManagerPicture.jpg"));

			Reflect.Call(pictures, "deletepicture");
			Assert.Equal(2, pictures.PictureCount);
			// Delete stays enabled while pictures remain.
			Reflect.Call(pictures, "Application_Idle", null, EventArgs.Empty);
			Assert.True(Reflect.Field<ToolBarButton>(pictures, "toolBarButtonDelete").Enabled);
		}

		[Fact]
		public void AClosedViewLeavesNoControlAnsweringTheModel()
		{
			this.view.Close();

			// Every static field of ApplicationModel is scanned. Fields that are not delegates, or
			// that have no handlers, give null and are skipped.
			foreach (System.Reflection.FieldInfo field in typeof(ApplicationModel).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static))
			{
				Delegate handlers = field.GetValue(null) as Delegate;
				foreach (Delegate handler in handlers == null ? new Delegate[0] : handlers.GetInvocationList())
				{
					// A handler that still targets a disposed UserControl fails the test. The
					// message names the control type and the event field.
					Assert.False(handler.Target is UserControl && ((Control)handler.Target).IsDisposed, handler.Target.GetType().Name + " on " + field.Name);
				}
			}
		}

		[Fact]
		public void PicturesDroppedOnTheListBecomeOneItemEach()
		{
			this.AddLookups();
			// The Tools filter is set before the drop.
			this.Filter("Category", "Tools");
			// notes.txt is never written here, so only the two images become items. Each item
			// takes its file name as its description.
			DataObject dropped = new DataObject(DataFormats.FileDrop, new string[] { this.Picture("drill.png", 100), this.Picture("saw.jpg", 100), this.files.PathOf("notes.txt") });
			InventorySummaryListViewControl list = Reflect.Field<InventorySummaryListViewControl>(this.form, "inventorySummaryListViewControl1");

			Reflect.Call(list, "listView1_DragDrop", null, new DragEventArgs(dropped, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

			Assert.Equal(new string[] { "drill.png", "saw.jpg" }, this.Listed(1));
			AssetPictures stored = new AssetPictures();
			Assert.True(stored.LoadAll());
			// One picture is stored for each created item.
			Assert.Equal(2, stored.RowCount);
		}

		[Fact]
		public void RepairsOfTheSelectedItemAreAddedEditedAndDeleted()
		{
			this.AddLookups();
			this.SaveNew("Boiler", "Tools", "Garage");
			RepairLogControl log = Reflect.Field<RepairLogControl>(this.form, "repairLogControl1");
			ListView repairs = Reflect.Field<ListView>(log, "lstRepairLog");

			// A RepairItemForm built without an id adds a repair to the selected item, and OK sets
			// the form's DialogResult.
			using (RepairItemForm add = new RepairItemForm())
			{
				Reflect.Field<TextBox>(add, "txtProblem").Text = "Leaks";
				Reflect.Field<TextBox>(add, "txtMaterialCost").Text = "12.5";
				Reflect.Call(add, "buttonOK_Click", null, EventArgs.Empty);
				Assert.Equal(DialogResult.OK, add.DialogResult);
			}
			// The repair log shows the change only after the item is selected again. The problem
			// text is in column 2.
			ApplicationModel.SelectedAssetID = ApplicationModel.SelectedAssetID;
			Assert.Equal("Leaks", repairs.Items[0].SubItems[2].Text);
			// The list must sit below the toolbar panel, not under it.
			Assert.True(repairs.Top >= Reflect.Field<Panel>(log, "panelToolbar").Bottom);

			// The repair id from the first column of the row loads that repair for editing.
			using (RepairItemForm edit = new RepairItemForm(Convert.ToInt32(repairs.Items[0].Text)))
			{
				Assert.Equal("Leaks", Reflect.Field<TextBox>(edit, "txtProblem").Text);
				Reflect.Field<TextBox>(edit, "txtProblem").Text = "Leaks at the valve";
				Reflect.Call(edit, "buttonOK_Click", null, EventArgs.Empty);
			}
			ApplicationModel.SelectedAssetID = ApplicationModel.SelectedAssetID;
			Assert.Equal("Leaks at the valve", repairs.Items[0].SubItems[2].Text);

			repairs.Items[0].Selected = true;
			FormCloser closer = new FormCloser();
			closer.Answer("MessageBoxForm", DialogResult.Yes);
			using (closer)
			{
				// Deletes the selected repair after a Yes to the confirmation, which empties the
				// log.
				Reflect.Call(log, "deleteentry");
			}
			Assert.Empty(repairs.Items);
		}
	}
}
