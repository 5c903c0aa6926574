/*
 * Maps tblServerProperties onto an abstract dOOdads entity for Firebird: an integer key and two
 * text columns passed as Char parameters of size 50. Loads call a listing procedure and a key
 * procedure through LoadFromSql. Saves use EXECUTE PROCEDURE commands whose three positional
 * arguments come from the current row through CreateParameters. Property names differ from column
 * names only in the case of the first letter, and ColumnNames and PropertyNames translate between
 * the two. The Where and Aggregate helpers belong to each entity, are created on first read and
 * are discarded by FlushData.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// The constructor sets the query source and the mapping name to the table; the class is
	/// abstract, so a subclass is what gets instantiated.
	/// </summary>
	public abstract class _tblServerProperties : FirebirdSqlEntity
	{
		/// <summary>
		/// Built lazily by Where and cleared by FlushData; the aggregate field below follows the
		/// same rule through Aggregate.
		/// </summary>
		private _tblServerProperties.WhereClause _whereClause = null;
		private _tblServerProperties.AggregateClause _aggregateClause = null;

		public _tblServerProperties()
		{
			this.QuerySource = "tblServerProperties";
			this.MappingName = "tblServerProperties";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Setting both clauses to null means the next read of Where or Aggregate starts with empty
		/// caches. Parameters already in Query are flushed here only by whatever base.FlushData
		/// does; the Reset methods flush them explicitly.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// Null parameters mean the listing procedure runs with no arguments.
		/// </summary>
		public bool LoadAll() 
		{
			System.Collections.Specialized.ListDictionary parameters = null;

			return base.LoadFromSql("PL_TBLSERVERPROPERTIES", parameters);
		}

		public virtual bool LoadByPrimaryKey(int ServerPropertyID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_tblServerProperties.Parameters.ServerPropertyID, ServerPropertyID);

			return base.LoadFromSql("PK_TBLSERVERPROPERTIES", parameters);
		}

		#region Parameters

		/// <summary>
		/// SpName and SpValue are Char parameters of size 50, and the key is an Integer of size 0.
		/// Every read creates a new FbParameter, so no two commands or clause entries share an
		/// instance.
		/// </summary>
		protected class Parameters 
		{
			public static FirebirdSql.Data.FirebirdClient.FbParameter ServerPropertyID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ServerPropertyID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter SpName
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@SpName", FirebirdSql.Data.FirebirdClient.FbDbType.Char, 50);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter SpValue
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@SpValue", FirebirdSql.Data.FirebirdClient.FbDbType.Char, 50);
				}
			}
		}
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Column names start with a lower-case letter, such as serverPropertyID, while the
		/// matching property names start with an upper-case one.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ServerPropertyID = "serverPropertyID";
			public const string SpName = "spName";
			public const string SpValue = "spValue";

			/// <summary>
			/// Lazily filled lookup that keeps the Hashtable's default case-sensitive keys:
			/// "spName" gives "SpName", but "SpName" is not a key and gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[ServerPropertyID] = _tblServerProperties.PropertyNames.ServerPropertyID;
					ht[SpName] = _tblServerProperties.PropertyNames.SpName;
					ht[SpValue] = _tblServerProperties.PropertyNames.SpValue;
				
				}
				
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so every entity shares it; it stays null until the first call fills it.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion		
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string ServerPropertyID = "ServerPropertyID";
			public const string SpName = "SpName";
			public const string SpValue = "SpValue";

			/// <summary>
			/// Reverse map: "ServerPropertyID" gives "serverPropertyID". The property spelling must
			/// match exactly, or the result is null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[ServerPropertyID] = _tblServerProperties.ColumnNames.ServerPropertyID;
					ht[SpName] = _tblServerProperties.ColumnNames.SpName;
					ht[SpValue] = _tblServerProperties.ColumnNames.SpValue;
				
				}
				
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion		
		
		#region StringPropertyNames
		
		public class StringPropertyNames
		{ 
			public const string ServerPropertyID = "s_ServerPropertyID";
			public const string SpName = "s_SpName";
			public const string SpValue = "s_SpValue";
		}
		#endregion		

		#region Properties

		/// <summary>
		/// Typed properties go through ColumnNames, so the lower-case column spelling is what the
		/// base getters and setters receive.
		/// </summary>
		public virtual int ServerPropertyID
		{
			get
			{
				return base.Getint(ColumnNames.ServerPropertyID);
			}
			
			set
			{
				base.Setint(ColumnNames.ServerPropertyID, value);
			}
		}

		public virtual string SpName
		{
			get
			{
				return base.Getstring(ColumnNames.SpName);
			}
			
			set
			{
				base.Setstring(ColumnNames.SpName, value);
			}
		}

		public virtual string SpValue
		{
			get
			{
				return base.Getstring(ColumnNames.SpValue);
			}
			
			set
			{
				base.Setstring(ColumnNames.SpValue, value);
			}
		}

		/// <summary>
		/// A null column reads as "", and writing exactly "" sets the column to null. Other text,
		/// null included, is converted by SetintAsString, and the result is stored through
		/// ServerPropertyID.
		/// </summary>
		public virtual string s_ServerPropertyID
		{
			get
			{
				return IsColumnNull(ColumnNames.ServerPropertyID) ? string.Empty : base.GetintAsString(ColumnNames.ServerPropertyID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ServerPropertyID);
				else
					ServerPropertyID = base.SetintAsString(ColumnNames.ServerPropertyID, value);
			}
		}

		/// <summary>
		/// A null column and the empty string are treated as one value: reading null gives "", and
		/// writing "" sets the column to null, so this property can never leave an empty string in
		/// the column. Other text goes through SetstringAsString into SpName.
		/// </summary>
		public virtual string s_SpName
		{
			get
			{
				return IsColumnNull(ColumnNames.SpName) ? string.Empty : base.GetstringAsString(ColumnNames.SpName);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.SpName);
				else
					SpName = base.SetstringAsString(ColumnNames.SpName, value);
			}
		}

		/// <summary>
		/// Same null and empty-string rule as s_SpName, applied to the spValue column.
		/// </summary>
		public virtual string s_SpValue
		{
			get
			{
				return IsColumnNull(ColumnNames.SpValue) ? string.Empty : base.GetstringAsString(ColumnNames.SpValue);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.SpValue);
				else
					SpValue = base.SetstringAsString(ColumnNames.SpValue, value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Caches one WhereParameter for each column of the given entity. The first read of a
		/// column property both creates the parameter and adds it to the entity's Query through
		/// TearOff.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each read of a member here creates and adds a new WhereParameter, so repeated reads
			/// add repeated conditions on the same column. The cached properties below add only
			/// once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
		
				public WhereParameter ServerPropertyID
				{
					get
					{
						WhereParameter  parameter = new WhereParameter(_tblServerProperties.ColumnNames.ServerPropertyID,  _tblServerProperties.Parameters.ServerPropertyID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter SpName
				{
					get
					{
						WhereParameter  parameter = new WhereParameter(_tblServerProperties.ColumnNames.SpName,  _tblServerProperties.Parameters.SpName);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter SpValue
				{
					get
					{
						WhereParameter  parameter = new WhereParameter(_tblServerProperties.ColumnNames.SpValue,  _tblServerProperties.Parameters.SpValue);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Properties
			
			/// <summary>
			/// After the first read, the same parameter comes back and Query is not changed again.
			/// </summary>
			public WhereParameter ServerPropertyID
			{
				get
				{
					if(_ServerPropertyID_W == null)
					{
						_ServerPropertyID_W = TearOff.ServerPropertyID;
					}

					return _ServerPropertyID_W;
				}
			}

			public WhereParameter SpName
			{
				get
				{
					if(_SpName_W == null)
					{
						_SpName_W = TearOff.SpName;
					}

					return _SpName_W;
				}
			}

			public WhereParameter SpValue
			{
				get
				{
					if(_SpValue_W == null)
					{
						_SpValue_W = TearOff.SpValue;
					}

					return _SpValue_W;
				}
			}

			private WhereParameter _ServerPropertyID_W = null;
			private WhereParameter _SpName_W = null;
			private WhereParameter _SpValue_W = null;

			/// <summary>
			/// Clears the caches together with the Query flush, so the next read of a property adds
			/// a new parameter instead of returning one that Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_ServerPropertyID_W = null;
			
				_SpName_W = null;
			
				_SpValue_W = null;
			
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
		
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		public _tblServerProperties.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _tblServerProperties.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same layout as WhereClause, but each entry is an AggregateParameter added through
		/// AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
		
				public AggregateParameter ServerPropertyID
				{
					get
					{
						AggregateParameter  parameter = new AggregateParameter(_tblServerProperties.ColumnNames.ServerPropertyID,  _tblServerProperties.Parameters.ServerPropertyID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter SpName
				{
					get
					{
						AggregateParameter  parameter = new AggregateParameter(_tblServerProperties.ColumnNames.SpName,  _tblServerProperties.Parameters.SpName);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter SpValue
				{
					get
					{
						AggregateParameter  parameter = new AggregateParameter(_tblServerProperties.ColumnNames.SpValue,  _tblServerProperties.Parameters.SpValue);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter Properties
			
			public AggregateParameter ServerPropertyID
			{
				get
				{
					if(_ServerPropertyID_W == null)
					{
						_ServerPropertyID_W = TearOff.ServerPropertyID;
					}

					return _ServerPropertyID_W;
				}
			}

			public AggregateParameter SpName
			{
				get
				{
					if(_SpName_W == null)
					{
						_SpName_W = TearOff.SpName;
					}

					return _SpName_W;
				}
			}

			public AggregateParameter SpValue
			{
				get
				{
					if(_SpValue_W == null)
					{
						_SpValue_W = TearOff.SpValue;
					}

					return _SpValue_W;
				}
			}

			private AggregateParameter _ServerPropertyID_W = null;
			private AggregateParameter _SpName_W = null;
			private AggregateParameter _SpValue_W = null;

			/// <summary>
			/// Keeps the cached aggregate parameters in step with Query by clearing both together.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_ServerPropertyID_W = null;
			
				_SpName_W = null;
			
				_SpValue_W = null;
			
				this._entity.Query.FlushAggregateParameters();
			}
			#endregion
		
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

		public _tblServerProperties.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _tblServerProperties.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		#endregion

		/// <summary>
		/// Positional placeholders follow the add order in CreateParameters: key, spName, spValue.
		/// The key is looked up by ParameterName, because the Parameters getter returns a new
		/// object, and is set to InputOutput so a value can come back from the procedure.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLSERVERPROPERTIES (?,?,?)";
			this.CreateParameters(cmd);

			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters[Parameters.ServerPropertyID.ParameterName];
			p.Direction = System.Data.ParameterDirection.InputOutput;
  
			return cmd;
		}
	
		/// <summary>
		/// Built like the insert command, with the key again InputOutput.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLSERVERPROPERTIES (?,?,?)";
			this.CreateParameters(cmd);

			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters[Parameters.ServerPropertyID.ParameterName];
			p.Direction = System.Data.ParameterDirection.InputOutput;

			return cmd;
		}
	
		/// <summary>
		/// The delete procedure takes only the key, bound to the current version of the row.
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLSERVERPROPERTIES (?)";

			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters.Add(Parameters.ServerPropertyID);
			p.SourceColumn = ColumnNames.ServerPropertyID;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}
	

		/// <summary>
		/// Adds the three parameters in the order the placeholders expect, each bound to its
		/// lower-case source column at DataRowVersion.Current, and returns the command it was
		/// given.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(FirebirdSql.Data.FirebirdClient.FbCommand cmd)
		{
			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters.Add(Parameters.ServerPropertyID);
			p.SourceColumn = ColumnNames.ServerPropertyID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
					
			p = cmd.Parameters.Add(Parameters.SpName);
			p.SourceColumn = ColumnNames.SpName;
			p.SourceVersion = System.Data.DataRowVersion.Current;
					
			p = cmd.Parameters.Add(Parameters.SpValue);
			p.SourceColumn = ColumnNames.SpValue;
			p.SourceVersion = System.Data.DataRowVersion.Current;
					
			return cmd;
		}
	}
}
