/*
 * Maps the tblConfig table, an integer ID with a name and a value text column, onto a
 * FirebirdSqlEntity. Reads go through the PL_TBLCONFIG and PK_TBLCONFIG procedures, and the
 * insert, update and delete commands call PI_, PU_ and PD_ procedures whose parameters take values
 * from the row's current version. Typed properties and their s_ string twins read and write the
 * columns, with empty text standing for database null. Where and Aggregate return clause objects,
 * created on first use and dropped by FlushData, that register parameters on the entity's Query.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;



namespace TelreRo.HomeManager.DAL
{
	public abstract class _tblConfig : FirebirdSqlEntity
	{
		/// <summary>
		/// Shared by every read of Where until FlushData sets it back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		
		public _tblConfig()
		{
			QuerySource = "tblConfig";
			MappingName = "tblConfig";
			Dialect = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Nulling both clauses first means the next Where or Aggregate read starts with no cached
		/// parameter objects.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		/// <summary>
		/// No parameter map is passed, so PL_TBLCONFIG is called with no arguments.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary p = null;
			return base.LoadFromSql("PL_TBLCONFIG", p);
		}
		
		public virtual bool LoadByPrimaryKey(int ConfigID)
		{
			ListDictionary p = new ListDictionary();
			p.Add(_tblConfig.Parameters.ConfigID, ConfigID);
			
			return base.LoadFromSql("PK_TBLCONFIG", p); 
		}
		

		#region Parameters
		/// <summary>
		/// Each getter returns a new FbParameter per call; both text parameters are Char with size
		/// 50 and the ID is Integer with size 0.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter ConfigID
			{
				get
				{
					return new FbParameter("@ConfigID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter ConfigName
			{
				get
				{
					return new FbParameter("@ConfigName", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter ConfigValue
			{
				get
				{
					return new FbParameter("@ConfigValue", FbDbType.Char, 50);
				}
			}
			
		}
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ConfigID = "configID";
			public const string ConfigName = "configName";
			public const string ConfigValue = "configValue";

			/// <summary>
			/// The table is filled on the first call only; "configName" returns "ConfigName", while
			/// a differently cased or unknown name returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ConfigID] = _tblConfig.PropertyNames.ConfigID;
					ht[ConfigName] = _tblConfig.PropertyNames.ConfigName;
					ht[ConfigValue] = _tblConfig.PropertyNames.ConfigValue;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ConfigID = "ConfigID";
			public const string ConfigName = "ConfigName";
			public const string ConfigValue = "ConfigValue";

			/// <summary>
			/// Inverse lookup with its own lazily filled table, so "ConfigValue" gives
			/// "configValue".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ConfigID] = _tblConfig.ColumnNames.ConfigID;
					ht[ConfigName] = _tblConfig.ColumnNames.ConfigName;
					ht[ConfigValue] = _tblConfig.ColumnNames.ConfigValue;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		#region StringPropertyNames
		public class StringPropertyNames
		{ 
			public const string ConfigID = "s_ConfigID";
			public const string ConfigName = "s_ConfigName";
			public const string ConfigValue = "s_ConfigValue";

		}
		#endregion
		#region Properties
		/// <summary>
		/// The typed accessors go through the ColumnNames constants, so a column rename is made in
		/// ColumnNames and carried to every accessor.
		/// </summary>
		public virtual int ConfigID
		{
			get
			{
				return base.Getint(ColumnNames.ConfigID);
			}
			set
			{
				base.Setint(ColumnNames.ConfigID, value);
			}
		}

		public virtual string ConfigName
		{
			get
			{
				return base.Getstring(ColumnNames.ConfigName);
			}
			set
			{
				base.Setstring(ColumnNames.ConfigName, value);
			}
		}

		public virtual string ConfigValue
		{
			get
			{
				return base.Getstring(ColumnNames.ConfigValue);
			}
			set
			{
				base.Setstring(ColumnNames.ConfigValue, value);
			}
		}

		#endregion
		#region StringProperties
		/// <summary>
		/// Setting s_ConfigID to empty text makes the column null, and reading it then yields empty
		/// text; any other string, null included, goes through SetintAsString into the typed
		/// ConfigID setter.
		/// </summary>
		public virtual string s_ConfigID
		{
			get
			{
				return IsColumnNull(ColumnNames.ConfigID) ? string.Empty : GetintAsString(ColumnNames.ConfigID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConfigID);
				else
					this.ConfigID = SetintAsString(ColumnNames.ConfigID, value);
			}
		}
		
		public virtual string s_ConfigName
		{
			get
			{
				return IsColumnNull(ColumnNames.ConfigName) ? string.Empty : GetstringAsString(ColumnNames.ConfigName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConfigName);
				else
					this.ConfigName = SetstringAsString(ColumnNames.ConfigName, value);
			}
		}
		
		public virtual string s_ConfigValue
		{
			get
			{
				return IsColumnNull(ColumnNames.ConfigValue) ? string.Empty : GetstringAsString(ColumnNames.ConfigValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConfigValue);
				else
					this.ConfigValue = SetstringAsString(ColumnNames.ConfigValue, value);
			}
		}
		
		#endregion					
		
		#region Where Clause
		/// <summary>
		/// One cached WhereParameter per column; the first read of a property creates it through
		/// TearOff, which registers it on the entity's Query, and later reads return the same
		/// object.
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
			/// Every read creates and registers a new parameter, so this is how two conditions on
			/// the same column are added.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter ConfigID
				{
					get
					{
						WhereParameter parm = new WhereParameter("configID", _tblConfig.Parameters.ConfigID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ConfigName
				{
					get
					{
						WhereParameter parm = new WhereParameter("configName", _tblConfig.Parameters.ConfigName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ConfigValue
				{
					get
					{
						WhereParameter parm = new WhereParameter("configValue", _tblConfig.Parameters.ConfigValue);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion

		
			public WhereParameter ConfigID
			{
				get 
				{
					if(_ConfigID_W == null)
					{
						_ConfigID_W = TearOff.ConfigID;
					}
				
					return _ConfigID_W;
				}
			}

			public WhereParameter ConfigName
			{
				get 
				{
					if(_ConfigName_W == null)
					{
						_ConfigName_W = TearOff.ConfigName;
					}
				
					return _ConfigName_W;
				}
			}

			public WhereParameter ConfigValue
			{
				get 
				{
					if(_ConfigValue_W == null)
					{
						_ConfigValue_W = TearOff.ConfigValue;
					}
				
					return _ConfigValue_W;
				}
			}


		
			/// <summary>
			/// Both steps are needed: the query's where list is flushed and the cached objects are
			/// cleared, so the next property read registers a new parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_ConfigID_W		= null;
				_ConfigName_W		= null;
				_ConfigValue_W		= null;
				_entity.Query.FlushWhereParameters();
			}

			private TearOffWhereParameter _tearOff;
			
			private BusinessEntity _entity;
			private WhereParameter _ConfigID_W = null;
			private WhereParameter _ConfigName_W = null;
			private WhereParameter _ConfigValue_W = null;
		}
		
		/// <summary>
		/// Created on first read and kept until FlushData, so conditions set earlier stay on the
		/// query until WhereClauseReset or a flush.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
	
				return _whereClause;
			}
		}

		#endregion
		
		#region Aggregate Clause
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
			/// <summary>
			/// Each read adds a new AggregateParameter to the query, while the AggregateClause
			/// properties cache one per column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
				public AggregateParameter ConfigID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("configID", _tblConfig.Parameters.ConfigID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ConfigName
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("configName", _tblConfig.Parameters.ConfigName);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ConfigValue
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("configValue", _tblConfig.Parameters.ConfigValue);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion

		
			public AggregateParameter ConfigID
			{
				get 
				{
					if(_ConfigID_W == null)
					{
						_ConfigID_W = TearOff.ConfigID;
					}
				
					return _ConfigID_W;
				}
			}

			public AggregateParameter ConfigName
			{
				get 
				{
					if(_ConfigName_W == null)
					{
						_ConfigName_W = TearOff.ConfigName;
					}
				
					return _ConfigName_W;
				}
			}

			public AggregateParameter ConfigValue
			{
				get 
				{
					if(_ConfigValue_W == null)
					{
						_ConfigValue_W = TearOff.ConfigValue;
					}
				
					return _ConfigValue_W;
				}
			}


		
			/// <summary>
			/// Clears the cached aggregate parameters along with the query's aggregate list, so
			/// neither is left pointing at the other's old state.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ConfigID_W		= null;
				_ConfigName_W		= null;
				_ConfigValue_W		= null;
				_entity.Query.FlushAggregateParameters();
			}

			private TearOffAggregateParameter _tearOff;
			
			private BusinessEntity _entity;
			private AggregateParameter _ConfigID_W = null;
			private AggregateParameter _ConfigName_W = null;
			private AggregateParameter _ConfigValue_W = null;
		}
		
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
	
				return _aggregateClause;
			}
		}

		#endregion
		
	

		/// <summary>
		/// Parameters are added in the order ID, name, value to match the three ? marks; the ID is
		/// switched to InputOutput so the value the procedure returns for it is written back to the
		/// row's configID.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLCONFIG (?,?,?)";
			this.CreateParameters(cmd);
			// Override the output paramter
			FbParameter p = cmd.Parameters[_tblConfig.Parameters.ConfigID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLCONFIG (?,?,?)";
			this.CreateParameters(cmd);
			FbParameter p = cmd.Parameters[_tblConfig.Parameters.ConfigID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Only the key is passed, read from the current version of configID.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLCONFIG (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_tblConfig.Parameters.ConfigID);
			p.SourceColumn = ColumnNames.ConfigID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	

		/// <summary>
		/// Binds each parameter to its column and to the row's current version; the order of the
		/// Add calls sets the order of the positional ? marks.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_tblConfig.Parameters.ConfigID);
			p.SourceColumn = ColumnNames.ConfigID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblConfig.Parameters.ConfigName);
			p.SourceColumn = ColumnNames.ConfigName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblConfig.Parameters.ConfigValue);
			p.SourceColumn = ColumnNames.ConfigValue;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	}

}
