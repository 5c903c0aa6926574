/*
 * Maps the Firebird table tblAssets onto a dOOdads entity. Typed properties read and write the
 * columns of loaded rows, and s_ properties convert the same values to and from strings. Where and
 * Aggregate build conditions and aggregates that are registered on the entity's Query. Loading
 * runs the stored procedures PL_TBLASSETS and PK_TBLASSETS, and saving goes through the insert,
 * update and delete commands, which bind FbParameter objects from Parameters to the row columns
 * named in ColumnNames. ColumnNames and PropertyNames translate between column and property
 * spellings, which differ in case for three columns, and FlushData drops the cached clause objects
 * so later queries start fresh.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Because the class is abstract, only a derived class can be instantiated. It inherits row
	/// storage, the typed Get/Set helpers, LoadFromSql and Query from FirebirdSqlEntity, and it
	/// supplies the table-specific names, parameters and commands through the members that base
	/// class declares as overridable.
	/// </summary>
	public abstract class _tblAssets : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Created on the first read of Where and kept until FlushData sets it back to null.
		/// Holding it keeps the per-column cached WhereParameter objects alive between calls, so
		/// repeated reads of Where.Brand return one object.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Created on the first read of Aggregate and cleared by FlushData. It plays the same
		/// caching role as _whereClause, but for AggregateParameter objects.
		/// </summary>
		private AggregateClause _aggregateClause = null;

		public _tblAssets()
		{
			
			// Query source and mapping name are both the bare table name, so generated queries and
			// row mapping refer to the same table.
			this.QuerySource = "tblAssets";
			this.MappingName = "tblAssets";
		// Selects Firebird SQL dialect 3 on the base entity for the statements it issues.
		base.Dialect = 3 ;
		}
	
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Drops both cached clause objects before the base flush. The next read of Where or
		/// Aggregate then builds a new clause whose per-column caches are empty, instead of
		/// returning parameters created for the previous query state.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
		
		
		#region LoadAll Methods
		/// <summary>
		/// Runs PL_TBLASSETS through LoadFromSql and returns whatever that call reports.
		/// </summary>
		public bool LoadAll()
		{
			// A null ListDictionary, not an empty one, is passed to signal that the procedure
			// takes no arguments.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_TBLASSETS", parameters);
		}
		

		#endregion
		
		#region LoadByPrimaryKey Methods

		/// <summary>
		/// Virtual, so a derived class may replace how a single row is fetched. The result is
		/// whatever LoadFromSql returns for PK_TBLASSETS.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int AssetID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a freshly built @AssetID integer FbParameter from Parameters, and the int
			// argument is its value. Each call therefore gets its own parameter object.
			parameters.Add(_tblAssets.Parameters.AssetID, AssetID);
		
			return base.LoadFromSql("PK_TBLASSETS", parameters);
		}
		#endregion
		
		#region Properties
			
	/// <summary>
	/// Each typed accessor passes its column name as a string literal to the base Get/Set helper
	/// for that type. The literal must match the ColumnNames constant exactly, because the s_
	/// properties, the commands and the clauses use the constants while these accessors use the
	/// literals.
	/// </summary>
	public virtual int AssetID
	{
		get
		{
			return base.Getint("AssetID");
		}
		
		set
		{
			base.Setint("AssetID", value);
		}
	}
	
	public virtual int Location_ID
	{
		get
		{
			return base.Getint("Location_ID");
		}
		
		set
		{
			base.Setint("Location_ID", value);
		}
	}
	
	/// <summary>
	/// Here the column is spelled status_ID. That matches ColumnNames.Status_ID but not
	/// PropertyNames.Status_ID, and condition_ID and home_ID below follow the same lowercase
	/// spelling.
	/// </summary>
	public virtual int Status_ID
	{
		get
		{
			// Renaming this column means changing this literal, the setter literal and
			// ColumnNames.Status_ID together.
			return base.Getint("status_ID");
		}
		
		set
		{
			base.Setint("status_ID", value);
		}
	}
	
	public virtual int Condition_ID
	{
		get
		{
			return base.Getint("condition_ID");
		}
		
		set
		{
			base.Setint("condition_ID", value);
		}
	}
	
	public virtual int AssetType_ID
	{
		get
		{
			return base.Getint("AssetType_ID");
		}
		
		set
		{
			base.Setint("AssetType_ID", value);
		}
	}
	
	public virtual int Home_ID
	{
		get
		{
			return base.Getint("home_ID");
		}
		
		set
		{
			base.Setint("home_ID", value);
		}
	}
	
	/// <summary>
	/// Text column; Parameters declares it as Char with size 255.
	/// </summary>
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
	
	/// <summary>
	/// A float property backed by an FbDbType.Float parameter; ReplacementValue and PurchasePrice
	/// are declared the same way.
	/// </summary>
	public virtual float CurrentValue
	{
		get
		{
			return base.Getfloat("CurrentValue");
		}
		
		set
		{
			base.Setfloat("CurrentValue", value);
		}
	}
	
	public virtual float ReplacementValue
	{
		get
		{
			return base.Getfloat("ReplacementValue");
		}
		
		set
		{
			base.Setfloat("ReplacementValue", value);
		}
	}
	
	public virtual string ManufacturerPhone
	{
		get
		{
			return base.Getstring("ManufacturerPhone");
		}
		
		set
		{
			base.Setstring("ManufacturerPhone", value);
		}
	}
	
	public virtual string ManufacturerWebsite
	{
		get
		{
			return base.Getstring("ManufacturerWebsite");
		}
		
		set
		{
			base.Setstring("ManufacturerWebsite", value);
		}
	}
	
	/// <summary>
	/// A DateTime property bound as FbDbType.TimeStamp; PurchaseDate follows the same pattern.
	/// </summary>
	public virtual System.DateTime WarrantyExpiration
	{
		get
		{
			return base.GetDateTime("WarrantyExpiration");
		}
		
		set
		{
			base.SetDateTime("WarrantyExpiration", value);
		}
	}
	
	/// <summary>
	/// Byte array column bound as FbDbType.Binary. Like Notes, it has no s_ string counterpart and
	/// no StringPropertyNames entry.
	/// </summary>
	public virtual byte[] WarrantyDetails
	{
		get
		{
			return base.GetByteArray("WarrantyDetails");
		}
		
		set
		{
			base.SetByteArray("WarrantyDetails", value);
		}
	}
	
	public virtual string Brand
	{
		get
		{
			return base.Getstring("Brand");
		}
		
		set
		{
			base.Setstring("Brand", value);
		}
	}
	
	public virtual string ModelNumber
	{
		get
		{
			return base.Getstring("ModelNumber");
		}
		
		set
		{
			base.Setstring("ModelNumber", value);
		}
	}
	
	public virtual string SerialNumber
	{
		get
		{
			return base.Getstring("SerialNumber");
		}
		
		set
		{
			base.Setstring("SerialNumber", value);
		}
	}
	
	public virtual float PurchasePrice
	{
		get
		{
			return base.Getfloat("PurchasePrice");
		}
		
		set
		{
			base.Setfloat("PurchasePrice", value);
		}
	}
	
	public virtual string PurchasedAt
	{
		get
		{
			return base.Getstring("PurchasedAt");
		}
		
		set
		{
			base.Setstring("PurchasedAt", value);
		}
	}
	
	public virtual System.DateTime PurchaseDate
	{
		get
		{
			return base.GetDateTime("PurchaseDate");
		}
		
		set
		{
			base.SetDateTime("PurchaseDate", value);
		}
	}
	
	/// <summary>
	/// Held as bytes rather than a string, so any note text has to be encoded to bytes before
	/// setting and decoded after getting.
	/// </summary>
	public virtual byte[] Notes
	{
		get
		{
			return base.GetByteArray("Notes");
		}
		
		set
		{
			base.SetByteArray("Notes", value);
		}
	}
	
	/// <summary>
	/// String views of the columns start here, one for every column except the two byte array ones.
	/// The getter yields string.Empty for a null column and otherwise the base helper's text form.
	/// The setter treats string.Empty as a request to store null; any other text is converted by
	/// the matching SetXAsString helper and written back through the typed property, so "42"
	/// becomes the int 42 in AssetID.
	/// </summary>
	public virtual string s_AssetID
	{
		get
		{
			// Since a null column reads as string.Empty and string.Empty writes null, reading an
			// s_ value and writing it straight back keeps a null column null.
			return IsColumnNull(ColumnNames.AssetID) ? string.Empty : base.GetintAsString(ColumnNames.AssetID);
		}
		
		set
		{	
			// Only the exact empty string clears the column. Whitespace or a null reference is
			// handed on to the conversion helper instead.
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.AssetID);
			else
				this.AssetID = base.SetintAsString(ColumnNames.AssetID, value);
		}
	}
	
	public virtual string s_Location_ID
	{
		get
		{
			// Same empty-means-null rule, with the value converted through the int helpers; the
			// other integer key columns repeat this pattern.
			return IsColumnNull(ColumnNames.Location_ID) ? string.Empty : base.GetintAsString(ColumnNames.Location_ID);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.Location_ID);
			else
				this.Location_ID = base.SetintAsString(ColumnNames.Location_ID, value);
		}
	}
	
	public virtual string s_Status_ID
	{
		get
		{
			return IsColumnNull(ColumnNames.Status_ID) ? string.Empty : base.GetintAsString(ColumnNames.Status_ID);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.Status_ID);
			else
				this.Status_ID = base.SetintAsString(ColumnNames.Status_ID, value);
		}
	}
	
	public virtual string s_Condition_ID
	{
		get
		{
			return IsColumnNull(ColumnNames.Condition_ID) ? string.Empty : base.GetintAsString(ColumnNames.Condition_ID);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.Condition_ID);
			else
				this.Condition_ID = base.SetintAsString(ColumnNames.Condition_ID, value);
		}
	}
	
	public virtual string s_AssetType_ID
	{
		get
		{
			return IsColumnNull(ColumnNames.AssetType_ID) ? string.Empty : base.GetintAsString(ColumnNames.AssetType_ID);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.AssetType_ID);
			else
				this.AssetType_ID = base.SetintAsString(ColumnNames.AssetType_ID, value);
		}
	}
	
	public virtual string s_Home_ID
	{
		get
		{
			return IsColumnNull(ColumnNames.Home_ID) ? string.Empty : base.GetintAsString(ColumnNames.Home_ID);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.Home_ID);
			else
				this.Home_ID = base.SetintAsString(ColumnNames.Home_ID, value);
		}
	}
	
	/// <summary>
	/// For string columns the AsString helpers still run, and an empty text can never be stored
	/// through s_Description because it is turned into a null column.
	/// </summary>
	public virtual string s_Description
	{
		get
		{
			return IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.Description);
			else
				this.Description = base.SetstringAsString(ColumnNames.Description, value);
		}
	}
	
	/// <summary>
	/// Float text goes through SetfloatAsString before reaching CurrentValue; the accepted text
	/// format is whatever that helper accepts.
	/// </summary>
	public virtual string s_CurrentValue
	{
		get
		{
			return IsColumnNull(ColumnNames.CurrentValue) ? string.Empty : base.GetfloatAsString(ColumnNames.CurrentValue);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.CurrentValue);
			else
				this.CurrentValue = base.SetfloatAsString(ColumnNames.CurrentValue, value);
		}
	}
	
	public virtual string s_ReplacementValue
	{
		get
		{
			return IsColumnNull(ColumnNames.ReplacementValue) ? string.Empty : base.GetfloatAsString(ColumnNames.ReplacementValue);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.ReplacementValue);
			else
				this.ReplacementValue = base.SetfloatAsString(ColumnNames.ReplacementValue, value);
		}
	}
	
	public virtual string s_ManufacturerPhone
	{
		get
		{
			return IsColumnNull(ColumnNames.ManufacturerPhone) ? string.Empty : base.GetstringAsString(ColumnNames.ManufacturerPhone);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.ManufacturerPhone);
			else
				this.ManufacturerPhone = base.SetstringAsString(ColumnNames.ManufacturerPhone, value);
		}
	}
	
	public virtual string s_ManufacturerWebsite
	{
		get
		{
			return IsColumnNull(ColumnNames.ManufacturerWebsite) ? string.Empty : base.GetstringAsString(ColumnNames.ManufacturerWebsite);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.ManufacturerWebsite);
			else
				this.ManufacturerWebsite = base.SetstringAsString(ColumnNames.ManufacturerWebsite, value);
		}
	}
	
	/// <summary>
	/// Date text passes through the DateTime AsString helpers in both directions, so the format
	/// read and written is decided there.
	/// </summary>
	public virtual string s_WarrantyExpiration
	{
		get
		{
			return IsColumnNull(ColumnNames.WarrantyExpiration) ? string.Empty : base.GetDateTimeAsString(ColumnNames.WarrantyExpiration);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.WarrantyExpiration);
			else
				this.WarrantyExpiration = base.SetDateTimeAsString(ColumnNames.WarrantyExpiration, value);
		}
	}
	
	public virtual string s_Brand
	{
		get
		{
			return IsColumnNull(ColumnNames.Brand) ? string.Empty : base.GetstringAsString(ColumnNames.Brand);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.Brand);
			else
				this.Brand = base.SetstringAsString(ColumnNames.Brand, value);
		}
	}
	
	public virtual string s_ModelNumber
	{
		get
		{
			return IsColumnNull(ColumnNames.ModelNumber) ? string.Empty : base.GetstringAsString(ColumnNames.ModelNumber);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.ModelNumber);
			else
				this.ModelNumber = base.SetstringAsString(ColumnNames.ModelNumber, value);
		}
	}
	
	public virtual string s_SerialNumber
	{
		get
		{
			return IsColumnNull(ColumnNames.SerialNumber) ? string.Empty : base.GetstringAsString(ColumnNames.SerialNumber);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.SerialNumber);
			else
				this.SerialNumber = base.SetstringAsString(ColumnNames.SerialNumber, value);
		}
	}
	
	public virtual string s_PurchasePrice
	{
		get
		{
			return IsColumnNull(ColumnNames.PurchasePrice) ? string.Empty : base.GetfloatAsString(ColumnNames.PurchasePrice);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.PurchasePrice);
			else
				this.PurchasePrice = base.SetfloatAsString(ColumnNames.PurchasePrice, value);
		}
	}
	
	public virtual string s_PurchasedAt
	{
		get
		{
			return IsColumnNull(ColumnNames.PurchasedAt) ? string.Empty : base.GetstringAsString(ColumnNames.PurchasedAt);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.PurchasedAt);
			else
				this.PurchasedAt = base.SetstringAsString(ColumnNames.PurchasedAt, value);
		}
	}
	
	public virtual string s_PurchaseDate
	{
		get
		{
			return IsColumnNull(ColumnNames.PurchaseDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.PurchaseDate);
		}
		
		set
		{	
			if(string.Empty == value)
				this.SetColumnNull(ColumnNames.PurchaseDate);
			else
				this.PurchaseDate = base.SetDateTimeAsString(ColumnNames.PurchaseDate, value);
		}
	}
	

		#endregion
		
		#region Where and Aggregate
		
		/// <summary>
		/// Lazily creates one WhereClause bound to this entity and keeps returning it until
		/// FlushData discards it. Conditions added in separate statements therefore accumulate on
		/// the same Query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
		
				return this._whereClause;
			}
		}
		
		/// <summary>
		/// Lazily creates one AggregateClause for this entity and returns the same instance until
		/// FlushData clears it, so aggregates added across statements collect on one Query.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}
		
				return this._aggregateClause;
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Names of the s_ properties as strings, 18 entries. WarrantyDetails and Notes are absent
		/// because no s_ property exists for them.
		/// </summary>
		public class StringPropertyNames
		{
			public const string AssetID = "s_AssetID";
			public const string Location_ID = "s_Location_ID";
			public const string Status_ID = "s_Status_ID";
			public const string Condition_ID = "s_Condition_ID";
			public const string AssetType_ID = "s_AssetType_ID";
			public const string Home_ID = "s_Home_ID";
			public const string Description = "s_Description";
			public const string CurrentValue = "s_CurrentValue";
			public const string ReplacementValue = "s_ReplacementValue";
			public const string ManufacturerPhone = "s_ManufacturerPhone";
			public const string ManufacturerWebsite = "s_ManufacturerWebsite";
			public const string WarrantyExpiration = "s_WarrantyExpiration";
			public const string Brand = "s_Brand";
			public const string ModelNumber = "s_ModelNumber";
			public const string SerialNumber = "s_SerialNumber";
			public const string PurchasePrice = "s_PurchasePrice";
			public const string PurchasedAt = "s_PurchasedAt";
			public const string PurchaseDate = "s_PurchaseDate";
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Offers two ways to add a condition. The cached properties such as AssetID add a column's
		/// parameter the first time they are read and return that same object afterwards. TearOff
		/// adds a new parameter on every read, which is how one column gets more than one
		/// condition, and both routes register on the owning entity's Query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is held as BusinessEntity, so only members available on that type, such
			/// as Query, are reached through it.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause. The tear-off keeps only a back-reference and no per-column
			/// state, so reusing it is harmless.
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
			/// Each getter builds a new WhereParameter from the column constant and a fresh
			/// FbParameter, adds it to the entity's Query and returns it. Reading TearOff.Brand
			/// twice therefore yields two separate conditions on Brand.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					// Keeps the clause so the getters can reach its private _entity; a nested
					// class may read private members of the class that encloses it.
					this._clause = clause;
				}
				
		
				public WhereParameter AssetID
				{
					get
					{
						// The FbParameter comes from Parameters, which returns a new object on
						// every read, so no two WhereParameters share one.
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.AssetID, _tblAssets.Parameters.AssetID);
						// Registration happens inside a property getter, so merely reading this
						// property changes the query.
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Location_ID
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.Location_ID, _tblAssets.Parameters.Location_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Status_ID
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.Status_ID, _tblAssets.Parameters.Status_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Condition_ID
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.Condition_ID, _tblAssets.Parameters.Condition_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter AssetType_ID
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.AssetType_ID, _tblAssets.Parameters.AssetType_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Home_ID
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.Home_ID, _tblAssets.Parameters.Home_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Description
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.Description, _tblAssets.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter CurrentValue
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.CurrentValue, _tblAssets.Parameters.CurrentValue);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ReplacementValue
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.ReplacementValue, _tblAssets.Parameters.ReplacementValue);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ManufacturerPhone
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.ManufacturerPhone, _tblAssets.Parameters.ManufacturerPhone);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ManufacturerWebsite
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.ManufacturerWebsite, _tblAssets.Parameters.ManufacturerWebsite);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter WarrantyExpiration
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.WarrantyExpiration, _tblAssets.Parameters.WarrantyExpiration);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// Byte array columns such as WarrantyDetails and Notes can also be given
				/// conditions here, even though they have no s_ property.
				/// </summary>
				public WhereParameter WarrantyDetails
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.WarrantyDetails, _tblAssets.Parameters.WarrantyDetails);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Brand
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.Brand, _tblAssets.Parameters.Brand);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ModelNumber
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.ModelNumber, _tblAssets.Parameters.ModelNumber);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter SerialNumber
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.SerialNumber, _tblAssets.Parameters.SerialNumber);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter PurchasePrice
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.PurchasePrice, _tblAssets.Parameters.PurchasePrice);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter PurchasedAt
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.PurchasedAt, _tblAssets.Parameters.PurchasedAt);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter PurchaseDate
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.PurchaseDate, _tblAssets.Parameters.PurchaseDate);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter Notes
				{
					get
					{
						WhereParameter param = new WhereParameter(_tblAssets.ColumnNames.Notes, _tblAssets.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read takes one condition from the tear-off, which adds it to the query,
			/// and stores it. Later reads return the stored object and add nothing, so configuring
			/// it again alters the one condition rather than creating another.
			/// </summary>
			public WhereParameter AssetID
			{
				get
				{
					if(_AssetID_W == null)
					{
						_AssetID_W = TearOff.AssetID;
					}
					
					return _AssetID_W;
				}
			}
			
			public WhereParameter Location_ID
			{
				get
				{
					if(_Location_ID_W == null)
					{
						_Location_ID_W = TearOff.Location_ID;
					}
					
					return _Location_ID_W;
				}
			}
			
			public WhereParameter Status_ID
			{
				get
				{
					if(_Status_ID_W == null)
					{
						_Status_ID_W = TearOff.Status_ID;
					}
					
					return _Status_ID_W;
				}
			}
			
			public WhereParameter Condition_ID
			{
				get
				{
					if(_Condition_ID_W == null)
					{
						_Condition_ID_W = TearOff.Condition_ID;
					}
					
					return _Condition_ID_W;
				}
			}
			
			public WhereParameter AssetType_ID
			{
				get
				{
					if(_AssetType_ID_W == null)
					{
						_AssetType_ID_W = TearOff.AssetType_ID;
					}
					
					return _AssetType_ID_W;
				}
			}
			
			public WhereParameter Home_ID
			{
				get
				{
					if(_Home_ID_W == null)
					{
						_Home_ID_W = TearOff.Home_ID;
					}
					
					return _Home_ID_W;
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
			
			public WhereParameter CurrentValue
			{
				get
				{
					if(_CurrentValue_W == null)
					{
						_CurrentValue_W = TearOff.CurrentValue;
					}
					
					return _CurrentValue_W;
				}
			}
			
			public WhereParameter ReplacementValue
			{
				get
				{
					if(_ReplacementValue_W == null)
					{
						// Same caching pattern as AssetID. Only the first read after construction
						// or WhereClauseReset touches the query.
						_ReplacementValue_W = TearOff.ReplacementValue;
					}
					
					return _ReplacementValue_W;
				}
			}
			
			public WhereParameter ManufacturerPhone
			{
				get
				{
					if(_ManufacturerPhone_W == null)
					{
						_ManufacturerPhone_W = TearOff.ManufacturerPhone;
					}
					
					return _ManufacturerPhone_W;
				}
			}
			
			public WhereParameter ManufacturerWebsite
			{
				get
				{
					if(_ManufacturerWebsite_W == null)
					{
						_ManufacturerWebsite_W = TearOff.ManufacturerWebsite;
					}
					
					return _ManufacturerWebsite_W;
				}
			}
			
			public WhereParameter WarrantyExpiration
			{
				get
				{
					if(_WarrantyExpiration_W == null)
					{
						_WarrantyExpiration_W = TearOff.WarrantyExpiration;
					}
					
					return _WarrantyExpiration_W;
				}
			}
			
			public WhereParameter WarrantyDetails
			{
				get
				{
					if(_WarrantyDetails_W == null)
					{
						_WarrantyDetails_W = TearOff.WarrantyDetails;
					}
					
					return _WarrantyDetails_W;
				}
			}
			
			public WhereParameter Brand
			{
				get
				{
					if(_Brand_W == null)
					{
						_Brand_W = TearOff.Brand;
					}
					
					return _Brand_W;
				}
			}
			
			public WhereParameter ModelNumber
			{
				get
				{
					if(_ModelNumber_W == null)
					{
						_ModelNumber_W = TearOff.ModelNumber;
					}
					
					return _ModelNumber_W;
				}
			}
			
			public WhereParameter SerialNumber
			{
				get
				{
					if(_SerialNumber_W == null)
					{
						_SerialNumber_W = TearOff.SerialNumber;
					}
					
					return _SerialNumber_W;
				}
			}
			
			public WhereParameter PurchasePrice
			{
				get
				{
					if(_PurchasePrice_W == null)
					{
						_PurchasePrice_W = TearOff.PurchasePrice;
					}
					
					return _PurchasePrice_W;
				}
			}
			
			public WhereParameter PurchasedAt
			{
				get
				{
					if(_PurchasedAt_W == null)
					{
						_PurchasedAt_W = TearOff.PurchasedAt;
					}
					
					return _PurchasedAt_W;
				}
			}
			
			public WhereParameter PurchaseDate
			{
				get
				{
					if(_PurchaseDate_W == null)
					{
						_PurchaseDate_W = TearOff.PurchaseDate;
					}
					
					return _PurchaseDate_W;
				}
			}
			
			public WhereParameter Notes
			{
				get
				{
					if(_Notes_W == null)
					{
						_Notes_W = TearOff.Notes;
					}
					
					return _Notes_W;
				}
			}
			
			/// <summary>
			/// The entity whose Query receives every WhereParameter created through this clause or
			/// its tear-off.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			/// <summary>
			/// Per-column caches behind the cached properties. A null value means that column has
			/// not been used since construction or since the last WhereClauseReset.
			/// </summary>
			private WhereParameter _AssetID_W = null;
			private WhereParameter _Location_ID_W = null;
			private WhereParameter _Status_ID_W = null;
			private WhereParameter _Condition_ID_W = null;
			private WhereParameter _AssetType_ID_W = null;
			private WhereParameter _Home_ID_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _CurrentValue_W = null;
			private WhereParameter _ReplacementValue_W = null;
			private WhereParameter _ManufacturerPhone_W = null;
			private WhereParameter _ManufacturerWebsite_W = null;
			private WhereParameter _WarrantyExpiration_W = null;
			private WhereParameter _WarrantyDetails_W = null;
			private WhereParameter _Brand_W = null;
			private WhereParameter _ModelNumber_W = null;
			private WhereParameter _SerialNumber_W = null;
			private WhereParameter _PurchasePrice_W = null;
			private WhereParameter _PurchasedAt_W = null;
			private WhereParameter _PurchaseDate_W = null;
			private WhereParameter _Notes_W = null;
			
			/// <summary>
			/// Clears every column cache and then flushes the Query's where parameters. Both steps
			/// are needed: flushing alone would leave the caches returning parameters no longer in
			/// the query, and clearing alone would leave the old conditions in place. The tear-off
			/// object is kept because it holds no column state.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_AssetID_W = null;
				
				_Location_ID_W = null;
				
				_Status_ID_W = null;
				
				_Condition_ID_W = null;
				
				_AssetType_ID_W = null;
				
				_Home_ID_W = null;
				
				_Description_W = null;
				
				_CurrentValue_W = null;
				
				_ReplacementValue_W = null;
				
				_ManufacturerPhone_W = null;
				
				_ManufacturerWebsite_W = null;
				
				_WarrantyExpiration_W = null;
				
				_WarrantyDetails_W = null;
				
				_Brand_W = null;
				
				_ModelNumber_W = null;
				
				_SerialNumber_W = null;
				
				_PurchasePrice_W = null;
				
				_PurchasedAt_W = null;
				
				_PurchaseDate_W = null;
				
				_Notes_W = null;
				
				// Runs after the caches are nulled, so the next read of any cached property
				// re-adds its parameter to an emptied list.
				this._entity.Query.FlushWhereParameters();
				
			}
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Follows the WhereClause design for aggregates. Cached properties add one
		/// AggregateParameter per column on first read, TearOff adds a new one on each read, and
		/// all go to the entity's Query through AddAggregateParameter.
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
			/// Each getter builds a new AggregateParameter from the column constant and a fresh
			/// FbParameter and registers it immediately. Two reads of TearOff.PurchasePrice
			/// therefore add two aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					// The back-reference gives these getters access to the clause's private
					// _entity.
					this._clause = clause;
				}
				
		
				public AggregateParameter AssetID
				{
					get
					{
						// Registration happens inside the getter, so reading the property alone
						// adds an aggregate to the query.
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.AssetID, _tblAssets.Parameters.AssetID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter Location_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.Location_ID, _tblAssets.Parameters.Location_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter Status_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.Status_ID, _tblAssets.Parameters.Status_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter Condition_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.Condition_ID, _tblAssets.Parameters.Condition_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter AssetType_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.AssetType_ID, _tblAssets.Parameters.AssetType_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter Home_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.Home_ID, _tblAssets.Parameters.Home_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.Description, _tblAssets.Parameters.Description);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter CurrentValue
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.CurrentValue, _tblAssets.Parameters.CurrentValue);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter ReplacementValue
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.ReplacementValue, _tblAssets.Parameters.ReplacementValue);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter ManufacturerPhone
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.ManufacturerPhone, _tblAssets.Parameters.ManufacturerPhone);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter ManufacturerWebsite
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.ManufacturerWebsite, _tblAssets.Parameters.ManufacturerWebsite);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter WarrantyExpiration
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.WarrantyExpiration, _tblAssets.Parameters.WarrantyExpiration);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter WarrantyDetails
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.WarrantyDetails, _tblAssets.Parameters.WarrantyDetails);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter Brand
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.Brand, _tblAssets.Parameters.Brand);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter ModelNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.ModelNumber, _tblAssets.Parameters.ModelNumber);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter SerialNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.SerialNumber, _tblAssets.Parameters.SerialNumber);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter PurchasePrice
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.PurchasePrice, _tblAssets.Parameters.PurchasePrice);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter PurchasedAt
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.PurchasedAt, _tblAssets.Parameters.PurchasedAt);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter PurchaseDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.PurchaseDate, _tblAssets.Parameters.PurchaseDate);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter Notes
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_tblAssets.ColumnNames.Notes, _tblAssets.Parameters.Notes);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter AssetID
			{
				get
				{
					if(_AssetID_W == null)
					{
						// The first read registers an aggregate on AssetID through the tear-off;
						// later reads return the cached object without adding another.
						_AssetID_W = TearOff.AssetID;
					}
					
					return _AssetID_W;
				}
			}
			
			public AggregateParameter Location_ID
			{
				get
				{
					if(_Location_ID_W == null)
					{
						_Location_ID_W = TearOff.Location_ID;
					}
					
					return _Location_ID_W;
				}
			}
			
			public AggregateParameter Status_ID
			{
				get
				{
					if(_Status_ID_W == null)
					{
						_Status_ID_W = TearOff.Status_ID;
					}
					
					return _Status_ID_W;
				}
			}
			
			public AggregateParameter Condition_ID
			{
				get
				{
					if(_Condition_ID_W == null)
					{
						_Condition_ID_W = TearOff.Condition_ID;
					}
					
					return _Condition_ID_W;
				}
			}
			
			public AggregateParameter AssetType_ID
			{
				get
				{
					if(_AssetType_ID_W == null)
					{
						_AssetType_ID_W = TearOff.AssetType_ID;
					}
					
					return _AssetType_ID_W;
				}
			}
			
			public AggregateParameter Home_ID
			{
				get
				{
					if(_Home_ID_W == null)
					{
						_Home_ID_W = TearOff.Home_ID;
					}
					
					return _Home_ID_W;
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
			
			public AggregateParameter CurrentValue
			{
				get
				{
					if(_CurrentValue_W == null)
					{
						_CurrentValue_W = TearOff.CurrentValue;
					}
					
					return _CurrentValue_W;
				}
			}
			
			public AggregateParameter ReplacementValue
			{
				get
				{
					if(_ReplacementValue_W == null)
					{
						_ReplacementValue_W = TearOff.ReplacementValue;
					}
					
					return _ReplacementValue_W;
				}
			}
			
			public AggregateParameter ManufacturerPhone
			{
				get
				{
					if(_ManufacturerPhone_W == null)
					{
						_ManufacturerPhone_W = TearOff.ManufacturerPhone;
					}
					
					return _ManufacturerPhone_W;
				}
			}
			
			public AggregateParameter ManufacturerWebsite
			{
				get
				{
					if(_ManufacturerWebsite_W == null)
					{
						_ManufacturerWebsite_W = TearOff.ManufacturerWebsite;
					}
					
					return _ManufacturerWebsite_W;
				}
			}
			
			public AggregateParameter WarrantyExpiration
			{
				get
				{
					if(_WarrantyExpiration_W == null)
					{
						_WarrantyExpiration_W = TearOff.WarrantyExpiration;
					}
					
					return _WarrantyExpiration_W;
				}
			}
			
			public AggregateParameter WarrantyDetails
			{
				get
				{
					if(_WarrantyDetails_W == null)
					{
						_WarrantyDetails_W = TearOff.WarrantyDetails;
					}
					
					return _WarrantyDetails_W;
				}
			}
			
			public AggregateParameter Brand
			{
				get
				{
					if(_Brand_W == null)
					{
						_Brand_W = TearOff.Brand;
					}
					
					return _Brand_W;
				}
			}
			
			public AggregateParameter ModelNumber
			{
				get
				{
					if(_ModelNumber_W == null)
					{
						_ModelNumber_W = TearOff.ModelNumber;
					}
					
					return _ModelNumber_W;
				}
			}
			
			public AggregateParameter SerialNumber
			{
				get
				{
					if(_SerialNumber_W == null)
					{
						_SerialNumber_W = TearOff.SerialNumber;
					}
					
					return _SerialNumber_W;
				}
			}
			
			public AggregateParameter PurchasePrice
			{
				get
				{
					if(_PurchasePrice_W == null)
					{
						_PurchasePrice_W = TearOff.PurchasePrice;
					}
					
					return _PurchasePrice_W;
				}
			}
			
			public AggregateParameter PurchasedAt
			{
				get
				{
					if(_PurchasedAt_W == null)
					{
						_PurchasedAt_W = TearOff.PurchasedAt;
					}
					
					return _PurchasedAt_W;
				}
			}
			
			public AggregateParameter PurchaseDate
			{
				get
				{
					if(_PurchaseDate_W == null)
					{
						_PurchaseDate_W = TearOff.PurchaseDate;
					}
					
					return _PurchaseDate_W;
				}
			}
			
			public AggregateParameter Notes
			{
				get
				{
					if(_Notes_W == null)
					{
						_Notes_W = TearOff.Notes;
					}
					
					return _Notes_W;
				}
			}
			
			/// <summary>
			/// The entity whose Query collects every aggregate created through this clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			/// <summary>
			/// Per-column caches for the cached aggregate properties; null means not yet used since
			/// construction or the last AggregateClauseReset.
			/// </summary>
			private AggregateParameter _AssetID_W = null;
			private AggregateParameter _Location_ID_W = null;
			private AggregateParameter _Status_ID_W = null;
			private AggregateParameter _Condition_ID_W = null;
			private AggregateParameter _AssetType_ID_W = null;
			private AggregateParameter _Home_ID_W = null;
			private AggregateParameter _Description_W = null;
			private AggregateParameter _CurrentValue_W = null;
			private AggregateParameter _ReplacementValue_W = null;
			private AggregateParameter _ManufacturerPhone_W = null;
			private AggregateParameter _ManufacturerWebsite_W = null;
			private AggregateParameter _WarrantyExpiration_W = null;
			private AggregateParameter _WarrantyDetails_W = null;
			private AggregateParameter _Brand_W = null;
			private AggregateParameter _ModelNumber_W = null;
			private AggregateParameter _SerialNumber_W = null;
			private AggregateParameter _PurchasePrice_W = null;
			private AggregateParameter _PurchasedAt_W = null;
			private AggregateParameter _PurchaseDate_W = null;
			private AggregateParameter _Notes_W = null;
			
			/// <summary>
			/// Uses the same reset order as WhereClauseReset. Caches are nulled so later reads
			/// re-register, and then FlushAggregateParameters empties the query's aggregate list.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_AssetID_W = null;
				
				_Location_ID_W = null;
				
				_Status_ID_W = null;
				
				_Condition_ID_W = null;
				
				_AssetType_ID_W = null;
				
				_Home_ID_W = null;
				
				_Description_W = null;
				
				_CurrentValue_W = null;
				
				_ReplacementValue_W = null;
				
				_ManufacturerPhone_W = null;
				
				_ManufacturerWebsite_W = null;
				
				_WarrantyExpiration_W = null;
				
				_WarrantyDetails_W = null;
				
				_Brand_W = null;
				
				_ModelNumber_W = null;
				
				_SerialNumber_W = null;
				
				_PurchasePrice_W = null;
				
				_PurchasedAt_W = null;
				
				_PurchaseDate_W = null;
				
				_Notes_W = null;
				
				this._entity.Query.FlushAggregateParameters();
				
			}
		}
		#endregion
			
		protected class Parameters
		{
			public static FbParameter AssetID
			{
				get
				{
					// Integer, float, timestamp and binary parameters are built with size 0. Char
					// parameters carry a length: 255 for Description, 20 for ManufacturerPhone,
					// 100 for ManufacturerWebsite, and 50 for Brand, ModelNumber, SerialNumber and
					// PurchasedAt.
					return new FbParameter("@AssetID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Location_ID
			{
				get
				{
					return new FbParameter("@Location_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Status_ID
			{
				get
				{
					return new FbParameter("@Status_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Condition_ID
			{
				get
				{
					return new FbParameter("@Condition_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter AssetType_ID
			{
				get
				{
					return new FbParameter("@AssetType_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Home_ID
			{
				get
				{
					return new FbParameter("@Home_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter Description
			{
				get
				{
					// Description is declared as Char with size 255.
					return new FbParameter("@Description", FbDbType.Char, 255);
				}
			}
			
			public static FbParameter CurrentValue
			{
				get
				{
					return new FbParameter("@CurrentValue", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter ReplacementValue
			{
				get
				{
					return new FbParameter("@ReplacementValue", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter ManufacturerPhone
			{
				get
				{
					return new FbParameter("@ManufacturerPhone", FbDbType.Char, 20);
				}
			}
			
			public static FbParameter ManufacturerWebsite
			{
				get
				{
					return new FbParameter("@ManufacturerWebsite", FbDbType.Char, 100);
				}
			}
			
			public static FbParameter WarrantyExpiration
			{
				get
				{
					return new FbParameter("@WarrantyExpiration", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter WarrantyDetails
			{
				get
				{
					// WarrantyDetails bytes are sent as Binary with size 0; Notes is declared the
					// same way.
					return new FbParameter("@WarrantyDetails", FbDbType.Binary, 0);
				}
			}
			
			public static FbParameter Brand
			{
				get
				{
					return new FbParameter("@Brand", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter ModelNumber
			{
				get
				{
					return new FbParameter("@ModelNumber", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter SerialNumber
			{
				get
				{
					return new FbParameter("@SerialNumber", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter PurchasePrice
			{
				get
				{
					return new FbParameter("@PurchasePrice", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter PurchasedAt
			{
				get
				{
					return new FbParameter("@PurchasedAt", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter PurchaseDate
			{
				get
				{
					return new FbParameter("@PurchaseDate", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter Notes
			{
				get
				{
					return new FbParameter("@Notes", FbDbType.Binary, 0);
				}
			}
			
		}
		
		#region ColumnNames
		/// <summary>
		/// Holds the database column spellings. Three of them differ in case from their property
		/// names (status_ID, condition_ID, home_ID), so converting between the two kinds of name
		/// has to go through ToPropertyName or PropertyNames.ToColumnName rather than assuming they
		/// are equal.
		/// </summary>
		public class ColumnNames
		{
			public const string AssetID = "AssetID";
			public const string Location_ID = "Location_ID";
			public const string Status_ID = "status_ID";
			public const string Condition_ID = "condition_ID";
			public const string AssetType_ID = "AssetType_ID";
			public const string Home_ID = "home_ID";
			public const string Description = "Description";
			public const string CurrentValue = "CurrentValue";
			public const string ReplacementValue = "ReplacementValue";
			public const string ManufacturerPhone = "ManufacturerPhone";
			public const string ManufacturerWebsite = "ManufacturerWebsite";
			public const string WarrantyExpiration = "WarrantyExpiration";
			public const string WarrantyDetails = "WarrantyDetails";
			public const string Brand = "Brand";
			public const string ModelNumber = "ModelNumber";
			public const string SerialNumber = "SerialNumber";
			public const string PurchasePrice = "PurchasePrice";
			public const string PurchasedAt = "PurchasedAt";
			public const string PurchaseDate = "PurchaseDate";
			public const string Notes = "Notes";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. Keys are column
			/// spellings, so ToPropertyName("status_ID") returns "Status_ID", while
			/// ToPropertyName("Status_ID") finds no key, because Hashtable compares string keys
			/// case-sensitively and returns null for a missing one.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssetID] = _tblAssets.PropertyNames.AssetID;
					ht[Location_ID] = _tblAssets.PropertyNames.Location_ID;
					ht[Status_ID] = _tblAssets.PropertyNames.Status_ID;
					ht[Condition_ID] = _tblAssets.PropertyNames.Condition_ID;
					ht[AssetType_ID] = _tblAssets.PropertyNames.AssetType_ID;
					ht[Home_ID] = _tblAssets.PropertyNames.Home_ID;
					ht[Description] = _tblAssets.PropertyNames.Description;
					ht[CurrentValue] = _tblAssets.PropertyNames.CurrentValue;
					ht[ReplacementValue] = _tblAssets.PropertyNames.ReplacementValue;
					ht[ManufacturerPhone] = _tblAssets.PropertyNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = _tblAssets.PropertyNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = _tblAssets.PropertyNames.WarrantyExpiration;
					ht[WarrantyDetails] = _tblAssets.PropertyNames.WarrantyDetails;
					ht[Brand] = _tblAssets.PropertyNames.Brand;
					ht[ModelNumber] = _tblAssets.PropertyNames.ModelNumber;
					ht[SerialNumber] = _tblAssets.PropertyNames.SerialNumber;
					ht[PurchasePrice] = _tblAssets.PropertyNames.PurchasePrice;
					ht[PurchasedAt] = _tblAssets.PropertyNames.PurchasedAt;
					ht[PurchaseDate] = _tblAssets.PropertyNames.PurchaseDate;
					ht[Notes] = _tblAssets.PropertyNames.Notes;

				}
				// Any name not among the 20 columns comes back as null rather than raising an
				// error, so callers must check the result.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static cache shared by all callers; PropertyNames keeps its own separate table for
			/// the reverse direction.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property spellings for all 20 columns, including WarrantyDetails and Notes, which
		/// StringPropertyNames leaves out.
		/// </summary>
		public class PropertyNames
		{
			public const string AssetID = "AssetID";
			public const string Location_ID = "Location_ID";
			public const string Status_ID = "Status_ID";
			public const string Condition_ID = "Condition_ID";
			public const string AssetType_ID = "AssetType_ID";
			public const string Home_ID = "Home_ID";
			public const string Description = "Description";
			public const string CurrentValue = "CurrentValue";
			public const string ReplacementValue = "ReplacementValue";
			public const string ManufacturerPhone = "ManufacturerPhone";
			public const string ManufacturerWebsite = "ManufacturerWebsite";
			public const string WarrantyExpiration = "WarrantyExpiration";
			public const string WarrantyDetails = "WarrantyDetails";
			public const string Brand = "Brand";
			public const string ModelNumber = "ModelNumber";
			public const string SerialNumber = "SerialNumber";
			public const string PurchasePrice = "PurchasePrice";
			public const string PurchasedAt = "PurchasedAt";
			public const string PurchaseDate = "PurchaseDate";
			public const string Notes = "Notes";

			/// <summary>
			/// Reverse of ToPropertyName, built in the same lazy way. ToColumnName("Home_ID")
			/// returns "home_ID", whereas a differently cased or unknown name such as "home_ID"
			/// returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssetID] = _tblAssets.ColumnNames.AssetID;
					ht[Location_ID] = _tblAssets.ColumnNames.Location_ID;
					ht[Status_ID] = _tblAssets.ColumnNames.Status_ID;
					ht[Condition_ID] = _tblAssets.ColumnNames.Condition_ID;
					ht[AssetType_ID] = _tblAssets.ColumnNames.AssetType_ID;
					ht[Home_ID] = _tblAssets.ColumnNames.Home_ID;
					ht[Description] = _tblAssets.ColumnNames.Description;
					ht[CurrentValue] = _tblAssets.ColumnNames.CurrentValue;
					ht[ReplacementValue] = _tblAssets.ColumnNames.ReplacementValue;
					ht[ManufacturerPhone] = _tblAssets.ColumnNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = _tblAssets.ColumnNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = _tblAssets.ColumnNames.WarrantyExpiration;
					ht[WarrantyDetails] = _tblAssets.ColumnNames.WarrantyDetails;
					ht[Brand] = _tblAssets.ColumnNames.Brand;
					ht[ModelNumber] = _tblAssets.ColumnNames.ModelNumber;
					ht[SerialNumber] = _tblAssets.ColumnNames.SerialNumber;
					ht[PurchasePrice] = _tblAssets.ColumnNames.PurchasePrice;
					ht[PurchasedAt] = _tblAssets.ColumnNames.PurchasedAt;
					ht[PurchaseDate] = _tblAssets.ColumnNames.PurchaseDate;
					ht[Notes] = _tblAssets.ColumnNames.Notes;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;			 
		}
		#endregion
		
		
		#region Stored Procedure Funcs
		/// <summary>
		/// Builds the insert command around PI_TBLASSETS. The text has 20 positional placeholders,
		/// one for each parameter CreateParameters adds, in that order. Adding, removing or
		/// reordering a column means changing the procedure call, the placeholder count and
		/// CreateParameters together.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLASSETS (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);

			// override the AssetID generated field
			FbParameter p;
			// A new @AssetID FbParameter is created only to read its name. The lookup then returns
			// the parameter CreateParameters already put in the collection.
			p = (FbParameter)cmd.Parameters[_tblAssets.Parameters.AssetID.ParameterName];
// InputOutput allows a value the procedure hands back for AssetID to be written to the row's
// AssetID column through its SourceColumn.
p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Sends the same 20 parameters, in the same order as the insert, to PU_TBLASSETS, with
		/// AssetID as the first argument.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLASSETS (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
		
			FbParameter p;
			p = (FbParameter)cmd.Parameters[_tblAssets.Parameters.AssetID.ParameterName];
			// AssetID is again marked InputOutput, so the key sent in can also be taken back from
			// the procedure.
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		override protected IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();		
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLASSETS (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_tblAssets.Parameters.AssetID);
			// The SourceColumn binding lets each deleted row supply its own AssetID value.
			p.SourceColumn = ColumnNames.AssetID;
			p.SourceVersion = DataRowVersion.Current;
					
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to its ColumnNames entry and
		/// reading the row's Current version, so the values are taken from each row being saved.
		/// The Add order, AssetID first and Notes last, is the argument order the insert and update
		/// procedures receive, and it must stay in step with their placeholders.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{

			FbParameter p;
			
				// Each Add takes a new FbParameter from Parameters, so the insert and update
				// commands never share parameter objects.
				p = cmd.Parameters.Add(_tblAssets.Parameters.AssetID);
				p.SourceColumn = ColumnNames.AssetID;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.Location_ID);
				p.SourceColumn = ColumnNames.Location_ID;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.Status_ID);
				p.SourceColumn = ColumnNames.Status_ID;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.Condition_ID);
				p.SourceColumn = ColumnNames.Condition_ID;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.AssetType_ID);
				p.SourceColumn = ColumnNames.AssetType_ID;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.Home_ID);
				p.SourceColumn = ColumnNames.Home_ID;
				p.SourceVersion = DataRowVersion.Current;
			
				// Binding uses ColumnNames, so for status_ID, condition_ID and home_ID the
				// database spellings are what must exist in the loaded table.
				p = cmd.Parameters.Add(_tblAssets.Parameters.Description);
				p.SourceColumn = ColumnNames.Description;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.CurrentValue);
				p.SourceColumn = ColumnNames.CurrentValue;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.ReplacementValue);
				p.SourceColumn = ColumnNames.ReplacementValue;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.ManufacturerPhone);
				p.SourceColumn = ColumnNames.ManufacturerPhone;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.ManufacturerWebsite);
				p.SourceColumn = ColumnNames.ManufacturerWebsite;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.WarrantyExpiration);
				p.SourceColumn = ColumnNames.WarrantyExpiration;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.WarrantyDetails);
				p.SourceColumn = ColumnNames.WarrantyDetails;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.Brand);
				p.SourceColumn = ColumnNames.Brand;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.ModelNumber);
				p.SourceColumn = ColumnNames.ModelNumber;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.SerialNumber);
				p.SourceColumn = ColumnNames.SerialNumber;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.PurchasePrice);
				p.SourceColumn = ColumnNames.PurchasePrice;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.PurchasedAt);
				p.SourceColumn = ColumnNames.PurchasedAt;
				p.SourceVersion = DataRowVersion.Current;
			
				p = cmd.Parameters.Add(_tblAssets.Parameters.PurchaseDate);
				p.SourceColumn = ColumnNames.PurchaseDate;
				p.SourceVersion = DataRowVersion.Current;
			
				// Notes is the 20th and last parameter, matching the last placeholder.
				p = cmd.Parameters.Add(_tblAssets.Parameters.Notes);
				p.SourceColumn = ColumnNames.Notes;
				p.SourceVersion = DataRowVersion.Current;
			
			// Returns the same command it was given, now holding its full parameter list.
			return cmd;
		}
		
		#endregion
	}

} // end namespace TelreRo.HomeManager.DAL
