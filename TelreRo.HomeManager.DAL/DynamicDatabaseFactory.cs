/*
 * Builds Enterprise Library Database objects from Firebird connection strings. One overload takes
 * a server, database, user and password. The other takes a database path with dialect and server
 * type given as text. Both pass the provider factory from GetFactory, which supports the Firebird
 * provider only.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.HomeManager.DAL
{
    /// <summary>
    /// Builds the Database object for a Firebird server or an embedded Firebird file.
    /// </summary>
    public sealed class DynamicDatabaseFactory
    {
        private DynamicDatabaseFactory()
        {
        }

        /// <summary>
        /// A database on a Firebird server.
        /// </summary>
        public static Database CreateDatabase(string server, string database, string user, string password, DBProviderType provider)
        {
            FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
            builder.DataSource = server;
            builder.Database = database;
            builder.UserID = user;
            builder.Password = password;
            // The builder's ToString produces the connection string that the Database object
            // opens.
            return new Database(builder.ToString(), GetFactory(provider));
        }

        /// <summary>
        /// An embedded Firebird file; serverType "1" is embedded.
        /// </summary>
        public static Database CreateDatabase(string databasePath, string dialect, string user, string password, string serverType, DBProviderType provider)
        {
            FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
            builder.Database = databasePath;
            // Convert.ToInt32 turns a null string into 0 and throws FormatException on text that
            // is not a number.
            builder.Dialect = Convert.ToInt32(dialect);
            builder.UserID = user;
            builder.Password = password;
            // The number is cast straight to the enum, so "1" selects embedded, as the summary
            // says, and no range check is made.
            builder.ServerType = (FbServerType)Convert.ToInt32(serverType);
            return new Database(builder.ToString(), GetFactory(provider));
        }

        private static System.Data.Common.DbProviderFactory GetFactory(DBProviderType provider)
        {
            switch (provider)
            {
                case DBProviderType.Firebird:
                    return FirebirdClientFactory.Instance;
                // Any provider other than Firebird throws here, from either overload, before a
                // Database is created.
                default:
                    throw new NotSupportedException("The data layer supports the Firebird provider only.");
            }
        }
    }
}
