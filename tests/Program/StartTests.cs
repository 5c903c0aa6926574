/*
 * Starts the program the way a user does, by calling EntryPoint's non-public static Main through
 * reflection with chosen arguments. Each start is given a FormCloser, which can hold preset
 * answers for named dialogs and is read afterwards through All(). The tests then check the static
 * HomeManagerDataAccessBase.DatabasePath and the most-recently-used list kept in isolated user
 * settings. Both carry over between starts within one test, and the later starts in a test depend
 * on that. Other tests build MainView directly and reach its private toolbar and view forms by
 * reflection to switch views, restore window bounds and reload after the data file changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.HomeManager.DAL;
using TelreRo.HomeManager.Tests.DAL;
using Xunit;

namespace TelreRo.HomeManager.Tests.Program
{
	/// <summary>
	/// The program's start (EntryPoint.Main, as Mono runs it) and its main window.
	/// </summary>
	public class StartTests : IDisposable
	{
		/// <summary>
		/// A fresh temporary folder for each test; xUnit makes a new instance per test, so Dispose
		/// removes the folder after every test.
		/// </summary>
		private TestFiles files = new TestFiles();

		public void Dispose()
		{
			this.files.Dispose();
		}

		private static FormCloser Start(params string[] args)
		{
			FormCloser closer = new FormCloser();
			return Start(closer, args);
		}

		/// <summary>
		/// The closer is disposed by the using as soon as Main returns and is then handed back;
		/// callers only read what it recorded.
		/// </summary>
		private static FormCloser Start(FormCloser closer, params string[] args)
		{
			using (closer)
			{
				// The string array is wrapped in an object[] so that Invoke passes it as Main's
				// single parameter instead of spreading it over several arguments.
				typeof(EntryPoint).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
			}
			return closer;
		}

		private static string LastOpened()
		{
			// Returns the first entry of the "mru" list in the "dbsettings.dat" store, which is
			// the file opened last; if nothing was saved, indexing the null default throws and the
			// test fails.
			return ((MostRecentlyUsedList)new IsolatedUserSettings("dbsettings.dat").GetSetting("mru", null))[0].ToString();
		}

		private string NewDataFile(string name)
		{
			string path = this.files.PathOf(name);
			// Create writes a new empty data file at the path; opening it is left to the caller.
			new HomeManagerDatabase(path).Create();
			return path;
		}

		[Fact]
		public void AStartWithADataFileOpensItAndALaterStartOpensTheLastFile()
		{
			string path = this.NewDataFile("Given.hdb");

			FormCloser closer = Start(path);

			Assert.Contains("MainView: Home Manager", closer.All());
			Assert.Equal(path, HomeManagerDataAccessBase.DatabasePath);
			Assert.Equal(path, LastOpened());

			// The current path is pointed at a different file before a start with no arguments;
			// that start must replace it with the remembered Given.hdb.
			HomeManagerDataAccessBase.DatabasePath = this.NewDataFile("Other.hdb");
			Start();
			Assert.Equal(path, HomeManagerDataAccessBase.DatabasePath);
		}

		[Fact]
		public void AnotherExtensionIsRefusedWithTheCodesMessage()
		{
			string path = this.NewDataFile("Last.hdb");
			// This first start makes Last.hdb current, so the refused .txt start can be shown to
			// leave DatabasePath on it.
			Start(path);

			FormCloser closer = Start(this.files.PathOf("Notes.txt"));

			Assert.Contains("Home Manager can only open files with extension .hdb.", closer.All());
			Assert.Equal(path, HomeManagerDataAccessBase.DatabasePath);
		}

		[Fact]
		public void ANewerDataFileOrAFailedUpgradeGivesTheCodesMessageAndTheChoice()
		{
			string path = this.NewDataFile("Newer.hdb");
			// A schema version row of 2 makes the file report a version higher than the
			// application's.
			new FirebirdDatabase(path).UpdateSchema(new StringReader("INSERT INTO SCHEMAVERSION (SCHEMAVERSION) VALUES (2);"));

			FormCloser closer = Start(path);

			Assert.Contains("The database is a newer version than the application.", closer.All());
			Assert.Contains("DataFileCannotBeOpened", closer.All());
			Assert.DoesNotContain("MainView", closer.All());

			// The tests' DbUpdateScript1 is the create script, which fails on an existing file.
			string older = this.NewDataFile("Older.hdb");
			// Version 0 makes the start try an upgrade, so this half checks the failed-upgrade
			// message.
			new FirebirdDatabase(older).UpdateSchema(new StringReader("UPDATE SCHEMAVERSION SET SCHEMAVERSION = 0;"));

			closer = Start(older);

			Assert.Contains("The database schema could not be upgraded to the newer version.", closer.All());
			Assert.Contains("DataFileCannotBeOpened", closer.All());
			Assert.DoesNotContain("MainView", closer.All());
		}

		[Fact]
		public void AFileThatCannotBeOpenedOffersTheChoiceAndCancelQuits()
		{
			string path = this.files.PathOf("Broken.hdb");
			// The text file has the .hdb extension, so it passes the extension check and only
			// fails when it is opened as a database.
			File.WriteAllText(path, "not a data file");
			FormCloser closer = new FormCloser();
			// With Cancel preset for the choice dialog, the start quits and no MainView appears.
			closer.Answer("DataFileCannotBeOpened", DialogResult.Cancel);

			Start(closer, path);

			Assert.Contains("DataFileCannotBeOpened", closer.All());
			Assert.DoesNotContain("MainView", closer.All());
		}

		[Fact]
		public void CreateInTheChoiceMakesADataFileUnderTheProposedNameAndOpensIt()
		{
			string path = this.files.PathOf("Broken.hdb");
			File.WriteAllText(path, "not a data file");
			FormCloser closer = new FormCloser();
			closer.Answer("DataFileCannotBeOpened", DialogResult.Yes);
			// Yes picks creating a file, and OK on the following dialog accepts the proposed name.
			closer.Answer("DialogForm", DialogResult.OK);

			Start(closer, path);

			string created = HomeManagerDataAccessBase.DatabasePath;
			Assert.Contains("MainView", closer.All());
			// The new file goes to a "Home Manager" folder under My Documents, outside the test
			// folder, so it is deleted by hand at the end.
			Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Home Manager"), Path.GetDirectoryName(created));
			Assert.Equal(1, new HomeManagerDatabase(created).SchemaVersion());
			Assert.Equal(created, LastOpened());
			File.Delete(created);
		}

		private static void Click(MainView view, string text)
		{
			// Calls the toolbar handler directly with event args that name the button, as a click
			// would. Every button whose text matches is clicked, and no match does nothing.
			ToolBar toolbar = (ToolBar)typeof(MainView).GetField("mainToolbar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
			foreach (ToolBarButton button in toolbar.Buttons)
			{
				if (button.Text == text)
				{
					typeof(MainView).GetMethod("mainToolbar_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { toolbar, new ToolBarButtonClickEventArgs(button) });
				}
			}
		}

		private static Form View(MainView view, string field)
		{
			return (Form)typeof(MainView).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
		}

		[Fact]
		public void TheMainWindowShowsTheSplashAndTheSavedViewAndSwitchesViews()
		{
			HomeManagerDatabaseTests.CreateAndOpen(this.files.PathOf("Data.hdb"));
			// Saving "Reports" under MRUF makes the new window open on the reports view.
			ApplicationModel.usersettings.SaveSetting("MRUF", "Reports");

			MainView view = new MainView(true);
			view.Show();
			// DoEvents processes the messages queued by Show before visibility is checked.
			Application.DoEvents();
			Form splash = View(view, "splashform");
			Assert.True(View(view, "reportsview").Visible);

			Click(view, "Inventory");
			Assert.True(View(view, "inventoryview").Visible);
			Assert.False(View(view, "reportsview").Visible);
			// Each switch stores the chosen view under MRUF; the "Main" button stores "Residence".
			Assert.Equal("Inventory", ApplicationModel.usersettings.GetSetting("MRUF", ""));
			Click(view, "Main");
			Assert.True(View(view, "residenceview").Visible);
			Assert.Equal("Residence", ApplicationModel.usersettings.GetSetting("MRUF", ""));

			// Pumps messages for up to two seconds so that whatever closes the splash on this
			// thread can run; if it is still open afterwards, the assertion fails.
			DateTime until = DateTime.Now.AddSeconds(2);
			while (DateTime.Now < until && !splash.IsDisposed)
			{
				Application.DoEvents();
			}
			Assert.True(splash.IsDisposed);

			// The bounds are set before Close, so identical bounds on a new window show they were
			// saved on close and restored on creation.
			view.Bounds = new Rectangle(10, 20, 800, 600);
			view.Close();
			MainView again = new MainView(false);
			again.Show();
			Assert.Equal(new Rectangle(10, 20, 800, 600), again.Bounds);
			again.Close();
		}

		[Fact]
		public void SwitchingTheDataFileReloadsTheViews()
		{
			HomeManagerDatabaseTests.CreateAndOpen(this.files.PathOf("Data.hdb"));
			string other = this.NewDataFile("Other.hdb");
			MainView view = new MainView(false);
			view.Show();
			Click(view, "Inventory");
			ApplicationModel.AddCategory(new TelreRo.HomeManager.BLL.LookUpField(0, "Tools"));
			// One added category gives the inventory form's combo exactly one entry before the
			// switch.
			Assert.Single(ApplicationModel.InventoryForm.InventoryGeneral.cboCategory.Items);

			// Assigning the model's path sets the data-access path and makes the views reload, so
			// the combo empties to match the new file.
			ApplicationModel.DatabasePath = other;

			Assert.Equal(other, HomeManagerDataAccessBase.DatabasePath);
			Assert.Empty(ApplicationModel.InventoryForm.InventoryGeneral.cboCategory.Items);
			view.Close();
		}

		[Fact]
		public void PicturesAreShrunkToSixHundredOnTheLongerSideAndTextIsKeptAsBytes()
		{
			// 1200x800 is wider than the limit, 500x900 is taller than it, and 300x200 is within
			// it.
			foreach (Size size in new Size[] { new Size(1200, 800), new Size(500, 900), new Size(300, 200) })
			{
				string path = this.files.PathOf(size.Width + ".png");
				using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
				{
					bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
				}
				using (Image stored = Image.FromStream(new MemoryStream(ApplicationModel.ReadBitmap2ByteArray(path, true))))
				{
					Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, stored.RawFormat.Guid);
					// 1200x800 scales by 600/1200 to 600x400; 500x900 scales by 600/900 to 333.3
					// wide, stored as 333x600; 300x200 stays as it is.
					Size expected = size.Width == 1200 ? new Size(600, 400) : size.Width == 500 ? new Size(333, 600) : size;
					Assert.Equal(expected, stored.Size);
				}
			}

			Assert.Equal("Warranty: 2 years", ApplicationModel.ConvertByteArrayToString(ApplicationModel.ConvertStringToByteArray("Warranty: 2 years")));
			// A null array gives an empty string, not null.
			Assert.Equal(string.Empty, ApplicationModel.ConvertByteArrayToString(null));
		}
	}
}
