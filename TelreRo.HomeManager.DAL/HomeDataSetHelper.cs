/*
 * Builds one shared Enterprise Library database handle with the Firebird provider and makes its
 * connection string the default for the dOOdads business entities. The handle is rebuilt each time
 * a HomeManagerDataAccessBase subclass is constructed and each time DatabasePath is assigned.
 * dbType is read only at those moments, so set it before the path for a change to take effect.
 */
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.HomeManager.DAL
{
    public enum DatabaseType
    {
        Access = 0,
        FirebirdEmbedded = 1,
        FirebirdMemory = 2,
        FirebirdServer = 3,
    }

    public abstract class HomeManagerDataAccessBase : DataSet
    {
        /// <summary>
        /// Shared by every instance; createDatabase replaces it rather than reusing it.
        /// </summary>
        public static Database database;
       
        private static string databasePath;
        private static DatabaseType databasetype;


        protected HomeManagerDataAccessBase()
        {

            HomeManagerDataAccessBase.createDatabase();
        }

        /// <summary>
        /// Rebuilds the shared handle from the current DatabasePath and dbType.
        /// </summary>
        private static void createDatabase()
        {

            switch (dbType)
            {

                case DatabaseType.FirebirdServer:
                            database = DynamicDatabaseFactory.CreateDatabase(DatabasePath,
                                                                             "HomeManager",
                                                                             "SYSDBA",
                                                                             "masterkey",
                                                                             DBProviderType.Firebird);
                    break;
                // Only FirebirdServer takes the first overload; Access and the other two Firebird
                // values all fall through to this branch.
                default:
                    database = DynamicDatabaseFactory.CreateDatabase(DatabasePath,
                                                                        "3",
                                                                        "SYSDBA",
                                                                        "masterkey",
                                                                        "1",
                                                                        DBProviderType.Firebird);
                    break;
            }
            // The entities read and write the data file through this connection.
            MyGeneration.dOOdads.BusinessEntity.DefaultConnectionString = database.GetConnection().ConnectionString;

        }

        public static string DatabasePath
        {
            get
            {
                return databasePath;
            }
            // Storing the path rebuilds the handle and resets the entities' default connection
            // string at once.
            set
            {
                databasePath = value;
                createDatabase();
            }
        }

        public static DatabaseType dbType
        {
            get
            {
                return databasetype;
            }
            // Nothing is rebuilt here; the new type takes effect on the next construction or
            // DatabasePath assignment.
            set
            {
                databasetype = value;
            }
        }


        /// <summary>
        /// Reads from the handle made by createDatabase, so it gives a value only after a
        /// construction or a DatabasePath assignment.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                return database.GetConnection().ConnectionString;
             }
        }

    }
}
