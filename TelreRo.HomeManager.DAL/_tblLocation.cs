/*
 * Maps the Firebird table tblLocation onto a dOOdads FirebirdSqlEntity and exposes its four
 * columns as typed properties and as string properties. Loads go through the stored procedures
 * PL_TBLLOCATION (every row) and PK_TBLLOCATION (one row by LocationID). Inserts, updates and
 * deletes are FbCommands that call PI_, PU_ and PD_ procedures, with parameters bound to row
 * columns. Where and Aggregate lazily create clause objects whose properties register parameters
 * on the entity's Query, and FlushData discards both. The column is spelled "homeID" while its
 * property is "HomeID", and the name maps below keep that difference.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using FirebirdSql.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Encapsulates the 'tblLocation' table
	/// </summary>

	public abstract class _tblLocation : FirebirdSqlEntity
	{
		/// <summary>
		/// The Where and Aggregate properties create these clause objects on first use, and
		/// FlushData sets them back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		public _tblLocation()
		{
			QuerySource = "tblLocation";
			MappingName = "tblLocation";
			Dialect = 3;
		}
				
		/// <summary>
		/// Adds a row through the base implementation and sets no table-specific defaults.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();	
		}

        public override void FlushData()
		{
			// The clause objects cache parameters tied to the old query, so they are dropped
			// before the base flush and rebuilt on the next Where or Aggregate access.
			this._whereClause = null;
			this._aggregateClause = null;	
			base.FlushData();
		}
		
		public bool LoadAll() 
		{
			 // A null list is passed because the list procedure is called with no arguments.
			 ListDictionary parameters = null; 
			return base.LoadFromSql("PL_TBLLOCATION", parameters);
		}

		public virtual bool LoadByPrimaryKey(int LocationID) 
		{
			ListDictionary parameters = new ListDictionary();
			// The key is sent as "@LocationID", the name taken from Parameters.LocationID, so it
			// matches the parameter name used everywhere else in this class.
			parameters.Add(_tblLocation.Parameters.LocationID, LocationID);
			
			return base.LoadFromSql("PK_TBLLOCATION", parameters);
		}
		
		#region Parameters
		/// <summary>
		/// Each getter builds a new FbParameter on every call, so no two commands or clauses share
		/// one object. The size is 0 for the integer columns and the character width for the
		/// others: 50 for Description, 20 for Active.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter LocationID
			{
				get
				{
					return new FbParameter("@LocationID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter Description
			{
				get
				{
					return new FbParameter("@Description", FbDbType.Char, 50);
				}
			}

			public static FbParameter Active
			{
				get
				{
					return new FbParameter("@Active", FbDbType.Char, 20);
				}
			}

			public static FbParameter HomeID
			{
				get
				{
					return new FbParameter("@HomeID", FbDbType.Integer, 0);
				}
			}

		}		
		#endregion
		
		#region Properties	
		/// <summary>
		/// The typed accessors read and write the current row by column name. HomeID below uses the
		/// lowercase column "homeID", which must match ColumnNames.HomeID.
		/// </summary>
		public virtual int LocationID
		{
			get
			{
				return base.Getint("LocationID");
			}
			
			set
			{
				base.Setint("LocationID", value);
			}
		}

		public virtual string Description
		{
			get
			{
				return base.Getstring("Description");
			}
			
			set
			{
				base.Setstring("Description", value);
			}
		}

		public virtual string Active
		{
			get
			{
				return base.Getstring("Active");
			}
			
			set
			{
				base.Setstring("Active", value);
			}
		}

		public virtual int HomeID
		{
			get
			{
				return base.Getint("homeID");
			}
			
			set
			{
				base.Setint("homeID", value);
			}
		}

		#endregion
		
		#region String Properties	
		/// <summary>
		/// String form of the column, in which an empty string stands for NULL both ways. Reading a
		/// null column gives "", and setting "" calls SetColumnNull instead of storing a value.
		/// </summary>
		public virtual string s_LocationID
		{
			get
			{
				return IsColumnNull("LocationID") ? string.Empty : base.GetintAsString("LocationID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LocationID");
				else
					this.LocationID = base.SetintAsString("LocationID", value);
			}
		}

		public virtual string s_Description
		{
			get
			{
				return IsColumnNull("Description") ? string.Empty : base.GetstringAsString("Description");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Description");
				else
					this.Description = base.SetstringAsString("Description", value);
			}
		}

		public virtual string s_Active
		{
			get
			{
				return IsColumnNull("Active") ? string.Empty : base.GetstringAsString("Active");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Active");
				else
					this.Active = base.SetstringAsString("Active", value);
			}
		}

		/// <summary>
		/// Uses the same empty-means-null rule as above, but against the lowercase column "homeID".
		/// </summary>
		public virtual string s_HomeID
		{
			get
			{
				return IsColumnNull("homeID") ? string.Empty : base.GetintAsString("homeID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("homeID");
				else
					this.HomeID = base.SetintAsString("homeID", value);
			}
		}

		#endregion			
		
		#region Where Clause
		/// <summary>
		/// Builds filter parameters on the owning entity's Query. The column properties cache one
		/// parameter each, so repeated access reuses it. TearOff adds a new parameter on every
		/// access, which allows the same column to be filtered twice, such as both ends of a range.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				/// <summary>
				/// Each access creates a WhereParameter, adds it to the query at once and returns
				/// it so the caller can set its value.
				/// </summary>
				public WhereParameter LocationID
				{
					get
					{
						WhereParameter where = new WhereParameter("LocationID", _tblLocation.Parameters.LocationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter("Description", _tblLocation.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter Active
				{
					get
					{
						WhereParameter where = new WhereParameter("Active", _tblLocation.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter HomeID
				{
					get
					{
						WhereParameter where = new WhereParameter("homeID", _tblLocation.Parameters.HomeID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Properties
	
			/// <summary>
			/// The first access creates and registers the parameter through TearOff. Later accesses
			/// return the cached object without adding another to the query.
			/// </summary>
			public WhereParameter LocationID
			{
				get
				{
					if(_LocationID_W == null)
					{
						_LocationID_W = TearOff.LocationID;
					}

					return _LocationID_W;
				}
			}
	
			public WhereParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}

					return _Description_W;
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
	
			public WhereParameter HomeID
			{
				get
				{
					if(_HomeID_W == null)
					{
						_HomeID_W = TearOff.HomeID;
					}

					return _HomeID_W;
				}
			}
	
			#endregion
		
			/// <summary>
			/// Clears the cached properties and the query's where list together. Clearing only one
			/// would leave cached parameters that are no longer in the query, or query entries that
			/// no property can reach.
			/// </summary>
			public void WhereClauseReset()
			{
				_LocationID_W = null;
				_Description_W = null;
				_Active_W = null;
				_HomeID_W = null;
		
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _LocationID_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _HomeID_W = null;
			
			private TearOffWhereParameter _tearOff;
			private BusinessEntity _entity;
		}
		#endregion
		
		/// <summary>
		/// Created on first access and bound to this entity, so every parameter it adds goes to
		/// this entity's Query.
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
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause, but registers AggregateParameters through AddAggregateParameter.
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
				/// Each access creates a new AggregateParameter and adds it to the query, so
				/// calling it twice yields two aggregates on the same column.
				/// </summary>
				public AggregateParameter LocationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("LocationID", _tblLocation.Parameters.LocationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Description", _tblLocation.Parameters.Description);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Active", _tblLocation.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter HomeID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("homeID", _tblLocation.Parameters.HomeID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				private AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter Properties
	
			/// <summary>
			/// The backing fields keep the _W suffix used in WhereClause, but they hold aggregate
			/// parameters.
			/// </summary>
			public AggregateParameter LocationID
			{
				get
				{
					if(_LocationID_W == null)
					{
						_LocationID_W = TearOff.LocationID;
					}

					return _LocationID_W;
				}
			}
	
			public AggregateParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}

					return _Description_W;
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
	
			public AggregateParameter HomeID
			{
				get
				{
					if(_HomeID_W == null)
					{
						_HomeID_W = TearOff.HomeID;
					}

					return _HomeID_W;
				}
			}
	
			#endregion
		
			
			/// <summary>
			/// Resets the cache and the query's aggregate list together, as WhereClauseReset does
			/// for filters.
			/// </summary>
			public void AggregateClauseReset()
			{
				_LocationID_W = null;
				_Description_W = null;
				_Active_W = null;
				_HomeID_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _LocationID_W = null;
			private AggregateParameter _Description_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _HomeID_W = null;
			
			private TearOffAggregateParameter _tearOff;
			private BusinessEntity _entity;
		}
		#endregion
		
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
		/// The four positional placeholders are filled in the order CreateParameters adds them:
		/// LocationID, Description, Active, homeID. LocationID is switched to InputOutput, so a
		/// value the procedure returns for it can flow back into the row's LocationID column.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;

			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLLOCATION (?,?,?,?)";

			CreateParameters(cmd);

					
			FbParameter p;
			// A fresh FbParameter supplies only the name "@LocationID", which is used to find the
			// parameter already added to this command.
			p = cmd.Parameters[_tblLocation.Parameters.LocationID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;

			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLLOCATION (?,?,?,?)";

			CreateParameters(cmd);

			FbParameter p;
			// The key is InputOutput on update as well, and is bound to the current LocationID
			// value of the row being saved.
			p = cmd.Parameters[_tblLocation.Parameters.LocationID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;			
		}
		
		/// <summary>
		/// Delete needs only the key, so it binds LocationID alone and does not call
		/// CreateParameters.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;

			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLLOCATION (?)";

			FbParameter p;
			p = cmd.Parameters.Add(_tblLocation.Parameters.LocationID);
			p.SourceColumn = "LocationID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
			
		/// <summary>
		/// The order here must match the procedure's argument order, because the placeholders are
		/// positional. Each parameter takes the Current version of its row column when the row is
		/// saved.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{		
			FbParameter p;
			p = cmd.Parameters.Add(_tblLocation.Parameters.LocationID);
			p.SourceColumn = "LocationID";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblLocation.Parameters.Description);
			p.SourceColumn = "Description";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblLocation.Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_tblLocation.Parameters.HomeID);
			p.SourceColumn = "homeID";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#region Helper Functions
		/// <summary>
		/// Maps column names to property names through a Hashtable built on the first call. Only
		/// HomeID differs: the column "homeID" maps to the property "HomeID".
		/// </summary>
		public class ColumnNames
		{
			public const string LocationID = "LocationID";
			public const string Description = "Description";
			public const string Active = "Active";
			public const string HomeID = "homeID";
			
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
				    ht[LocationID] = _tblLocation.PropertyNames.LocationID;
				    ht[Description] = _tblLocation.PropertyNames.Description;
				    ht[Active] = _tblLocation.PropertyNames.Active;
				    ht[HomeID] = _tblLocation.PropertyNames.HomeID;

				}
				
				// Hashtable lookup is case-sensitive and returns null for a missing key. For
				// example, ToPropertyName("HomeID") returns null, and only "homeID" matches.
				return (string)ht[columnName];
			}
			
			static private Hashtable ht = null; 			
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Reverse map from property name to column name. For example, ToColumnName("HomeID")
		/// returns "homeID", and an unknown name returns null.
		/// </summary>
		public class PropertyNames
		{
			public const string LocationID = "LocationID";
			public const string Description = "Description";
			public const string Active = "Active";
			public const string HomeID = "HomeID";
			
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
				    ht[LocationID] = _tblLocation.ColumnNames.LocationID;
				    ht[Description] = _tblLocation.ColumnNames.Description;
				    ht[Active] = _tblLocation.ColumnNames.Active;
				    ht[HomeID] = _tblLocation.ColumnNames.HomeID;

				}
				
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null; 			
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that binds to them by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string LocationID = "s_LocationID";
			public const string Description = "s_Description";
			public const string Active = "s_Active";
			public const string HomeID = "s_HomeID";
		}
		#endregion

	}
}
