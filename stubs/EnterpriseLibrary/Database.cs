// Stand-in for the Enterprise Library data block, which no registry serves: only the members that
// the data layer calls, running the SQL for real through the ADO.NET provider it is given.
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Configuration
{
	/// <summary>
	/// The data layer only imports this namespace.
	/// </summary>
	internal sealed class ConfigurationNamespace
	{
	}
}

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// A database reached through one ADO.NET provider and one connection string.
	/// </summary>
	public class Database
	{
		private string connectionString;
		private DbProviderFactory factory;

		public Database(string connectionString, DbProviderFactory dbProviderFactory)
		{
			this.connectionString = connectionString;
			this.factory = dbProviderFactory;
		}

		/// <summary>
		/// A new, closed connection to the database.
		/// </summary>
		public DbConnection GetConnection()
		{
			DbConnection connection = this.factory.CreateConnection();
			connection.ConnectionString = this.connectionString;
			return connection;
		}

		/// <summary>
		/// Runs the command on its own connection and returns the first column of the first row.
		/// </summary>
		public object ExecuteScalar(CommandType commandType, string commandText)
		{
			using (DbConnection connection = GetConnection())
			{
				connection.Open();
				using (DbCommand command = connection.CreateCommand())
				{
					command.CommandType = commandType;
					command.CommandText = commandText;
					return command.ExecuteScalar();
				}
			}
		}
	}
}
