/*
 * Creates and upgrades the application's Firebird database from SQL scripts embedded in this
 * assembly, with the script resource names taken from application settings. The parameterless
 * UpdateSchema reads the stored version through SchemaVersion and compares it with the
 * AppSchemaVersion setting. It then does nothing, reports that the database is newer, or runs the
 * intermediate scripts through the two-argument overload. SchemaVersion and the upgrade both take
 * the connection target and mode from static HomeManagerDataAccessBase fields, and both clear the
 * provider's connection pools when they finish.
 */
using System;
using System.Data;
using System.Configuration;
using System.Configuration.Assemblies;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.IO;

using TelreRo.HomeManager.DAL;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.HomeManager.DAL
{
    public class HomeManagerDatabase : FirebirdDatabase
    {
        /// <summary>
        /// Kept in a field so the upgrade's finally block can close it; each upgrade call replaces
        /// it with a new connection.
        /// </summary>
        private FbConnection connection;
        
        public HomeManagerDatabase(string dbPath) 
            : base(dbPath)
        {
        }
        
        public HomeManagerDatabase()
        {
        }
        
        public void Create()
        {
            // The DbCreateScript setting names the script resource, and the using block disposes
            // the reader once CreateFromScript has consumed it.
            using (TextReader reader = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationSettings.AppSettings["DbCreateScript"]))
            {
                CreateFromScript(reader);
            }
        }
        
        public override void Create(string dbScriptPath)
        {
            DatabasePath = dbScriptPath;
            using (TextReader reader = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationSettings.AppSettings["DbCreateScript"]))
            {
                CreateFromScript(reader);
            }
        }
        /// <summary>
        /// Runs, on one open connection, each embedded script whose key is DbUpdateScriptN with N
        /// above dbSchemaVersion and at or below appSchemaVersion. For example, with versions 2 and
        /// 4, DbUpdateScript3 and DbUpdateScript4 run, while DbUpdateScript2 and DbUpdateScript5
        /// are skipped. Keys are visited in the order AllKeys returns them, and this loop does not
        /// sort them by number.
        /// </summary>
        public void UpdateSchema(float dbSchemaVersion, float appSchemaVersion)
        {
            try
            {
                // In the Firebird provider, ServerType 0 selects a server connection and 1 the
                // embedded engine; the initial 1 stays when dbType matches neither case.
                int serverType = 1;
                string server = string.Empty;
                string database = string.Empty;
                
                switch (HomeManagerDataAccessBase.dbType)
                {
                    // In server mode the stored path is the host and the database is opened by the
                    // alias HomeManager; in embedded mode the path is the database file itself.
                    case DatabaseType.FirebirdServer:
                        serverType = 0;
                        database = "HomeManager";
                        server = HomeManagerDataAccessBase.DatabasePath;
                        break;
                    case DatabaseType.FirebirdEmbedded:
                        serverType = 1;
                        database = HomeManagerDataAccessBase.DatabasePath;
                        server = "localhost";
                        break;
                }

                connection = new FbConnection("Server=" + server +
                    ";Database=" + database + ";ServerType=" + serverType + ";User=SYSDBA;Password=masterkey");
                connection.Open();
                FbCommand cmd = new FbCommand();
                cmd.Connection = connection;
                foreach (string s in ConfigurationSettings.AppSettings.AllKeys)
                {
                    if (s.StartsWith("DbUpdateScript"))
                    {
                        // A key suffix that is not an integer throws FormatException, which the
                        // catch below shows and rethrows.
                        int schemaVersion = Convert.ToInt32(s.Substring("DbUpdateScript".Length),
                            CultureInfo.InvariantCulture);
                        if (schemaVersion > dbSchemaVersion && schemaVersion <= appSchemaVersion)
                        {
                            using (TextReader reader = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationSettings.AppSettings[s]))
                            {
                                // FbScript splits the script into separate statements because a
                                // command runs one statement at a time; they execute in script
                                // order on the shared command.
                                FirebirdSql.Data.Isql.FbScript scr = new FirebirdSql.Data.Isql.FbScript(reader.ReadToEnd());
                                scr.Parse();
                                foreach (FirebirdSql.Data.Isql.FbStatement ddl in scr.Results)
                                {
                                    cmd.CommandText = ddl.Text;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is shown, then handed on so the caller reports the failed upgrade.
                MessageBox.Show(e.Message);
                throw;
            }
            finally
            {
                connection.Close();
                FbConnection.ClearAllPools();
            }
        }
        
        public void UpdateSchema()
        {
            // Convert.ToInt32 turns a missing setting into 0 and throws FormatException on
            // non-numeric text.
            int appSchemaVersion = Convert.ToInt32(ConfigurationSettings.AppSettings["AppSchemaVersion"], 
                CultureInfo.InvariantCulture);

            int dbSchemaVersion;
            try
            {
                HomeManagerDatabase db = new HomeManagerDatabase(DatabasePath);
                dbSchemaVersion = db.SchemaVersion();
            }
            catch (FbException)
            {
                MessageBox.Show("Unable to read the database information.  The database may be in use already.");
                throw;
            }

            if (appSchemaVersion != dbSchemaVersion)
            {
                if (dbSchemaVersion < appSchemaVersion)
                {
                    try
                    {
                        // The overload has already shown its own message; this catch adds a second
                        // one and swallows the exception, so callers carry on after a failed
                        // upgrade.
                        UpdateSchema(dbSchemaVersion, appSchemaVersion);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("The database schema could not be upgraded to the newer version.  Changes have been rolled back.");
                    }
                }
                else
                {
                    // A newer database is left untouched, and only a message is shown, with no
                    // exception raised.
                    MessageBox.Show("The database is a newer version than the application.  The application must be updated to open the database.");
                }
            }
        }
        
        private static string GetContentsFromEmbeddedResource(string resourceName)
        {
            string resourceContents;
            
            Assembly asm = Assembly.GetEntryAssembly();

            using (StreamReader reader = 
                       new StreamReader(asm.GetManifestResourceStream(resourceName)))
            {
                try
                {
                    resourceContents = reader.ReadToEnd();
                }
                catch (IOException)
                {
                    resourceContents = string.Empty;
                }
            }

            return(resourceContents);
        }
        
        /// <summary>
        /// Opens a resource of the executing assembly as a reader in the system default ANSI
        /// encoding; the caller must dispose it. An unknown name gives a null stream, and the
        /// StreamReader constructor then throws ArgumentNullException.
        /// </summary>
        public static TextReader GetContentsAsStreamReaderFromEmbeddedResource(string resourceName) 
        {
            TextReader reader;

            Assembly asm = Assembly.GetExecutingAssembly();
            reader = new StreamReader(asm.GetManifestResourceStream(resourceName), Encoding.Default);

            return(reader);
        }
        
        public int SchemaVersion()
        {
            int schemaVersion = 0;
            // On an empty table MAX yields NULL, and Convert.ToInt32 on the resulting DBNull
            // throws InvalidCastException.
            string sqlSchemaVersion = "SELECT MAX(SCHEMAVERSION) FROM SCHEMAVERSION";
            
            Database db;
            try{  
                switch(HomeManagerDataAccessBase.dbType)
                {
                    case DatabaseType.FirebirdServer:
                        db = DynamicDatabaseFactory.CreateDatabase(HomeManagerDataAccessBase.DatabasePath,
                            "HomeManager", "SYSDBA", "masterkey",DBProviderType.Firebird);
                        break;
                    default: //embedded
                        db = DynamicDatabaseFactory.CreateDatabase(HomeManagerDataAccessBase.DatabasePath,
                            "3", "SYSDBA", "masterkey", "1",DBProviderType.Firebird);
                        break;
                }   
                
                schemaVersion = Convert.ToInt32(db.ExecuteScalar(
                       CommandType.Text, sqlSchemaVersion));                
                
                return(schemaVersion);
            }
            finally
            {
                // Runs even when the query throws, so pooled connections are released either way.
                FbConnection.ClearAllPools();
            }
            
        }
        
        // Grants the users group full access to the directory of the file.
        private void SetACLFull(System.IO.FileInfo file)
        {
            try
            {
                ProcessStartInfo psi= new ProcessStartInfo();
                psi.FileName= Application.StartupPath + "\\setacl.exe";
                psi.Arguments="\"" + file.DirectoryName + "\" /dir /set users /full";

                Process process= Process.Start(psi);
                process.WaitForExit();
                process.Close();
                
            }
            catch(Exception) { }
        }
    }
}
