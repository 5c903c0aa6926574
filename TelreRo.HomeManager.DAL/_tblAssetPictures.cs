/*
 * Maps the Firebird table tblAssetPictures onto a MyGeneration.dOOdads entity, with typed and
 * string accessors for its four columns and stored procedures for loading and saving rows. Reads
 * go through LoadAll or LoadByPrimaryKey, which call the PL_ and PK_ procedures. Saves use the
 * insert, update and delete commands, whose positional placeholders are bound by column name to
 * the entity's current row values. The Where and Aggregate clause objects are created on first use
 * and register parameters on the entity's shared Query. FlushData drops both clause objects, so
 * the next access builds fresh ones.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so callers use a derived class; column values are read and written through the
	/// base entity by column name.
	/// </summary>
	public abstract class _tblAssetPictures : MyGeneration.dOOdads.FirebirdSqlEntity
	{
        public _tblAssetPictures()
		{
			// QuerySource names the source the base class queries, and MappingName names the table
			// its rows map to.
			this.QuerySource = "tblAssetPictures";
			this.MappingName = "tblAssetPictures";
			// Selects Firebird SQL dialect 3 for the commands this entity sends.
			this.Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// Nulling the cached clause objects makes the Where and Aggregate getters build new
			// ones on their next read, so old cached parameters do not carry over into the next
			// load.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

        public bool LoadAll()
        {
            // A null parameter list runs the listing procedure with no arguments, so every row it
            // returns is loaded.
            ListDictionary parameters = null;
            return base.LoadFromSql("PL_TBLASSETPICTURES", parameters);
		}

        public virtual bool LoadByPrimaryKey(int PictureID)
        {
            // The key is an FbParameter from Parameters, so the procedure receives it under the
            // name @PictureID.
            System.Collections.Specialized.ListDictionary parameters = new ListDictionary();
            parameters.Add(_tblAssetPictures.Parameters.PictureID, PictureID);

            return base.LoadFromSql("PK_TBLASSETPICTURES", parameters);
		}

        #region Parameters

        /// <summary>
        /// Each getter builds a new FbParameter on every read, so a command or query can add one
        /// without sharing an instance with another collection; only PicturePath has a size set
        /// (255).
        /// </summary>
        protected class Parameters
        {
            public static FbParameter PictureID
            {
                get
                {
                    return new FbParameter("@PictureID", FbDbType.Integer, 0);
                }
            }

            public static FbParameter Asset_ID
            {
                get
                {
                    return new FbParameter("@Asset_ID", FbDbType.Integer, 0);
                }
            }

            public static FbParameter PicturePath
            {
                get
                {
                    return new FbParameter("@PicturePath", FbDbType.Char, 255);
                }
            }

            public static FbParameter PictureFile
            {
                get
                {
                    return new FbParameter("@PictureFile", FbDbType.Binary, 0);
                }
            }

        }
        #endregion

        #region Properties


        /// <summary>
        /// The typed properties read and write the current row by column name through the base
        /// entity's typed helpers.
        /// </summary>
        public virtual int PictureID
        {
            get
            {
                return base.Getint("PictureID");
            }
            set
            {
                base.Setint("PictureID", value);
            }
        }

        public virtual int Asset_ID
        {
            get
            {
                return base.Getint("Asset_ID");
            }
            set
            {
                base.Setint("Asset_ID", value);
            }
        }

        public virtual string PicturePath
        {
            get
            {
                return base.Getstring("PicturePath");
            }
            set
            {
                base.Setstring("PicturePath", value);
            }
        }

        public virtual byte[] PictureFile
        {
            get
            {
                return base.GetByteArray("PictureFile");
            }
            set
            {
                base.SetByteArray("PictureFile", value);
            }
        }

        #endregion

        #region String Properties

        		
        /// <summary>
        /// The s_ properties exchange values as text: an empty column reads as string.Empty, and
        /// assigning string.Empty sets the column to null instead of converting it. PictureFile has
        /// no string form.
        /// </summary>
        public virtual string s_PictureID
        {
            get
            {
                return this.IsColumnNull("PictureID") ? string.Empty : base.GetintAsString("PictureID");
            }
            set
            {
                // For example, setting s_PictureID to "" marks PictureID null, while any other
                // text is converted by SetintAsString and stored through the PictureID property.
                if (string.Empty == value)
                    this.SetColumnNull("PictureID");
                else
                    this.PictureID = base.SetintAsString("PictureID", value);
            }
        }
        		
        public virtual string s_Asset_ID
        {
            get
            {
                return this.IsColumnNull("Asset_ID") ? string.Empty : base.GetintAsString("Asset_ID");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("Asset_ID");
                else
                    this.Asset_ID = base.SetintAsString("Asset_ID", value);
            }
        }

        public virtual string s_PicturePath
        {
            get
            {
                return this.IsColumnNull("PicturePath") ? string.Empty : base.GetstringAsString("PicturePath");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("PicturePath");
                else
                    this.PicturePath = base.SetstringAsString("PicturePath", value);
            }
        }



		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the entity's Query; each condition is a WhereParameter that
		/// the base query reads when the entity loads with a where clause.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and then reused.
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
			/// Each getter here creates a new WhereParameter and adds it to the query on every
			/// read. For example, reading TearOff.Asset_ID twice adds two Asset_ID conditions,
			/// where reading Asset_ID on the WhereClause twice adds only one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter PictureID
				{
					get
					{
						// Pairs the column name with a new parameter of matching type and size,
						// then registers it with the entity's Query before returning it for the
						// caller to set.
						WhereParameter water = new WhereParameter(_tblAssetPictures.ColumnNames.PictureID, Parameters.PictureID);
						this._clause._entity.Query.AddWhereParameter(water);
						return water;
					}
				}

				public WhereParameter Asset_ID
				{
					get
					{
						WhereParameter water = new WhereParameter(_tblAssetPictures.ColumnNames.Asset_ID, Parameters.Asset_ID);
						this._clause._entity.Query.AddWhereParameter(water);
						return water;
					}
				}

				public WhereParameter PicturePath
				{
					get
					{
						WhereParameter water = new WhereParameter(_tblAssetPictures.ColumnNames.PicturePath, Parameters.PicturePath);
						this._clause._entity.Query.AddWhereParameter(water);
						return water;
					}
				}

				public WhereParameter PictureFile
				{
					get
					{
						WhereParameter water = new WhereParameter(_tblAssetPictures.ColumnNames.PictureFile, Parameters.PictureFile);
						this._clause._entity.Query.AddWhereParameter(water);
						return water;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion

		
			/// <summary>
			/// Caches the first parameter made through TearOff, so repeated reads return the same
			/// object and register the column only once.
			/// </summary>
			public WhereParameter PictureID
			{
				get
				{
					if(_PictureID_W == null)
					{
						_PictureID_W = TearOff.PictureID;
					}
					
					return _PictureID_W;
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

			public WhereParameter PicturePath
			{
				get
				{
					if(_PicturePath_W == null)
					{
						_PicturePath_W = TearOff.PicturePath;
					}
					
					return _PicturePath_W;
				}
			}

			public WhereParameter PictureFile
			{
				get
				{
					if(_PictureFile_W == null)
					{
						_PictureFile_W = TearOff.PictureFile;
					}
					
					return _PictureFile_W;
				}
			}
			/// <summary>
			/// Both steps are needed: clearing only the cached fields would leave old conditions in
			/// the query, and flushing only the query would leave cached parameters that are no
			/// longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_PictureID_W = null;
				_Asset_ID_W = null;
				_PicturePath_W = null;
				_PictureFile_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private WhereParameter _PictureID_W = null;
			private WhereParameter _Asset_ID_W = null;
			private WhereParameter _PicturePath_W = null;
			private WhereParameter _PictureFile_W = null;
			private TearOffWhereParameter _tearOff;

		}
		
		/// <summary>
		/// Created on first read and kept until FlushData clears it.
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
		/// Mirrors WhereClause for aggregate parameters, which are registered on the entity's Query
		/// through AddAggregateParameter.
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
			/// As with the where tear-offs, every read creates and registers another
			/// AggregateParameter.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter PictureID
				{
					get
					{
						AggregateParameter water = new AggregateParameter(_tblAssetPictures.ColumnNames.PictureID, Parameters.PictureID);
						this._clause._entity.Query.AddAggregateParameter(water);
						return water;
					}
				}

				public AggregateParameter Asset_ID
				{
					get
					{
						AggregateParameter water = new AggregateParameter(_tblAssetPictures.ColumnNames.Asset_ID, Parameters.Asset_ID);
						this._clause._entity.Query.AddAggregateParameter(water);
						return water;
					}
				}

				public AggregateParameter PicturePath
				{
					get
					{
						AggregateParameter water = new AggregateParameter(_tblAssetPictures.ColumnNames.PicturePath, Parameters.PicturePath);
						this._clause._entity.Query.AddAggregateParameter(water);
						return water;
					}
				}

				public AggregateParameter PictureFile
				{
					get
					{
						AggregateParameter water = new AggregateParameter(_tblAssetPictures.ColumnNames.PictureFile, Parameters.PictureFile);
						this._clause._entity.Query.AddAggregateParameter(water);
						return water;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion

		
			/// <summary>
			/// The cache fields reuse the _W suffix of the where clause but hold AggregateParameter
			/// objects; the first read registers the column and later reads return the same object.
			/// </summary>
			public AggregateParameter PictureID
			{
				get
				{
					if(_PictureID_W == null)
					{
						_PictureID_W = TearOff.PictureID;
					}
					
					return _PictureID_W;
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

			public AggregateParameter PicturePath
			{
				get
				{
					if(_PicturePath_W == null)
					{
						_PicturePath_W = TearOff.PicturePath;
					}
					
					return _PicturePath_W;
				}
			}

			public AggregateParameter PictureFile
			{
				get
				{
					if(_PictureFile_W == null)
					{
						_PictureFile_W = TearOff.PictureFile;
					}
					
					return _PictureFile_W;
				}
			}
			/// <summary>
			/// Clears the cached parameters and flushes the query's aggregate list together, so the
			/// two stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_PictureID_W = null;
				_Asset_ID_W = null;
				_PicturePath_W = null;
				_PictureFile_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private AggregateParameter _PictureID_W = null;
			private AggregateParameter _Asset_ID_W = null;
			private AggregateParameter _PicturePath_W = null;
			private AggregateParameter _PictureFile_W = null;
			private TearOffAggregateParameter _tearOff;

		}
		
		/// <summary>
		/// Created on first read and dropped by FlushData.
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

		protected override IDbCommand GetInsertCommand()
		{
            FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The four placeholders are positional, so the order in which CreateParameters adds
			// the parameters must match the procedure's argument order.
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLASSETPICTURES (?,?,?,?)";
			this.CreateParameters(cmd);
			FbParameter p;
			p = cmd.Parameters[_tblAssetPictures.Parameters.PictureID.ParameterName];
			// Marking the key InputOutput lets the value the insert procedure returns in PictureID
			// be written back to the row.
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
            FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Passes all four columns, key included, from the row's current values in the same
			// order as the insert.
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLASSETPICTURES (?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
            FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is passed, so the delete procedure has just PictureID to identify the
			// row.
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLASSETPICTURES (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.PictureID);
			p.SourceColumn = _tblAssetPictures.ColumnNames.PictureID;
			// Uses the current row value of PictureID to pick the row to delete.
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#region CreateParameters

		/// <summary>
		/// Adds the parameters in the fixed order PictureID, Asset_ID, PicturePath, PictureFile and
		/// binds each to its source column, so the command takes its values from each row it runs
		/// for. The same command object is returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.PictureID);
			p.SourceColumn = _tblAssetPictures.ColumnNames.PictureID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.Asset_ID);
			p.SourceColumn = _tblAssetPictures.ColumnNames.Asset_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.PicturePath);
			p.SourceColumn = _tblAssetPictures.ColumnNames.PicturePath;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_tblAssetPictures.Parameters.PictureFile);
			p.SourceColumn = _tblAssetPictures.ColumnNames.PictureFile;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		#endregion

		#region Helper Functions

        /// <summary>
        /// Column names here are spelled the same as the property names, so the lookup between them
        /// returns the same text.
        /// </summary>
        public class ColumnNames
        {
            public const string PictureID = "PictureID";
            public const string Asset_ID = "Asset_ID";
            public const string PicturePath = "PicturePath";
            public const string PictureFile = "PictureFile";

            static public string ToPropertyName(string columnName)
            {
                // The lookup table is built on the first call and kept in a static field for later
                // calls.
                if (ht == null)
                {
                    ht = new Hashtable();

                    ht[PictureID] = _tblAssetPictures.PropertyNames.PictureID;
                    ht[Asset_ID] = _tblAssetPictures.PropertyNames.Asset_ID;
                    ht[PicturePath] = _tblAssetPictures.PropertyNames.PicturePath;
                    ht[PictureFile] = _tblAssetPictures.PropertyNames.PictureFile;
                }

                // The Hashtable indexer returns null for a key it does not hold, so an unknown
                // column name gives null.
                return (string)ht[columnName];
            }

            static private Hashtable ht = null; 
        }
        
		public class PropertyNames
		{
			public const string PictureID = "PictureID";
			public const string Asset_ID = "Asset_ID";
			public const string PicturePath = "PicturePath";
			public const string PictureFile = "PictureFile";

			/// <summary>
			/// Builds its own static table on first use; an unknown property name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PictureID] = _tblAssetPictures.ColumnNames.PictureID;
					ht[Asset_ID] = _tblAssetPictures.ColumnNames.Asset_ID;
					ht[PicturePath] = _tblAssetPictures.ColumnNames.PicturePath;
					ht[PictureFile] = _tblAssetPictures.ColumnNames.PictureFile;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		
		/// <summary>
		/// Names of the s_ string properties; PictureFile has no entry because it has no string
		/// form.
		/// </summary>
		public class StringPropertyNames
		{
			public const string PictureID = "s_PictureID";
			public const string Asset_ID = "s_Asset_ID";
			public const string PicturePath = "s_PicturePath";
		}
		#endregion	
	}
}
