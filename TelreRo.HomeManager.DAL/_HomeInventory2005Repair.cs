/*
 * Maps the tblRepair table onto a dOOdads OleDb business entity with nine columns. Typed
 * properties and their string twins read and write the current row by column name. Where and
 * Aggregate clauses register filter and aggregate parameters on the entity's Query as their
 * properties are read. Insert and update run stored procedures whose OleDb parameters are built in
 * one fixed order from the row's current values. Delete and the two loaders also go through stored
 * procedures, and every procedure name starts with SchemaStoredProcedure.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so the entity is used through a subclass that can override the virtual members
	/// below.
	/// </summary>
	public abstract class _HomeInventory2005Repair : OleDbEntity
	{		
		public _HomeInventory2005Repair()
		{
			// Reads and the column mapping both target the same table.
			this.QuerySource = "tblRepair";
			this.MappingName = "tblRepair";
		}

		#region Parameters

		/// <summary>
		/// Each getter returns a new OleDbParameter on every read, so one command's parameter
		/// collection never shares an object with another's.
		/// </summary>
		protected class Parameters 
		{
			
			public static OleDbParameter RepairID
			{
				get
				{
					return new OleDbParameter("@RepairID", OleDbType.Numeric, 0);
				}
			}
			
			public static OleDbParameter Asset_ID
			{
				get
				{
					return new OleDbParameter("@Asset_ID", OleDbType.Numeric, 0);
				}
			}
			
			public static OleDbParameter Problem
			{
				get
				{
					return new OleDbParameter("@Problem", OleDbType.LongVarWChar, 0);
				}
			}
			
			public static OleDbParameter Solution
			{
				get
				{
					return new OleDbParameter("@Solution", OleDbType.LongVarWChar, 0);
				}
			}
			
			public static OleDbParameter LaborCost
			{
				get
				{
					return new OleDbParameter("@LaborCost", OleDbType.Currency, 0);
				}
			}
			
			public static OleDbParameter MaterialCost
			{
				get
				{
					return new OleDbParameter("@MaterialCost", OleDbType.Currency, 0);
				}
			}
			
			public static OleDbParameter Materials
			{
				get
				{
					// Only Materials has a declared size (255 characters); the other parameters
					// pass 0 and leave the size to the provider.
					return new OleDbParameter("@Materials", OleDbType.VarWChar, 255);
				}
			}
			
			public static OleDbParameter RepairDate
			{
				get
				{
					return new OleDbParameter("@RepairDate", OleDbType.Date, 0);
				}
			}
			
			public static OleDbParameter ProblemDate
			{
				get
				{
					return new OleDbParameter("@ProblemDate", OleDbType.Date, 0);
				}
			}
			
		}		
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Database column names. These are the keys used by every typed getter and setter and by
		/// every parameter's SourceColumn.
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
			/// Unlike the other columns, the two date columns begin in lower case, so they differ
			/// from their property names.
			/// </summary>
			public const string RepairDate = "repairDate";
			public const string ProblemDate = "problemDate";

			/// <summary>
			/// Builds the column-to-property table on first use and reuses it afterward. Example:
			/// "repairDate" maps to "RepairDate". Hashtable keys are case-sensitive, so
			/// "RepairDate" itself finds no entry.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[RepairID] = _HomeInventory2005Repair.PropertyNames.RepairID;
					ht[Asset_ID] = _HomeInventory2005Repair.PropertyNames.Asset_ID;
					ht[Problem] = _HomeInventory2005Repair.PropertyNames.Problem;
					ht[Solution] = _HomeInventory2005Repair.PropertyNames.Solution;
					ht[LaborCost] = _HomeInventory2005Repair.PropertyNames.LaborCost;
					ht[MaterialCost] = _HomeInventory2005Repair.PropertyNames.MaterialCost;
					ht[Materials] = _HomeInventory2005Repair.PropertyNames.Materials;
					ht[RepairDate] = _HomeInventory2005Repair.PropertyNames.RepairDate;
					ht[ProblemDate] = _HomeInventory2005Repair.PropertyNames.ProblemDate;

				}
				// A name that is not a known column returns null, because the Hashtable indexer
				// gives null for a missing key.
				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 			
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Names of the typed properties. Seven match their column names exactly; the two dates
		/// differ in case.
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
			/// Inverse of ToPropertyName, built lazily the same way. Example: "ProblemDate" maps to
			/// "problemDate".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[RepairID] = _HomeInventory2005Repair.ColumnNames.RepairID;
					ht[Asset_ID] = _HomeInventory2005Repair.ColumnNames.Asset_ID;
					ht[Problem] = _HomeInventory2005Repair.ColumnNames.Problem;
					ht[Solution] = _HomeInventory2005Repair.ColumnNames.Solution;
					ht[LaborCost] = _HomeInventory2005Repair.ColumnNames.LaborCost;
					ht[MaterialCost] = _HomeInventory2005Repair.ColumnNames.MaterialCost;
					ht[Materials] = _HomeInventory2005Repair.ColumnNames.Materials;
					ht[RepairDate] = _HomeInventory2005Repair.ColumnNames.RepairDate;
					ht[ProblemDate] = _HomeInventory2005Repair.ColumnNames.ProblemDate;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 			
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties: each is "s_" followed by its typed property's name.
		/// </summary>
		public class StringPropertyNames
		{
            
			public const string RepairID = "s_RepairID";
			public const string Asset_ID = "s_Asset_ID";
			public const string Problem = "s_Problem";
			public const string Solution = "s_Solution";
			public const string LaborCost = "s_LaborCost";
			public const string MaterialCost = "s_MaterialCost";
			public const string Materials = "s_Materials";
			public const string RepairDate = "s_RepairDate";
			public const string ProblemDate = "s_ProblemDate";
		}		
		#endregion		

		#region Properties

		/// <summary>
		/// Each typed property reads and writes the entity's current row through the base class,
		/// keyed by the column name.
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
		
		public virtual string Problem 
		{
			get
			{
				return base.Getstring(ColumnNames.Problem);
			}
			
			set
			{
				base.Setstring(ColumnNames.Problem, value);
			}
		}
		
		public virtual string Solution 
		{
			get
			{
				return base.Getstring(ColumnNames.Solution);
			}
			
			set
			{
				base.Setstring(ColumnNames.Solution, value);
			}
		}
		
		public virtual decimal LaborCost 
		{
			get
			{
				return base.Getdecimal(ColumnNames.LaborCost);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.LaborCost, value);
			}
		}
		
		public virtual decimal MaterialCost 
		{
			get
			{
				return base.Getdecimal(ColumnNames.MaterialCost);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.MaterialCost, value);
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
		/// Keyed by ColumnNames.RepairDate, so this property touches the lower-case "repairDate"
		/// column.
		/// </summary>
		public virtual System.DateTime RepairDate 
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
		
		public virtual System.DateTime ProblemDate 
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
		#endregion

		#region String Properties

		/// <summary>
		/// The string twins map a null column to string.Empty and back. Any other text is converted
		/// to the column's type.
		/// </summary>
		public virtual string s_RepairID
		{
			get
			{
				return IsColumnNull(ColumnNames.RepairID) ? string.Empty : GetintAsString(ColumnNames.RepairID);
			}
			
			set
			{
				// Only string.Empty clears the column. A null value is not equal to string.Empty,
				// so it goes to the conversion branch.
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

		public virtual string s_Problem
		{
			get
			{
				return IsColumnNull(ColumnNames.Problem) ? string.Empty : GetstringAsString(ColumnNames.Problem);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Problem);
				else
					this.Problem = SetstringAsString(ColumnNames.Problem, value);
			}
		}

		public virtual string s_Solution
		{
			get
			{
				return IsColumnNull(ColumnNames.Solution) ? string.Empty : GetstringAsString(ColumnNames.Solution);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Solution);
				else
					this.Solution = SetstringAsString(ColumnNames.Solution, value);
			}
		}

		public virtual string s_LaborCost
		{
			get
			{
				return IsColumnNull(ColumnNames.LaborCost) ? string.Empty : GetdecimalAsString(ColumnNames.LaborCost);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.LaborCost);
				else
					this.LaborCost = SetdecimalAsString(ColumnNames.LaborCost, value);
			}
		}

		public virtual string s_MaterialCost
		{
			get
			{
				return IsColumnNull(ColumnNames.MaterialCost) ? string.Empty : GetdecimalAsString(ColumnNames.MaterialCost);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MaterialCost);
				else
					this.MaterialCost = SetdecimalAsString(ColumnNames.MaterialCost, value);
			}
		}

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

		#region Where Clause
		/// <summary>
		/// Builds filter parameters for the entity's next query. It keeps the entity so that each
		/// parameter can be added to entity.Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and then reused.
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
			/// Every property read here makes a new WhereParameter and adds it to the query.
			/// Reading RepairID twice therefore adds two RepairID conditions, for example a lower
			/// and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter RepairID
				{
					get
					{
						// Each WhereParameter pairs the column name with a new typed OleDb
						// parameter.
						WhereParameter where = new WhereParameter(ColumnNames.RepairID, Parameters.RepairID);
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
			
			private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Caches the first TearOff parameter, so repeated reads of Where.RepairID return one
			/// object and add it to the query only once.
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
			/// Clears the cached parameters and also flushes the query's list. Doing only the first
			/// step would leave the old conditions on the query while the next read adds a new one.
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
			/// Typed as the base BusinessEntity, because only its Query is used.
			/// </summary>
			private BusinessEntity _entity;
			private WhereParameter _RepairID_W = null;
			private WhereParameter _Asset_ID_W = null;
			private WhereParameter _Problem_W = null;
			private WhereParameter _Solution_W = null;
			private WhereParameter _LaborCost_W = null;
			private WhereParameter _MaterialCost_W = null;
			private WhereParameter _Materials_W = null;
			private WhereParameter _RepairDate_W = null;
			private WhereParameter _ProblemDate_W = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access; FlushData discards it, so the next access builds a new one.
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

		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same pattern as WhereClause, but it registers AggregateParameters through
		/// AddAggregateParameter.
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
			/// <summary>
			/// Each read adds one more aggregate to the query, just as the where TearOff does.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter RepairID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.RepairID, Parameters.RepairID);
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
			
			private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Caches the first TearOff aggregate, so repeated reads register it only once.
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
	
			/// <summary>
			/// Clears the cached aggregates and flushes the query's aggregate list together.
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
			
			private BusinessEntity _entity;
			/// <summary>
			/// These fields keep the _W suffix of the where clause, but they hold
			/// AggregateParameters.
			/// </summary>
			private AggregateParameter _RepairID_W = null;
			private AggregateParameter _Asset_ID_W = null;
			private AggregateParameter _Problem_W = null;
			private AggregateParameter _Solution_W = null;
			private AggregateParameter _LaborCost_W = null;
			private AggregateParameter _MaterialCost_W = null;
			private AggregateParameter _Materials_W = null;
			private AggregateParameter _RepairDate_W = null;
			private AggregateParameter _ProblemDate_W = null;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Lazily created, and discarded by FlushData, just like Where.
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

		private AggregateClause _aggregateClause = null;
		#endregion	
	
		/// <summary>
		/// Adds nothing to the base behaviour; it exists as a virtual hook for subclasses.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override string GetAutoKeyColumn()
		{
			return "RepairID";
		}
		

		/// <summary>
		/// Drops both clause objects together with their cached parameters before the base class
		/// clears the data, so the next access to Where or Aggregate starts from an empty cache.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		#region Query Logic
		/// <summary>
		/// Runs as a stored procedure whose name is wrapped in brackets after the schema prefix.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// For example, with a prefix of "dbo." the text becomes
			// "[dbo.proc_HomeInventory2005RepairInsert]".
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_HomeInventory2005RepairInsert]";
			CreateParameters(cmd);
			return cmd;
		}
	
		/// <summary>
		/// Update sends the same nine parameters as insert, built by the same helper.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_HomeInventory2005RepairUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete needs only the key, so it binds just RepairID.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_HomeInventory2005RepairDelete]";
			OleDbParameter p;
			p = cmd.Parameters.Add(Parameters.RepairID);
			p.SourceColumn = ColumnNames.RepairID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	

		/// <summary>
		/// OleDb binds parameters by position, not by name. This order (RepairID first, ProblemDate
		/// last) must match the procedure's parameter list for both insert and update.
		/// </summary>
		private IDbCommand CreateParameters(OleDbCommand cmd)
		{			
			OleDbParameter p;			
			p = cmd.Parameters.Add(Parameters.RepairID);
			p.SourceColumn = ColumnNames.RepairID;
			// Current takes each value from the row as edited, not as it was first loaded.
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

		#region Stored Procedures
        	
		/// <summary>
		/// Loads every row; the procedure is called with a null parameter list.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_HomeInventory2005RepairLoadAll]", parameters);			
		}
			
		/// <summary>
		/// The result is whatever LoadFromSql reports for the LoadByPrimaryKey procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int RepairID)
		{
			ListDictionary parameters = new ListDictionary();
			// The parameter object is the dictionary key and the id is its value, which is how
			// LoadFromSql receives name, type and value together.
			parameters.Add(_HomeInventory2005Repair.Parameters.RepairID, RepairID);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_HomeInventory2005RepairLoadByPrimaryKey]", parameters);
		}
		#endregion
	}
}
