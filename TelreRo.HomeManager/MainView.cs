/*
 * Hosts the main window of the home inventory application: a menu and toolbar above a panel that
 * shows one of three views (inventory, residence, reports) at a time. The constructor builds the
 * controls, and LoadWindows configures licensing, may show a splash, and creates all three views.
 * MainView_Load then brings forward the view named by the MRUF setting, which the toolbar handler
 * rewrites on each switch. The open methods share the cached view fields and setviewproperties,
 * which parents a view into panel1 and hides the rest. Menu handlers open modal dialogs, and
 * assigning ApplicationModel.DatabasePath switches the open database.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Configuration;

namespace TelreRo.HomeManager
{
	public class MainView : Form
	{
		private const int WS_SHOWNORMAL = 1;

		[DllImport("User32.dll")]
		private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
		[DllImport("User32.dll")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		private MainMenu mainMenu;
		private MenuItem menuItem1;
		private ToolBar mainToolbar;
		private ImageList imageListtoolbar;
		private ToolBarButton toolBarButtonHome;
		private ToolBarButton toolBarButtonInventory;

		private ToolBarButton toolBarButtonReports;
		private MenuItem menuItem3;
		private MenuItem menuItem4;
		private System.ComponentModel.IContainer components;
		private ToolBarButton toolBarButton1;
		private ToolBarButton toolBarButton2;
		private Panel panel1;
		private MenuItem mnuFileOpen;
		private OpenFileDialog openFileDialog1;
		private MenuItem mnuBackup;
		private MenuItem mnuNew;
		private MenuItem menuItem7;
		private MenuItem mnuRestore;
		private MenuItem menuItem6;
		private MenuItem mnuExit;
		private MenuItem mnuBackupToEmail;
		private MenuItem menuItemEnterLicenseKey;
		private SaveFileDialog saveFileDialog1;
		private MenuItem menuItemSendFeedback;
		/// <summary>
		/// The three views are created on first use by their open methods and kept for the form's
		/// lifetime. Once parented to panel1 they are disposed along with the form's child
		/// controls.
		/// </summary>
		private inventoryForm inventoryview;
		private residenceForm residenceview;
		private reportsForm reportsview;
		private Splash splashform;
		private MenuItem menuItem2;
		private MenuItem menuItem5;
		private ToolBarButton toolBarButton3;
		private ToolBarButton toolBarButtonHelp;
		private MenuItem menuItemCheckForUpdates;

		/// <summary>
		/// Builds the controls, points both file dialogs at the Home Manager folder under My
		/// Documents, then creates the views. A database client exception goes to the caller. Any
		/// other exception is rethrown when the OS major version is 6 or higher. Below 6 it is
		/// logged and shown by Application_ThreadException, and the constructor then returns
		/// normally with a form that may be only partly set up.
		/// </summary>
		public MainView(bool showSplash)
		{
			try
			{
				InitializeComponent();
				saveFileDialog1.InitialDirectory = (Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\Home Manager");
				openFileDialog1.InitialDirectory = (Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\Home Manager");
				this.LoadWindows(showSplash);
			}
			catch (FirebirdSql.Data.FirebirdClient.FbException ex)
			{
				throw (ex);
			}
			catch (Exception ex)
			{
				if (Environment.OSVersion.Version.Major < 6)
				{
					Application_ThreadException(null, new ThreadExceptionEventArgs(ex));
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Must run after InitializeComponent, because setviewproperties parents each view into
		/// panel1.
		/// </summary>
		private void LoadWindows(bool showSplash)
		{
			// The license manager must be configured before CurrentLicense is read.
			TelreRo.Common.LicenseManager.ProductId = 1;
			TelreRo.Common.LicenseManager.ProductName = Application.ProductName;
			TelreRo.Common.LicenseManager.EncryptionKey = "HomeManager";

			TelreRo.Common.LicenseType licenseType = TelreRo.Common.LicenseManager.CurrentLicense.Type;

			if (showSplash)
			{
				splashform = new Splash();
				splashform.Show();
				// Lets the splash paint before the views are built on this thread.
				Application.DoEvents();
				if (splashform != null)
				{
					splashform.PrepareToClose(400);
				}
			}
			// All three views are built here, each brought to the front in turn, so Reports is on
			// top until MainView_Load shows the saved view.
			openInventoryForm();
			openResidenceForm();
			openReportsForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the menu, toolbar and panel1 and attaches their handlers. The toolbar button
		/// captions set here are the keys mainToolbar_ButtonClick switches on. Although
		/// IsMdiContainer is set, the views are not MDI children: they are hosted as child controls
		/// of panel1, which fills the client area below the toolbar.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainView));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuNew = new System.Windows.Forms.MenuItem();
			this.mnuFileOpen = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.mnuBackup = new System.Windows.Forms.MenuItem();
			this.mnuBackupToEmail = new System.Windows.Forms.MenuItem();
			this.mnuRestore = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemEnterLicenseKey = new System.Windows.Forms.MenuItem();
			this.menuItemSendFeedback = new System.Windows.Forms.MenuItem();
			this.menuItemCheckForUpdates = new System.Windows.Forms.MenuItem();
			this.mainToolbar = new System.Windows.Forms.ToolBar();
			this.toolBarButtonHome = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonInventory = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonReports = new System.Windows.Forms.ToolBarButton();
			this.imageListtoolbar = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonHelp = new System.Windows.Forms.ToolBarButton();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItem1,
																					 this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuNew,
																					  this.mnuFileOpen,
																					  this.menuItem7,
																					  this.mnuBackup,
																					  this.mnuBackupToEmail,
																					  this.mnuRestore,
																					  this.menuItem5,
																					  this.menuItem2,
																					  this.menuItem6,
																					  this.mnuExit});
			this.menuItem1.Text = "&File";
			// 
			// mnuNew
			// 
			this.mnuNew.Index = 0;
			this.mnuNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.mnuNew.Text = "&New...";
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuFileOpen
			// 
			this.mnuFileOpen.Index = 1;
			this.mnuFileOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.mnuFileOpen.Text = "&Open...";
			this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 2;
			this.menuItem7.Text = "-";
			// 
			// mnuBackup
			// 
			this.mnuBackup.Index = 3;
			this.mnuBackup.Text = "&Backup to file...";
			this.mnuBackup.Click += new System.EventHandler(this.mnuBackup_Click);
			// 
			// mnuBackupToEmail
			// 
			this.mnuBackupToEmail.Index = 4;
			this.mnuBackupToEmail.Text = "Backup to email...";
			this.mnuBackupToEmail.Click += new System.EventHandler(this.mnuBackupToEmail_Click);
			// 
			// mnuRestore
			// 
			this.mnuRestore.Index = 5;
			this.mnuRestore.Text = "&Restore from backup file...";
			this.mnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 6;
			this.menuItem5.Text = "-";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 7;
			this.menuItem2.Text = "Import...";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 8;
			this.menuItem6.Text = "-";
			// 
			// mnuExit
			// 
			this.mnuExit.Index = 9;
			this.mnuExit.Text = "&Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem4,
																					  this.menuItemEnterLicenseKey,
																					  this.menuItemSendFeedback,
																					  this.menuItemCheckForUpdates});
			this.menuItem3.Text = "&Help";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 0;
			this.menuItem4.Text = "&About Home Manager";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItemEnterLicenseKey
			// 
			this.menuItemEnterLicenseKey.Index = 1;
			this.menuItemEnterLicenseKey.Text = "&Enter License Key";
			this.menuItemEnterLicenseKey.Click += new System.EventHandler(this.menuItemEnterLicenseKey_Click);
			// 
			// menuItemSendFeedback
			// 
			this.menuItemSendFeedback.Index = 2;
			this.menuItemSendFeedback.Text = "&Send Feedback";
			this.menuItemSendFeedback.Click += new System.EventHandler(this.menuItemSendFeedback_Click);
			// 
			// menuItemCheckForUpdates
			// 
			this.menuItemCheckForUpdates.Index = 3;
			this.menuItemCheckForUpdates.Text = "Check for updates...";
			this.menuItemCheckForUpdates.Click += new System.EventHandler(this.menuItemCheckForUpdates_Click);
			// 
			// mainToolbar
			// 
			this.mainToolbar.AccessibleDescription = "Main Toolbar";
			this.mainToolbar.AccessibleName = "Toolbar";
			this.mainToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.mainToolbar.BackColor = System.Drawing.Color.AliceBlue;
			this.mainToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							this.toolBarButtonHome,
																							this.toolBarButton2,
																							this.toolBarButtonInventory,
																							this.toolBarButton1,
																							this.toolBarButtonReports,
																							this.toolBarButton3,
																							this.toolBarButtonHelp});
			this.mainToolbar.ButtonSize = new System.Drawing.Size(77, 32);
			this.mainToolbar.DropDownArrows = true;
			this.mainToolbar.ImageList = this.imageListtoolbar;
			this.mainToolbar.Location = new System.Drawing.Point(0, 0);
			this.mainToolbar.Name = "mainToolbar";
			this.mainToolbar.ShowToolTips = true;
			this.mainToolbar.Size = new System.Drawing.Size(787, 34);
			this.mainToolbar.TabIndex = 0;
			this.mainToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.mainToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.mainToolbar_ButtonClick);
			// 
			// toolBarButtonHome
			// 
			this.toolBarButtonHome.ImageIndex = 0;
			this.toolBarButtonHome.Text = "Main";
			this.toolBarButtonHome.ToolTipText = "Main Form";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButtonInventory
			// 
			this.toolBarButtonInventory.ImageIndex = 3;
			this.toolBarButtonInventory.Text = "Inventory";
			this.toolBarButtonInventory.ToolTipText = "Inventory Form";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButtonReports
			// 
			this.toolBarButtonReports.ImageIndex = 2;
			this.toolBarButtonReports.Text = "Reports";
			this.toolBarButtonReports.ToolTipText = "Reports Form";
			// 
			// imageListtoolbar
			// 
			this.imageListtoolbar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListtoolbar.ImageSize = new System.Drawing.Size(22, 22);
			this.imageListtoolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListtoolbar.ImageStream")));
			this.imageListtoolbar.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel1
			// 
			this.panel1.AllowDrop = true;
			this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 34);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(787, 507);
			this.panel1.TabIndex = 2;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "hdb";
			this.saveFileDialog1.FileName = "HomeInvData.hdb";
			this.saveFileDialog1.Filter = "Home Manager data files (*.hdb)|*.hdb";
			this.saveFileDialog1.Title = "Create new Home Manager data file.";
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButtonHelp
			// 
			this.toolBarButtonHelp.ImageIndex = 4;
			this.toolBarButtonHelp.Text = "Help";
			this.toolBarButtonHelp.ToolTipText = "Home Manager Software Guide";
			// 
			// MainView
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(787, 541);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.mainToolbar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(760, 575);
			this.Name = "MainView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Home Manager";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainView_Closing);
			this.Load += new System.EventHandler(this.MainView_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns the first other process with the same process name whose main module path equals
		/// this assembly's location, after forward slashes are turned into backslashes. The
		/// comparison is case-sensitive. Returns null when only the current process matches.
		/// </summary>
		private static Process RunningInstance()
		{
			Process current = Process.GetCurrentProcess();
			Process[] processes = Process.GetProcessesByName(current.ProcessName);

			//Loop through the running processes in with the same name 
			foreach (Process process in processes)
			{
				//Ignore the current process 
				if (process.Id != current.Id)
				{
					//Make sure ithat process is from the exe file.
					if (Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == process.MainModule.FileName)
					{
						//Return the other process instance. 
						return process;
					}
				}
			}
			//No other instance was found, return null. 
			return null;
		}

		/// <summary>
		/// Uses only the main window handle of the given process, such as one returned by
		/// RunningInstance.
		/// </summary>
		public static void HandleRunningInstance(Process instance)
		{
			// Show-normal restores a minimised window before it is brought to the foreground.
			ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
			SetForegroundWindow(instance.MainWindowHandle);
		}
	
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs ex)
		{
			// Logged before the form is shown, so the error is recorded even if the form itself
			// fails. Failures of the form are swallowed.
			TelreRo.Common.ExceptionLogger.Log(ex.Exception);
			try
			{
				TelreRo.Common.ExceptionForm f = new TelreRo.Common.ExceptionForm(ex);
				f.Show();
			}
			catch
			{
			}
		}

		/// <summary>
		/// With no saved MRUF value the default "Residence" is used, so a first run shows the
		/// residence view even though LoadWindows left the reports view on top.
		/// </summary>
		private void MainView_Load(object sender, System.EventArgs e)
		{
			ApplicationModel.usersettings.RegisterForm(this.Name, this);

			string defaultview = ApplicationModel.usersettings.GetSetting("MRUF", "Residence").ToString();

			// An unrecognised saved value matches no case, leaving whichever view LoadWindows put
			// on top last.
			switch (defaultview)
			{
				case "Inventory":
					openInventoryForm();
					break;
				case "Residence":
					openResidenceForm();
					break;
				case "Reports":
					openReportsForm();
					break;
			}

		}

		private void mainToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Dispatch goes by the button caption, so renaming a toolbar button's Text stops its
			// action. "Main" is saved as "Residence", the value MainView_Load expects.
			switch (e.Button.Text)
			{
				case "Main":
					openResidenceForm();
					ApplicationModel.usersettings.SaveSetting("MRUF", "Residence");
					break;
				case "Inventory":
					openInventoryForm();
					ApplicationModel.usersettings.SaveSetting("MRUF", "Inventory");
					break;
				case "Reports":
					openReportsForm();
					ApplicationModel.usersettings.SaveSetting("MRUF", "Reports");
					break;
				case "Help":
					TelreRo.Common.DefaultBrowser.Open(System.Windows.Forms.Application.StartupPath + @"\Help\Home Manager Software Guide.htm");
					break;
			}
		}

		private void openInventoryForm()
		{
			// Each view is created once and reused, so its state persists between switches. Only
			// the inventory view is also published on ApplicationModel.
			if (inventoryview == null)
			{
				inventoryview = new inventoryForm();
				ApplicationModel.InventoryForm = inventoryview;
			}
			setviewproperties(inventoryview);
			// Any saved filter other than "Location" falls back to "Category". It is re-read every
			// time the inventory view is shown.
			if (ApplicationModel.usersettings.GetSetting("InventoryFilter", "Category").ToString() == "Location")
			{
				ApplicationModel.FilterType = "Location";
			}
			else
			{
				ApplicationModel.FilterType = "Category";
			}
		}

		private void openResidenceForm()
		{
			if (residenceview == null)
			{
				residenceview = new residenceForm();
			}
			setviewproperties(residenceview);
		}

		private void openReportsForm()
		{
			if (reportsview == null)
			{
				reportsview = new reportsForm();
			}
			setviewproperties(reportsview); 
		}

		private void setviewproperties(Form view)
		{
			// A form must stop being top-level before it gets a parent control, or setting Parent
			// throws.
			view.TopLevel = false;
			// The view copies panel1's Fill docking, so it takes up the whole panel below the
			// toolbar.
			view.Dock = panel1.Dock;
			view.Parent = panel1;
			// The other views are hidden: under Mono a view docked to fill behind another is
			// given no room, so bringing it to the front alone leaves it unseen.
			foreach (Control other in panel1.Controls)
			{
				if (other != view) other.Hide();
			}
			view.BringToFront();
			view.Show();
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			frmAbout about = new frmAbout();
			about.ShowDialog();
			// ShowDialog does not dispose the form when it closes, so it is disposed here after
			// the dialog returns.
			about.Dispose();
		}

		private void mnuFileOpen_Click(object sender, System.EventArgs e)
		{
			// Reset clears whatever an earlier use set, so every property this dialog needs is set
			// again below.
			openFileDialog1.Reset();
			openFileDialog1.InitialDirectory = (Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\Home Manager");
			openFileDialog1.Title = "Select your database";
			openFileDialog1.ValidateNames = true;
			openFileDialog1.CheckFileExists = true;
			openFileDialog1.Filter = "Home Manager data files (*.hdb)|*.hdb";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Compares the last three characters in upper case, so ".HBK" and ".hbk" both
				// match.
				if (openFileDialog1.FileName.ToUpper().Substring((openFileDialog1.FileName.Length) - 3, 3) == "HBK")
				{
					string message = "To restore a backup file, use the menu option File --> Restore from backup file, then set the appropriate options.";
					MessageBox.Show(message);
					return;
				}
				// For example home.hdb gives "HDB" and is opened, while home.txt gives "TXT" and
				// is refused.
				if (openFileDialog1.FileName.ToUpper().Substring((openFileDialog1.FileName.Length) - 3, 3) != "HDB")
				{
					string message = "The file you are attempting to open is not a Home Manager Database file. Home Manager can only open files with extension .hdb.";
					MessageBox.Show(message);
					return;
				}
				try
				{
                    // Setting the path can throw. The user then picks another file, which reruns
                    // this dialog, or the whole application exits.
                    ApplicationModel.DatabasePath = openFileDialog1.FileName;
				}
				catch
				{
					// Each Yes nests another call of this handler. Repeated failures therefore
					// stack up calls until a file opens, the dialog is cancelled, or the user
					// answers No.
					if
						(
						(
						TelreRo.Common.MessageBoxes.MessageBoxYesNoQuestion.Show(
						"Home Manager was unable to open the selected file.  Make sure that the file you are attempting to open is a valid Home Manager file on a local drive (not on a shared network drive).  Would you like to select a different file?",
						"Select file.")
						) == DialogResult.Yes)
					{
						// The handler ignores sender and e, so nulls are passed.
						mnuFileOpen_Click(null, null);
					}
					else
					{
						Application.Exit();
					}
				}
			}
		}

		private void mnuBackup_Click(object sender, System.EventArgs e)
		{
			BackUp backup = new BackUp();
			backup.ShowDialog();
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void mnuRestore_Click(object sender, System.EventArgs e)
		{
			RestoreBackupForm restore = new RestoreBackupForm();
			restore.ShowDialog();
		}

		private void mnuNew_Click(object sender, System.EventArgs e)
		{
			// Proposes a name in the Home Manager folder, based on the file name part of the last
			// chosen file.
			saveFileDialog1.FileName = TelreRo.Common.FileManager.UniqueFileName(saveFileDialog1.InitialDirectory + @"\" + (new System.IO.FileInfo(saveFileDialog1.FileName)).Name);
			// An exception from either creating the file or setting the path shows the same
			// message, and this handler changes nothing else.
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The path is set only after the file is created, so a failed create leaves
					// the current database open.
					EntryPoint.CreateDatabase(new System.IO.FileInfo(saveFileDialog1.FileName));
					ApplicationModel.DatabasePath = saveFileDialog1.FileName;
				}
				catch
				{
					TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("The file name is invalid, or a location on a network has been selected.  Please select enter a valid file name on a local drive.", "Invalid file");
				}
			}
		}

		private void mnuBackupToEmail_Click(object sender, System.EventArgs e)
		{
			BackupToEmail backupToEmail = new BackupToEmail();
			backupToEmail.ShowDialog();
		}

		private void menuItemEnterLicenseKey_Click(object sender, System.EventArgs e)
		{
			// The product id 1 passed here matches the LicenseManager.ProductId value set in
			// LoadWindows.
			TelreRo.Common.LicenseForm licensingForm = new TelreRo.Common.LicenseForm(1, "http://www.telrero.example/purchase/homemanager", Color.DarkGreen);
			licensingForm.ShowDialog();
		}

		private void menuItemSendFeedback_Click(object sender, System.EventArgs e)
		{
			TelreRo.Common.FeedbackForm feedbackForm = new TelreRo.Common.FeedbackForm();
			feedbackForm.ShowDialog();
		}

		/// <summary>
		/// Only IOException is caught, and only its message is logged. Any other exception from
		/// closing the settings leaves this handler. The close is not cancelled in either case.
		/// </summary>
		private void MainView_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				ApplicationModel.usersettings.Close();
			}
			catch (System.IO.IOException ex)
			{
				TelreRo.Common.ExceptionLogger.Log(ex.Message);
			}
		}

		/// <summary>
		/// Reads LicenseManager.ProductId, so it relies on LoadWindows having set it during
		/// construction.
		/// </summary>
		private void menuItemCheckForUpdates_Click(object sender, System.EventArgs e)
		{
			// If DownloadUrl is absent from the app settings, null is passed.
			TelreRo.Common.CheckForUpdatesForm checkForUpdatesForm = new TelreRo.Common.CheckForUpdatesForm(TelreRo.Common.LicenseManager.ProductId, ConfigurationSettings.AppSettings["DownloadUrl"], Color.DarkBlue);
			checkForUpdatesForm.ShowDialog();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			ImportFromHM2005 importForm = new ImportFromHM2005();
			importForm.ShowDialog();
		}

		/// <summary>
		/// Returns true only when a probe file can be created in the directory and then deleted.
		/// </summary>
		private bool DirectoryIsWritable(System.IO.DirectoryInfo directory)
		{
			// A fixed name is used, so an existing file with this name is overwritten and then
			// deleted.
			string fullyQualifiedName = directory.FullName + @"\homemanagertempfile.txt";

			try
			{
				using (System.IO.FileStream fs = System.IO.File.Create(fullyQualifiedName))
				{
					// Add some information to the file.
					Byte[] info
						= new System.Text.UTF8Encoding(true).GetBytes(string.Empty);
					// info is empty because GetBytes adds no byte order mark, so nothing is
					// written and the probe file stays zero bytes long.
					fs.Write(info, 0, info.Length);
				}

				if (System.IO.File.Exists(fullyQualifiedName))
				{
					System.IO.File.Delete(fullyQualifiedName);

					return true;
				}
			}
			catch
			{
				// Any failure to create, write or delete counts as not writable.
				return false;
			}

			// Reached when the file is not found right after being created.
			return false;
		}
	}
}
