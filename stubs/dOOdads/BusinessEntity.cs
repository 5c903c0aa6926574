// Stand-in for the MyGeneration dOOdads architecture, which no registry serves: only the members
// that the entity files and their callers use, doing the real work over ADO.NET.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;

namespace MyGeneration.dOOdads.Exceptions
{
	/// <summary>
	/// The entity files only import this namespace.
	/// </summary>
	internal sealed class ExceptionsNamespace
	{
	}
}

namespace MyGeneration.dOOdads
{
	/// <summary>
	/// Rows of one table or query, with a current row. Loads go through the entity's selectable
	/// procedures (LoadFromSql) or through its Query; Save sends added, changed and deleted rows
	/// through the entity's own insert, update and delete commands.
	/// </summary>
	public abstract class BusinessEntity
	{
		private DataTable dataTable;
		private int rowIndex = -1;
		private DynamicQuery query;
		private string querySource = string.Empty;
		private string mappingName = string.Empty;
		private string connectionString = string.Empty;
		private string schemaStoredProcedure = string.Empty;

		public string QuerySource
		{
			get { return this.querySource; }
			set { this.querySource = value; }
		}

		public string MappingName
		{
			get { return this.mappingName; }
			set { this.mappingName = value; }
		}

		/// <summary>
		/// The connection of the entities whose own ConnectionString is not set; read at each
		/// use, so they follow it when it changes.
		/// </summary>
		public static string DefaultConnectionString = string.Empty;

		public string ConnectionString
		{
			get { return this.connectionString.Length > 0 ? this.connectionString : DefaultConnectionString; }
			set { this.connectionString = value; }
		}

		public string SchemaStoredProcedure
		{
			get { return this.schemaStoredProcedure; }
			set { this.schemaStoredProcedure = value; }
		}

		public DynamicQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new DynamicQuery(this);
				}
				return this.query;
			}
		}

		public int RowCount
		{
			get { return this.dataTable == null ? 0 : this.dataTable.Rows.Count; }
		}

		protected abstract IDbConnection CreateConnection();

		protected abstract IDbCommand GetInsertCommand();

		protected abstract IDbCommand GetUpdateCommand();

		protected abstract IDbCommand GetDeleteCommand();

		public virtual string GetAutoKeyColumn()
		{
			return string.Empty;
		}

		public virtual void AddNew()
		{
			if (this.dataTable == null)
			{
				this.dataTable = new DataTable(this.MappingName);
			}
			this.dataTable.Rows.Add(this.dataTable.NewRow());
			this.rowIndex = this.dataTable.Rows.Count - 1;
		}

		public virtual void MarkAsDeleted()
		{
			this.CurrentRow.Delete();
		}

		public virtual void FlushData()
		{
			this.dataTable = null;
			this.rowIndex = -1;
			this.Query.FlushWhereParameters();
			this.Query.FlushAggregateParameters();
		}

		public bool MoveNext()
		{
			if (this.rowIndex < this.RowCount - 1)
			{
				this.rowIndex++;
				return true;
			}
			return false;
		}

		public void Rewind()
		{
			this.rowIndex = this.RowCount > 0 ? 0 : -1;
		}

		/// <summary>
		/// Runs the selectable procedure with the parameters in their order and keeps its rows;
		/// true when it gave any.
		/// </summary>
		protected bool LoadFromSql(string storedProcedure, ListDictionary parameters)
		{
			// Unlike dOOdads, which runs the procedure as a stored-procedure command, this selects
			// from it with positional marks. Only the order of the dictionary's values counts, not
			// its keys.
			string text = "SELECT * FROM " + storedProcedure;
			ArrayList values = new ArrayList();
			if (parameters != null && parameters.Count > 0)
			{
				string[] marks = new string[parameters.Count];
				for (int i = 0; i < marks.Length; i++)
				{
					marks[i] = "?";
				}
				text += " (" + string.Join(",", marks) + ")";
				values.AddRange(parameters.Values);
			}
			return this.Load(text, values);
		}

		internal bool Load(string text, IList values)
		{
			using (IDbConnection connection = this.CreateConnection())
			{
				connection.Open();
				using (IDbCommand command = connection.CreateCommand())
				{
					command.CommandText = text;
					foreach (object value in values)
					{
						IDbDataParameter parameter = command.CreateParameter();
						parameter.Value = value == null ? DBNull.Value : value;
						command.Parameters.Add(parameter);
					}
					DataTable table = new DataTable(this.MappingName);
					using (IDataReader reader = command.ExecuteReader())
					{
						table.Load(reader);
					}
					foreach (DataColumn column in table.Columns)
					{
						column.ReadOnly = false;
						column.AllowDBNull = true;
					}
					table.PrimaryKey = null;
					this.dataTable = table;
				}
			}
			this.Rewind();
			return this.RowCount > 0;
		}

		/// <summary>
		/// Sends every added, changed and deleted row through the entity's commands in one
		/// transaction; output parameters (a new key) go back into their rows.
		/// </summary>
		public virtual void Save()
		{
			if (this.dataTable == null)
			{
				return;
			}
			using (IDbConnection connection = this.CreateConnection())
			{
				connection.Open();
				IDbTransaction transaction = connection.BeginTransaction();
				try
				{
					foreach (DataRow row in this.dataTable.Rows)
					{
						IDbCommand command = null;
						switch (row.RowState)
						{
							case DataRowState.Added:
								command = this.GetInsertCommand();
								break;
							case DataRowState.Modified:
								command = this.GetUpdateCommand();
								break;
							case DataRowState.Deleted:
								command = this.GetDeleteCommand();
								break;
						}
						if (command != null)
						{
							this.Execute(command, row, connection, transaction);
						}
					}
					transaction.Commit();
				}
				catch
				{
					transaction.Rollback();
					throw;
				}
			}
			this.dataTable.AcceptChanges();
			if (this.rowIndex >= this.RowCount)
			{
				this.rowIndex = this.RowCount - 1;
			}
		}

		private void Execute(IDbCommand command, DataRow row, IDbConnection connection, IDbTransaction transaction)
		{
			command.Connection = connection;
			command.Transaction = transaction;
			DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
			foreach (IDataParameter parameter in command.Parameters)
			{
				parameter.Value = this.dataTable.Columns.Contains(parameter.SourceColumn) ? row[parameter.SourceColumn, version] : DBNull.Value;
			}
			command.ExecuteNonQuery();
			if (row.RowState != DataRowState.Deleted)
			{
				foreach (IDataParameter parameter in command.Parameters)
				{
					if (parameter.Direction == ParameterDirection.Output || parameter.Direction == ParameterDirection.InputOutput)
					{
						this.Column(parameter.SourceColumn, parameter.Value == null ? typeof(object) : parameter.Value.GetType());
						row[parameter.SourceColumn] = parameter.Value == null ? DBNull.Value : parameter.Value;
					}
				}
			}
		}

		private DataRow CurrentRow
		{
			get { return this.dataTable.Rows[this.rowIndex]; }
		}

		private DataColumn Column(string columnName, Type type)
		{
			if (this.dataTable == null)
			{
				this.dataTable = new DataTable(this.MappingName);
			}
			DataColumn column = this.dataTable.Columns[columnName];
			if (column == null)
			{
				column = this.dataTable.Columns.Add(columnName, type);
			}
			return column;
		}

		private object GetValue(string columnName)
		{
			if (this.dataTable == null || this.rowIndex < 0 || !this.dataTable.Columns.Contains(columnName))
			{
				return DBNull.Value;
			}
			return this.CurrentRow[columnName];
		}

		private void SetValue(string columnName, object value, Type type)
		{
			DataColumn column = this.Column(columnName, type);
			this.CurrentRow[column] = value == null ? DBNull.Value : value;
		}

		public bool IsColumnNull(string columnName)
		{
			return this.GetValue(columnName) == DBNull.Value;
		}

		public void SetColumnNull(string columnName)
		{
			this.SetValue(columnName, DBNull.Value, typeof(object));
		}

		/// <summary>
		/// A null column reads as 0 here, and the getters below give an empty string, 0, MinValue
		/// or null. dOOdads casts the stored value instead, so a null column throws there.
		/// </summary>
		protected int Getint(string columnName)
		{
			object value = this.GetValue(columnName);
			return value == DBNull.Value ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		protected void Setint(string columnName, int value)
		{
			this.SetValue(columnName, value, typeof(int));
		}

		protected string Getstring(string columnName)
		{
			object value = this.GetValue(columnName);
			return value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		protected void Setstring(string columnName, string value)
		{
			this.SetValue(columnName, value, typeof(string));
		}

		protected decimal Getdecimal(string columnName)
		{
			object value = this.GetValue(columnName);
			return value == DBNull.Value ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
		}

		protected void Setdecimal(string columnName, decimal value)
		{
			this.SetValue(columnName, value, typeof(decimal));
		}

		protected float Getfloat(string columnName)
		{
			object value = this.GetValue(columnName);
			return value == DBNull.Value ? 0f : Convert.ToSingle(value, CultureInfo.InvariantCulture);
		}

		protected void Setfloat(string columnName, float value)
		{
			this.SetValue(columnName, value, typeof(float));
		}

		protected DateTime GetDateTime(string columnName)
		{
			object value = this.GetValue(columnName);
			return value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
		}

		protected void SetDateTime(string columnName, DateTime value)
		{
			this.SetValue(columnName, value, typeof(DateTime));
		}

		protected byte[] GetByteArray(string columnName)
		{
			object value = this.GetValue(columnName);
			return value == DBNull.Value ? null : (byte[])value;
		}

		protected void SetByteArray(string columnName, byte[] value)
		{
			this.SetValue(columnName, value, typeof(byte[]));
		}

		protected string GetintAsString(string columnName)
		{
			return this.Getint(columnName).ToString(CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// The column name is ignored and nothing is stored; the parsed value is only returned, and
		/// an empty string throws FormatException. dOOdads stores the value through the typed
		/// setter and sets the column null for an empty string.
		/// </summary>
		protected int SetintAsString(string columnName, string value)
		{
			return int.Parse(value, CultureInfo.CurrentCulture);
		}

		protected string GetstringAsString(string columnName)
		{
			return this.Getstring(columnName);
		}

		protected string SetstringAsString(string columnName, string value)
		{
			return value;
		}

		protected string GetdecimalAsString(string columnName)
		{
			return this.Getdecimal(columnName).ToString(CultureInfo.CurrentCulture);
		}

		protected decimal SetdecimalAsString(string columnName, string value)
		{
			return decimal.Parse(value, CultureInfo.CurrentCulture);
		}

		protected string GetfloatAsString(string columnName)
		{
			return this.Getfloat(columnName).ToString(CultureInfo.CurrentCulture);
		}

		protected float SetfloatAsString(string columnName, string value)
		{
			return float.Parse(value, CultureInfo.CurrentCulture);
		}

		protected string GetDateTimeAsString(string columnName)
		{
			return this.GetDateTime(columnName).ToString(CultureInfo.CurrentCulture);
		}

		protected DateTime SetDateTimeAsString(string columnName, string value)
		{
			return DateTime.Parse(value, CultureInfo.CurrentCulture);
		}
	}
}
