/*
 * Maps the tblRepairContacts table, which holds an integer key and two integer ids, onto a dOOdads
 * entity backed by Firebird. Reads go through named stored procedures via LoadFromSql. Inserts,
 * updates and deletes are built as EXECUTE PROCEDURE commands, and CreateParameters binds their
 * positional arguments to row columns. Typed properties and their s_ text twins read and write the
 * current row through the base getters and setters, keyed by ColumnNames. The Where and Aggregate
 * objects are created lazily for each entity, add parameters to the entity's Query when first
 * read, and are dropped by FlushData.
 */
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so callers work through a subclass; the constructor points both the query source
	/// and the mapping at the same table name.
	/// </summary>
	public abstract class _tblRepairContacts : FirebirdSqlEntity
	{
		/// <summary>
		/// Built on the first read of Where and set back to null by FlushData, so a flushed entity
		/// starts again with a new clause object and empty caches.
		/// </summary>
		private _tblRepairContacts.WhereClause _whereClause = null;
		private _tblRepairContacts.AggregateClause _aggregateClause = null;

		public _tblRepairContacts()
		{
			this.QuerySource = "tblRepairContacts";
			this.MappingName = "tblRepairContacts";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Drops both clause objects before the base flush, so the next Where or Aggregate read
		/// builds new ones. This method does not touch Query itself; in this class only
		/// WhereClauseReset and AggregateClauseReset flush its parameters.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// Passes a null parameter list, so the listing procedure is called with no arguments; the
		/// result is whatever LoadFromSql returns.
		/// </summary>
		public bool LoadAll() 
		{
			System.Collections.Specialized.ListDictionary parameters = null;

			return base.LoadFromSql("PL_TBLREPAIRCONTACTS", parameters);
		}

		public virtual bool LoadByPrimaryKey(int RepairContactID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_tblRepairContacts.Parameters.RepairContactID, RepairContactID);

			return base.LoadFromSql("PK_TBLREPAIRCONTACTS", parameters);
		}

		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every call, so every command and every where or
		/// aggregate entry owns its own instance. Code that needs one already on a command must
		/// look it up by ParameterName, as the insert and update builders do. Integer parameters
		/// are given size 0.
		/// </summary>
		protected class Parameters 
		{
			public static FirebirdSql.Data.FirebirdClient.FbParameter RepairContactID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@RepairContactID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter Repair_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Repair_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter Contact_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@Contact_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
		}
		#endregion

		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string RepairContactID = "RepairContactID";
			public const string Repair_ID = "Repair_ID";
			public const string Contact_ID = "Contact_ID";

			/// <summary>
			/// Fills the lookup table on the first call and reuses it afterwards. A name that is
			/// not in the table yields null, because the Hashtable indexer returns null for a
			/// missing key. Here column and property names are spelled alike, so "Repair_ID" maps
			/// to "Repair_ID".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[RepairContactID] = _tblRepairContacts.PropertyNames.RepairContactID;
					ht[Repair_ID] = _tblRepairContacts.PropertyNames.Repair_ID;
					ht[Contact_ID] = _tblRepairContacts.PropertyNames.Contact_ID;
				
				}
				
				return (string)ht[columnName];
			}

			/// <summary>
			/// Null until the first lookup fills it; it is static, so all entities share it.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion		
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string RepairContactID = "RepairContactID";
			public const string Repair_ID = "Repair_ID";
			public const string Contact_ID = "Contact_ID";

			/// <summary>
			/// Reverse of ToPropertyName, with the same lazy fill and the same null result for an
			/// unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[RepairContactID] = _tblRepairContacts.ColumnNames.RepairContactID;
					ht[Repair_ID] = _tblRepairContacts.ColumnNames.Repair_ID;
					ht[Contact_ID] = _tblRepairContacts.ColumnNames.Contact_ID;
				
				}
				
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties, each formed by putting s_ in front of the property
		/// name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string RepairContactID = "s_RepairContactID";
			public const string Repair_ID = "s_Repair_ID";
			public const string Contact_ID = "s_Contact_ID";
		}
		#endregion		

		#region Properties

		public virtual int RepairContactID
		{
			get
			{
				return base.Getint(ColumnNames.RepairContactID);
			}
			
			set
			{
				base.Setint(ColumnNames.RepairContactID, value);
			}
		}

		public virtual int Repair_ID
		{
			get
			{
				return base.Getint(ColumnNames.Repair_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.Repair_ID, value);
			}
		}

		public virtual int Contact_ID
		{
			get
			{
				return base.Getint(ColumnNames.Contact_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.Contact_ID, value);
			}
		}

		/// <summary>
		/// Text view of the key. A null column reads as the empty string, and writing exactly the
		/// empty string sets the column to null. Any other text, null included, goes to
		/// SetintAsString, and its int result is then stored through the typed setter.
		/// </summary>
		public virtual string s_RepairContactID
		{
			get
			{
				return IsColumnNull(ColumnNames.RepairContactID) ? string.Empty : base.GetintAsString(ColumnNames.RepairContactID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.RepairContactID);
				else
					RepairContactID = base.SetintAsString(ColumnNames.RepairContactID, value);
			}
		}

		public virtual string s_Repair_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.Repair_ID) ? string.Empty : base.GetintAsString(ColumnNames.Repair_ID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Repair_ID);
				else
					Repair_ID = base.SetintAsString(ColumnNames.Repair_ID, value);
			}
		}

		public virtual string s_Contact_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.Contact_ID) ? string.Empty : base.GetintAsString(ColumnNames.Contact_ID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Contact_ID);
				else
					Contact_ID = base.SetintAsString(ColumnNames.Contact_ID, value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter for each column of the entity it was given. The first
		/// read of a column property creates that parameter through TearOff, which also adds it to
		/// the entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created on the first read and reused afterwards, so all cached properties go through
			/// one tear-off object.
			/// </summary>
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
			/// Unlike the cached properties below, every read of a member here makes a new
			/// WhereParameter and adds it to Query. Reading Repair_ID twice therefore adds two
			/// conditions on that column, which is how a column gets more than one condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
		
				public WhereParameter RepairContactID
				{
					get
					{
						WhereParameter  parameter = new WhereParameter(_tblRepairContacts.ColumnNames.RepairContactID,  _tblRepairContacts.Parameters.RepairContactID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Repair_ID
				{
					get
					{
						WhereParameter  parameter = new WhereParameter(_tblRepairContacts.ColumnNames.Repair_ID,  _tblRepairContacts.Parameters.Repair_ID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Contact_ID
				{
					get
					{
						WhereParameter  parameter = new WhereParameter(_tblRepairContacts.ColumnNames.Contact_ID,  _tblRepairContacts.Parameters.Contact_ID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Properties
			
			/// <summary>
			/// Later reads return the same object without adding to Query again, so everything set
			/// on it shapes a single condition.
			/// </summary>
			public WhereParameter RepairContactID
			{
				get
				{
					if(_RepairContactID_W == null)
					{
						_RepairContactID_W = TearOff.RepairContactID;
					}

					return _RepairContactID_W;
				}
			}

			public WhereParameter Repair_ID
			{
				get
				{
					if(_Repair_ID_W == null)
					{
						_Repair_ID_W = TearOff.Repair_ID;
					}

					return _Repair_ID_W;
				}
			}

			public WhereParameter Contact_ID
			{
				get
				{
					if(_Contact_ID_W == null)
					{
						_Contact_ID_W = TearOff.Contact_ID;
					}

					return _Contact_ID_W;
				}
			}

			private WhereParameter _RepairContactID_W = null;
			private WhereParameter _Repair_ID_W = null;
			private WhereParameter _Contact_ID_W = null;

			/// <summary>
			/// Clears the three caches as well as flushing Query. If the caches were kept, later
			/// reads would hand back parameters that are no longer in Query, and settings made on
			/// them would have no effect.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_RepairContactID_W = null;
			
				_Repair_ID_W = null;
			
				_Contact_ID_W = null;
			
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
		
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		public _tblRepairContacts.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _tblRepairContacts.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause but for aggregate parameters: TearOff members add a new
		/// AggregateParameter on each read, the column properties cache the first one, and
		/// AggregateClauseReset clears the caches and flushes Query.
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
				
		
				public AggregateParameter RepairContactID
				{
					get
					{
						AggregateParameter  parameter = new AggregateParameter(_tblRepairContacts.ColumnNames.RepairContactID,  _tblRepairContacts.Parameters.RepairContactID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Repair_ID
				{
					get
					{
						AggregateParameter  parameter = new AggregateParameter(_tblRepairContacts.ColumnNames.Repair_ID,  _tblRepairContacts.Parameters.Repair_ID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Contact_ID
				{
					get
					{
						AggregateParameter  parameter = new AggregateParameter(_tblRepairContacts.ColumnNames.Contact_ID,  _tblRepairContacts.Parameters.Contact_ID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter Properties
			
			public AggregateParameter RepairContactID
			{
				get
				{
					if(_RepairContactID_W == null)
					{
						_RepairContactID_W = TearOff.RepairContactID;
					}

					return _RepairContactID_W;
				}
			}

			public AggregateParameter Repair_ID
			{
				get
				{
					if(_Repair_ID_W == null)
					{
						_Repair_ID_W = TearOff.Repair_ID;
					}

					return _Repair_ID_W;
				}
			}

			public AggregateParameter Contact_ID
			{
				get
				{
					if(_Contact_ID_W == null)
					{
						_Contact_ID_W = TearOff.Contact_ID;
					}

					return _Contact_ID_W;
				}
			}

			private AggregateParameter _RepairContactID_W = null;
			private AggregateParameter _Repair_ID_W = null;
			private AggregateParameter _Contact_ID_W = null;

			/// <summary>
			/// Resets the cached aggregate parameters and the Query's aggregate list together, so
			/// the two stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_RepairContactID_W = null;
			
				_Repair_ID_W = null;
			
				_Contact_ID_W = null;
			
				this._entity.Query.FlushAggregateParameters();
			}
			#endregion
		
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

		public _tblRepairContacts.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _tblRepairContacts.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		#endregion

		/// <summary>
		/// The three ? placeholders are positional, so they take the parameters in the order
		/// CreateParameters adds them: key, Repair_ID, Contact_ID. The key is found by its name,
		/// because Parameters.RepairContactID returns a new object, and is made InputOutput so the
		/// procedure can pass a value for it back.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLREPAIRCONTACTS (?,?,?)";
			this.CreateParameters(cmd);

			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters[Parameters.RepairContactID.ParameterName];
			p.Direction = System.Data.ParameterDirection.InputOutput;
  
			return cmd;
		}
	
		/// <summary>
		/// Same shape as the insert command; the key is again InputOutput, so whatever the update
		/// procedure returns for it can be read back.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLREPAIRCONTACTS (?,?,?)";
			this.CreateParameters(cmd);

			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters[Parameters.RepairContactID.ParameterName];
			p.Direction = System.Data.ParameterDirection.InputOutput;

			return cmd;
		}
	
		/// <summary>
		/// Binds only the key, the one argument the delete procedure takes, to the current version
		/// of the row.
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLREPAIRCONTACTS (?)";

			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters.Add(Parameters.RepairContactID);
			p.SourceColumn = ColumnNames.RepairContactID;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}
	

		/// <summary>
		/// Binds all three columns at DataRowVersion.Current. The order of the adds is what matches
		/// them to the positional placeholders, so reordering them changes which value fills which
		/// ?. Returns the same command it was given.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(FirebirdSql.Data.FirebirdClient.FbCommand cmd)
		{
			FirebirdSql.Data.FirebirdClient.FbParameter p;
			p = cmd.Parameters.Add(Parameters.RepairContactID);
			p.SourceColumn = ColumnNames.RepairContactID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
					
			p = cmd.Parameters.Add(Parameters.Repair_ID);
			p.SourceColumn = ColumnNames.Repair_ID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
					
			p = cmd.Parameters.Add(Parameters.Contact_ID);
			p.SourceColumn = ColumnNames.Contact_ID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
					
			return cmd;
		}
	}
}
