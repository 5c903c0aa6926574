/*
 * Wraps the rows of the qryHomeInventory query as a dOOdads entity whose typed properties read and
 * write the current row's columns by column-name string. Each column appears in several parallel
 * forms that must stay in step: an OleDb parameter factory, a typed property, an s_ string
 * property that maps empty text to database null, Where and Aggregate parameters, and entries in
 * ColumnNames, PropertyNames and StringPropertyNames. Callers add conditions through Where or
 * Aggregate, which register parameters on the base Query, and then load. FlushData drops both
 * clause objects so the next access starts with empty caches. Insert, update and delete commands
 * are returned as null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	
	/// <summary>
	/// Loaded rows are held by the OleDbEntity base. Every typed and string property below reaches
	/// the current row through a literal column-name string, so those strings must match the
	/// query's columns exactly, including the lower-case spellings such as home_ID,
	/// statusDescription and condition_ID. A misspelt literal here would not be caught by the
	/// compiler, because the names are plain strings rather than symbols.
	/// </summary>
	public class _HomeInventory2005 : OleDbEntity
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData; it holds the
		/// per-column cache of WhereParameter objects for this entity.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Created on the first read of Aggregate and set back to null by FlushData; it holds the
		/// per-column cache of AggregateParameter objects for this entity.
		/// </summary>
		private AggregateClause _aggregateClause = null;		
		
		/// <summary>
		/// Points both QuerySource and MappingName at the same query name, so loads through the
		/// base Query select from qryHomeInventory rather than from a table of another name.
		/// </summary>
		public _HomeInventory2005()
		{
			this.QuerySource = "qryHomeInventory";
			this.MappingName = "qryHomeInventory";
		}
		
		/// <summary>
		/// Delegates entirely to base.Query.Load and passes its bool back unchanged. It adds no
		/// filter of its own, and it does not clear anything, so any Where or Aggregate parameters
		/// already registered on the same Query object are still registered when Load runs.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Clears the two clause caches before handing off to the base. Without this, Where and
		/// Aggregate would keep returning cached parameter objects from before the flush, and a
		/// later Where.Brand read would hand back that old object instead of registering a new one.
		/// </summary>
		public override void FlushData() 
		{
			_whereClause = null;
			_aggregateClause = null;	
			base.FlushData();
		}
		
		#region Parameters
		
		/// <summary>
		/// Factory for the OleDb parameters that pair with each column. Every getter constructs a
		/// fresh OleDbParameter on each read, so two WhereParameter objects for the same column
		/// never share one parameter instance or its value. Fixed-width types (Numeric, Currency,
		/// Date) pass size 0; the text types pass the maximum length in characters, for example 50
		/// for Description.
		/// </summary>
		protected class Parameters 
		{
			public static OleDbParameter AssetID
			{
				get
				{
					return new OleDbParameter("@AssetID", OleDbType.Numeric, 0);
				}
			}
			
			public static OleDbParameter AssetType_ID
			{
				get
				{
					return new OleDbParameter("@AssetType_ID", OleDbType.Numeric, 0);
				}
			}
			
			public static OleDbParameter Home_ID
			{
				get
				{
					// The parameter is named @Home_ID with a capital H, while the column literal
					// used by the Home_ID property and the where parameter is home_ID; the two are
					// only paired up in the TearOff getters.
					return new OleDbParameter("@Home_ID", OleDbType.Numeric, 0);
				}
			}
			
			public static OleDbParameter Description
			{
				get
				{
					// VarWChar of 50 characters; text longer than the size may be rejected or cut
					// by the provider when the parameter is bound, so this size should match the
					// query column if that column is widened.
					return new OleDbParameter("@Description", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter Location_ID
			{
				get
				{
					return new OleDbParameter("@Location_ID", OleDbType.Numeric, 0);
				}
			}
			
			public static OleDbParameter CurrentValue
			{
				get
				{
					// Currency pairs with the decimal CurrentValue property; ReplacementValue and
					// PurchasePrice use the same type for the same reason.
					return new OleDbParameter("@CurrentValue", OleDbType.Currency, 0);
				}
			}
			
			public static OleDbParameter ReplacementValue
			{
				get
				{
					return new OleDbParameter("@ReplacementValue", OleDbType.Currency, 0);
				}
			}
			
			public static OleDbParameter ManufacturerPhone
			{
				get
				{
					return new OleDbParameter("@ManufacturerPhone", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter ManufacturerWebsite
			{
				get
				{
					return new OleDbParameter("@ManufacturerWebsite", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter WarrantyExpiration
			{
				get
				{
					// OleDbType.Date pairs with the DateTime WarrantyExpiration property;
					// PurchaseDate uses the same type.
					return new OleDbParameter("@WarrantyExpiration", OleDbType.Date, 0);
				}
			}
			
			public static OleDbParameter WarrantyDetails
			{
				get
				{
					// LongVarWChar with size 0 is used for the long text columns WarrantyDetails
					// and Notes, where no fixed length is given.
					return new OleDbParameter("@WarrantyDetails", OleDbType.LongVarWChar, 0);
				}
			}
			
			public static OleDbParameter Brand
			{
				get
				{
					return new OleDbParameter("@Brand", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter ModelNumber
			{
				get
				{
					return new OleDbParameter("@ModelNumber", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter SerialNumber
			{
				get
				{
					return new OleDbParameter("@SerialNumber", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter PurchasePrice
			{
				get
				{
					return new OleDbParameter("@PurchasePrice", OleDbType.Currency, 0);
				}
			}
			
			public static OleDbParameter PurchasedAt
			{
				get
				{
					// PurchasedAt is a 50-character text parameter and its property is a string,
					// unlike PurchaseDate, which is a Date; the two should not be mixed when
					// building filters.
					return new OleDbParameter("@PurchasedAt", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter PurchaseDate
			{
				get
				{
					return new OleDbParameter("@PurchaseDate", OleDbType.Date, 0);
				}
			}
			
			public static OleDbParameter Notes
			{
				get
				{
					return new OleDbParameter("@Notes", OleDbType.LongVarWChar, 0);
				}
			}
			
			public static OleDbParameter StatusDescription
			{
				get
				{
					return new OleDbParameter("@StatusDescription", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter ConditionDescription
			{
				get
				{
					return new OleDbParameter("@ConditionDescription", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter Status_ID
			{
				get
				{
					return new OleDbParameter("@Status_ID", OleDbType.Numeric, 0);
				}
			}
			
			public static OleDbParameter Condition_ID
			{
				get
				{
					return new OleDbParameter("@Condition_ID", OleDbType.Numeric, 0);
				}
			}
			
			public static OleDbParameter Location
			{
				get
				{
					return new OleDbParameter("@Location", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter Category
			{
				get
				{
					// Category is capped at 20 characters, shorter than most other text parameters
					// here, as is ManufacturerPhone.
					return new OleDbParameter("@Category", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter PicturePath
			{
				get
				{
					// PicturePath takes up to 255 characters, the widest text parameter in this
					// class.
					return new OleDbParameter("@PicturePath", OleDbType.VarWChar, 255);
				}
			}
			
			public static OleDbParameter Asset_ID
			{
				get
				{
					return new OleDbParameter("@Asset_ID", OleDbType.Numeric, 0);
				}
			}
			
		}
		#endregion
		
		
		#region Properties
			
		/// <summary>
		/// Typed properties read and write the current row through the base Getint, Setint and
		/// related helpers keyed by the column literal. What these helpers return for a database
		/// null is decided by the base class; the s_ properties further down are the path that
		/// handles null explicitly.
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
				// Reads the column spelt home_ID even though the property is Home_ID; the literal
				// must follow the query's column name, not the property name.
				return base.Getint("home_ID");
			}
			
			set
			{
				base.Setint("home_ID", value);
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
		
		public virtual decimal CurrentValue
		{
			get
			{
				// Decimal values come through Getdecimal, matching the Currency parameter type
				// used when filtering on this column.
				return base.Getdecimal("CurrentValue");
			}
			
			set
			{
				base.Setdecimal("CurrentValue", value);
			}
		}
		
		public virtual decimal ReplacementValue
		{
			get
			{
				return base.Getdecimal("ReplacementValue");
			}
			
			set
			{
				base.Setdecimal("ReplacementValue", value);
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
		
		public virtual DateTime WarrantyExpiration
		{
			get
			{
				// Returned as a DateTime through GetDateTime; a null column is handled by the base
				// helper, and s_WarrantyExpiration is the way to see an empty value as an empty
				// string.
				return base.GetDateTime("WarrantyExpiration");
			}
			
			set
			{
				base.SetDateTime("WarrantyExpiration", value);
			}
		}
		
		public virtual string WarrantyDetails
		{
			get
			{
				return base.Getstring("WarrantyDetails");
			}
			
			set
			{
				base.Setstring("WarrantyDetails", value);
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
		
		public virtual decimal PurchasePrice
		{
			get
			{
				return base.Getdecimal("PurchasePrice");
			}
			
			set
			{
				base.Setdecimal("PurchasePrice", value);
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
		
		public virtual DateTime PurchaseDate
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
		
		public virtual string Notes
		{
			get
			{
				return base.Getstring("Notes");
			}
			
			set
			{
				base.Setstring("Notes", value);
			}
		}
		
		public virtual string StatusDescription
		{
			get
			{
				// Uses the lower-case column literal statusDescription; ConditionDescription,
				// Status_ID and Condition_ID follow the same lower-case spelling at the column
				// level.
				return base.Getstring("statusDescription");
			}
			
			set
			{
				base.Setstring("statusDescription", value);
			}
		}
		
		public virtual string ConditionDescription
		{
			get
			{
				return base.Getstring("conditionDescription");
			}
			
			set
			{
				base.Setstring("conditionDescription", value);
			}
		}
		
		public virtual int Status_ID
		{
			get
			{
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
		
		public virtual string Location
		{
			get
			{
				return base.Getstring("Location");
			}
			
			set
			{
				base.Setstring("Location", value);
			}
		}
		
		public virtual string Category
		{
			get
			{
				return base.Getstring("Category");
			}
			
			set
			{
				base.Setstring("Category", value);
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
		
		public virtual int Asset_ID
		{
			get
			{
				// Asset_ID is a separate column from AssetID, with its own literal, parameter and
				// where and aggregate entries.
				return base.Getint("Asset_ID");
			}
			
			set
			{
				base.Setint("Asset_ID", value);
			}
		}
		
		#endregion
	
		#region String Properties

		/// <summary>
		/// String-typed mirror of AssetID. Reading gives string.Empty when the column is null and
		/// otherwise the int rendered by GetintAsString. Writing string.Empty stores database null;
		/// any other text is converted by SetintAsString and assigned through the typed AssetID
		/// property. Example: s_AssetID = "" makes IsColumnNull("AssetID") true, so a following
		/// read of s_AssetID returns "".
		/// </summary>
		public virtual string s_AssetID
		{
			get
			{
				return IsColumnNull("AssetID") ? string.Empty : GetintAsString("AssetID");
			}
			
			set
			{
				// The check compares against string.Empty only, so a null value does not take the
				// null-column branch; it is passed to SetintAsString like any other text.
				if (string.Empty == value) 
					SetColumnNull("AssetID");
				else
					this.AssetID = SetintAsString("AssetID", value);
			}
		}
		
		public virtual string s_AssetType_ID
		{
			get
			{
				return IsColumnNull("AssetType_ID") ? string.Empty : GetintAsString("AssetType_ID");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("AssetType_ID");
				else
					this.AssetType_ID = SetintAsString("AssetType_ID", value);
			}
		}
		
		public virtual string s_Home_ID
		{
			get
			{
				return IsColumnNull("home_ID") ? string.Empty : GetintAsString("home_ID");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("home_ID");
				else
					this.Home_ID = SetintAsString("home_ID", value);
			}
		}
		
		public virtual string s_Description
		{
			get
			{
				// Because string.Empty is mapped to database null, an empty description cannot be
				// stored as an empty string through s_Description; it round-trips as null and
				// reads back as "". The same holds for every text column's s_ property.
				return IsColumnNull("Description") ? string.Empty : GetstringAsString("Description");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("Description");
				else
					this.Description = SetstringAsString("Description", value);
			}
		}
		
		public virtual string s_Location_ID
		{
			get
			{
				return IsColumnNull("Location_ID") ? string.Empty : GetintAsString("Location_ID");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("Location_ID");
				else
					this.Location_ID = SetintAsString("Location_ID", value);
			}
		}
		
		public virtual string s_CurrentValue
		{
			get
			{
				// Example: s_CurrentValue = "12.50" hands "12.50" to SetdecimalAsString, whose
				// decimal result is stored through CurrentValue; s_CurrentValue = "" nulls the
				// column instead. The text format accepted and produced is decided by the base
				// helpers.
				return IsColumnNull("CurrentValue") ? string.Empty : GetdecimalAsString("CurrentValue");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("CurrentValue");
				else
					this.CurrentValue = SetdecimalAsString("CurrentValue", value);
			}
		}
		
		public virtual string s_ReplacementValue
		{
			get
			{
				return IsColumnNull("ReplacementValue") ? string.Empty : GetdecimalAsString("ReplacementValue");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("ReplacementValue");
				else
					this.ReplacementValue = SetdecimalAsString("ReplacementValue", value);
			}
		}
		
		public virtual string s_ManufacturerPhone
		{
			get
			{
				return IsColumnNull("ManufacturerPhone") ? string.Empty : GetstringAsString("ManufacturerPhone");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("ManufacturerPhone");
				else
					this.ManufacturerPhone = SetstringAsString("ManufacturerPhone", value);
			}
		}
		
		public virtual string s_ManufacturerWebsite
		{
			get
			{
				return IsColumnNull("ManufacturerWebsite") ? string.Empty : GetstringAsString("ManufacturerWebsite");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("ManufacturerWebsite");
				else
					this.ManufacturerWebsite = SetstringAsString("ManufacturerWebsite", value);
			}
		}
		
		public virtual string s_WarrantyExpiration
		{
			get
			{
				// The text form of the date comes from GetDateTimeAsString, and setting parses
				// through SetDateTimeAsString; both formats are set by the base class, so callers
				// should round-trip values through these properties rather than build date strings
				// themselves.
				return IsColumnNull("WarrantyExpiration") ? string.Empty : GetDateTimeAsString("WarrantyExpiration");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("WarrantyExpiration");
				else
					this.WarrantyExpiration = SetDateTimeAsString("WarrantyExpiration", value);
			}
		}
		
		public virtual string s_WarrantyDetails
		{
			get
			{
				return IsColumnNull("WarrantyDetails") ? string.Empty : GetstringAsString("WarrantyDetails");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("WarrantyDetails");
				else
					this.WarrantyDetails = SetstringAsString("WarrantyDetails", value);
			}
		}
		
		public virtual string s_Brand
		{
			get
			{
				return IsColumnNull("Brand") ? string.Empty : GetstringAsString("Brand");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("Brand");
				else
					this.Brand = SetstringAsString("Brand", value);
			}
		}
		
		public virtual string s_ModelNumber
		{
			get
			{
				return IsColumnNull("ModelNumber") ? string.Empty : GetstringAsString("ModelNumber");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("ModelNumber");
				else
					this.ModelNumber = SetstringAsString("ModelNumber", value);
			}
		}
		
		public virtual string s_SerialNumber
		{
			get
			{
				return IsColumnNull("SerialNumber") ? string.Empty : GetstringAsString("SerialNumber");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("SerialNumber");
				else
					this.SerialNumber = SetstringAsString("SerialNumber", value);
			}
		}
		
		public virtual string s_PurchasePrice
		{
			get
			{
				return IsColumnNull("PurchasePrice") ? string.Empty : GetdecimalAsString("PurchasePrice");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("PurchasePrice");
				else
					this.PurchasePrice = SetdecimalAsString("PurchasePrice", value);
			}
		}
		
		public virtual string s_PurchasedAt
		{
			get
			{
				return IsColumnNull("PurchasedAt") ? string.Empty : GetstringAsString("PurchasedAt");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("PurchasedAt");
				else
					this.PurchasedAt = SetstringAsString("PurchasedAt", value);
			}
		}
		
		public virtual string s_PurchaseDate
		{
			get
			{
				return IsColumnNull("PurchaseDate") ? string.Empty : GetDateTimeAsString("PurchaseDate");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("PurchaseDate");
				else
					this.PurchaseDate = SetDateTimeAsString("PurchaseDate", value);
			}
		}
		
		public virtual string s_Notes
		{
			get
			{
				return IsColumnNull("Notes") ? string.Empty : GetstringAsString("Notes");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("Notes");
				else
					this.Notes = SetstringAsString("Notes", value);
			}
		}
		
		public virtual string s_StatusDescription
		{
			get
			{
				return IsColumnNull("statusDescription") ? string.Empty : GetstringAsString("statusDescription");
			}
			
			set
			{
				// Both branches use the lower-case column literal statusDescription, matching the
				// typed StatusDescription property, so the null check and the assignment reach the
				// same column.
				if (string.Empty == value) 
					SetColumnNull("statusDescription");
				else
					this.StatusDescription = SetstringAsString("statusDescription", value);
			}
		}
		
		public virtual string s_ConditionDescription
		{
			get
			{
				return IsColumnNull("conditionDescription") ? string.Empty : GetstringAsString("conditionDescription");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("conditionDescription");
				else
					this.ConditionDescription = SetstringAsString("conditionDescription", value);
			}
		}
		
		public virtual string s_Status_ID
		{
			get
			{
				return IsColumnNull("status_ID") ? string.Empty : GetintAsString("status_ID");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("status_ID");
				else
					this.Status_ID = SetintAsString("status_ID", value);
			}
		}
		
		public virtual string s_Condition_ID
		{
			get
			{
				return IsColumnNull("condition_ID") ? string.Empty : GetintAsString("condition_ID");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("condition_ID");
				else
					this.Condition_ID = SetintAsString("condition_ID", value);
			}
		}
		
		public virtual string s_Location
		{
			get
			{
				return IsColumnNull("Location") ? string.Empty : GetstringAsString("Location");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("Location");
				else
					this.Location = SetstringAsString("Location", value);
			}
		}
		
		public virtual string s_Category
		{
			get
			{
				return IsColumnNull("Category") ? string.Empty : GetstringAsString("Category");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("Category");
				else
					this.Category = SetstringAsString("Category", value);
			}
		}
		
		public virtual string s_PicturePath
		{
			get
			{
				return IsColumnNull("PicturePath") ? string.Empty : GetstringAsString("PicturePath");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("PicturePath");
				else
					this.PicturePath = SetstringAsString("PicturePath", value);
			}
		}
		
		public virtual string s_Asset_ID
		{
			get
			{
				return IsColumnNull("Asset_ID") ? string.Empty : GetintAsString("Asset_ID");
			}
			
			set
			{
				if (string.Empty == value) 
					SetColumnNull("Asset_ID");
				else
					this.Asset_ID = SetintAsString("Asset_ID", value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the owning entity. Each column property here returns one
		/// cached WhereParameter, registered on the entity's Query at its first read; TearOff gives
		/// uncached ones. All registration goes through the BusinessEntity passed to the
		/// constructor.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept only to reach its Query, where every WhereParameter created
			/// through this clause is registered.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause on first read and reused afterwards; it is the only path by
			/// which the cached column properties below create their parameters.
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
			/// Unlike the cached properties on WhereClause, every read of a getter here builds a
			/// new WhereParameter and registers it on the entity's Query. Reading
			/// TearOff.PurchasePrice twice therefore adds two separate conditions on PurchasePrice,
			/// which is how more than one condition on the same column can be expressed. A getter
			/// read only for inspection still adds a condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter AssetID
				{
					get
					{
						// The first argument is the column literal and the second a fresh OleDb
						// parameter from the Parameters factory; the two must name the same column
						// for the condition to match.
						WhereParameter temp = new WhereParameter("AssetID", Parameters.AssetID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter AssetType_ID
				{
					get
					{
						WhereParameter temp = new WhereParameter("AssetType_ID", Parameters.AssetType_ID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Home_ID
				{
					get
					{
						// Pairs the lower-case column literal home_ID with the @Home_ID parameter;
						// the column side must follow ColumnNames.Home_ID.
						WhereParameter temp = new WhereParameter("home_ID", Parameters.Home_ID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Description
				{
					get
					{
						WhereParameter temp = new WhereParameter("Description", Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Location_ID
				{
					get
					{
						WhereParameter temp = new WhereParameter("Location_ID", Parameters.Location_ID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter CurrentValue
				{
					get
					{
						WhereParameter temp = new WhereParameter("CurrentValue", Parameters.CurrentValue);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter ReplacementValue
				{
					get
					{
						WhereParameter temp = new WhereParameter("ReplacementValue", Parameters.ReplacementValue);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter ManufacturerPhone
				{
					get
					{
						WhereParameter temp = new WhereParameter("ManufacturerPhone", Parameters.ManufacturerPhone);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter ManufacturerWebsite
				{
					get
					{
						WhereParameter temp = new WhereParameter("ManufacturerWebsite", Parameters.ManufacturerWebsite);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter WarrantyExpiration
				{
					get
					{
						WhereParameter temp = new WhereParameter("WarrantyExpiration", Parameters.WarrantyExpiration);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter WarrantyDetails
				{
					get
					{
						WhereParameter temp = new WhereParameter("WarrantyDetails", Parameters.WarrantyDetails);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Brand
				{
					get
					{
						WhereParameter temp = new WhereParameter("Brand", Parameters.Brand);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter ModelNumber
				{
					get
					{
						WhereParameter temp = new WhereParameter("ModelNumber", Parameters.ModelNumber);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter SerialNumber
				{
					get
					{
						WhereParameter temp = new WhereParameter("SerialNumber", Parameters.SerialNumber);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter PurchasePrice
				{
					get
					{
						WhereParameter temp = new WhereParameter("PurchasePrice", Parameters.PurchasePrice);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter PurchasedAt
				{
					get
					{
						WhereParameter temp = new WhereParameter("PurchasedAt", Parameters.PurchasedAt);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter PurchaseDate
				{
					get
					{
						WhereParameter temp = new WhereParameter("PurchaseDate", Parameters.PurchaseDate);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Notes
				{
					get
					{
						WhereParameter temp = new WhereParameter("Notes", Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter StatusDescription
				{
					get
					{
						// Uses the lower-case column literal statusDescription, matching
						// ColumnNames.StatusDescription rather than
						// PropertyNames.StatusDescription.
						WhereParameter temp = new WhereParameter("statusDescription", Parameters.StatusDescription);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter ConditionDescription
				{
					get
					{
						WhereParameter temp = new WhereParameter("conditionDescription", Parameters.ConditionDescription);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Status_ID
				{
					get
					{
						WhereParameter temp = new WhereParameter("status_ID", Parameters.Status_ID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Condition_ID
				{
					get
					{
						WhereParameter temp = new WhereParameter("condition_ID", Parameters.Condition_ID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Location
				{
					get
					{
						WhereParameter temp = new WhereParameter("Location", Parameters.Location);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Category
				{
					get
					{
						WhereParameter temp = new WhereParameter("Category", Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter PicturePath
				{
					get
					{
						WhereParameter temp = new WhereParameter("PicturePath", Parameters.PicturePath);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Asset_ID
				{
					get
					{
						WhereParameter temp = new WhereParameter("Asset_ID", Parameters.Asset_ID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				/// <summary>
				/// Back-reference to the owning clause, used only to reach that clause's entity and
				/// its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Returns the same WhereParameter on every read until WhereClauseReset runs. The first
			/// read registers it on Query through TearOff; later reads add nothing, so
			/// Where.AssetID can be read repeatedly while setting its value and operator without
			/// stacking duplicate conditions.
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
			
			public WhereParameter Location
			{
				get
				{
					if(_Location_W == null)
					{
						_Location_W = TearOff.Location;
					}
					
					return _Location_W;
				}
			}
			
			public WhereParameter Category
			{
				get
				{
					if(_Category_W == null)
					{
						_Category_W = TearOff.Category;
					}
					
					return _Category_W;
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
			
			/// <summary>
			/// Sets every cached where parameter back to null and then flushes the Query's where
			/// parameters. Both halves are needed: clearing only the cache would leave earlier
			/// conditions in the query, and flushing only the query would leave this clause handing
			/// back parameters that were removed from it.
			/// </summary>
			public void WhereClauseReset()
			{
				_AssetID_W = null;
				_AssetType_ID_W = null;
				_Home_ID_W = null;
				_Description_W = null;
				_Location_ID_W = null;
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
				_StatusDescription_W = null;
				_ConditionDescription_W = null;
				_Status_ID_W = null;
				_Condition_ID_W = null;
				_Location_W = null;
				_Category_W = null;
				_PicturePath_W = null;
				_Asset_ID_W = null;
				
				// Runs after the cache is cleared, so the next read of any Where property creates
				// and registers a new parameter on the now empty list.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, each filled by the first read of its Where property and
			/// emptied by WhereClauseReset.
			/// </summary>
			private WhereParameter _AssetID_W = null;
			private WhereParameter _AssetType_ID_W = null;
			private WhereParameter _Home_ID_W = null;
			private WhereParameter _Description_W = null;
			private WhereParameter _Location_ID_W = null;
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
			private WhereParameter _StatusDescription_W = null;
			private WhereParameter _ConditionDescription_W = null;
			private WhereParameter _Status_ID_W = null;
			private WhereParameter _Condition_ID_W = null;
			private WhereParameter _Location_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _PicturePath_W = null;
			private WhereParameter _Asset_ID_W = null;
		
			/// <summary>
			/// The owning entity, reached by the TearOff getters through _clause._entity.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first read with this entity as owner and reused until FlushData sets the
		/// field back to null.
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
		/// Same pattern as WhereClause, but it produces AggregateParameter objects registered
		/// through AddAggregateParameter on the entity's Query.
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
			/// Each getter read creates a new AggregateParameter and registers it, so reading the
			/// same getter twice registers the column twice.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter AssetID
				{
					get
					{
						// The column literal and the Parameters factory entry must name the same
						// column, as in the where tear-off getters.
						AggregateParameter temp = new AggregateParameter("AssetID", Parameters.AssetID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter AssetType_ID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("AssetType_ID", Parameters.AssetType_ID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Home_ID
				{
					get
					{
						// Uses the lower-case column literal home_ID, the same spelling as the
						// typed Home_ID property.
						AggregateParameter temp = new AggregateParameter("home_ID", Parameters.Home_ID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Description
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Description", Parameters.Description);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Location_ID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Location_ID", Parameters.Location_ID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter CurrentValue
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("CurrentValue", Parameters.CurrentValue);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter ReplacementValue
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("ReplacementValue", Parameters.ReplacementValue);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter ManufacturerPhone
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("ManufacturerPhone", Parameters.ManufacturerPhone);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter ManufacturerWebsite
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("ManufacturerWebsite", Parameters.ManufacturerWebsite);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter WarrantyExpiration
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("WarrantyExpiration", Parameters.WarrantyExpiration);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter WarrantyDetails
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("WarrantyDetails", Parameters.WarrantyDetails);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Brand
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Brand", Parameters.Brand);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter ModelNumber
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("ModelNumber", Parameters.ModelNumber);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter SerialNumber
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("SerialNumber", Parameters.SerialNumber);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter PurchasePrice
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("PurchasePrice", Parameters.PurchasePrice);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter PurchasedAt
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("PurchasedAt", Parameters.PurchasedAt);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter PurchaseDate
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("PurchaseDate", Parameters.PurchaseDate);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Notes
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Notes", Parameters.Notes);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter StatusDescription
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("statusDescription", Parameters.StatusDescription);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter ConditionDescription
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("conditionDescription", Parameters.ConditionDescription);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Status_ID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("status_ID", Parameters.Status_ID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Condition_ID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("condition_ID", Parameters.Condition_ID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Location
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Location", Parameters.Location);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Category
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Category", Parameters.Category);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter PicturePath
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("PicturePath", Parameters.PicturePath);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Asset_ID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Asset_ID", Parameters.Asset_ID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached like the WhereClause properties: the first read registers a parameter through
			/// TearOff and later reads return the same object without registering again, until
			/// AggregateClauseReset runs.
			/// </summary>
			public AggregateParameter AssetID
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
			
			public AggregateParameter Location
			{
				get
				{
					if(_Location_W == null)
					{
						_Location_W = TearOff.Location;
					}
					
					return _Location_W;
				}
			}
			
			public AggregateParameter Category
			{
				get
				{
					if(_Category_W == null)
					{
						_Category_W = TearOff.Category;
					}
					
					return _Category_W;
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
			
			/// <summary>
			/// Clears every cached aggregate parameter, then flushes the Query's aggregate
			/// parameters, for the same reason as WhereClauseReset: cache and query list must be
			/// emptied together.
			/// </summary>
			public void AggregateClauseReset()
			{
				_AssetID_W = null;
				_AssetType_ID_W = null;
				_Home_ID_W = null;
				_Description_W = null;
				_Location_ID_W = null;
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
				_StatusDescription_W = null;
				_ConditionDescription_W = null;
				_Status_ID_W = null;
				_Condition_ID_W = null;
				_Location_W = null;
				_Category_W = null;
				_PicturePath_W = null;
				_Asset_ID_W = null;

				// Runs after the cache is cleared, so the next read of any Aggregate property
				// registers a fresh parameter.
				_entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// One cache slot per column holding an AggregateParameter, filled on first read of its
			/// property and emptied by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _AssetID_W = null;
			private AggregateParameter _AssetType_ID_W = null;
			private AggregateParameter _Home_ID_W = null;
			private AggregateParameter _Description_W = null;
			private AggregateParameter _Location_ID_W = null;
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
			private AggregateParameter _StatusDescription_W = null;
			private AggregateParameter _ConditionDescription_W = null;
			private AggregateParameter _Status_ID_W = null;
			private AggregateParameter _Condition_ID_W = null;
			private AggregateParameter _Location_W = null;
			private AggregateParameter _Category_W = null;
			private AggregateParameter _PicturePath_W = null;
			private AggregateParameter _Asset_ID_W = null;
		
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Created on first read with this entity as owner and reused until FlushData sets the
		/// field back to null.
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
		#endregion
	
		/// <summary>
		/// Returns null, so this class supplies no insert command of its own for the query it reads
		/// from.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, so this class supplies no update command of its own.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, so this class supplies no delete command of its own.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		
		#region Column Names
		
		/// <summary>
		/// Holds the exact column-name strings used in the property getters and where parameters.
		/// Several differ from the property names only in case, such as home_ID against Home_ID and
		/// status_ID against Status_ID, which is why lookups between the two are needed.
		/// </summary>
		public class ColumnNames
		{
			public const string AssetID = "AssetID";
			public const string AssetType_ID = "AssetType_ID";
			public const string Home_ID = "home_ID";
			public const string Description = "Description";
			public const string Location_ID = "Location_ID";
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
			public const string StatusDescription = "statusDescription";
			public const string ConditionDescription = "conditionDescription";
			public const string Status_ID = "status_ID";
			public const string Condition_ID = "condition_ID";
			public const string Location = "Location";
			public const string Category = "Category";
			public const string PicturePath = "PicturePath";
			public const string Asset_ID = "Asset_ID";

			/// <summary>
			/// Builds a lookup table from column name to property name on the first call and reads
			/// from it afterwards. Hashtable keys are case-sensitive and a missing key gives null,
			/// so ToPropertyName("home_ID") returns "Home_ID" while ToPropertyName("Home_ID")
			/// returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only once; a column added to ColumnNames but not added here
				// makes ToPropertyName return null for it.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[AssetID] = _HomeInventory2005.PropertyNames.AssetID;
					ht[AssetType_ID] = _HomeInventory2005.PropertyNames.AssetType_ID;
					ht[Home_ID] = _HomeInventory2005.PropertyNames.Home_ID;
					ht[Description] = _HomeInventory2005.PropertyNames.Description;
					ht[Location_ID] = _HomeInventory2005.PropertyNames.Location_ID;
					ht[CurrentValue] = _HomeInventory2005.PropertyNames.CurrentValue;
					ht[ReplacementValue] = _HomeInventory2005.PropertyNames.ReplacementValue;
					ht[ManufacturerPhone] = _HomeInventory2005.PropertyNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = _HomeInventory2005.PropertyNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = _HomeInventory2005.PropertyNames.WarrantyExpiration;
					ht[WarrantyDetails] = _HomeInventory2005.PropertyNames.WarrantyDetails;
					ht[Brand] = _HomeInventory2005.PropertyNames.Brand;
					ht[ModelNumber] = _HomeInventory2005.PropertyNames.ModelNumber;
					ht[SerialNumber] = _HomeInventory2005.PropertyNames.SerialNumber;
					ht[PurchasePrice] = _HomeInventory2005.PropertyNames.PurchasePrice;
					ht[PurchasedAt] = _HomeInventory2005.PropertyNames.PurchasedAt;
					ht[PurchaseDate] = _HomeInventory2005.PropertyNames.PurchaseDate;
					ht[Notes] = _HomeInventory2005.PropertyNames.Notes;
					ht[StatusDescription] = _HomeInventory2005.PropertyNames.StatusDescription;
					ht[ConditionDescription] = _HomeInventory2005.PropertyNames.ConditionDescription;
					ht[Status_ID] = _HomeInventory2005.PropertyNames.Status_ID;
					ht[Condition_ID] = _HomeInventory2005.PropertyNames.Condition_ID;
					ht[Location] = _HomeInventory2005.PropertyNames.Location;
					ht[Category] = _HomeInventory2005.PropertyNames.Category;
					ht[PicturePath] = _HomeInventory2005.PropertyNames.PicturePath;
					ht[Asset_ID] = _HomeInventory2005.PropertyNames.Asset_ID;
				}
				// The cast of a missing entry yields null rather than throwing, so callers must
				// check the result before using it.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by every instance of this class and survives
			/// FlushData.
			/// </summary>
			static private Hashtable ht = null;
		}		
		#endregion
		
		#region Property Names
		/// <summary>
		/// Holds the names of the typed properties. Where these differ in case from ColumnNames,
		/// for example StatusDescription against statusDescription, ToColumnName is the way to get
		/// the column string.
		/// </summary>
		public class PropertyNames
		{
			public const string AssetID = "AssetID";
			public const string AssetType_ID = "AssetType_ID";
			public const string Home_ID = "Home_ID";
			public const string Description = "Description";
			public const string Location_ID = "Location_ID";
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
			public const string StatusDescription = "StatusDescription";
			public const string ConditionDescription = "ConditionDescription";
			public const string Status_ID = "Status_ID";
			public const string Condition_ID = "Condition_ID";
			public const string Location = "Location";
			public const string Category = "Category";
			public const string PicturePath = "PicturePath";
			public const string Asset_ID = "Asset_ID";

			/// <summary>
			/// Mirror of ToPropertyName keyed by property name. Example: ToColumnName("Status_ID")
			/// returns "status_ID", while ToColumnName("status_ID") finds no key and returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[AssetID] = _HomeInventory2005.ColumnNames.AssetID;
					ht[AssetType_ID] = _HomeInventory2005.ColumnNames.AssetType_ID;
					ht[Home_ID] = _HomeInventory2005.ColumnNames.Home_ID;
					ht[Description] = _HomeInventory2005.ColumnNames.Description;
					ht[Location_ID] = _HomeInventory2005.ColumnNames.Location_ID;
					ht[CurrentValue] = _HomeInventory2005.ColumnNames.CurrentValue;
					ht[ReplacementValue] = _HomeInventory2005.ColumnNames.ReplacementValue;
					ht[ManufacturerPhone] = _HomeInventory2005.ColumnNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = _HomeInventory2005.ColumnNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = _HomeInventory2005.ColumnNames.WarrantyExpiration;
					ht[WarrantyDetails] = _HomeInventory2005.ColumnNames.WarrantyDetails;
					ht[Brand] = _HomeInventory2005.ColumnNames.Brand;
					ht[ModelNumber] = _HomeInventory2005.ColumnNames.ModelNumber;
					ht[SerialNumber] = _HomeInventory2005.ColumnNames.SerialNumber;
					ht[PurchasePrice] = _HomeInventory2005.ColumnNames.PurchasePrice;
					ht[PurchasedAt] = _HomeInventory2005.ColumnNames.PurchasedAt;
					ht[PurchaseDate] = _HomeInventory2005.ColumnNames.PurchaseDate;
					ht[Notes] = _HomeInventory2005.ColumnNames.Notes;
					ht[StatusDescription] = _HomeInventory2005.ColumnNames.StatusDescription;
					ht[ConditionDescription] = _HomeInventory2005.ColumnNames.ConditionDescription;
					ht[Status_ID] = _HomeInventory2005.ColumnNames.Status_ID;
					ht[Condition_ID] = _HomeInventory2005.ColumnNames.Condition_ID;
					ht[Location] = _HomeInventory2005.ColumnNames.Location;
					ht[Category] = _HomeInventory2005.ColumnNames.Category;
					ht[PicturePath] = _HomeInventory2005.ColumnNames.PicturePath;
					ht[Asset_ID] = _HomeInventory2005.ColumnNames.Asset_ID;
				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// A separate static table from the one in ColumnNames, filled on the first
			/// ToColumnName call and shared across instances.
			/// </summary>
			static private Hashtable ht = null;			 
		}		
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that refers to those properties by name;
		/// unlike ColumnNames and PropertyNames it has no lookup method.
		/// </summary>
		public class StringPropertyNames
		{
			public const string AssetID = "s_AssetID";
			public const string AssetType_ID = "s_AssetType_ID";
			public const string Home_ID = "s_Home_ID";
			public const string Description = "s_Description";
			public const string Location_ID = "s_Location_ID";
			public const string CurrentValue = "s_CurrentValue";
			public const string ReplacementValue = "s_ReplacementValue";
			public const string ManufacturerPhone = "s_ManufacturerPhone";
			public const string ManufacturerWebsite = "s_ManufacturerWebsite";
			public const string WarrantyExpiration = "s_WarrantyExpiration";
			public const string WarrantyDetails = "s_WarrantyDetails";
			public const string Brand = "s_Brand";
			public const string ModelNumber = "s_ModelNumber";
			public const string SerialNumber = "s_SerialNumber";
			public const string PurchasePrice = "s_PurchasePrice";
			public const string PurchasedAt = "s_PurchasedAt";
			public const string PurchaseDate = "s_PurchaseDate";
			public const string Notes = "s_Notes";
			public const string StatusDescription = "s_StatusDescription";
			public const string ConditionDescription = "s_ConditionDescription";
			public const string Status_ID = "s_Status_ID";
			public const string Condition_ID = "s_Condition_ID";
			public const string Location = "s_Location";
			public const string Category = "s_Category";
			public const string PicturePath = "s_PicturePath";
			public const string Asset_ID = "s_Asset_ID";
		}		
		#endregion
	}

}
