/*
 * Maps the tblAppraisals table, with an integer ID, a timestamp date and a float amount, onto a
 * dOOdads FirebirdSqlEntity. Rows are loaded through the PL_ and PK_ stored procedures and read
 * and written through typed and string properties keyed by column name. They are saved through
 * PI_, PU_ and PD_ procedure commands whose parameters bind to row columns by SourceColumn. The
 * Where and Aggregate clause objects are created lazily and register parameters on the entity's
 * Query; FlushData drops them, so the next query starts with fresh clause objects.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Serialization;
using MyGeneration.dOOdads;
using MyGeneration.dOOdads.Exceptions;
using FirebirdSql.Data.FirebirdClient;



namespace TelreRo.HomeManager.DAL
{	
	///<summary>
	/// Encapsulates the 'tblAppraisals' table
	///</summary>
	
	[Serializable]	
	public abstract class _tblAppraisals : FirebirdSqlEntity
	{		
		public _tblAppraisals()
		{
			this.QuerySource = "tblAppraisals";
			this.MappingName = "tblAppraisals";
			
			Dialect = 3;
		}
	
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// The cached clauses are cleared before the base flush, so later Where or Aggregate
			// access builds new objects instead of reusing parameters tied to the flushed query.
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
				
		//=================================================================
		//  	public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// Passes a null parameter list because the listing procedure is called without
			// arguments; the result is whatever LoadFromSql reports.
			ListDictionary parameters = null; 
            return base.LoadFromSql("PL_TBLAPPRAISALS", parameters);
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Looks up by key through PK_TBLAPPRAISALS, with the parameter object from Parameters and
		/// its value from the argument.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int AppraisalID)
		{
            ListDictionary parameters = new ListDictionary();
            parameters.Add(_tblAppraisals.Parameters.AppraisalID, AppraisalID); 
            return base.LoadFromSql("PK_TBLAPPRAISALS", parameters);
		}		
            
	
		
        #region Parameters

		/// <summary>
		/// Each property builds a new FbParameter on every access, so commands and where clauses
		/// never share a parameter instance.
		/// </summary>
		protected class Parameters 
		{				
			public static FbParameter AppraisalID { get { return new FbParameter("@AppraisalID", FbDbType.Integer, 0); } }
			public static FbParameter AppraisalDate { get { return new FbParameter("@AppraisalDate", FbDbType.TimeStamp, 0); } }
			public static FbParameter AppraisalAmount { get { return new FbParameter("@AppraisalAmount", FbDbType.Float, 0); } }
		}
		#endregion
	
		#region ColumnNames
		
		public class ColumnNames
		{ 			
			public const string AppraisalID = "appraisalID";
			public const string AppraisalDate = "appraisalDate";
			public const string AppraisalAmount = "appraisalAmount";

			/// <summary>
			/// Maps a column name to its property name through a table built on the first call. For
			/// example, appraisalAmount gives AppraisalAmount, and an unknown name gives null
			/// because Hashtable returns null for a missing key. Keys are case sensitive, so
			/// passing AppraisalAmount here also gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AppraisalID] = _tblAppraisals.PropertyNames.AppraisalID;
					ht[AppraisalDate] = _tblAppraisals.PropertyNames.AppraisalDate;
					ht[AppraisalAmount] = _tblAppraisals.PropertyNames.AppraisalAmount;

				}

				return (string)ht[columnName];
			}

            static private Hashtable ht = null;
        }
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 			
			public const string AppraisalID = "AppraisalID";
			public const string AppraisalDate = "AppraisalDate";
			public const string AppraisalAmount = "AppraisalAmount";

			/// <summary>
			/// Reverses ToPropertyName and is built the same lazy way: AppraisalDate gives
			/// appraisalDate, and a name not in the table gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AppraisalID] = _tblAppraisals.ColumnNames.AppraisalID;
					ht[AppraisalDate] = _tblAppraisals.ColumnNames.AppraisalDate;
					ht[AppraisalAmount] = _tblAppraisals.ColumnNames.AppraisalAmount;

				}

				return (string)ht[propertyName];
			}

            static private Hashtable ht = null;
        }		
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ properties, which expose each column as text.
		/// </summary>
		public class StringPropertyNames
		{ 			
			public const string AppraisalID = "s_AppraisalID";
			public const string AppraisalDate = "s_AppraisalDate";
			public const string AppraisalAmount = "s_AppraisalAmount";
		}		
		#endregion		
		
		#region Properties
            	
		public virtual int AppraisalID
		{
			get
			{
				// The base accessor is keyed by column name rather than property name.
				return base.Getint(ColumnNames.AppraisalID);
			}
			
			set
			{
				base.Setint(ColumnNames.AppraisalID, value);
			}
		}
		
		public virtual DateTime AppraisalDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.AppraisalDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.AppraisalDate, value);
			}
		}
		
		public virtual float AppraisalAmount
		{
			get
			{
				return base.Getfloat(ColumnNames.AppraisalAmount);
			}
			
			set
			{
				base.Setfloat(ColumnNames.AppraisalAmount, value);
			}
		}
		
		//-------------------------------------------------------------
		/// <summary>	
		/// Maps to tblAppraisals.appraisalID.
		/// </summary>
		//-------------------------------------------------------------	
		virtual public string s_AppraisalID
		{
			get
			{
				// A NULL column reads as an empty string instead of a formatted number.
				return IsColumnNull(ColumnNames.AppraisalID) ? string.Empty : base.GetintAsString(ColumnNames.AppraisalID);
			}			
			set
			{
				// Empty text is the only value that sets the column to NULL; other text goes to
				// SetintAsString, and what it returns is stored through AppraisalID.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.AppraisalID);
				else
					this.AppraisalID = base.SetintAsString(ColumnNames.AppraisalID, value);
			}
		}
		
		//-------------------------------------------------------------
		/// <summary>	
		/// Maps to tblAppraisals.appraisalDate.
		/// </summary>
		//-------------------------------------------------------------	
		virtual public string s_AppraisalDate
		{
			get
			{
				// Same rules as s_AppraisalID: NULL reads as empty text, and empty text written
				// back sets NULL.
				return IsColumnNull(ColumnNames.AppraisalDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.AppraisalDate);
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.AppraisalDate);
				else
					this.AppraisalDate = base.SetDateTimeAsString(ColumnNames.AppraisalDate, value);
			}
		}
		
		//-------------------------------------------------------------
		/// <summary>	
		/// Maps to tblAppraisals.appraisalAmount.
		/// </summary>
		//-------------------------------------------------------------	
		virtual public string s_AppraisalAmount
		{
			get
			{
				return IsColumnNull(ColumnNames.AppraisalAmount) ? string.Empty : base.GetfloatAsString(ColumnNames.AppraisalAmount);
			}			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.AppraisalAmount);
				else
					this.AppraisalAmount = base.SetfloatAsString(ColumnNames.AppraisalAmount, value);
			}
		}
		

		#endregion		
		
		#region WhereClause
        
        public WhereClause Where
		{
			get
			{
				// Created on first use and kept until FlushData clears it, so repeated Where
				// accesses build on one clause.
				if (_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;

		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object itself is shared, but each of its properties creates and
			/// registers a new parameter on every read.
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
				
				public WhereParameter AppraisalID
				{
					get
					{
						// Each read adds a new condition on the column to the Query at once, so
						// reading it twice gives two conditions, for example a lower and an upper
						// bound.
						WhereParameter where = new WhereParameter(_tblAppraisals.ColumnNames.AppraisalID, _tblAppraisals.Parameters.AppraisalID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter AppraisalDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAppraisals.ColumnNames.AppraisalDate, _tblAppraisals.Parameters.AppraisalDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter AppraisalAmount
				{
					get
					{
						WhereParameter where = new WhereParameter(_tblAppraisals.ColumnNames.AppraisalAmount, _tblAppraisals.Parameters.AppraisalAmount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion

			public WhereParameter AppraisalID
			{
				get
				{
					// Cached after the first read, so this registers its condition only once
					// however often it is used; TearOff adds further conditions on the same
					// column.
					if(_AppraisalID_W == null)
					{
						_AppraisalID_W = TearOff.AppraisalID;
					}
					
					return _AppraisalID_W;
				}
			}

			public WhereParameter AppraisalDate
			{
				get
				{
					if(_AppraisalDate_W == null)
					{
						_AppraisalDate_W = TearOff.AppraisalDate;
					}
					
					return _AppraisalDate_W;
				}
			}

			public WhereParameter AppraisalAmount
			{
				get
				{
					if(_AppraisalAmount_W == null)
					{
						_AppraisalAmount_W = TearOff.AppraisalAmount;
					}
					
					return _AppraisalAmount_W;
				}
			}

			/// <summary>
			/// Clears the cached parameters together with all of the Query's where parameters,
			/// including those added through TearOff; without the cache reset, the next read would
			/// return a parameter the Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{

				_AppraisalID_W = null;
		
				_AppraisalDate_W = null;
		
				_AppraisalAmount_W = null;
		
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private WhereParameter _AppraisalID_W = null;
			private WhereParameter _AppraisalDate_W = null;
			private WhereParameter _AppraisalAmount_W = null;
			private TearOffWhereParameter _tearOff;
			
		}
		#endregion
		
		#region AggregateClause
        /// <summary>
        /// Lazily created and cleared by FlushData, in the same way as Where.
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
				
				public AggregateParameter AppraisalID
				{
					get
					{
						// Like the where tear-off, every read adds a new aggregate parameter for
						// the column to the Query.
						AggregateParameter aggregate = new AggregateParameter(_tblAppraisals.ColumnNames.AppraisalID, _tblAppraisals.Parameters.AppraisalID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter AppraisalDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAppraisals.ColumnNames.AppraisalDate, _tblAppraisals.Parameters.AppraisalDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter AppraisalAmount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_tblAppraisals.ColumnNames.AppraisalAmount, _tblAppraisals.Parameters.AppraisalAmount);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion
			
			public AggregateParameter AppraisalID
			{
				get
				{
					// Cached like the where parameters, so one aggregate per column is registered
					// unless TearOff is used.
					if(_AppraisalID_W == null)
					{
						_AppraisalID_W = TearOff.AppraisalID;
					}
					
					return _AppraisalID_W;
				}
			}

			public AggregateParameter AppraisalDate
			{
				get
				{
					if(_AppraisalDate_W == null)
					{
						_AppraisalDate_W = TearOff.AppraisalDate;
					}
					
					return _AppraisalDate_W;
				}
			}

			public AggregateParameter AppraisalAmount
			{
				get
				{
					if(_AppraisalAmount_W == null)
					{
						_AppraisalAmount_W = TearOff.AppraisalAmount;
					}
					
					return _AppraisalAmount_W;
				}
			}

			/// <summary>
			/// Resets the cache and the Query's aggregate list together so they stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{

				_AppraisalID_W = null;
		
				_AppraisalDate_W = null;
		
				_AppraisalAmount_W = null;
		
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private AggregateParameter _AppraisalID_W = null;
			private AggregateParameter _AppraisalDate_W = null;
			private AggregateParameter _AppraisalAmount_W = null;
			private TearOffAggregateParameter _tearOff;
			
		}		
		#endregion
				
		
		#region IDbCommand Interfaces
		
        /// <summary>
        /// The three placeholders take parameters in the order CreateParameters adds them: ID,
        /// date, amount. The ID is made InputOutput so a value the procedure returns for it can be
        /// written back through its SourceColumn.
        /// </summary>
        override protected IDbCommand GetInsertCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PI_TBLAPPRAISALS (?,?,?)";
            cmd = (FbCommand)CreateParameters(cmd);
            // Looks the parameter up by name, using a new Parameters instance only to get that
            // name.
            FbParameter p = cmd.Parameters[Parameters.AppraisalID.ParameterName];
            p.Direction = ParameterDirection.InputOutput;

            return cmd;
        }
		
        override protected IDbCommand GetUpdateCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_TBLAPPRAISALS (?,?,?)";
            cmd = (FbCommand)CreateParameters(cmd);
            // The update marks the ID InputOutput in the same way as the insert.
            FbParameter p = cmd.Parameters[Parameters.AppraisalID.ParameterName];
            p.Direction = ParameterDirection.InputOutput;

            return cmd;
        }
		
        override protected IDbCommand GetDeleteCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_TBLAPPRAISALS (?)";
            // Delete binds only the key, taken from the row's appraisalID column.
            FbParameter p = cmd.Parameters.Add(Parameters.AppraisalID);
            p.SourceColumn = ColumnNames.AppraisalID;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
		
		/// <summary>
		/// Adds one parameter per column in placeholder order, each drawing its value from the
		/// current version of that column of the row being saved; reordering these changes which
		/// value fills which placeholder.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;

			param = cmd.Parameters.Add(Parameters.AppraisalID);
			param.SourceColumn = ColumnNames.AppraisalID;
			param.SourceVersion = DataRowVersion.Current;
	
			param = cmd.Parameters.Add(Parameters.AppraisalDate);
			param.SourceColumn = ColumnNames.AppraisalDate;
			param.SourceVersion = DataRowVersion.Current;
	
			param = cmd.Parameters.Add(Parameters.AppraisalAmount);
			param.SourceColumn = ColumnNames.AppraisalAmount;
			param.SourceVersion = DataRowVersion.Current;
	

			return cmd;
		}
		
		#endregion
	
		#region Helper Functions
		#endregion
	}
}
