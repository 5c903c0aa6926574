/*
 * Maps the Firebird table tblRepair onto a dOOdads entity. Typed properties read and write the
 * current row by column name, and their string twins turn an empty string into a database null.
 * Rows are loaded through the stored procedures PL_TBLREPAIR and PK_TBLREPAIR, and saved through
 * PI_TBLREPAIR, PU_TBLREPAIR and PD_TBLREPAIR, whose commands CreateParameters binds to row
 * columns. The Where and Aggregate properties hand out lazily built clause objects that add
 * parameters to the entity's Query, and FlushData drops both so the next access builds new ones.
 * The nested name classes translate between property names and column names, which differ only in
 * letter case for the two date columns.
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
	/// Abstract, so callers use a derived class; the virtual members here are the points a subclass
	/// can override.
	/// </summary>
	public abstract class _tblRepair : FirebirdSqlEntity
	{
		/// <summary>
		/// Built on the first read of Where and set back to null by FlushData; the Aggregate clause
		/// field below follows the same rule.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		public _tblRepair()
		{
			// The table name serves both as the source that generated queries read from and as the
			// mapping name for the loaded data.
			this.QuerySource = "tblRepair";
			this.MappingName = "tblRepair";
			// Selects Firebird SQL dialect 3 for this entity's statements.
			Dialect = 3;
		}

		public override void AddNew()
		{
			// Only delegates to the base class; it exists so a derived class can override it.
			base.AddNew();
		}

		public override void FlushData()
		{
			// The clause objects cache WhereParameter and AggregateParameter instances tied to the
			// old query. Clearing them here makes the next Where or Aggregate read start from an
			// empty cache instead of reusing stale parameters.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		#region Static Quick Access Methods

		public bool LoadAll()
		{
			// PL_TBLREPAIR is called with no arguments, so a null dictionary is passed instead of
			// an empty one.
			ListDictionary parameters = null;
						
			// Returns whatever LoadFromSql reports for the procedure call.
			return base.LoadFromSql("PL_TBLREPAIR", parameters);
		}

		public virtual bool LoadByPrimaryKey(int RepairID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a new FbParameter named @RepairID, which carries the name and type, and
			// the value is the requested id.
			parameters.Add(_tblRepair.Parameters.RepairID, RepairID);
						
			return base.LoadFromSql("PK_TBLREPAIR", parameters);
		}

		#endregion
		
		#region Properties

			/// <summary>
			/// Each typed property reads or writes one column of the current row through the base
			/// accessor, using the ColumnNames constant as the key.
			/// </summary>
			public virtual int RepairID
			{
				get
				{
					return base.Getint(ColumnNames.RepairID);
				}
				
				set
				{
					base.Setint(ColumnNames.RepairID, value);
				}
			}

			public virtual int Asset_ID
			{
				get
				{
					return base.Getint(ColumnNames.Asset_ID);
				}
				
				set
				{
					base.Setint(ColumnNames.Asset_ID, value);
				}
			}

			/// <summary>
			/// Problem and Solution are byte arrays. Unlike the other columns, they have no s_
			/// string twin and no entry in StringPropertyNames.
			/// </summary>
			public virtual byte[] Problem
			{
				get
				{
					return base.GetByteArray(ColumnNames.Problem);
				}
				
				set
				{
					base.SetByteArray(ColumnNames.Problem, value);
				}
			}

			public virtual byte[] Solution
			{
				get
				{
					return base.GetByteArray(ColumnNames.Solution);
				}
				
				set
				{
					base.SetByteArray(ColumnNames.Solution, value);
				}
			}

			/// <summary>
			/// Costs are held as single-precision float, which matches the FbDbType.Float
			/// parameters used when saving.
			/// </summary>
			public virtual float LaborCost
			{
				get
				{
					return base.Getfloat(ColumnNames.LaborCost);
				}
				
				set
				{
					base.Setfloat(ColumnNames.LaborCost, value);
				}
			}

			public virtual float MaterialCost
			{
				get
				{
					return base.Getfloat(ColumnNames.MaterialCost);
				}
				
				set
				{
					base.Setfloat(ColumnNames.MaterialCost, value);
				}
			}

			public virtual string Materials
			{
				get
				{
					return base.Getstring(ColumnNames.Materials);
				}
				
				set
				{
					base.Setstring(ColumnNames.Materials, value);
				}
			}

			/// <summary>
			/// The property name is RepairDate, but the column key is "repairDate". ColumnNames and
			/// PropertyNames keep that difference consistent.
			/// </summary>
			public virtual DateTime RepairDate
			{
				get
				{
					return base.GetDateTime(ColumnNames.RepairDate);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.RepairDate, value);
				}
			}

			public virtual DateTime ProblemDate
			{
				get
				{
					return base.GetDateTime(ColumnNames.ProblemDate);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.ProblemDate, value);
				}
			}

			/// <summary>
			/// The getter gives string.Empty for a null column and formatted text otherwise. The
			/// setter reverses this: string.Empty writes a null, and any other text is parsed and
			/// stored through the typed property.
			/// </summary>
			public virtual string s_RepairID
			{
				get
				{
					return IsColumnNull(ColumnNames.RepairID) ? string.Empty : GetintAsString(ColumnNames.RepairID);
				}
			
				set
				{
					// Only the exact empty string selects the null branch. A null reference is not
					// equal to string.Empty, so it goes to SetintAsString like any other text.
					if(string.Empty == value)
						SetColumnNull(ColumnNames.RepairID);
					else
						this.RepairID = SetintAsString(ColumnNames.RepairID, value);
				}
			}

			public virtual string s_Asset_ID
			{
				get
				{
					return IsColumnNull(ColumnNames.Asset_ID) ? string.Empty : GetintAsString(ColumnNames.Asset_ID);
				}
			
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.Asset_ID);
					else
						this.Asset_ID = SetintAsString(ColumnNames.Asset_ID, value);
				}
			}

			public virtual string s_LaborCost
			{
				get
				{
					return IsColumnNull(ColumnNames.LaborCost) ? string.Empty : GetfloatAsString(ColumnNames.LaborCost);
				}
			
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.LaborCost);
					else
						this.LaborCost = SetfloatAsString(ColumnNames.LaborCost, value);
				}
			}

			public virtual string s_MaterialCost
			{
				get
				{
					return IsColumnNull(ColumnNames.MaterialCost) ? string.Empty : GetfloatAsString(ColumnNames.MaterialCost);
				}
			
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.MaterialCost);
					else
						this.MaterialCost = SetfloatAsString(ColumnNames.MaterialCost, value);
				}
			}

			/// <summary>
			/// Materials is already a string, so this twin differs from Materials only in mapping a
			/// null column to string.Empty and back.
			/// </summary>
			public virtual string s_Materials
			{
				get
				{
					return IsColumnNull(ColumnNames.Materials) ? string.Empty : GetstringAsString(ColumnNames.Materials);
				}
			
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.Materials);
					else
						this.Materials = SetstringAsString(ColumnNames.Materials, value);
				}
			}

			/// <summary>
			/// Date text goes through GetDateTimeAsString and SetDateTimeAsString, so the format is
			/// whatever those base methods apply.
			/// </summary>
			public virtual string s_RepairDate
			{
				get
				{
					return IsColumnNull(ColumnNames.RepairDate) ? string.Empty : GetDateTimeAsString(ColumnNames.RepairDate);
				}
			
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.RepairDate);
					else
						this.RepairDate = SetDateTimeAsString(ColumnNames.RepairDate, value);
				}
			}

			public virtual string s_ProblemDate
			{
				get
				{
					return IsColumnNull(ColumnNames.ProblemDate) ? string.Empty : GetDateTimeAsString(ColumnNames.ProblemDate);
				}
			
				set
				{
					if(string.Empty == value)
						SetColumnNull(ColumnNames.ProblemDate);
					else
						this.ProblemDate = SetDateTimeAsString(ColumnNames.ProblemDate, value);
				}
			}
		
		#endregion

		/// <summary>
		/// Lazily creates one WhereClause for this entity and returns the same instance until
		/// FlushData clears it.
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
		/// Lazily creates one AggregateClause, with the same caching and reset rules as Where.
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
		
		#region Where Clause
		/// <summary>
		/// Holds a cached WhereParameter per column and a TearOff factory. Both add to the owning
		/// entity's Query, so conditions accumulate until WhereClauseReset or a query flush.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// The factory is created once per clause. Its properties, unlike the clause's own
			/// properties, do not cache what they return.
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
			/// Every property read builds a new WhereParameter for its column and registers it with
			/// the query. Reading RepairID twice therefore adds two separate conditions on
			/// RepairID, which is how the same column can be filtered more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter RepairID
				{
					get
					{
						// The column name places the condition on the right column, and the fresh
						// FbParameter gives it a name and database type.
						WhereParameter where = new WhereParameter(ColumnNames.RepairID, Parameters.RepairID);
						// Registration happens on read, before the caller has set any value or
						// operator on the returned parameter.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Asset_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Asset_ID, Parameters.Asset_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Problem and Solution can be filtered like any other column; their parameters
				/// carry FbDbType.Binary.
				/// </summary>
				public WhereParameter Problem
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Problem, Parameters.Problem);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Solution
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Solution, Parameters.Solution);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter LaborCost
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LaborCost, Parameters.LaborCost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MaterialCost
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MaterialCost, Parameters.MaterialCost);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Materials
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Materials, Parameters.Materials);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RepairDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.RepairDate, Parameters.RepairDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ProblemDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ProblemDate, Parameters.ProblemDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private _tblRepair.WhereClause _clause;
			}
			#endregion	

			/// <summary>
			/// The first read gets a parameter from TearOff, which adds it to the query. Later
			/// reads return that same object, so repeated use of Where.RepairID sets one condition
			/// rather than adding more.
			/// </summary>
			public WhereParameter RepairID
			{
				get 
				{ 
					if(_RepairID_W == null)
					{
						_RepairID_W = TearOff.RepairID;
					}
					
					return _RepairID_W;
				}
			}

			public WhereParameter Asset_ID
			{
				get 
				{ 
					if(_Asset_ID_W == null)
					{
						_Asset_ID_W = TearOff.Asset_ID;
					}
					
					return _Asset_ID_W;
				}
			}

			public WhereParameter Problem
			{
				get 
				{ 
					if(_Problem_W == null)
					{
						_Problem_W = TearOff.Problem;
					}
					
					return _Problem_W;
				}
			}

			public WhereParameter Solution
			{
				get 
				{ 
					if(_Solution_W == null)
					{
						_Solution_W = TearOff.Solution;
					}
					
					return _Solution_W;
				}
			}

			public WhereParameter LaborCost
			{
				get 
				{ 
					if(_LaborCost_W == null)
					{
						_LaborCost_W = TearOff.LaborCost;
					}
					
					return _LaborCost_W;
				}
			}

			public WhereParameter MaterialCost
			{
				get 
				{ 
					if(_MaterialCost_W == null)
					{
						_MaterialCost_W = TearOff.MaterialCost;
					}
					
					return _MaterialCost_W;
				}
			}

			public WhereParameter Materials
			{
				get 
				{ 
					if(_Materials_W == null)
					{
						_Materials_W = TearOff.Materials;
					}
					
					return _Materials_W;
				}
			}

			public WhereParameter RepairDate
			{
				get 
				{ 
					if(_RepairDate_W == null)
					{
						_RepairDate_W = TearOff.RepairDate;
					}
					
					return _RepairDate_W;
				}
			}

			public WhereParameter ProblemDate
			{
				get 
				{ 
					if(_ProblemDate_W == null)
					{
						_ProblemDate_W = TearOff.ProblemDate;
					}
					
					return _ProblemDate_W;
				}
			}

			/// <summary>
			/// Created on the first TearOff read and kept for the life of this clause.
			/// </summary>
			private _tblRepair.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _RepairID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Asset_ID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Problem_W = null;
			private MyGeneration.dOOdads.WhereParameter _Solution_W = null;
			private MyGeneration.dOOdads.WhereParameter _LaborCost_W = null;
			private MyGeneration.dOOdads.WhereParameter _MaterialCost_W = null;
			private MyGeneration.dOOdads.WhereParameter _Materials_W = null;
			private MyGeneration.dOOdads.WhereParameter _RepairDate_W = null;
			private MyGeneration.dOOdads.WhereParameter _ProblemDate_W = null;

			/// <summary>
			/// Clears every cached parameter and also flushes the query's where parameters. Doing
			/// both keeps the cache and the query in step, so the next property read builds and
			/// registers a new parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_RepairID_W = null;
				_Asset_ID_W = null;
				_Problem_W = null;
				_Solution_W = null;
				_LaborCost_W = null;
				_MaterialCost_W = null;
				_Materials_W = null;
				_RepairDate_W = null;
				_ProblemDate_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter built by this clause and its
			/// TearOff.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion

		#region Parameters
		/// <summary>
		/// Each property builds a new FbParameter with the fixed name, Firebird type and size for
		/// one column. The same definitions are used for loading by key, for where and aggregate
		/// clauses, and for the save commands.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter RepairID
			{
				get
				{
					// A fresh object is returned on every read, so each command, clause or lookup
					// gets its own instance rather than sharing one.
					return new FbParameter("@RepairID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter Asset_ID
			{
				get
				{
					return new FbParameter("@Asset_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter Problem
			{
				get
				{
					// Size 0 is passed for types without a declared length here; only Materials
					// specifies one.
					return new FbParameter("@Problem", FbDbType.Binary, 0);
				}
			}

			public static FbParameter Solution
			{
				get
				{
					return new FbParameter("@Solution", FbDbType.Binary, 0);
				}
			}

			public static FbParameter LaborCost
			{
				get
				{
					return new FbParameter("@LaborCost", FbDbType.Float, 0);
				}
			}

			public static FbParameter MaterialCost
			{
				get
				{
					return new FbParameter("@MaterialCost", FbDbType.Float, 0);
				}
			}

			public static FbParameter Materials
			{
				get
				{
					// Materials is sent as Char with size 255, the only parameter here with a
					// non-zero size.
					return new FbParameter("@Materials", FbDbType.Char, 255);
				}
			}

			public static FbParameter RepairDate
			{
				get
				{
					// Both date columns are bound as TimeStamp, so they carry a time of day as
					// well as a date.
					return new FbParameter("@RepairDate", FbDbType.TimeStamp, 0);
				}
			}

			public static FbParameter ProblemDate
			{
				get
				{
					return new FbParameter("@ProblemDate", FbDbType.TimeStamp, 0);
				}
			}
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause but builds AggregateParameter objects and registers them through
		/// AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Built once per clause; its properties add a new aggregate parameter to the query on
			/// every read.
			/// </summary>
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
				
			
				/// <summary>
				/// Each read adds another aggregate on RepairID to the query, even if one is
				/// already there.
				/// </summary>
				public AggregateParameter RepairID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.RepairID, Parameters.RepairID);
						// As with where conditions, registration happens before the caller sets
						// anything on the returned parameter.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Asset_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Asset_ID, Parameters.Asset_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Problem
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Problem, Parameters.Problem);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Solution
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Solution, Parameters.Solution);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter LaborCost
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LaborCost, Parameters.LaborCost);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter MaterialCost
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MaterialCost, Parameters.MaterialCost);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Materials
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Materials, Parameters.Materials);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter RepairDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.RepairDate, Parameters.RepairDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ProblemDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ProblemDate, Parameters.ProblemDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private _tblRepair.AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// The cached field, despite its _W suffix, holds an AggregateParameter. The first read
			/// registers one through TearOff, and later reads return that same object.
			/// </summary>
			public AggregateParameter RepairID
			{
				get 
				{ 
					if(_RepairID_W == null)
					{
						_RepairID_W = TearOff.RepairID;
					}
					
					return _RepairID_W;
				}
			}

			public AggregateParameter Asset_ID
			{
				get 
				{ 
					if(_Asset_ID_W == null)
					{
						_Asset_ID_W = TearOff.Asset_ID;
					}
					
					return _Asset_ID_W;
				}
			}

			public AggregateParameter Problem
			{
				get 
				{ 
					if(_Problem_W == null)
					{
						_Problem_W = TearOff.Problem;
					}
					
					return _Problem_W;
				}
			}

			public AggregateParameter Solution
			{
				get 
				{ 
					if(_Solution_W == null)
					{
						_Solution_W = TearOff.Solution;
					}
					
					return _Solution_W;
				}
			}

			public AggregateParameter LaborCost
			{
				get 
				{ 
					if(_LaborCost_W == null)
					{
						_LaborCost_W = TearOff.LaborCost;
					}
					
					return _LaborCost_W;
				}
			}

			public AggregateParameter MaterialCost
			{
				get 
				{ 
					if(_MaterialCost_W == null)
					{
						_MaterialCost_W = TearOff.MaterialCost;
					}
					
					return _MaterialCost_W;
				}
			}

			public AggregateParameter Materials
			{
				get 
				{ 
					if(_Materials_W == null)
					{
						_Materials_W = TearOff.Materials;
					}
					
					return _Materials_W;
				}
			}

			public AggregateParameter RepairDate
			{
				get 
				{ 
					if(_RepairDate_W == null)
					{
						_RepairDate_W = TearOff.RepairDate;
					}
					
					return _RepairDate_W;
				}
			}

			public AggregateParameter ProblemDate
			{
				get 
				{ 
					if(_ProblemDate_W == null)
					{
						_ProblemDate_W = TearOff.ProblemDate;
					}
					
					return _ProblemDate_W;
				}
			}

			private _tblRepair.AggregateClause.TearOffAggregateParameter _tearOff;
			
			private MyGeneration.dOOdads.AggregateParameter _RepairID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Asset_ID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Problem_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Solution_W = null;
			private MyGeneration.dOOdads.AggregateParameter _LaborCost_W = null;
			private MyGeneration.dOOdads.AggregateParameter _MaterialCost_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Materials_W = null;
			private MyGeneration.dOOdads.AggregateParameter _RepairDate_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ProblemDate_W = null;

			/// <summary>
			/// Nulls every cached aggregate and flushes the query's aggregate parameters. After
			/// this, the next property read registers a new one.
			/// </summary>
			public void AggregateClauseReset()
			{
				_RepairID_W = null;
				_Asset_ID_W = null;
				_Problem_W = null;
				_Solution_W = null;
				_LaborCost_W = null;
				_MaterialCost_W = null;
				_Materials_W = null;
				_RepairDate_W = null;
				_ProblemDate_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// The entity whose Query collects the aggregates built by this clause and its TearOff.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		
		#region IDbCommand Interfaces
		
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The nine placeholders are positional. They are matched in order to the nine
			// parameters CreateParameters adds, so that order must match the input order of
			// PI_TBLREPAIR.
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLREPAIR (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			FbParameter p;
			// A throwaway Parameters.RepairID instance supplies only its name, "@RepairID", which
			// is then used to find the parameter already added to this command.
			p = cmd.Parameters[Parameters.RepairID.ParameterName];
			// RepairID is both sent and read back. This lets the procedure hand a key value back
			// through the parameter bound to the RepairID column.
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Uses the same nine-parameter layout as the insert, so PU_TBLREPAIR must take its
			// arguments in the same order.
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLREPAIR (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			FbParameter p;
			// As on insert, RepairID is made input-output, with the same lookup by name.
			p = cmd.Parameters[Parameters.RepairID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete needs only the key, so only RepairID is added, rather than the full list from
			// CreateParameters.
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLREPAIR (?)";
			FbParameter p; 
			p = cmd.Parameters.Add(Parameters.RepairID);
			p.SourceColumn = ColumnNames.RepairID;
			// Current is used here, so the key is read from the row's current values rather than
			// from its original ones.
			p.SourceVersion = DataRowVersion.Current;			
			return cmd;	
		}
	
		/// <summary>
		/// Adds one parameter per column, in the fixed order the insert and update placeholders
		/// rely on. Each parameter is bound to its row column through SourceColumn, so its value is
		/// taken from the row being saved. It returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.RepairID);
			p.SourceColumn = ColumnNames.RepairID;
			// DataRowVersion.Current sends the edited values of the row, not the values it had
			// when loaded.
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Asset_ID);
			p.SourceColumn = ColumnNames.Asset_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Problem);
			p.SourceColumn = ColumnNames.Problem;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Solution);
			p.SourceColumn = ColumnNames.Solution;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.LaborCost);
			p.SourceColumn = ColumnNames.LaborCost;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.MaterialCost);
			p.SourceColumn = ColumnNames.MaterialCost;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Materials);
			p.SourceColumn = ColumnNames.Materials;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.RepairDate);
			p.SourceColumn = ColumnNames.RepairDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ProblemDate);
			p.SourceColumn = ColumnNames.ProblemDate;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Names of the s_ string properties. Problem and Solution are absent because they have no
		/// string twins, so the list has seven entries against nine columns.
		/// </summary>
		public class StringPropertyNames
		{
			public const string RepairID = "s_RepairID";
			public const string Asset_ID = "s_Asset_ID";
			public const string LaborCost = "s_LaborCost";
			public const string MaterialCost = "s_MaterialCost";
			public const string Materials = "s_Materials";
			public const string RepairDate = "s_RepairDate";
			public const string ProblemDate = "s_ProblemDate";
		}
		#endregion		
		
		#region Column Names
		/// <summary>
		/// Database column names used as keys for the row accessors and as parameter SourceColumn
		/// values.
		/// </summary>
		public class ColumnNames
		{
			public const string RepairID = "RepairID";
			public const string Asset_ID = "Asset_ID";
			public const string Problem = "Problem";
			public const string Solution = "Solution";
			public const string LaborCost = "LaborCost";
			public const string MaterialCost = "MaterialCost";
			public const string Materials = "Materials";
			/// <summary>
			/// The two date columns are spelled with a lowercase first letter, unlike their
			/// property names. Code that compares column names must use these constants rather than
			/// the property spelling.
			/// </summary>
			public const string RepairDate = "repairDate";
			public const string ProblemDate = "problemDate";

			/// <summary>
			/// Builds its lookup table on first call and keeps it in a static field. Example:
			/// ToPropertyName("repairDate") returns "RepairDate", while ToPropertyName("Asset_ID")
			/// returns "Asset_ID" unchanged.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[RepairID] = RepairID;
					ht[Asset_ID] = Asset_ID;
					ht[Problem] = Problem;
					ht[Solution] = Solution;
					ht[LaborCost] = LaborCost;
					ht[MaterialCost] = MaterialCost;
					ht[Materials] = Materials;
					// The date entries are given literal property names because the column
					// constants differ from the property names in case.
					ht[RepairDate] = "RepairDate";
					ht[ProblemDate] = "ProblemDate";
				}

				// Hashtable keys are compared case-sensitively by default, and a missing key
				// yields null. So ToPropertyName("RepairDate"), or any unknown name, returns null
				// rather than throwing.
				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names matching the typed properties above. ToColumnName reverses
		/// ColumnNames.ToPropertyName, so ToColumnName("ProblemDate") returns "problemDate".
		/// </summary>
		public class PropertyNames
		{
			public const string RepairID = "RepairID";
			public const string Asset_ID = "Asset_ID";
			public const string Problem = "Problem";
			public const string Solution = "Solution";
			public const string LaborCost = "LaborCost";
			public const string MaterialCost = "MaterialCost";
			public const string Materials = "Materials";
			public const string RepairDate = "RepairDate";
			public const string ProblemDate = "ProblemDate";

			/// <summary>
			/// Like ToPropertyName, it fills a static table on first call and then only looks names
			/// up.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[RepairID] = ColumnNames.RepairID;
					ht[Asset_ID] = ColumnNames.Asset_ID;
					ht[Problem] = ColumnNames.Problem;
					ht[Solution] = ColumnNames.Solution;
					ht[LaborCost] = ColumnNames.LaborCost;
					ht[MaterialCost] = ColumnNames.MaterialCost;
					ht[Materials] = ColumnNames.Materials;
					ht[RepairDate] = ColumnNames.RepairDate;
					ht[ProblemDate] = ColumnNames.ProblemDate;
				}

				// An unknown property name, or one with different letter case, returns null
				// instead of raising an error.
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
	}
}
