/*
 * Creates, upgrades, backs up and restores a Firebird database. Create and CreateFromScript make
 * an empty embedded database at DatabasePath. They then pass the script to the matching
 * UpdateSchema overload, which runs its statements one at a time, and if either step fails they
 * delete the half-made file. Backup and Restore ignore the instance path and read the static
 * DatabasePath and dbType on HomeManagerDataAccessBase to choose between embedded file access and
 * a server connection. Restore points that shared path at a fresh file while it runs and puts it
 * back afterwards. Backup reports failure only through a message box, and Restore shows one and
 * returns false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using FirebirdSql.Data.Services;

namespace TelreRo.HomeManager.DAL
{
    /// <summary>
    /// Keeps the path used by Create, CreateFromScript and both UpdateSchema overloads, while
    /// Backup and Restore work on the application's shared path instead.
    /// </summary>
    public class FirebirdDatabase
    {
        private string databasepath;
       
        public FirebirdDatabase(string databasePath)
        {
            DatabasePath = databasePath;
        }
        /// <summary>
        /// Leaves DatabasePath null, so it must be set before Create, CreateFromScript or
        /// UpdateSchema is called, since all of them test and use that path.
        /// </summary>
        public FirebirdDatabase()
        {
        }

        public string DatabasePath
        {
            get { return databasepath; }
            set { databasepath = value; }
        }

        /// <summary>
        /// The checks run in order: an existing database file stops everything first, then a
        /// missing script file, so nothing is written when either check fails. A parent folder
        /// created below is left in place even if later steps fail.
        /// </summary>
        public virtual void Create(string dbScriptPath)
        {
            if (File.Exists(DatabasePath))
            {
                throw new InvalidOperationException("Database file already exists.");
            }

            if (!File.Exists(dbScriptPath))
            {
                throw new FileNotFoundException("The database alter script file does not exist.") ;
            }

            // Check if database folder does not exist.
            if (!System.IO.Directory.GetParent(DatabasePath).Exists)
            {
                System.IO.Directory.CreateDirectory(System.IO.Directory.GetParent(DatabasePath).FullName);
            }

            FbConnectionStringBuilder connectionStringBuilder = new FbConnectionStringBuilder();
            connectionStringBuilder.ServerType = FbServerType.Embedded;
                connectionStringBuilder.Database = DatabasePath;
                connectionStringBuilder.UserID = "SYSDBA";
                connectionStringBuilder.Password = "masterkey";
                // If creation or any script statement fails, the new file is deleted before the
                // exception is rethrown, so a retry does not hit the "already exists" check.
                try
                {
                    FbConnection.CreateDatabase(connectionStringBuilder.ToString());
                    
                    UpdateSchema(dbScriptPath);
                }
                catch (Exception)
                {
                    if (File.Exists(DatabasePath))
                    {
                        File.Delete(DatabasePath);
                    }
                    throw;
                }
        }

        /// <summary>
        /// Same flow as Create but reads the script from a reader. There is no up-front script
        /// check, so a null reader is rejected only by UpdateSchema after the empty database
        /// exists, and the catch below then deletes that file.
        /// </summary>
        public void CreateFromScript(TextReader dbScript)
        {
            if (File.Exists(DatabasePath))
            {
                throw new InvalidOperationException("Database file already exists.");
            }

            // Check if database folder does not exist.
            if (!System.IO.Directory.GetParent(DatabasePath).Exists)
            {
                System.IO.Directory.CreateDirectory(System.IO.Directory.GetParent(DatabasePath).FullName);
            }

            FbConnectionStringBuilder connectionStringBuilder = new FbConnectionStringBuilder();
            connectionStringBuilder.ServerType = FbServerType.Embedded;
            connectionStringBuilder.Database = DatabasePath;
            connectionStringBuilder.UserID = "SYSDBA";
            connectionStringBuilder.Password = "masterkey";
            try
            {
                FbConnection.CreateDatabase(connectionStringBuilder.ToString());

                UpdateSchema(dbScript);
            }
            catch (Exception)
            {
                if (File.Exists(DatabasePath))
                {
                    File.Delete(DatabasePath);
                }
                throw;
            }
        }
        /// <summary>
        /// Works on the application's shared database, not this instance's DatabasePath. Any
        /// failure, including a bad target path, is caught here: the user sees a warning and the
        /// target file is deleted, and callers get no signal either way.
        /// </summary>
        public void Backup(string toFileName)
        {
            try
            {
                FbConnectionStringBuilder connectionStringBuilder = new FbConnectionStringBuilder();
                if (HomeManagerDataAccessBase.dbType == DatabaseType.FirebirdEmbedded)
                {
                    connectionStringBuilder.ServerType = FbServerType.Embedded;
                    connectionStringBuilder.Database = HomeManagerDataAccessBase.DatabasePath;
                }
                else
                {
                    // In server mode the shared path holds the server address, and the database
                    // itself is addressed by the name HomeManager.
                    connectionStringBuilder.ServerType = FbServerType.Default;
                    connectionStringBuilder.DataSource = HomeManagerDataAccessBase.DatabasePath;
                    connectionStringBuilder.Database = "HomeManager";
                }
                connectionStringBuilder.UserID = "SYSDBA";
                connectionStringBuilder.Password = "masterkey";

                FbBackup fbBackup = new FbBackup();
                fbBackup.ConnectionString = connectionStringBuilder.ToString();
                fbBackup.BackupFiles.Add(new FbBackupFile(toFileName, 2048));
                fbBackup.Verbose = true;
                fbBackup.Options = FbBackupFlags.IgnoreLimbo;
                fbBackup.ServiceOutput += new EventHandler<ServiceOutputEventArgs>(ServiceOutput);
                fbBackup.Execute();
            }
            catch
            {
                MessageBox.Show("Home Manager was unable to backup your inventory.", "Failed backup!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                File.Delete(toFileName);
            }
        }

        /// <summary>
        /// Returns true when the archive was restored. In embedded mode, with a shared path of
        /// C:\data\hm.fdb, the archive goes into C:\data\hm.fdb_Restored followed by 32 hex digits.
        /// The live file is then renamed to C:\data\hm.fdbold, replacing any earlier one, and the
        /// restored file takes the name C:\data\hm.fdb.
        /// </summary>
        public bool Restore(string fromFileName)
        {
            string oldDataFile = HomeManagerDataAccessBase.DatabasePath;
            // Each restore writes a file of its own name: the engine may still hold an earlier
            // restore's file, by then the data file, under the earlier name.
            string newDataFile = HomeManagerDataAccessBase.DatabasePath + "_Restored" + Guid.NewGuid().ToString("N");
            FbConnectionStringBuilder connectionStringBuilder = new FbConnectionStringBuilder();

            if (HomeManagerDataAccessBase.dbType == DatabaseType.FirebirdEmbedded)
            {
                // The shared path is switched so the connection string targets the new file, and
                // the finally block sets it back on every outcome.
                HomeManagerDataAccessBase.DatabasePath = newDataFile;
                connectionStringBuilder.ServerType = FbServerType.Embedded;
                connectionStringBuilder.Database = HomeManagerDataAccessBase.DatabasePath;
            }
            else
            {
                connectionStringBuilder.ServerType = FbServerType.Default;
                connectionStringBuilder.DataSource = HomeManagerDataAccessBase.DatabasePath;
                connectionStringBuilder.Database = "HomeManager";
            }
            connectionStringBuilder.UserID = "SYSDBA";
            connectionStringBuilder.Password = "masterkey";

            FbRestore fbRestore = new FbRestore();
            fbRestore.ConnectionString = connectionStringBuilder.ToString();
            fbRestore.BackupFiles.Add(new FbBackupFile(fromFileName, 2048));
            fbRestore.Verbose = true;
            fbRestore.PageSize = 4096;
            // Replace lets the restore overwrite a file of the same name, and Create lets it make
            // one when none exists.
            fbRestore.Options = FbRestoreFlags.Replace | FbRestoreFlags.Create;
            fbRestore.ServiceOutput += new EventHandler<ServiceOutputEventArgs>(ServiceOutput);

            bool ret;
            try
            {
                // Pooled connections are dropped before the service runs so none holds the
                // database. They are dropped again afterwards so the restore's own connections do
                // not block the renames below.
                FbConnection.ClearAllPools();
                fbRestore.Execute();

                FbConnection.ClearAllPools();

                // Only an embedded restore writes a file of its own; a server restores its
                // database in place, and the shared path then names the server.
                if (HomeManagerDataAccessBase.dbType == DatabaseType.FirebirdEmbedded)
                {
                    if (File.Exists(oldDataFile + "old"))
                    {
                        File.Delete(oldDataFile + "old");
                    }

                    // Renaming rather than deleting keeps the previous data as the "old" file
                    // until the next restore replaces it.
                    File.Move(oldDataFile, oldDataFile + "old");
                    File.Move(newDataFile, oldDataFile);
                }
                ret = true;
            }
            catch (Exception ex)
            {
                // The message includes the library's error text, and the caller receives false
                // instead of an exception.
                MessageBox.Show("The backup file does not appear to be a valid archive.  Additional information: " + ex.Message);
                ret = false;
            }
            catch
            {
                MessageBox.Show("The backup file does not appear to be a valid archive.");
                ret = false;
            }
            finally
            {
                // Pending window messages are processed, and the shared path is reset to the
                // original file even when the restore or a rename throws.
                Application.DoEvents();
                HomeManagerDataAccessBase.DatabasePath = oldDataFile;
            }
            return ret;
        }
        /// <summary>
        /// Receives the verbose progress lines from both the backup and restore services and writes
        /// them to the console only.
        /// </summary>
        private void ServiceOutput(object sender, ServiceOutputEventArgs e)
        {
            Console.WriteLine(e.Message);
        }
       /// <summary>
        /// Update the schema and data of the database.
        /// </summary>
        /// <param name="dbScriptPath">path of the database script</param>
        public virtual void UpdateSchema(string dbScriptPath)
        {
            // Both files are checked before connecting, so a missing database or script never
            // opens a connection.
            if (!File.Exists(DatabasePath))
            {
                throw new FileNotFoundException("The database file does not exist.");
            }

            if (!File.Exists(dbScriptPath))
            {
                throw new FileNotFoundException("The database alter script file does not exist.");
            }

            // Connects directly to the file at this instance's path, not the shared one.
            FbConnection connection =
                new FbConnection("Database=" + DatabasePath + ";ServerType=1;User=SYSDBA;Password=masterkey");
            connection.Open();

            FbCommand command = new FbCommand();
            command.Connection = connection;

            try
            {
                // The whole file is parsed first, then the statements run one by one on a single
                // command. The first failing statement throws out of the loop and later ones are
                // skipped, while the finally still closes the connection and clears the pools to
                // release the file.
                FbScript script = FbScript.LoadFromFile(dbScriptPath);
                script.Parse();
                foreach (FbStatement cmd in script.Results)
                {
                    command.CommandText = cmd.Text;
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                connection.Close();
                FbConnection.ClearAllPools();
            }
        }

        /// <summary>
        /// Update the schema and data of the database.
        /// </summary>
        /// <param name="dbScript">reader of the database script</param>
        public virtual void UpdateSchema(TextReader dbScript)
        {
            // Mirrors the path overload. A null reader is reported as FileNotFoundException, which
            // CreateFromScript's catch then handles by deleting the new file.
            if (!File.Exists(DatabasePath))
            {
                throw new FileNotFoundException("The database file does not exist.");
            }

            if (dbScript == null)
            {
                throw new FileNotFoundException("The database alter script does not exist.");
            }

            FbConnection connection =
                new FbConnection("Database=" + DatabasePath + ";ServerType=1;User=SYSDBA;Password=masterkey");
            connection.Open();

            try
            {
                // ReadToEnd consumes the reader, so the same reader cannot be passed in again. If
                // Parse throws, no statement has run yet.
                FbScript script = new FbScript(dbScript.ReadToEnd());
                script.Parse();

                FbCommand command = new FbCommand();
                command.Connection = connection;

                foreach (FbStatement cmd in script.Results)
                {
                    command.CommandText = cmd.Text;
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                connection.Close();
                FbConnection.ClearAllPools();
            }
        }
    }
}
