/*
 * Maps the tblCondition table onto a FirebirdSqlEntity, with four columns: an integer ID, a
 * description, an integer order and an Active text value. Rows are loaded through named stored
 * procedures. Inserts, updates and deletes are built as stored-procedure commands whose parameters
 * take their values from the row's current version. Typed properties read and write the columns,
 * and the s_ properties mirror them as strings, using empty text for database null. Where and
 * Aggregate return clause objects, created on first use, that register filter or aggregate
 * parameters on the entity's Query; FlushData discards both clauses.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;



namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so a subclass is what gets instantiated; the virtual members let that subclass
	/// replace loading and column access.
	/// </summary>
	public abstract class _tblCondition : FirebirdSqlEntity
	{
		/// <summary>
		/// Built on the first read of Where and set back to null by FlushData, so one clause and
		/// its cached parameters are shared across queries until a flush.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		
		public _tblCondition()
		{
			QuerySource = "tblCondition";
			MappingName = "tblCondition";
			Dialect = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached clause objects before the base flush, so the next Where or Aggregate
		/// read builds a new clause and no old cached parameter objects carry over.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Passes a null parameter map, so PL_TBLCONDITION is called with no arguments; the result
		/// is whatever LoadFromSql returns.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary p = null;
			return base.LoadFromSql("PL_TBLCONDITION", p);
		}
		
		public virtual bool LoadByPrimaryKey(int ConditionID)
		{
			ListDictionary p = new ListDictionary();
			p.Add(_tblCondition.Parameters.ConditionID, ConditionID);
			
			return base.LoadFromSql("PK_TBLCONDITION", p); 
		}
		

		#region Parameters
		/// <summary>
		/// Each getter builds a new FbParameter on every call, so no command or where parameter
		/// shares an instance with another; sizes are 0 for the integer columns, 50 for the
		/// description and 20 for Active.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter ConditionID
			{
				get
				{
					return new FbParameter("@ConditionID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter ConditionDescription
			{
				get
				{
					return new FbParameter("@ConditionDescription", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Order
			{
				get
				{
					return new FbParameter("@Order", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Active
			{
				get
				{
					return new FbParameter("@Active", FbDbType.Char, 20);
				}
			}
			
		}
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ConditionID = "conditionID";
			public const string ConditionDescription = "conditionDescription";
			public const string Order = "order";
			public const string Active = "Active";

			/// <summary>
			/// Fills the column-to-property table on the first call and reuses it afterwards; the
			/// Hashtable lookup is case-sensitive, so "conditionID" gives "ConditionID", while
			/// "ConditionID" or an unknown name gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ConditionID] = _tblCondition.PropertyNames.ConditionID;
					ht[ConditionDescription] = _tblCondition.PropertyNames.ConditionDescription;
					ht[Order] = _tblCondition.PropertyNames.Order;
					ht[Active] = _tblCondition.PropertyNames.Active;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ConditionID = "ConditionID";
			public const string ConditionDescription = "ConditionDescription";
			public const string Order = "Order";
			public const string Active = "Active";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with its own lazily filled table; "Order"
			/// maps to "order", and a name not in the table returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ConditionID] = _tblCondition.ColumnNames.ConditionID;
					ht[ConditionDescription] = _tblCondition.ColumnNames.ConditionDescription;
					ht[Order] = _tblCondition.ColumnNames.Order;
					ht[Active] = _tblCondition.ColumnNames.Active;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string wrappers, each the property name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ConditionID = "s_ConditionID";
			public const string ConditionDescription = "s_ConditionDescription";
			public const string Order = "s_Order";
			public const string Active = "s_Active";

		}
		#endregion
		#region Properties
		/// <summary>
		/// The typed accessors address the row by the column-name constants and do no null check of
		/// their own; the s_ properties below are the ones that treat database null as empty text.
		/// </summary>
		public virtual int ConditionID
		{
			get
			{
				return base.Getint(ColumnNames.ConditionID);
			}
			set
			{
				base.Setint(ColumnNames.ConditionID, value);
			}
		}

		public virtual string ConditionDescription
		{
			get
			{
				return base.Getstring(ColumnNames.ConditionDescription);
			}
			set
			{
				base.Setstring(ColumnNames.ConditionDescription, value);
			}
		}

		public virtual int Order
		{
			get
			{
				return base.Getint(ColumnNames.Order);
			}
			set
			{
				base.Setint(ColumnNames.Order, value);
			}
		}

		public virtual string Active
		{
			get
			{
				return base.Getstring(ColumnNames.Active);
			}
			set
			{
				base.Setstring(ColumnNames.Active, value);
			}
		}

		#endregion
		#region StringProperties
		/// <summary>
		/// A null column reads as empty text. Writing empty text sets the column to database null;
		/// any other value, null included since it is not equal to string.Empty, goes through
		/// SetintAsString, whose int result is stored through the typed ConditionID setter.
		/// </summary>
		public virtual string s_ConditionID
		{
			get
			{
				return IsColumnNull(ColumnNames.ConditionID) ? string.Empty : GetintAsString(ColumnNames.ConditionID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConditionID);
				else
					this.ConditionID = SetintAsString(ColumnNames.ConditionID, value);
			}
		}
		
		public virtual string s_ConditionDescription
		{
			get
			{
				return IsColumnNull(ColumnNames.ConditionDescription) ? string.Empty : GetstringAsString(ColumnNames.ConditionDescription);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConditionDescription);
				else
					this.ConditionDescription = SetstringAsString(ColumnNames.ConditionDescription, value);
			}
		}
		
		/// <summary>
		/// Round trip: setting s_Order to "" makes the order column null, and reading s_Order
		/// afterwards returns "" again.
		/// </summary>
		public virtual string s_Order
		{
			get
			{
				return IsColumnNull(ColumnNames.Order) ? string.Empty : GetintAsString(ColumnNames.Order);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Order);
				else
					this.Order = SetintAsString(ColumnNames.Order, value);
			}
		}
		
		public virtual string s_Active
		{
			get
			{
				return IsColumnNull(ColumnNames.Active) ? string.Empty : GetstringAsString(ColumnNames.Active);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Active);
				else
					this.Active = SetstringAsString(ColumnNames.Active, value);
			}
		}
		
		#endregion					
		
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column for the entity it was given; the first read
		/// of a column property creates that parameter through TearOff, which also registers it on
		/// the entity's Query, and later reads return the same object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
	
			/// <summary>
			/// Created once per clause and reused on every later read.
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
			/// Every property read here creates and registers a new WhereParameter, so reading
			/// ConditionID twice adds two conditions on conditionID; this is how a second condition
			/// on one column is added, as the cached WhereClause properties give only one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter ConditionID
				{
					get
					{
						// The first argument is the column name, matching ColumnNames.ConditionID;
						// _entity is private to WhereClause but visible here because this class is
						// nested inside it.
						WhereParameter parm = new WhereParameter("conditionID", _tblCondition.Parameters.ConditionID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ConditionDescription
				{
					get
					{
						WhereParameter parm = new WhereParameter("conditionDescription", _tblCondition.Parameters.ConditionDescription);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Order
				{
					get
					{
						WhereParameter parm = new WhereParameter("order", _tblCondition.Parameters.Order);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Active
				{
					get
					{
						WhereParameter parm = new WhereParameter("Active", _tblCondition.Parameters.Active);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion

		
			public WhereParameter ConditionID
			{
				get 
				{
					if(_ConditionID_W == null)
					{
						_ConditionID_W = TearOff.ConditionID;
					}
				
					return _ConditionID_W;
				}
			}

			public WhereParameter ConditionDescription
			{
				get 
				{
					if(_ConditionDescription_W == null)
					{
						_ConditionDescription_W = TearOff.ConditionDescription;
					}
				
					return _ConditionDescription_W;
				}
			}

			public WhereParameter Order
			{
				get 
				{
					if(_Order_W == null)
					{
						_Order_W = TearOff.Order;
					}
				
					return _Order_W;
				}
			}

			public WhereParameter Active
			{
				get 
				{
					if(_Active_W == null)
					{
						_Active_W = TearOff.Active;
					}
				
					return _Active_W;
				}
			}


		
			/// <summary>
			/// Clears the cached parameters and flushes the query's where list together: flushing
			/// alone would leave cached objects handed out again though no longer in the query, and
			/// clearing alone would leave the old conditions in place.
			/// </summary>
			public void WhereClauseReset()
			{
				_ConditionID_W		= null;
				_ConditionDescription_W		= null;
				_Order_W		= null;
				_Active_W		= null;
				_entity.Query.FlushWhereParameters();
			}

			private TearOffWhereParameter _tearOff;
			
			private BusinessEntity _entity;
			private WhereParameter _ConditionID_W = null;
			private WhereParameter _ConditionDescription_W = null;
			private WhereParameter _Order_W = null;
			private WhereParameter _Active_W = null;

		}
		
		/// <summary>
		/// Lazily created and kept until FlushData, so successive filter setups share it and
		/// WhereClauseReset is needed to start a new set of conditions.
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
		/// <summary>
		/// Mirrors WhereClause for aggregates; the cached fields keep the _W suffix but hold
		/// AggregateParameter objects registered through AddAggregateParameter.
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
			/// <summary>
			/// Each read adds a new AggregateParameter to the query, unlike the cached properties
			/// of AggregateClause, which register one per column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
				public AggregateParameter ConditionID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("conditionID", _tblCondition.Parameters.ConditionID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ConditionDescription
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("conditionDescription", _tblCondition.Parameters.ConditionDescription);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Order
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("order", _tblCondition.Parameters.Order);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("Active", _tblCondition.Parameters.Active);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion

		
			public AggregateParameter ConditionID
			{
				get 
				{
					if(_ConditionID_W == null)
					{
						_ConditionID_W = TearOff.ConditionID;
					}
				
					return _ConditionID_W;
				}
			}

			public AggregateParameter ConditionDescription
			{
				get 
				{
					if(_ConditionDescription_W == null)
					{
						_ConditionDescription_W = TearOff.ConditionDescription;
					}
				
					return _ConditionDescription_W;
				}
			}

			public AggregateParameter Order
			{
				get 
				{
					if(_Order_W == null)
					{
						_Order_W = TearOff.Order;
					}
				
					return _Order_W;
				}
			}

			public AggregateParameter Active
			{
				get 
				{
					if(_Active_W == null)
					{
						_Active_W = TearOff.Active;
					}
				
					return _Active_W;
				}
			}


		
			/// <summary>
			/// Same pairing as WhereClauseReset: the cached parameters and the query's aggregate
			/// list are cleared together.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ConditionID_W		= null;
				_ConditionDescription_W		= null;
				_Order_W		= null;
				_Active_W		= null;
				_entity.Query.FlushAggregateParameters();
			}

			private TearOffAggregateParameter _tearOff;
			
			private BusinessEntity _entity;
			private AggregateParameter _ConditionID_W = null;
			private AggregateParameter _ConditionDescription_W = null;
			private AggregateParameter _Order_W = null;
			private AggregateParameter _Active_W = null;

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
		/// CreateParameters adds the parameters in the order ID, description, order, Active, which
		/// must match the four positional ? marks; the ID is then set to InputOutput so the value
		/// the procedure returns for it is written back to the row's conditionID column.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLCONDITION (?,?,?,?)";
			this.CreateParameters(cmd);
			// Override the output paramter
			FbParameter p = cmd.Parameters[_tblCondition.Parameters.ConditionID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Same four parameters in the same order as the insert, with the ID again InputOutput.
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLCONDITION (?,?,?,?)";
			this.CreateParameters(cmd);
			FbParameter p = cmd.Parameters[_tblCondition.Parameters.ConditionID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is passed, read from the current version of the row's conditionID.
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLCONDITION (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_tblCondition.Parameters.ConditionID);
			p.SourceColumn = ColumnNames.ConditionID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	

		/// <summary>
		/// Each parameter reads its value from the named column of the row's current version when
		/// the command runs, so the column constants here must match the table's column names.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_tblCondition.Parameters.ConditionID);
			p.SourceColumn = ColumnNames.ConditionID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblCondition.Parameters.ConditionDescription);
			p.SourceColumn = ColumnNames.ConditionDescription;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblCondition.Parameters.Order);
			p.SourceColumn = ColumnNames.Order;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblCondition.Parameters.Active);
			p.SourceColumn = ColumnNames.Active;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	}

}
