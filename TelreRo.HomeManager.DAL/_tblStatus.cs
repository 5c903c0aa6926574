/*
 * Maps the four-column tblStatus table onto a Firebird entity built on dOOdads' FirebirdSqlEntity.
 * Rows are loaded through named stored procedures and written back by insert, update and delete
 * procedure commands that the base entity requests. Typed properties read and write the current
 * row by column name, and the s_ properties expose the same values as strings, with the empty
 * string standing for null. Where and Aggregate hand out clause objects that register parameter
 * objects on the entity's Query as each column is first touched, and reset methods clear both the
 * cache and the Query list. The nested name classes translate between column spellings and
 * property spellings.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL {
	/// <summary>
	/// Abstract, so a derived class is what gets created. Column names keep the table's spelling
	/// (statusID and order lowercase, Active capitalized), and every string literal below must
	/// match it exactly.
	/// </summary>
	public abstract class _tblStatus : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on first use of Where or Aggregate and dropped by FlushData, so a flushed entity
		/// builds fresh clause wrappers on its next access.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		public _tblStatus()
		{
			// QuerySource and MappingName both name the table, and Dialect is set to 3 before any
			// load or save uses the entity.
			this.QuerySource = "tblStatus";
			this.MappingName = "tblStatus";
			this.Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// The cached clauses are dropped before the base flush, so no later access returns a
			// wrapper that still holds parameters from the earlier query.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		public Boolean LoadAll()
		{
			ListDictionary parameters = null;
			// A null parameter list is passed because the list procedure takes no arguments.
			return base.LoadFromSql("PL_TBLSTATUS", parameters);
		}
		
		public virtual Boolean LoadByPrimaryKey(Int32 StatusID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is bound through the shared @StatusID parameter definition, so it carries
			// the same name and type that the commands use.
			parameters.Add(_tblStatus.Parameters.StatusID, StatusID);

			return base.LoadFromSql("PK_TBLSTATUS", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new FbParameter on every call. Because of this, every command, load
		/// and filter gets its own instance, and changing one never alters another. The sizes are 0
		/// for integers and the declared char widths for the two text columns.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter StatusID
			{
				get { return new FbParameter("@StatusID", FbDbType.Integer, 0); }
			}
			
			public static FbParameter StatusDescription
			{
				get { return new FbParameter("@StatusDescription", FbDbType.Char, 50); }
			}
			
			public static FbParameter Order
			{
				get { return new FbParameter("@Order", FbDbType.Integer, 0); }
			}
			
			public static FbParameter Active
			{
				get { return new FbParameter("@Active", FbDbType.Char, 20); }
			}
		}		
		
		#endregion
		
		#region Properties
		
		public virtual Int32 StatusID
		{
			// Reads the column named "statusID" from the current row. Renaming that literal
			// without renaming the column would break every read and write of the key.
			get { return base.Getint("statusID"); }
			set { base.Setint("statusID", value); }
		}
		
		public virtual String StatusDescription
		{
			get { return base.Getstring("statusDescription"); }
			set { base.Setstring("statusDescription", value); }
		}
		
		public virtual Int32 Order
		{
			get { return base.Getint("order"); }
			set { base.Setint("order", value); }
		}
		
		public virtual String Active
		{
			get { return base.Getstring("Active"); }
			set { base.Setstring("Active", value); }
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// The string view maps null to the empty string and back again. For example, assigning ""
		/// calls SetColumnNull, while assigning "7" passes through SetintAsString and the result is
		/// stored through StatusID.
		/// </summary>
		public virtual System.String s_StatusID
		{
			get
			{
				return this.IsColumnNull("statusID") ? string.Empty : base.GetintAsString("statusID");
			}
			set
			{	
				// The check is for the empty string only. Any other text, whitespace included,
				// goes to the base parser.
				if(string.Empty == value)
					this.SetColumnNull("statusID");
				else
					this.StatusID = base.SetintAsString("statusID", value);
			}
		}
		
		public virtual System.String s_StatusDescription
		{
			get
			{
				return this.IsColumnNull("statusDescription") ? string.Empty : base.GetstringAsString("statusDescription");
			}
			set
			{	
				if(string.Empty == value)
					this.SetColumnNull("statusDescription");
				else
					this.StatusDescription = base.SetstringAsString("statusDescription", value);
			}
		}
		
		public virtual System.String s_Order
		{
			get
			{
				// A null order reads as "" rather than "0", so callers can tell an unset order
				// apart from zero.
				return this.IsColumnNull("order") ? string.Empty : base.GetintAsString("order");
			}
			set
			{	
				if(string.Empty == value)
					this.SetColumnNull("order");
				else
					this.Order = base.SetintAsString("order", value);
			}
		}
		
		public virtual System.String s_Active
		{
			get
			{
				return this.IsColumnNull("Active") ? string.Empty : base.GetstringAsString("Active");
			}
			set
			{	
				if(string.Empty == value)
					this.SetColumnNull("Active");
				else
					this.Active = base.SetstringAsString("Active", value);
			}
		}

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Created lazily and kept until FlushData, so repeated uses of Where within one query work
		/// on the same clause and its cached parameters.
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

		/// <summary>
		/// Two access paths exist. The column properties on this class cache one parameter per
		/// column, while TearOff adds a new condition on every access.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object is built once per clause and only holds a back-reference, so
			/// caching it adds no query state.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				/// <summary>
				/// Each get creates a WhereParameter for statusID and adds it to the entity's Query
				/// at once. Reading this property twice therefore registers two separate conditions
				/// on the same column.
				/// </summary>
				public WhereParameter StatusID
				{
					get                 
					{ 
						WhereParameter parameter = new WhereParameter("statusID", _tblStatus.Parameters.StatusID );					
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
		
				public WhereParameter StatusDescription
				{
					get                 
					{ 
						WhereParameter parameter = new WhereParameter("statusDescription", _tblStatus.Parameters.StatusDescription );					
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
		
				public WhereParameter Order
				{
					get                 
					{ 
						WhereParameter parameter = new WhereParameter("order", _tblStatus.Parameters.Order );					
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
		
				public WhereParameter Active
				{
					get                 
					{ 
						WhereParameter parameter = new WhereParameter("Active", _tblStatus.Parameters.Active );					
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
		
				private _tblStatus.WhereClause _clause;
			}
			#endregion

            /// <summary>
            /// The first access registers a condition through TearOff and caches it. Later accesses
            /// return that same object, so setting its value or operator edits the one registered
            /// condition instead of adding another.
            /// </summary>
            public WhereParameter StatusID
            {
                get
                {
                    if(_StatusID_W == null)
                    {
                        _StatusID_W = TearOff.StatusID;
                    }

					return _StatusID_W;
                }
            }

            public WhereParameter StatusDescription
            {
                get
                {
                    if(_StatusDescription_W == null)
                    {
                        _StatusDescription_W = TearOff.StatusDescription;
                    }

					return _StatusDescription_W;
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
			/// Both steps are needed. Clearing only the cache would leave old conditions in the
			/// Query, and clearing only the Query would keep handing out parameters that are no
			/// longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_StatusID_W = null;
		
				_StatusDescription_W = null;
		
				_Order_W = null;
		
				_Active_W = null;
				
				this._entity.Query.FlushWhereParameters();
				
			}

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
            private WhereParameter _StatusID_W = null;
            private WhereParameter _StatusDescription_W = null;
            private WhereParameter _Order_W = null;
            private WhereParameter _Active_W = null;
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Lazily created and cached like Where, and also dropped by FlushData.
		/// </summary>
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

		/// <summary>
		/// Works like WhereClause but registers AggregateParameter objects through
		/// AddAggregateParameter. Its cached fields carry the same _W suffix.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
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
					this._clause = clause;
				}
				
	
				/// <summary>
				/// Each access adds a new aggregate entry for statusID to the Query, so reading it
				/// repeatedly stacks up aggregates.
				/// </summary>
				public AggregateParameter StatusID
				{
					get                 
					{ 
						AggregateParameter parameter = new AggregateParameter("statusID", _tblStatus.Parameters.StatusID );					
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
		
				public AggregateParameter StatusDescription
				{
					get                 
					{ 
						AggregateParameter parameter = new AggregateParameter("statusDescription", _tblStatus.Parameters.StatusDescription );					
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
		
				public AggregateParameter Order
				{
					get                 
					{ 
						AggregateParameter parameter = new AggregateParameter("order", _tblStatus.Parameters.Order );					
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
		
				public AggregateParameter Active
				{
					get                 
					{ 
						AggregateParameter parameter = new AggregateParameter("Active", _tblStatus.Parameters.Active );					
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
		
				private _tblStatus.AggregateClause _clause;
			}
			#endregion

            /// <summary>
            /// Only the first read registers an aggregate. Later reads reuse the cached object
            /// until AggregateClauseReset is called.
            /// </summary>
            public AggregateParameter StatusID
            {
                get
                {
                    if(_StatusID_W == null)
                    {
                        _StatusID_W = TearOff.StatusID;
                    }

					return _StatusID_W;
                }
            }

            public AggregateParameter StatusDescription
            {
                get
                {
                    if(_StatusDescription_W == null)
                    {
                        _StatusDescription_W = TearOff.StatusDescription;
                    }

					return _StatusDescription_W;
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
			/// Clears the cached aggregates and the Query's aggregate list together, so the next
			/// read registers fresh entries.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_StatusID_W = null;
		
				_StatusDescription_W = null;
		
				_Order_W = null;
		
				_Active_W = null;
				
				this._entity.Query.FlushAggregateParameters();
				
			}

			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
            private AggregateParameter _StatusID_W = null;
            private AggregateParameter _StatusDescription_W = null;
            private AggregateParameter _Order_W = null;
            private AggregateParameter _Active_W = null;
		}
		#endregion

		#region IDbCommand Interface Members

		/// <summary>
		/// Supplies the insert command to the base entity. The four placeholders are filled
		/// positionally by the four parameters CreateParameters adds, in the order StatusID,
		/// StatusDescription, Order, Active.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLSTATUS (?,?,?,?)";
			CreateParameters(cmd);
			FbParameter p;
			// The parameter is found by its "@StatusID" name. Making it InputOutput lets a value
			// returned by the procedure flow back into the row's statusID column.
			p = cmd.Parameters[_tblStatus.Parameters.StatusID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		/// <summary>
		/// The same four-parameter layout as insert, sent to the update procedure. StatusID is
		/// again InputOutput.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLSTATUS (?,?,?,?)";
			CreateParameters(cmd);
			FbParameter p;
			p = cmd.Parameters[_tblStatus.Parameters.StatusID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		/// <summary>
		/// Delete binds only the key to its single placeholder, read from the row's current
		/// version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLSTATUS (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_tblStatus.Parameters.StatusID);
			p.SourceColumn = "statusID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	
		/// <summary>
		/// The add order must match the positional placeholders of PI_TBLSTATUS and PU_TBLSTATUS.
		/// SourceColumn ties each parameter to its row column, and SourceVersion.Current sends the
		/// edited values. Callers ignore the returned command, because the parameters are added to
		/// the passed-in instance.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_tblStatus.Parameters.StatusID);
			p.SourceColumn = "statusID";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblStatus.Parameters.StatusDescription);
			p.SourceColumn = "statusDescription";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblStatus.Parameters.Order);
			p.SourceColumn = "order";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblStatus.Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	
		#endregion
		
		#region Helper Functions
		public class ColumnNames
		{ 
			public const string StatusID = "statusID";
			public const string StatusDescription = "statusDescription";
			public const string Order = "order";
			public const string Active = "Active";

            /// <summary>
            /// On first call it builds a column-to-property table, and later calls reuse it. A name
            /// that is not in the table, including a case variant such as "StatusId", returns null.
            /// </summary>
            public static string ToPropertyName(string columnName)
            {
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[StatusID] = _tblStatus.PropertyNames.StatusID;
					ht[StatusDescription] = _tblStatus.PropertyNames.StatusDescription;
					ht[Order] = _tblStatus.PropertyNames.Order;
					ht[Active] = _tblStatus.PropertyNames.Active;

				}
				
				return (string)ht[columnName];
			}

			private static Hashtable ht = null;			
		 }

		public class PropertyNames
		{ 
			public const string StatusID = "StatusID";
			public const string StatusDescription = "StatusDescription";
			public const string Order = "Order";
			public const string Active = "Active";

            /// <summary>
            /// This is the reverse map of ToColumnName. For example, "Order" maps to "order" and
            /// "Active" maps to "Active", and an unknown property name gives null.
            /// </summary>
            public static string ToColumnName(string propertyName)
            {
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[StatusID] = _tblStatus.ColumnNames.StatusID;
					ht[StatusDescription] = _tblStatus.ColumnNames.StatusDescription;
					ht[Order] = _tblStatus.ColumnNames.Order;
					ht[Active] = _tblStatus.ColumnNames.Active;

				}
				
				return (string)ht[propertyName];
			}

			private static Hashtable ht = null;			
		}
		
		/// <summary>
		/// Names of the s_ string properties, for code that binds to the string view of each column
		/// by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string StatusID = "s_StatusID";
			public const string StatusDescription = "s_StatusDescription";
			public const string Order = "s_Order";
			public const string Active = "s_Active";
		}

		#endregion
	}
}
