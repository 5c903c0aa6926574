using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using Mono.Data.Sqlite;

namespace MyGeneration.dOOdads
{
	/// <summary>
	/// An entity of a Firebird database, reached through its ConnectionString.
	/// </summary>
	public abstract class FirebirdSqlEntity : BusinessEntity
	{
		private int dialect = 3;

		public int Dialect
		{
			get { return this.dialect; }
			set { this.dialect = value; }
		}

		protected override IDbConnection CreateConnection()
		{
			return new FbConnection(this.ConnectionString);
		}
	}

	/// <summary>
	/// An entity of an OLE DB data file. No OLE DB engine runs here: the file that the connection
	/// string's Data Source names is read as an SQLite database.
	/// </summary>
	public abstract class OleDbEntity : BusinessEntity
	{
		protected override IDbConnection CreateConnection()
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = this.ConnectionString;
			return new SqliteConnection("Data Source=" + builder["Data Source"]);
		}
	}
}
