/*
 * Drives the File menu dialogs by setting their private text boxes and calling their click
 * handlers through Reflect. It then checks the data file, the mail folder and the windows that
 * were recorded. The constructor gives each test a new data file with one category and one
 * location and a shown main view; Dispose closes the view before it deletes the files. Run answers
 * Yes to any MessageBoxForm and records every other window shown while the handler runs, so
 * confirmations go ahead and messages come back to the test. The mail server starts once per
 * process and writes the mails it receives as files in a temporary folder, which the mail tests
 * read back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.DAL;
using TelreRo.HomeManager.Tests.DAL;
using Xunit;

namespace TelreRo.HomeManager.Tests.Program
{
	/// <summary>
	/// File > Backup to file, Restore from backup file, Backup to email and Import, through their
	/// dialogs' own code.
	/// </summary>
	public class FileMenuTests : IDisposable
	{
		/// <summary>
		/// This value is static and shared with HelpMenuTests, and it stays null until the first
		/// MailFolder call.
		/// </summary>
		private static string mailFolder;
		private TestFiles files = new TestFiles();
		private string path;
		private MainView view;

		public FileMenuTests()
		{
			// The data file is created and made current before the view is built. The lookups are
			// then added through ApplicationModel against that file.
			this.path = HomeManagerDatabaseTests.CreateAndOpen(this.files.PathOf("Data.hdb"));
			this.view = new MainView(false);
			this.view.Show();
			// The import test relies on this existing "Furniture" category: its lowercase
			// "furniture" item must end up with this one, not a new one.
			ApplicationModel.AddCategory(new LookUpField(0, "Furniture"));
			ApplicationModel.AddLocation(new LookUpField(0, "Kitchen"));
		}

		public void Dispose()
		{
			// The view is closed and disposed before the folder that holds its data file is
			// deleted.
			this.view.Close();
			this.view.Dispose();
			this.files.Dispose();
		}

		/// <summary>
		/// The mail stand-in, on the port that the settings name, once for all tests.
		/// </summary>
		public static string MailFolder()
		{
			// The server is started lazily on the first call. The GUID gives each process its own
			// empty mail folder.
			if (mailFolder == null)
			{
				mailFolder = Path.Combine(Path.GetTempPath(), "hm-mail-" + Guid.NewGuid().ToString("N"));
				MailServer.Start(2525, mailFolder);
			}
			return mailFolder;
		}

		/// <summary>
		/// Saves an item straight through the business object with only a description, without the
		/// inventory form's checks for category and location.
		/// </summary>
		private static void AddAsset(string description)
		{
			Assets assets = new Assets();
			assets.AddNew();
			assets.Description = description;
			assets.Save();
		}

		private static int Count()
		{
			Assets assets = new Assets();
			assets.LoadAll();
			// LoadAll fills every row, so RowCount is the number of items in the data file.
			return assets.RowCount;
		}

		/// <summary>
		/// The file or address goes into the dialog's private text box first, because the handler
		/// reads it from there. The FormCloser is subscribed only while the handler runs and is
		/// returned so its recorded windows can be checked.
		/// </summary>
		private static FormCloser Run(Form dialog, string handler, string field, string text)
		{
			Reflect.Field<TextBox>(dialog, field).Text = text;
			FormCloser closer = new FormCloser();
			closer.Answer("MessageBoxForm", DialogResult.Yes);
			using (closer)
			{
				// The handler is called with a null sender, which it is expected not to use.
				Reflect.Call(dialog, handler, null, EventArgs.Empty);
			}
			return closer;
		}

		[Fact]
		public void ABackupIsRestoredOverChangedDataAndTheFormerFileIsKept()
		{
			AddAsset("Table");
			string backup = this.files.PathOf("Data.hbk");
			// The backup holds only "Table". "Chair" is added afterwards, so a count of 1 after
			// the restore shows that the backup's data is back.
			Run(new BackUp(), "buttonRun_Click", "txtFileName", backup);
			Assert.True(File.Exists(backup));
			AddAsset("Chair");
			Assert.Equal(2, Count());

			Run(new RestoreBackupForm(), "buttonRun_Click", "txtFileName", backup);

			Assert.Equal(1, Count());
			Assert.True(File.Exists(this.path + "old"));
			Assert.Equal(this.path, HomeManagerDataAccessBase.DatabasePath);
		}

		[Fact]
		public void ABackupIsMailedAndAnEmptyAddressIsRefused()
		{
			string folder = MailFolder();
			// An empty address is refused with a message and nothing is sent.
			FormCloser refused = Run(new BackupToEmail(), "buttonSend_Click", "txtEmail", "");
			Assert.Contains("Please enter the email address to send the backup to.", refused.All());
			// The folder is shared with other tests in the process, so the check counts new files
			// instead of expecting an empty folder.
			int before = Directory.GetFiles(folder).Length;

			Run(new BackupToEmail(), "buttonSend_Click", "txtEmail", "owner@home.example");

			string[] mails = Directory.GetFiles(folder);
			Assert.Equal(before + 1, mails.Length);
			// The last file name in sorted order is read as the mail just sent.
			Array.Sort(mails);
			string mail = File.ReadAllText(mails[mails.Length - 1]);
			Assert.Contains("owner@home.example", mail);
			Assert.Contains("HomeManagerBackup.hbk", mail);
			// The attachment body starts after the first blank line that follows its file name,
			// which ends the part's headers, and it stops at the next "--" boundary. For example,
			// "...hbk\r\n\r\nAAAA\r\nBBBB\r\n--b" yields "AAAABBBB" once the line breaks are
			// removed.
			string attachment = mail.Substring(mail.IndexOf("\r\n\r\n", mail.IndexOf("HomeManagerBackup.hbk")) + 4);
			attachment = attachment.Substring(0, attachment.IndexOf("--")).Replace("\r\n", "");
			string restored = this.files.PathOf("Mailed.hbk");
			File.WriteAllBytes(restored, Convert.FromBase64String(attachment));
			// Restoring the decoded bytes shows that the mailed attachment is a whole, usable
			// backup.
			Assert.True(new FirebirdDatabase(this.path).Restore(restored));
		}

		/// <summary>
		/// A 2005 data file as the stand-in reads it: an SQLite file with the entities' tables.
		/// </summary>
		private string DataFile2005(int items)
		{
			// The file has an .mdb name but is written as SQLite, with the table and column names
			// the importer queries.
			string file = this.files.PathOf("HomeInventory2005.mdb");
			string picture = this.files.PathOf("lamp.png");
			// A real 40×30 PNG is written, so the picture path stored for item 1 points to a
			// readable image.
			using (Bitmap bitmap = new Bitmap(40, 30))
			{
				bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
			}
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = "CREATE TABLE qryHomeInventory (AssetID INTEGER, AssetType_ID INTEGER, home_ID INTEGER, Description TEXT, Location_ID INTEGER, CurrentValue REAL, ReplacementValue REAL, ManufacturerPhone TEXT, ManufacturerWebsite TEXT, WarrantyExpiration DATETIME, WarrantyDetails TEXT, Brand TEXT, ModelNumber TEXT, SerialNumber TEXT, PurchasePrice REAL, PurchasedAt TEXT, PurchaseDate DATETIME, Notes TEXT, statusDescription TEXT, conditionDescription TEXT, status_ID INTEGER, condition_ID INTEGER, Location TEXT, Category TEXT, PicturePath TEXT, Asset_ID INTEGER);"
					+ "CREATE TABLE qryHomeInventoryPictures (AssetID INTEGER, Asset_ID INTEGER, PicturePath TEXT);"
					+ "CREATE TABLE tblRepair (RepairID INTEGER, Asset_ID INTEGER, Problem TEXT, Solution TEXT, LaborCost REAL, MaterialCost REAL, Materials TEXT, repairDate DATETIME, problemDate DATETIME);";
				command.ExecuteNonQuery();
				// Writes item rows 1 to items. Item 1 has the lowercase category "furniture" and
				// every other item has "Garden", so an import of 2 adds exactly one new category.
				for (int i = 1; i <= items; i++)
				{
					command.CommandText = "INSERT INTO qryHomeInventory (AssetID, Description, Brand, Category, Location, statusDescription, conditionDescription, PurchasePrice, CurrentValue, ReplacementValue, Notes, WarrantyDetails) VALUES (@id, @description, 'Acme', @category, 'Kitchen', 'In use', 'Good', 10, 5, 12, 'note', 'one year')";
					command.Parameters.Clear();
					command.Parameters.AddWithValue("@id", i);
					command.Parameters.AddWithValue("@description", "Old item " + i);
					command.Parameters.AddWithValue("@category", i == 1 ? "furniture" : "Garden");
					command.ExecuteNonQuery();
				}
				// Both statements run in one command. They give item 1 one picture and one repair,
				// linked through Asset_ID 1.
				command.CommandText = "INSERT INTO qryHomeInventoryPictures (AssetID, Asset_ID, PicturePath) VALUES (1, 1, @picture); INSERT INTO tblRepair (RepairID, Asset_ID, Problem, Solution, LaborCost, MaterialCost, Materials) VALUES (1, 1, 'Wobbles', 'Glued', 3, 2, 'Glue')";
				command.Parameters.Clear();
				command.Parameters.AddWithValue("@picture", picture);
				command.ExecuteNonQuery();
			}
			return file;
		}

		[Fact]
		public void AnImportBringsTheItemsPicturesAndRepairsWithTheirLookups()
		{
			// The file holds two items.
			Run(new ImportFromHM2005(), "buttonImport_Click", "txtFileName", this.DataFile2005(2));

			Assets assets = new Assets();
			assets.LoadAll();
			Assert.Equal(2, assets.RowCount);
			// The first row loaded is item 1, and its lowercase category was matched to the
			// existing "Furniture".
			Assert.Equal("Old item 1", assets.Description);
			Assert.Equal("Furniture", assets.Category);
			Assert.Equal("Kitchen", assets.Location);
			// Notes and repair problems are stored as byte arrays and are turned back into text
			// for the comparison.
			Assert.Equal("note", ApplicationModel.ConvertByteArrayToString(assets.Notes));
			AssetPictures pictures = new AssetPictures();
			pictures.Where.Asset_ID.Value = assets.AssetID;
			Assert.True(pictures.Query.Load());
			Repair repairs = new Repair();
			repairs.Where.Asset_ID.Value = assets.AssetID;
			Assert.True(repairs.Query.Load());
			Assert.Equal("Wobbles", ApplicationModel.ConvertByteArrayToString(repairs.Problem));
			assets.MoveNext();
			Assert.Equal("Garden", assets.Category);
			AssetTypes categories = new AssetTypes();
			categories.LoadAll();
			// Two categories: "Furniture" was reused and "Garden" was added, so the case
			// difference made no duplicate.
			Assert.Equal(2, categories.RowCount);
		}

		[Fact]
		public void AnImportStopsAtTheTrialLimitOfAnUnregisteredCopy()
		{
			// Five items already stored put the unregistered copy at its limit before the import
			// starts.
			for (int i = 0; i < 5; i++)
			{
				AddAsset("Item " + i);
			}

			FormCloser closer = Run(new ImportFromHM2005(), "buttonImport_Click", "txtFileName", this.DataFile2005(3));

			Assert.Contains("TrialForm", closer.All());
			// The progress window is put away before the trial form shows, so it is not left behind.
			Assert.DoesNotContain("Processing: ", closer.All());
			// The count stays at 5, so none of the three imported items was saved.
			Assert.Equal(5, Count());
		}
	}
}
