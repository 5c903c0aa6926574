/*
 * Starts the application by choosing a database file, preparing it and opening the main window.
 * Main takes an optional .hdb path from the command line, loads three recently-used lists from
 * isolated user settings, then loops on InitializeDatabase until a file opens, letting the user
 * pick a file, create one or quit through a dialog. InitializeDatabase falls back to the first
 * recently-used entry and then to a default file under common application data, sets the shared
 * data-access path, and runs UpdateDatabase, which records the file and upgrades or rejects it by
 * schema version. The static lists and settings store are shared by every method, so Main must
 * load them before anything else runs.
 */
using System;
using System.Threading ;
using System.Windows.Forms ;
using System.IO;
using System.Configuration;
using TelreRo.HomeManager.DAL ;
using System.Globalization;
using TelreRo.Common ;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Summary description for EntryPoint.
	/// </summary>
	public sealed class EntryPoint
	{
		/// <summary>
		/// Recently opened database paths, saved under the "mru" setting; entry 0 is what
		/// InitializeDatabase tries when it is given no file.
		/// </summary>
		private static TelreRo.Common.MostRecentlyUsedList mru ;
		private static TelreRo.Common.MostRecentlyUsedList mru_server ;
		/// <summary>
		/// Recently used database types; Main seeds it with the FirebirdEmbedded name when it is
		/// empty.
		/// </summary>
		private static TelreRo.Common.MostRecentlyUsedList mru_dbtype ;

		/// <summary>
		/// Per-user store the three lists are read from, and written back to after each change.
		/// </summary>
		static TelreRo.Common.IsolatedUserSettings usersettings =  
			new TelreRo.Common.IsolatedUserSettings("dbsettings.dat") ;

		/// <summary>
		/// Schema version of the last database UpdateDatabase read, set before any upgrade runs.
		/// </summary>
		private static int DbSchemaVersion ;
		
		private EntryPoint()
		{
		}

		[STAThread]
		static void Main(string[] args)
		{
			FileInfo file = null ;

			if (args.Length > 0)
			{
				// Only the first argument is used, and only its last three characters are checked
				// in any case, so data.hdb or data.HDB passes; anything else leaves file null,
				// which falls back to the recently-used list.
				if (!args[0].ToUpper().EndsWith("HDB"))
				{
					string s = "The file you are attempting to open is not a Home Manager Database file. " +
						"Home Manager can only open files with extension .hdb." ;
					MessageBox.Show(s);
				}
				else
				{
					file = new FileInfo(args[0]) ;
				}
			}
			
			// Each list falls back to a new five-entry list under its setting name; they must be
			// loaded here because InitializeDatabase and the create methods use mru.
			mru_dbtype     =      (MostRecentlyUsedList)usersettings.GetSetting("mru_dbtype", new TelreRo.Common.MostRecentlyUsedList(5)) ;
			mru_server     =      (MostRecentlyUsedList)usersettings.GetSetting("mru_server", new TelreRo.Common.MostRecentlyUsedList(5)) ;
			mru            =      (MostRecentlyUsedList)usersettings.GetSetting("mru", new TelreRo.Common.MostRecentlyUsedList(5)) ;

			if (mru_dbtype.Count == 0)
			{
				mru_dbtype.Add(DatabaseType.FirebirdEmbedded.ToString()) ;
				usersettings.SaveSetting("mru_dbtype", mru_dbtype) ;
			}

			try
			{
				// Each failed attempt shows the dialog: OK picks an existing file, Yes creates
				// one, Cancel exits; if the pick or the creation is abandoned, file keeps its
				// value and the same attempt is repeated.
				while (!InitializeDatabase(file))
				{
					using (DataFileCannotBeOpened form = new DataFileCannotBeOpened())
					{
						form.ShowDialog();
						
						switch (form.DialogResult)
						{
							case DialogResult.OK:
								OpenDatabase(ref file) ;
								break ;

							case DialogResult.Yes:
								FileInfo newdb = CreateNewDatabase() ;
								if (newdb != null )
								{
									file = newdb;
								}
								break ;

							case DialogResult.Cancel:
								Application.Exit() ;
								return ;
						}
					}
				}

				// The thread-exception handler, and the messages in the general catch blocks,
				// apply only where the OS major version is below 6; elsewhere those exceptions are
				// just rethrown.
				if(Environment.OSVersion.Version.Major < 6)
				{
					Application.ThreadException += 
						new ThreadExceptionEventHandler (Application_ThreadException); 
				}
											
				Application.Run(new MainView(true));
			}
			catch (FirebirdSql.Data.FirebirdClient.FbException fbx)
			{
				MessageBox.Show("The application has failed to connect to the most recently opened database and must be shut down.  Additional Details: " + fbx.Message) ;
				Application.Exit() ;
			}
			catch (FileNotFoundException fnfx)
			{
				MessageBox.Show("A required file was not found.  You may need to reinstall this application.  Additional Details: " + fnfx.Message) ;
				Application.Exit() ;
			}
			catch (DllNotFoundException dnfx)
			{
				MessageBox.Show("A required DLL was not found.  You may need to reinstall this application.  Additional Details: " + dnfx.Message) ;
				Application.Exit() ;
			}
			catch (Exception ex)
			{
				if(Environment.OSVersion.Version.Major < 6)
				{
					MessageBox.Show("The application has failed to load the main form and must shut down.  Additional details: " + ex.Message);
					Application.Exit();
				}
				throw;
			}
			catch
			{
				if(Environment.OSVersion.Version.Major < 6)
				{
					MessageBox.Show("The application has failed to load the main form and must shut down.");
					Application.Exit() ;
				}
				throw ;
			}

		}

		public static bool InitializeDatabase(FileInfo file)
		{
			try
			{
				// A null file means no choice was made, so the first recently-used path is used if
				// it still exists on disk.
				if (file == null)
				{
					if (mru.Count > 0 && File.Exists(mru[0].ToString()))
					{
						file = new FileInfo(mru[0].ToString()) ;
					}

					// If the mru is empty and none has already been opened, then follow 
					// default behavior of creating a database if it is deleted or doesn't
					// exist.
					if (file == null)
					{
						file = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) 
							+ "\\HomeManager\\HomeManagerData.HDB") ;

						if (!file.Exists)
						{
							CreateDatabase(file) ;
						}
					}
				}

				// Path and type are static on the data-access base, so every later data call goes
				// to this file as an embedded Firebird database.
				HomeManagerDataAccessBase.DatabasePath = file.FullName ;
				HomeManagerDataAccessBase.dbType = DatabaseType.FirebirdEmbedded ;

				// Any failure here or above, including a rejected schema version, reaches the
				// catch and becomes false, which sends Main into its dialog loop.
				UpdateDatabase(file) ;
				return true ;
			}
			catch    //user deleted database or access denied
			{
				return false ;
			}
		}


		#region Create Database from scratch

		/// <summary>
		/// Create a new data file if it does not exist yet and add it to the MRU.
		/// </summary>
		public static void CreateDatabase(FileInfo file)
		{
			// Does nothing for an existing file, so its data is not overwritten and the list is
			// left unchanged.
			if (!file.Exists)
			{
				HomeManagerDatabase db = new HomeManagerDatabase(file.FullName) ;
				db.Create() ;

				mru.Add(file.FullName) ;
				usersettings.SaveSetting("mru", mru) ;
			}
		}

		/// <summary>
		/// Ask the user for a location and create a new data file there.
		/// </summary>
		public static FileInfo CreateNewDatabase()
		{
			SaveFileDialog dlg = new SaveFileDialog();

			dlg.Filter = "Home Manager data files (*.hdb)|*.hdb" ;
			dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Home Manager";
			
			// Proposes a default name in Documents\Home Manager, passed through UniqueFileName
			// before the dialog opens.
			dlg.FileName = 
				FileManager.UniqueFileName(dlg.InitialDirectory + "\\HomeInvData.hdb");
		
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				FileInfo file = new FileInfo(dlg.FileName) ;
				HomeManagerDatabase createdb = new HomeManagerDatabase(file.FullName) ;
				createdb.Create() ;
				mru.Add(file.FullName) ;
				usersettings.SaveSetting("mru", mru) ;

				return file ;
			}
			else
			{
				return null ;
			}
		}

		#endregion

		#region Update Database Schema

		public static void UpdateDatabase(FileInfo file)
		{
			int appSchemaVersion, dbSchemaVersion ;

			// The version the application expects comes from the AppSchemaVersion app setting,
			// parsed with invariant culture.
			appSchemaVersion = Convert.ToInt32 (
					System.Configuration.ConfigurationSettings.AppSettings["AppSchemaVersion"],
					CultureInfo.InvariantCulture) ;

			HomeManagerDatabase db = new HomeManagerDatabase(file.FullName) ;
			dbSchemaVersion = db.SchemaVersion() ;         

			DbSchemaVersion = dbSchemaVersion ;

			// Add last used database to the MRU.
			mru.Add(file.FullName) ;
			// Saved before the version check, so a file rejected below still stays in the
			// recently-used list.
			usersettings.SaveSetting("mru", mru) ;

			// Either mismatch is shown, then thrown, so InitializeDatabase reports a file that
			// cannot be opened.
			if (appSchemaVersion != dbSchemaVersion)
			{
				// For example, application 5 and database 3 runs UpdateSchema(3, 5); a database at
				// 6 is refused rather than downgraded.
				if (dbSchemaVersion < appSchemaVersion)
				{
					try
					{
						HomeManagerDatabase updatedb = new HomeManagerDatabase(file.FullName) ;
						updatedb.UpdateSchema(dbSchemaVersion, appSchemaVersion) ;
					}
					catch (Exception ex)
					{
						MessageBox.Show("The database schema could not be upgraded to the newer version.  Changes have been rolled back.  Additional Details: " + ex.Message) ;
						ExceptionLogger.Log(ex) ;
						throw ;
					}
				}
				else
				{
					MessageBox.Show("The database is a newer version than the application.  The application must be updated to open the database.") ;
					throw new InvalidOperationException("The database is a newer version than the application.") ;
				}
			}
		}


		#endregion

		static public void Application_ThreadException(object sender, ThreadExceptionEventArgs ex)
		{
			// Logging comes first so the error is kept even if the form cannot be built; a failure
			// showing the form is swallowed so the handler raises nothing itself.
			ExceptionLogger.Log(ex.Exception);

			try
			{
				ExceptionForm eForm = new ExceptionForm(ex);
				eForm.Show() ;
			}
			catch 
			{
			}
		}


		#region Open Database Dialog

		private static bool OpenDatabase(ref FileInfo file)
		{
			OpenFileDialog dlg = new OpenFileDialog() ;
			dlg.Reset() ;

			dlg.Title = "Select your database" ;
			dlg.ValidateNames = true ;
			dlg.CheckFileExists = true ;
			dlg.Filter = "Home Manager data files (*.hdb)|*.hdb" ;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// Compares the last three characters uppercased, so backup.hbk is turned away with
				// a pointer to the restore menu before the extension check.
				if (dlg.FileName.ToUpper().Substring(dlg.FileName.Length - 3, 3) == "HBK")
				{
					string s = "To restore a backup file, use the menu option File --> Restore from backup file, then set the appropriate options." ;
					MessageBox.Show(s);
					return false;
				}


				if (dlg.FileName.ToUpper().Substring(dlg.FileName.Length - 3, 3) != "HDB")
				{
					string s = "The file you are attempting to open is not a Home Manager Database file. " +
						"Home Manager can only open files with extension .hdb." ;
					MessageBox.Show(s);
					return false;
				}
				else
				{
					try
					{
						// The chosen path goes back through the ref parameter and Main retries
						// InitializeDatabase with it; Main does not use the returned flag.
						file = new FileInfo(dlg.FileName) ;
						return true ;
					}
					catch
					{
						return false ;
					}
				} 
			}
			else
			{
				return false ;
			}
		}

		#endregion
	}
}
