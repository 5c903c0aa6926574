/*
 * Wraps the 'qryHomeInventoryPictures' query as a dOOdads OleDbEntity. The constructor points
 * QuerySource and MappingName at that query, and LoadAll runs base.Query.Load. Typed properties
 * read and write the current row through the base Get/Set helpers, keyed by the ColumnNames
 * spellings, and each s_ twin gives the same column as text, with an empty string standing for a
 * database null. Where and Aggregate lazily build clause objects. Their per-column properties pair
 * a ColumnNames entry with a fresh OleDbParameter from Parameters and add the result to the same
 * Query object that LoadAll calls Load on. FlushData drops both clause objects, and ColumnNames
 * and PropertyNames translate between column spellings and property names in both directions.
 */
namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Encapsulates the 'qryHomeInventoryPictures' query
	/// </summary>

	public class _HomeInventory2005Pictures : MyGeneration.dOOdads.OleDbEntity
	{
        /// <summary>
        /// Created on the first read of Where and set back to null by FlushData, so the next Where
        /// read after a flush builds a new WhereClause with all of its per-column caches empty.
        /// </summary>
        private WhereClause _whereClause = null;
        /// <summary>
        /// Same lifecycle as _whereClause, but for the Aggregate clause: null until Aggregate is
        /// first read, and null again after FlushData.
        /// </summary>
        private AggregateClause _aggregateClause = null;

		/// <summary>
		/// Sets QuerySource and MappingName to the same query name; nothing else is initialised
		/// here, so both clause fields stay null until Where or Aggregate is first read.
		/// </summary>
		public _HomeInventory2005Pictures()
		{
		this.QuerySource = "qryHomeInventoryPictures";
		this.MappingName = "qryHomeInventoryPictures";
		}

        /// <summary>
        /// Fill the DataTable with all records
        /// </summary>
        public bool LoadAll()
        {
            // Passes back the bool from base.Query.Load unchanged. The Where and Aggregate
            // tear-offs add their parameters to this same base.Query object, so anything
            // registered through them is held by the Query when this call runs.
            return base.Query.Load();
        }

		/// <summary>
		/// Nulls both clause references before delegating to base.FlushData. The cached
		/// WhereParameter and AggregateParameter objects inside the old clause objects are dropped
		/// along with them; WhereClauseReset and AggregateClauseReset are not called from here.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

        #region Data Properties

        #region AssetID
		/// <summary>
		/// Reads and writes the current row's AssetID column as an int through Getint/Setint. The
		/// s_AssetID getter checks IsColumnNull before converting, while this getter calls Getint
		/// directly, so test for null first when the column may be empty.
		/// </summary>
		public virtual int AssetID
		{
			get
			{
				return base.Getint(ColumnNames.AssetID);
			}
			set
			{
				base.Setint(ColumnNames.AssetID, value);
			}
		}
        #endregion AssetID

        #region AssetType_ID
        /// <summary>
        /// Int column; when filtered or aggregated it is paired with the Numeric OleDbParameter
        /// from Parameters.AssetType_ID.
        /// </summary>
        public virtual int AssetType_ID
		{
			get
			{
				return base.Getint(ColumnNames.AssetType_ID);
			}
			set
			{
				base.Setint(ColumnNames.AssetType_ID, value);
			}
		}
        #endregion AssetType_ID

        #region Home_ID
        /// <summary>
        /// The property is spelled Home_ID, but ColumnNames.Home_ID is 'home_ID', so Getint and
        /// Setint address the column by that lower-case spelling. Changing the constant changes
        /// which DataTable column this property touches.
        /// </summary>
        public virtual int Home_ID
		{
			get
			{
				return base.Getint(ColumnNames.Home_ID);
			}
			set
			{
				base.Setint(ColumnNames.Home_ID, value);
			}
		}
        #endregion Home_ID

        #region Description
        /// <summary>
        /// String column read through Getstring; its where and aggregate parameter is VarWChar with
        /// size 50.
        /// </summary>
        public virtual string Description
		{
			get
			{
				return base.Getstring(ColumnNames.Description);
			}
			set
			{
				base.Setstring(ColumnNames.Description, value);
			}
		}
        #endregion Description

        #region Location_ID
        /// <summary>
        /// Int column. Location further down is a separate string column of the same query, with
        /// its own ColumnNames, Parameters and PropertyNames entries.
        /// </summary>
        public virtual int Location_ID
		{
			get
			{
				return base.Getint(ColumnNames.Location_ID);
			}
			set
			{
				base.Setint(ColumnNames.Location_ID, value);
			}
		}
        #endregion Location_ID

        #region CurrentValue
        /// <summary>
        /// Decimal column read through Getdecimal; Parameters gives it OleDbType.Currency rather
        /// than Numeric, the type used for the int columns.
        /// </summary>
        public virtual decimal CurrentValue
		{
			get
			{
				return base.Getdecimal(ColumnNames.CurrentValue);
			}
			set
			{
				base.Setdecimal(ColumnNames.CurrentValue, value);
			}
		}
        #endregion CurrentValue

        #region ReplacementValue
        /// <summary>
        /// Second decimal column, handled exactly like CurrentValue and also mapped to a Currency
        /// parameter.
        /// </summary>
        public virtual decimal ReplacementValue
		{
			get
			{
				return base.Getdecimal(ColumnNames.ReplacementValue);
			}
			set
			{
				base.Setdecimal(ColumnNames.ReplacementValue, value);
			}
		}
        #endregion ReplacementValue

        #region ManufacturerPhone
        /// <summary>
        /// String column whose Parameters entry declares VarWChar with size 20, smaller than the 50
        /// used for most text columns here.
        /// </summary>
        public virtual string ManufacturerPhone
		{
			get
			{
				return base.Getstring(ColumnNames.ManufacturerPhone);
			}
			set
			{
				base.Setstring(ColumnNames.ManufacturerPhone, value);
			}
		}
        #endregion ManufacturerPhone

        #region ManufacturerWebsite
        /// <summary>
        /// String column with a VarWChar parameter of size 50.
        /// </summary>
        public virtual string ManufacturerWebsite
		{
			get
			{
				return base.Getstring(ColumnNames.ManufacturerWebsite);
			}
			set
			{
				base.Setstring(ColumnNames.ManufacturerWebsite, value);
			}
		}
        #endregion ManufacturerWebsite

        #region WarrantyExpiration
        /// <summary>
        /// System.DateTime is a value type, so this property cannot express a null date; clearing
        /// the column goes through s_WarrantyExpiration with an empty string. Its parameter type is
        /// OleDbType.Date.
        /// </summary>
        public virtual System.DateTime WarrantyExpiration
		{
			get
			{
				return base.GetDateTime(ColumnNames.WarrantyExpiration);
			}
			set
			{
				base.SetDateTime(ColumnNames.WarrantyExpiration, value);
			}
		}
        #endregion WarrantyExpiration

        #region WarrantyDetails
        /// <summary>
        /// String column whose parameter is LongVarWChar with size 0, the long-text type it shares
        /// only with Notes.
        /// </summary>
        public virtual string WarrantyDetails
		{
			get
			{
				return base.Getstring(ColumnNames.WarrantyDetails);
			}
			set
			{
				base.Setstring(ColumnNames.WarrantyDetails, value);
			}
		}
        #endregion WarrantyDetails

        #region Brand
        /// <summary>
        /// String column with a VarWChar parameter of size 50.
        /// </summary>
        public virtual string Brand
		{
			get
			{
				return base.Getstring(ColumnNames.Brand);
			}
			set
			{
				base.Setstring(ColumnNames.Brand, value);
			}
		}
        #endregion Brand

        #region ModelNumber
        /// <summary>
        /// String column with a VarWChar parameter of size 50, the same declaration as Brand and
        /// SerialNumber.
        /// </summary>
        public virtual string ModelNumber
		{
			get
			{
				return base.Getstring(ColumnNames.ModelNumber);
			}
			set
			{
				base.Setstring(ColumnNames.ModelNumber, value);
			}
		}
        #endregion ModelNumber

        #region SerialNumber
        /// <summary>
        /// String column; despite the name it is stored and filtered as text (VarWChar, size 50),
        /// not as a number.
        /// </summary>
        public virtual string SerialNumber
		{
			get
			{
				return base.Getstring(ColumnNames.SerialNumber);
			}
			set
			{
				base.Setstring(ColumnNames.SerialNumber, value);
			}
		}
        #endregion SerialNumber

        #region PurchasePrice
        /// <summary>
        /// Third decimal column, mapped like CurrentValue and ReplacementValue to a Currency
        /// parameter.
        /// </summary>
        public virtual decimal PurchasePrice
		{
			get
			{
				return base.Getdecimal(ColumnNames.PurchasePrice);
			}
			set
			{
				base.Setdecimal(ColumnNames.PurchasePrice, value);
			}
		}
        #endregion PurchasePrice

        #region PurchasedAt
        /// <summary>
        /// String column, distinct from the DateTime PurchaseDate below despite the similar name.
        /// </summary>
        public virtual string PurchasedAt
		{
			get
			{
				return base.Getstring(ColumnNames.PurchasedAt);
			}
			set
			{
				base.Setstring(ColumnNames.PurchasedAt, value);
			}
		}
        #endregion PurchasedAt

        #region PurchaseDate
        /// <summary>
        /// DateTime column read through GetDateTime. As with WarrantyExpiration, a null can only be
        /// written through the s_ twin.
        /// </summary>
        public virtual System.DateTime PurchaseDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.PurchaseDate);
			}
			set
			{
				base.SetDateTime(ColumnNames.PurchaseDate, value);
			}
		}
        #endregion PurchaseDate

        #region Notes
        /// <summary>
        /// Long-text string column with a LongVarWChar parameter of size 0, the same declaration as
        /// WarrantyDetails.
        /// </summary>
        public virtual string Notes
		{
			get
			{
				return base.Getstring(ColumnNames.Notes);
			}
			set
			{
				base.Setstring(ColumnNames.Notes, value);
			}
		}
        #endregion Notes

        #region StatusDescription
        /// <summary>
        /// Keyed by ColumnNames.StatusDescription, which is 'statusDescription' with a lower-case
        /// first letter, unlike this property's name.
        /// </summary>
        public virtual string StatusDescription
		{
			get
			{
				return base.Getstring(ColumnNames.StatusDescription);
			}
			set
			{
				base.Setstring(ColumnNames.StatusDescription, value);
			}
		}
        #endregion StatusDescription

        #region ConditionDescription
        /// <summary>
        /// Keyed by 'conditionDescription', which again differs from the property name only in the
        /// case of its first letter.
        /// </summary>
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
        #endregion ConditionDescription

        #region Status_ID
        /// <summary>
        /// Int column keyed by 'status_ID'; PropertyNames.ToColumnName turns "Status_ID" into that
        /// spelling.
        /// </summary>
        public virtual int Status_ID
		{
			get
			{
				return base.Getint(ColumnNames.Status_ID);
			}
			set
			{
				base.Setint(ColumnNames.Status_ID, value);
			}
		}
        #endregion Status_ID

        #region Condition_ID
        /// <summary>
        /// Int column keyed by 'condition_ID', following the same lower-case pattern as status_ID.
        /// </summary>
        public virtual int Condition_ID
		{
			get
			{
				return base.Getint(ColumnNames.Condition_ID);
			}
			set
			{
				base.Setint(ColumnNames.Condition_ID, value);
			}
		}
        #endregion Condition_ID

        #region Location
        /// <summary>
        /// String column with a VarWChar parameter of size 50, separate from the int Location_ID
        /// column.
        /// </summary>
        public virtual string Location
		{
			get
			{
				return base.Getstring(ColumnNames.Location);
			}
			set
			{
				base.Setstring(ColumnNames.Location, value);
			}
		}
        #endregion Location

        #region Category
        /// <summary>
        /// String column whose parameter declares VarWChar with size 20, the same small size as
        /// ManufacturerPhone.
        /// </summary>
        public virtual string Category
		{
			get
			{
				return base.Getstring(ColumnNames.Category);
			}
			set
			{
				base.Setstring(ColumnNames.Category, value);
			}
		}
        #endregion Category

        #region PicturePath
        /// <summary>
        /// String column with a VarWChar parameter of size 255, the largest size declared in
        /// Parameters.
        /// </summary>
        public virtual string PicturePath
		{
			get
			{
				return base.Getstring(ColumnNames.PicturePath);
			}
			set
			{
				base.Setstring(ColumnNames.PicturePath, value);
			}
		}
        #endregion PicturePath

        #region Asset_ID
        /// <summary>
        /// A separate column from AssetID, although both are ints with nearly identical names. Each
        /// has its own ColumnNames, PropertyNames, Parameters and clause entries, so a filter on
        /// one does not touch the other.
        /// </summary>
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
        #endregion Asset_ID

        #endregion Data Properties

        #region String Properties

        #region s_AssetID
        /// <summary>
        /// Text form of AssetID. A null column reads as an empty string; otherwise GetintAsString
        /// formats the value. On set, only string.Empty nulls the column. Any other string, null
        /// included, goes to SetintAsString, and the int it returns is stored through the typed
        /// AssetID property.
        /// </summary>
        public virtual string s_AssetID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AssetID) ? string.Empty : base.GetintAsString(ColumnNames.AssetID);
			}

			set
			{
				// Compares by value against string.Empty, so a whitespace string such as " " is
				// not treated as empty and is handed to the converter instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AssetID);
				else
					this.AssetID = base.SetintAsString(ColumnNames.AssetID, value);
			}
		}
        #endregion s_AssetID

        #region s_AssetType_ID
        /// <summary>
        /// Same null-as-empty pattern for AssetType_ID. Setting "" calls SetColumnNull, and the
        /// getter answers "" whenever IsColumnNull reports the column null, so an empty value
        /// round-trips as "".
        /// </summary>
        public virtual string s_AssetType_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AssetType_ID) ? string.Empty : base.GetintAsString(ColumnNames.AssetType_ID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AssetType_ID);
				else
					this.AssetType_ID = base.SetintAsString(ColumnNames.AssetType_ID, value);
			}
		}
        #endregion s_AssetType_ID

        #region s_Home_ID
        /// <summary>
        /// Every call uses ColumnNames.Home_ID ('home_ID'), the same key as the typed Home_ID
        /// property, so string and typed access always touch one column.
        /// </summary>
        public virtual string s_Home_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Home_ID) ? string.Empty : base.GetintAsString(ColumnNames.Home_ID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Home_ID);
				else
					this.Home_ID = base.SetintAsString(ColumnNames.Home_ID, value);
			}
		}
        #endregion s_Home_ID

        #region s_Description
        /// <summary>
        /// Description is already text, so GetstringAsString and SetstringAsString carry the value.
        /// The one behavioural difference from the typed property is that a zero-length string
        /// cannot be stored through here, because "" becomes a database null.
        /// </summary>
        public virtual string s_Description
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Description);
				else
					this.Description = base.SetstringAsString(ColumnNames.Description, value);
			}
		}
        #endregion s_Description

        #region s_Location_ID
        /// <summary>
        /// Int text form for Location_ID; the non-empty branch stores the int returned by
        /// SetintAsString through the Location_ID property.
        /// </summary>
        public virtual string s_Location_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Location_ID) ? string.Empty : base.GetintAsString(ColumnNames.Location_ID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Location_ID);
				else
					this.Location_ID = base.SetintAsString(ColumnNames.Location_ID, value);
			}
		}
        #endregion s_Location_ID

        #region s_CurrentValue
        /// <summary>
        /// Decimal text form. The setter's non-empty branch stores the decimal returned by
        /// SetdecimalAsString through CurrentValue, and the getter formats with GetdecimalAsString
        /// only when the column is not null.
        /// </summary>
        public virtual string s_CurrentValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CurrentValue) ? string.Empty : base.GetdecimalAsString(ColumnNames.CurrentValue);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CurrentValue);
				else
					this.CurrentValue = base.SetdecimalAsString(ColumnNames.CurrentValue, value);
			}
		}
        #endregion s_CurrentValue

        #region s_ReplacementValue
        /// <summary>
        /// Same decimal text handling as s_CurrentValue, for the ReplacementValue column.
        /// </summary>
        public virtual string s_ReplacementValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReplacementValue) ? string.Empty : base.GetdecimalAsString(ColumnNames.ReplacementValue);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReplacementValue);
				else
					this.ReplacementValue = base.SetdecimalAsString(ColumnNames.ReplacementValue, value);
			}
		}
        #endregion s_ReplacementValue

        #region s_ManufacturerPhone
        /// <summary>
        /// Text column, so an empty phone number entered through this property is recorded as a
        /// null rather than as a zero-length string.
        /// </summary>
        public virtual string s_ManufacturerPhone
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ManufacturerPhone) ? string.Empty : base.GetstringAsString(ColumnNames.ManufacturerPhone);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ManufacturerPhone);
				else
					this.ManufacturerPhone = base.SetstringAsString(ColumnNames.ManufacturerPhone, value);
			}
		}
        #endregion s_ManufacturerPhone

        #region s_ManufacturerWebsite
        /// <summary>
        /// Same as s_ManufacturerPhone: "" nulls the ManufacturerWebsite column, and any other text
        /// is stored through the typed property.
        /// </summary>
        public virtual string s_ManufacturerWebsite
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ManufacturerWebsite) ? string.Empty : base.GetstringAsString(ColumnNames.ManufacturerWebsite);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ManufacturerWebsite);
				else
					this.ManufacturerWebsite = base.SetstringAsString(ColumnNames.ManufacturerWebsite, value);
			}
		}
        #endregion s_ManufacturerWebsite

        #region s_WarrantyExpiration
        /// <summary>
        /// Date text form. GetDateTimeAsString produces the text, and SetDateTimeAsString turns
        /// non-empty text back into the DateTime stored through WarrantyExpiration. Setting "" is
        /// the path shown here for nulling this date.
        /// </summary>
        public virtual string s_WarrantyExpiration
		{
			get
			{
				return this.IsColumnNull(ColumnNames.WarrantyExpiration) ? string.Empty : base.GetDateTimeAsString(ColumnNames.WarrantyExpiration);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.WarrantyExpiration);
				else
					this.WarrantyExpiration = base.SetDateTimeAsString(ColumnNames.WarrantyExpiration, value);
			}
		}
        #endregion s_WarrantyExpiration

        #region s_WarrantyDetails
        /// <summary>
        /// Long-text twin of WarrantyDetails; "" clears the column instead of storing an empty
        /// text.
        /// </summary>
        public virtual string s_WarrantyDetails
		{
			get
			{
				return this.IsColumnNull(ColumnNames.WarrantyDetails) ? string.Empty : base.GetstringAsString(ColumnNames.WarrantyDetails);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.WarrantyDetails);
				else
					this.WarrantyDetails = base.SetstringAsString(ColumnNames.WarrantyDetails, value);
			}
		}
        #endregion s_WarrantyDetails

        #region s_Brand
        /// <summary>
        /// Text twin of Brand; reading a null Brand gives "" instead of calling GetstringAsString.
        /// </summary>
        public virtual string s_Brand
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Brand) ? string.Empty : base.GetstringAsString(ColumnNames.Brand);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Brand);
				else
					this.Brand = base.SetstringAsString(ColumnNames.Brand, value);
			}
		}
        #endregion s_Brand

        #region s_ModelNumber
        /// <summary>
        /// Text twin of ModelNumber, with the same empty-means-null rule in both directions.
        /// </summary>
        public virtual string s_ModelNumber
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ModelNumber) ? string.Empty : base.GetstringAsString(ColumnNames.ModelNumber);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModelNumber);
				else
					this.ModelNumber = base.SetstringAsString(ColumnNames.ModelNumber, value);
			}
		}
        #endregion s_ModelNumber

        #region s_SerialNumber
        /// <summary>
        /// Text twin of SerialNumber; the value stays text throughout, because the column is a
        /// string even though its name suggests a number.
        /// </summary>
        public virtual string s_SerialNumber
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SerialNumber) ? string.Empty : base.GetstringAsString(ColumnNames.SerialNumber);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SerialNumber);
				else
					this.SerialNumber = base.SetstringAsString(ColumnNames.SerialNumber, value);
			}
		}
        #endregion s_SerialNumber

        #region s_PurchasePrice
        /// <summary>
        /// Same as s_CurrentValue, for PurchasePrice. The typed decimal property cannot hold null,
        /// so a cleared price can only be expressed through this "" path.
        /// </summary>
        public virtual string s_PurchasePrice
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PurchasePrice) ? string.Empty : base.GetdecimalAsString(ColumnNames.PurchasePrice);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PurchasePrice);
				else
					this.PurchasePrice = base.SetdecimalAsString(ColumnNames.PurchasePrice, value);
			}
		}
        #endregion s_PurchasePrice

        #region s_PurchasedAt
        /// <summary>
        /// Text twin of PurchasedAt, with the empty-means-null rule.
        /// </summary>
        public virtual string s_PurchasedAt
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PurchasedAt) ? string.Empty : base.GetstringAsString(ColumnNames.PurchasedAt);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PurchasedAt);
				else
					this.PurchasedAt = base.SetstringAsString(ColumnNames.PurchasedAt, value);
			}
		}
        #endregion s_PurchasedAt

        #region s_PurchaseDate
        /// <summary>
        /// Date text twin of PurchaseDate. For example, setting "" makes
        /// IsColumnNull(ColumnNames.PurchaseDate) the condition the getter sees, so it then returns
        /// "".
        /// </summary>
        public virtual string s_PurchaseDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PurchaseDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.PurchaseDate);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PurchaseDate);
				else
					this.PurchaseDate = base.SetDateTimeAsString(ColumnNames.PurchaseDate, value);
			}
		}
        #endregion s_PurchaseDate

        #region s_Notes
        /// <summary>
        /// Long-text twin of Notes; "" clears the column.
        /// </summary>
        public virtual string s_Notes
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Notes) ? string.Empty : base.GetstringAsString(ColumnNames.Notes);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Notes);
				else
					this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
			}
		}
        #endregion s_Notes

        #region s_StatusDescription
        /// <summary>
        /// Uses ColumnNames.StatusDescription, that is 'statusDescription', in all three calls,
        /// matching the typed property.
        /// </summary>
        public virtual string s_StatusDescription
		{
			get
			{
				return this.IsColumnNull(ColumnNames.StatusDescription) ? string.Empty : base.GetstringAsString(ColumnNames.StatusDescription);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.StatusDescription);
				else
					this.StatusDescription = base.SetstringAsString(ColumnNames.StatusDescription, value);
			}
		}
        #endregion s_StatusDescription

        #region s_ConditionDescription
        /// <summary>
        /// Uses the 'conditionDescription' spelling in all three calls, matching the typed
        /// ConditionDescription property.
        /// </summary>
        public virtual string s_ConditionDescription
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ConditionDescription) ? string.Empty : base.GetstringAsString(ColumnNames.ConditionDescription);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConditionDescription);
				else
					this.ConditionDescription = base.SetstringAsString(ColumnNames.ConditionDescription, value);
			}
		}
        #endregion s_ConditionDescription

        #region s_Status_ID
        /// <summary>
        /// Int text form for the 'status_ID' column; the non-empty branch stores SetintAsString's
        /// int result through Status_ID.
        /// </summary>
        public virtual string s_Status_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Status_ID) ? string.Empty : base.GetintAsString(ColumnNames.Status_ID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Status_ID);
				else
					this.Status_ID = base.SetintAsString(ColumnNames.Status_ID, value);
			}
		}
        #endregion s_Status_ID

        #region s_Condition_ID
        /// <summary>
        /// Int text form for the 'condition_ID' column, built the same way as s_Status_ID.
        /// </summary>
        public virtual string s_Condition_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Condition_ID) ? string.Empty : base.GetintAsString(ColumnNames.Condition_ID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Condition_ID);
				else
					this.Condition_ID = base.SetintAsString(ColumnNames.Condition_ID, value);
			}
		}
        #endregion s_Condition_ID

        #region s_Location
        /// <summary>
        /// Text twin of the string Location column, not of the int Location_ID.
        /// </summary>
        public virtual string s_Location
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Location) ? string.Empty : base.GetstringAsString(ColumnNames.Location);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Location);
				else
					this.Location = base.SetstringAsString(ColumnNames.Location, value);
			}
		}
        #endregion s_Location

        #region s_Category
        /// <summary>
        /// Text twin of Category, with the empty-means-null rule.
        /// </summary>
        public virtual string s_Category
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Category) ? string.Empty : base.GetstringAsString(ColumnNames.Category);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Category);
				else
					this.Category = base.SetstringAsString(ColumnNames.Category, value);
			}
		}
        #endregion s_Category

        #region s_PicturePath
        /// <summary>
        /// Text twin of PicturePath; an empty path is stored as a null.
        /// </summary>
        public virtual string s_PicturePath
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PicturePath) ? string.Empty : base.GetstringAsString(ColumnNames.PicturePath);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PicturePath);
				else
					this.PicturePath = base.SetstringAsString(ColumnNames.PicturePath, value);
			}
		}
        #endregion s_PicturePath

        #region s_Asset_ID
        /// <summary>
        /// Int text form for Asset_ID, kept separate from s_AssetID, which targets the AssetID
        /// column.
        /// </summary>
        public virtual string s_Asset_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Asset_ID) ? string.Empty : base.GetintAsString(ColumnNames.Asset_ID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Asset_ID);
				else
					this.Asset_ID = base.SetintAsString(ColumnNames.Asset_ID, value);
			}
		}
        #endregion s_Asset_ID

        #endregion String Properties

		/// <summary>
		/// Creates one WhereClause bound to this entity on first read and returns that same object
		/// until FlushData nulls the field. Its cached per-column parameters therefore persist
		/// across reads of Where.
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
		/// Same lazy creation as Where: one AggregateClause per entity, cached until FlushData.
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
        /// Builds where conditions for one entity. The plain per-column properties create and
        /// register a parameter once and then keep returning it, while TearOff hands out a freshly
        /// registered parameter on every read.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity so each tear-off can reach entity.Query. The field is typed as
            /// BusinessEntity, so only that base type's Query member is used.
            /// </summary>
            public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
            {
                this._entity = entity;
            }
			
            /// <summary>
            /// Created on first read and reused afterwards; the tear-off object holds no state
            /// beyond its back-reference to this clause.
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
            /// Each getter here has a side effect: a read builds a new WhereParameter and adds it
            /// to the entity's Query. Reading the same property twice therefore registers two
            /// separate parameters for that column.
            /// </summary>
            public class TearOffWhereParameter
            {
                /// <summary>
                /// _clause gives the getters access to the clause's private _entity field, which is
                /// reachable here because this class is nested inside WhereClause.
                /// </summary>
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
				
                /// <summary>
                /// Pairs ColumnNames.AssetID with a new Numeric OleDbParameter from
                /// Parameters.AssetID and registers it with AddWhereParameter before returning. The
                /// caller then configures an object the Query already holds.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter AssetID
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.AssetID, Parameters.AssetID);
                        // Registration happens inside the getter, so merely reading this property
                        // adds a parameter, even if the caller never sets a value on it.
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter AssetType_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.AssetType_ID, Parameters.AssetType_ID);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Home_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Home_ID, Parameters.Home_ID);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Description
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Description, Parameters.Description);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Location_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Location_ID, Parameters.Location_ID);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                /// <summary>
                /// Registers a Currency-typed parameter for the decimal CurrentValue column.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter CurrentValue
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.CurrentValue, Parameters.CurrentValue);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter ReplacementValue
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.ReplacementValue, Parameters.ReplacementValue);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter ManufacturerPhone
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.ManufacturerPhone, Parameters.ManufacturerPhone);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter ManufacturerWebsite
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.ManufacturerWebsite, Parameters.ManufacturerWebsite);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                /// <summary>
                /// Registers a Date-typed parameter. Parameters.WarrantyExpiration constructs a new
                /// OleDbParameter on each access, so no two tear-offs share one.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter WarrantyExpiration
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.WarrantyExpiration, Parameters.WarrantyExpiration);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                /// <summary>
                /// Registers a LongVarWChar parameter with size 0 for this long-text column.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter WarrantyDetails
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.WarrantyDetails, Parameters.WarrantyDetails);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Brand
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Brand, Parameters.Brand);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter ModelNumber
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.ModelNumber, Parameters.ModelNumber);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter SerialNumber
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.SerialNumber, Parameters.SerialNumber);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                /// <summary>
                /// Registers a Currency-typed parameter for the PurchasePrice column, like
                /// CurrentValue and ReplacementValue.
                /// </summary>
                public MyGeneration.dOOdads.WhereParameter PurchasePrice
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.PurchasePrice, Parameters.PurchasePrice);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter PurchasedAt
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.PurchasedAt, Parameters.PurchasedAt);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter PurchaseDate
                {
                    get
                    {
                        // Each read adds another PurchaseDate parameter, so two reads register two
                        // distinct parameters for this one column in the Query.
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.PurchaseDate, Parameters.PurchaseDate);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Notes
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Notes, Parameters.Notes);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter StatusDescription
                {
                    get
                    {
                        // The WhereParameter uses the column spelling 'statusDescription', while
                        // its OleDbParameter is named '@StatusDescription'.
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.StatusDescription, Parameters.StatusDescription);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter ConditionDescription
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.ConditionDescription, Parameters.ConditionDescription);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Status_ID
                {
                    get
                    {
                        // Registers a Numeric parameter against the 'status_ID' column spelling.
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Status_ID, Parameters.Status_ID);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Condition_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Condition_ID, Parameters.Condition_ID);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Location
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Location, Parameters.Location);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Category
                {
                    get
                    {
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Category, Parameters.Category);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter PicturePath
                {
                    get
                    {
                        // Registers a VarWChar parameter of size 255 for PicturePath.
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.PicturePath, Parameters.PicturePath);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.WhereParameter Asset_ID
                {
                    get
                    {
                        // Targets Asset_ID, not AssetID; both tear-offs exist, and each registers
                        // against its own column.
                        MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(ColumnNames.Asset_ID, Parameters.Asset_ID);
                        this._clause._entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
				
                /// <summary>
                /// Back-reference set once in the constructor; every getter goes through it to
                /// _clause._entity.Query.
                /// </summary>
                private WhereClause _clause;
            }
			#endregion

			/// <summary>
			/// The first read registers a parameter via TearOff.AssetID and caches it in
			/// _AssetID_W. Later reads return the cached object and add nothing, so configuring it
			/// repeatedly still leaves a single AssetID parameter until WhereClauseReset clears the
			/// cache.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter AssetID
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

			public MyGeneration.dOOdads.WhereParameter AssetType_ID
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

			/// <summary>
			/// Same once-only caching for Home_ID; use TearOff.Home_ID when a second Home_ID
			/// parameter is wanted.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Home_ID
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

			public MyGeneration.dOOdads.WhereParameter Description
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

			public MyGeneration.dOOdads.WhereParameter Location_ID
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

			/// <summary>
			/// Cached CurrentValue parameter; it is created and registered on the first read only.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter CurrentValue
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

			public MyGeneration.dOOdads.WhereParameter ReplacementValue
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

			public MyGeneration.dOOdads.WhereParameter ManufacturerPhone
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

			public MyGeneration.dOOdads.WhereParameter ManufacturerWebsite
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

			/// <summary>
			/// Cached WarrantyExpiration parameter. A second date parameter on this column needs
			/// TearOff.WarrantyExpiration, because this property keeps returning the first one.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter WarrantyExpiration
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

			public MyGeneration.dOOdads.WhereParameter WarrantyDetails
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

			public MyGeneration.dOOdads.WhereParameter Brand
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

			public MyGeneration.dOOdads.WhereParameter ModelNumber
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

			public MyGeneration.dOOdads.WhereParameter SerialNumber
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

			public MyGeneration.dOOdads.WhereParameter PurchasePrice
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

			public MyGeneration.dOOdads.WhereParameter PurchasedAt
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

			/// <summary>
			/// Cached PurchaseDate parameter, registered once per clause lifetime or per
			/// WhereClauseReset.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter PurchaseDate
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

			public MyGeneration.dOOdads.WhereParameter Notes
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

			public MyGeneration.dOOdads.WhereParameter StatusDescription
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

			public MyGeneration.dOOdads.WhereParameter ConditionDescription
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

			/// <summary>
			/// Cached Status_ID parameter, registered against the 'status_ID' column spelling on
			/// first read.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Status_ID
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

			public MyGeneration.dOOdads.WhereParameter Condition_ID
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

			public MyGeneration.dOOdads.WhereParameter Location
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

			public MyGeneration.dOOdads.WhereParameter Category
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

			public MyGeneration.dOOdads.WhereParameter PicturePath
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

			/// <summary>
			/// Cached Asset_ID parameter, independent of the AssetID cache in _AssetID_W.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Asset_ID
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
			/// The entity whose Query receives every parameter this clause creates; it is fixed at
			/// construction.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read; WhereClauseReset does not clear it, so the same
			/// tear-off object survives a reset.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
            /// <summary>
            /// Nulls all 26 cached fields and then flushes the Query's where parameters. The caches
            /// and the Query's list are cleared together, so afterwards each cached property
            /// creates and registers a fresh parameter instead of returning one that the flush
            /// removed.
            /// </summary>
            public void WhereClauseReset()
            {
				_AssetID_W = null;
				this._AssetType_ID_W = null;
				this._Home_ID_W = null;
				this._Description_W = null;
				this._Location_ID_W = null;
				this._CurrentValue_W = null;
				this._ReplacementValue_W = null;
				this._ManufacturerPhone_W = null;
				this._ManufacturerWebsite_W = null;
				this._WarrantyExpiration_W = null;
				this._WarrantyDetails_W = null;
				this._Brand_W = null;
				this._ModelNumber_W = null;
				this._SerialNumber_W = null;
				this._PurchasePrice_W = null;
				this._PurchasedAt_W = null;
				this._PurchaseDate_W = null;
				this._Notes_W = null;
				this._StatusDescription_W = null;
				this._ConditionDescription_W = null;
				this._Status_ID_W = null;
				this._Condition_ID_W = null;
				this._Location_W = null;
				this._Category_W = null;
				this._PicturePath_W = null;
				this._Asset_ID_W = null;

                // Runs after the caches are nulled. Together the two steps make the next cached
                // read go back through TearOff and register anew.
                _entity.Query.FlushWhereParameters();
            }
			
            /// <summary>
            /// One cache field per column, null until the matching property is first read and null
            /// again after WhereClauseReset.
            /// </summary>
            private MyGeneration.dOOdads.WhereParameter _AssetID_W = null;
            private MyGeneration.dOOdads.WhereParameter _AssetType_ID_W = null;
            private MyGeneration.dOOdads.WhereParameter _Home_ID_W = null;
            private MyGeneration.dOOdads.WhereParameter _Description_W = null;
            private MyGeneration.dOOdads.WhereParameter _Location_ID_W = null;
            private MyGeneration.dOOdads.WhereParameter _CurrentValue_W = null;
            private MyGeneration.dOOdads.WhereParameter _ReplacementValue_W = null;
            private MyGeneration.dOOdads.WhereParameter _ManufacturerPhone_W = null;
            private MyGeneration.dOOdads.WhereParameter _ManufacturerWebsite_W = null;
            private MyGeneration.dOOdads.WhereParameter _WarrantyExpiration_W = null;
            private MyGeneration.dOOdads.WhereParameter _WarrantyDetails_W = null;
            private MyGeneration.dOOdads.WhereParameter _Brand_W = null;
            private MyGeneration.dOOdads.WhereParameter _ModelNumber_W = null;
            private MyGeneration.dOOdads.WhereParameter _SerialNumber_W = null;
            private MyGeneration.dOOdads.WhereParameter _PurchasePrice_W = null;
            private MyGeneration.dOOdads.WhereParameter _PurchasedAt_W = null;
            private MyGeneration.dOOdads.WhereParameter _PurchaseDate_W = null;
            private MyGeneration.dOOdads.WhereParameter _Notes_W = null;
            private MyGeneration.dOOdads.WhereParameter _StatusDescription_W = null;
            private MyGeneration.dOOdads.WhereParameter _ConditionDescription_W = null;
            private MyGeneration.dOOdads.WhereParameter _Status_ID_W = null;
            private MyGeneration.dOOdads.WhereParameter _Condition_ID_W = null;
            private MyGeneration.dOOdads.WhereParameter _Location_W = null;
            private MyGeneration.dOOdads.WhereParameter _Category_W = null;
            private MyGeneration.dOOdads.WhereParameter _PicturePath_W = null;
            private MyGeneration.dOOdads.WhereParameter _Asset_ID_W = null;
        }
		#endregion
		
		#region Aggregate Clause
        /// <summary>
        /// Mirror of WhereClause for aggregate parameters, with the same lazy TearOff and the same
        /// once-only cached per-column properties. Here registration goes through
        /// AddAggregateParameter, and the reset calls FlushAggregateParameters.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Stores the entity whose Query collects the aggregate parameters built by this
            /// clause.
            /// </summary>
            public AggregateClause(MyGeneration.dOOdads.BusinessEntity entity)
            {
                this._entity = entity;
            }
			
            /// <summary>
            /// Created once per clause and reused; it survives AggregateClauseReset.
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
            /// <summary>
            /// As with the where tear-off, reading any property here builds a new
            /// AggregateParameter and adds it to the Query, so every read registers one more
            /// parameter.
            /// </summary>
            public class TearOffAggregateParameter
            {
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    this._clause = clause;
                }
				
                /// <summary>
                /// Pairs ColumnNames.AssetID with a fresh Numeric OleDbParameter and registers it
                /// before returning.
                /// </summary>
                public MyGeneration.dOOdads.AggregateParameter AssetID
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.AssetID, Parameters.AssetID);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter AssetType_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.AssetType_ID, Parameters.AssetType_ID);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Home_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Home_ID, Parameters.Home_ID);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Description
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Description, Parameters.Description);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Location_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Location_ID, Parameters.Location_ID);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter CurrentValue
                {
                    get
                    {
                        // Registers a Currency-typed aggregate parameter for the decimal
                        // CurrentValue column.
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.CurrentValue, Parameters.CurrentValue);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter ReplacementValue
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.ReplacementValue, Parameters.ReplacementValue);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter ManufacturerPhone
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.ManufacturerPhone, Parameters.ManufacturerPhone);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter ManufacturerWebsite
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.ManufacturerWebsite, Parameters.ManufacturerWebsite);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter WarrantyExpiration
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.WarrantyExpiration, Parameters.WarrantyExpiration);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter WarrantyDetails
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.WarrantyDetails, Parameters.WarrantyDetails);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Brand
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Brand, Parameters.Brand);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter ModelNumber
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.ModelNumber, Parameters.ModelNumber);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter SerialNumber
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.SerialNumber, Parameters.SerialNumber);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter PurchasePrice
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.PurchasePrice, Parameters.PurchasePrice);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter PurchasedAt
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.PurchasedAt, Parameters.PurchasedAt);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter PurchaseDate
                {
                    get
                    {
                        // Registers a Date-typed aggregate parameter for PurchaseDate; each read
                        // adds another one.
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.PurchaseDate, Parameters.PurchaseDate);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Notes
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Notes, Parameters.Notes);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter StatusDescription
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.StatusDescription, Parameters.StatusDescription);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter ConditionDescription
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.ConditionDescription, Parameters.ConditionDescription);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Status_ID
                {
                    get
                    {
                        // Aggregate parameter keyed by the 'status_ID' column spelling, named
                        // '@Status_ID' on the OleDb side.
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Status_ID, Parameters.Status_ID);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Condition_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Condition_ID, Parameters.Condition_ID);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Location
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Location, Parameters.Location);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Category
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Category, Parameters.Category);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter PicturePath
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.PicturePath, Parameters.PicturePath);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                public MyGeneration.dOOdads.AggregateParameter Asset_ID
                {
                    get
                    {
                        MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(ColumnNames.Asset_ID, Parameters.Asset_ID);
                        this._clause._entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
				
                /// <summary>
                /// Back-reference to the owning AggregateClause, used by every getter to reach
                /// _entity.Query.
                /// </summary>
                private AggregateClause _clause;
            }
			#endregion

			/// <summary>
			/// Caches in a field named _AssetID_W, the same naming used in WhereClause, although
			/// here it holds an AggregateParameter. The first read registers the parameter, and
			/// later reads return the cached one.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter AssetID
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

			public MyGeneration.dOOdads.AggregateParameter AssetType_ID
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

			public MyGeneration.dOOdads.AggregateParameter Home_ID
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

			public MyGeneration.dOOdads.AggregateParameter Description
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

			public MyGeneration.dOOdads.AggregateParameter Location_ID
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

			/// <summary>
			/// Cached CurrentValue aggregate parameter; use TearOff.CurrentValue for a second
			/// aggregate on the same column.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter CurrentValue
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

			public MyGeneration.dOOdads.AggregateParameter ReplacementValue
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

			public MyGeneration.dOOdads.AggregateParameter ManufacturerPhone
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

			public MyGeneration.dOOdads.AggregateParameter ManufacturerWebsite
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

			public MyGeneration.dOOdads.AggregateParameter WarrantyExpiration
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

			public MyGeneration.dOOdads.AggregateParameter WarrantyDetails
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

			public MyGeneration.dOOdads.AggregateParameter Brand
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

			public MyGeneration.dOOdads.AggregateParameter ModelNumber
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

			public MyGeneration.dOOdads.AggregateParameter SerialNumber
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

			/// <summary>
			/// Cached PurchasePrice aggregate parameter, registered on first read only.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter PurchasePrice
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

			public MyGeneration.dOOdads.AggregateParameter PurchasedAt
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

			public MyGeneration.dOOdads.AggregateParameter PurchaseDate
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

			public MyGeneration.dOOdads.AggregateParameter Notes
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

			public MyGeneration.dOOdads.AggregateParameter StatusDescription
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

			public MyGeneration.dOOdads.AggregateParameter ConditionDescription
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

			public MyGeneration.dOOdads.AggregateParameter Status_ID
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

			public MyGeneration.dOOdads.AggregateParameter Condition_ID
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

			public MyGeneration.dOOdads.AggregateParameter Location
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

			public MyGeneration.dOOdads.AggregateParameter Category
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

			public MyGeneration.dOOdads.AggregateParameter PicturePath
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

			/// <summary>
			/// Cached Asset_ID aggregate parameter, separate from the AssetID cache.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter Asset_ID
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
			/// Entity whose Query receives the aggregate parameters; fixed at construction.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			/// <summary>
			/// Lazily created by TearOff and not cleared by AggregateClauseReset.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
            /// <summary>
            /// Nulls all 26 cached aggregate fields and then flushes the Query's aggregate
            /// parameters, so the next read of any cached property registers a fresh parameter.
            /// </summary>
            public void AggregateClauseReset()
            {
				_AssetID_W = null;
				this._AssetType_ID_W = null;
				this._Home_ID_W = null;
				this._Description_W = null;
				this._Location_ID_W = null;
				this._CurrentValue_W = null;
				this._ReplacementValue_W = null;
				this._ManufacturerPhone_W = null;
				this._ManufacturerWebsite_W = null;
				this._WarrantyExpiration_W = null;
				this._WarrantyDetails_W = null;
				this._Brand_W = null;
				this._ModelNumber_W = null;
				this._SerialNumber_W = null;
				this._PurchasePrice_W = null;
				this._PurchasedAt_W = null;
				this._PurchaseDate_W = null;
				this._Notes_W = null;
				this._StatusDescription_W = null;
				this._ConditionDescription_W = null;
				this._Status_ID_W = null;
				this._Condition_ID_W = null;
				this._Location_W = null;
				this._Category_W = null;
				this._PicturePath_W = null;
				this._Asset_ID_W = null;

                // Runs after the caches are cleared. The where parameters are untouched here; they
                // have their own reset.
                _entity.Query.FlushAggregateParameters();
            }
			
            /// <summary>
            /// Per-column aggregate caches, null until first read and after AggregateClauseReset.
            /// </summary>
            private MyGeneration.dOOdads.AggregateParameter _AssetID_W = null;
            private MyGeneration.dOOdads.AggregateParameter _AssetType_ID_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Home_ID_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Description_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Location_ID_W = null;
            private MyGeneration.dOOdads.AggregateParameter _CurrentValue_W = null;
            private MyGeneration.dOOdads.AggregateParameter _ReplacementValue_W = null;
            private MyGeneration.dOOdads.AggregateParameter _ManufacturerPhone_W = null;
            private MyGeneration.dOOdads.AggregateParameter _ManufacturerWebsite_W = null;
            private MyGeneration.dOOdads.AggregateParameter _WarrantyExpiration_W = null;
            private MyGeneration.dOOdads.AggregateParameter _WarrantyDetails_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Brand_W = null;
            private MyGeneration.dOOdads.AggregateParameter _ModelNumber_W = null;
            private MyGeneration.dOOdads.AggregateParameter _SerialNumber_W = null;
            private MyGeneration.dOOdads.AggregateParameter _PurchasePrice_W = null;
            private MyGeneration.dOOdads.AggregateParameter _PurchasedAt_W = null;
            private MyGeneration.dOOdads.AggregateParameter _PurchaseDate_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Notes_W = null;
            private MyGeneration.dOOdads.AggregateParameter _StatusDescription_W = null;
            private MyGeneration.dOOdads.AggregateParameter _ConditionDescription_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Status_ID_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Condition_ID_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Location_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Category_W = null;
            private MyGeneration.dOOdads.AggregateParameter _PicturePath_W = null;
            private MyGeneration.dOOdads.AggregateParameter _Asset_ID_W = null;
        }		
		#endregion

	
        #region Parameters

		protected override System.Data.IDbCommand GetInsertCommand()
		{
	
			return null;
		}

		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			return null;
		}

		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Factory of OleDbParameters, one static property per column; each read constructs a new
		/// object. The name is '@' plus the property name, not the column spelling. The type
		/// follows the column's .NET type: Numeric for int, Currency for decimal, Date for
		/// DateTime, VarWChar or LongVarWChar for string. The third argument is the size.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter AssetID
			{
				get
				{
					// Size 0 here, as for every Numeric, Currency, Date and LongVarWChar entry;
					// only the VarWChar text parameters carry a non-zero size (20, 50 or 255).
					return new System.Data.OleDb.OleDbParameter("@AssetID", System.Data.OleDb.OleDbType.Numeric, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter AssetType_ID
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@AssetType_ID", System.Data.OleDb.OleDbType.Numeric, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter Home_ID
			{
				get
				{
					// Named '@Home_ID' from the property name, even though the column spelling is
					// 'home_ID'.
					return new System.Data.OleDb.OleDbParameter("@Home_ID", System.Data.OleDb.OleDbType.Numeric, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter Description
			{
				get
				{
					// VarWChar with size 50, the size used by most text columns here.
					return new System.Data.OleDb.OleDbParameter("@Description", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter Location_ID
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@Location_ID", System.Data.OleDb.OleDbType.Numeric, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter CurrentValue
			{
				get
				{
					// Currency type for a decimal column; ReplacementValue and PurchasePrice use
					// the same declaration.
					return new System.Data.OleDb.OleDbParameter("@CurrentValue", System.Data.OleDb.OleDbType.Currency, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter ReplacementValue
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@ReplacementValue", System.Data.OleDb.OleDbType.Currency, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter ManufacturerPhone
			{
				get
				{
					// VarWChar with size 20, one of two text parameters declared this small.
					return new System.Data.OleDb.OleDbParameter("@ManufacturerPhone", System.Data.OleDb.OleDbType.VarWChar, 20);
				}
			}

			public static System.Data.OleDb.OleDbParameter ManufacturerWebsite
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@ManufacturerWebsite", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter WarrantyExpiration
			{
				get
				{
					// Date type with size 0, shared with PurchaseDate.
					return new System.Data.OleDb.OleDbParameter("@WarrantyExpiration", System.Data.OleDb.OleDbType.Date, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter WarrantyDetails
			{
				get
				{
					// LongVarWChar with size 0; Notes is the only other column declared this way.
					return new System.Data.OleDb.OleDbParameter("@WarrantyDetails", System.Data.OleDb.OleDbType.LongVarWChar, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter Brand
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@Brand", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter ModelNumber
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@ModelNumber", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter SerialNumber
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@SerialNumber", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter PurchasePrice
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@PurchasePrice", System.Data.OleDb.OleDbType.Currency, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter PurchasedAt
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@PurchasedAt", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter PurchaseDate
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@PurchaseDate", System.Data.OleDb.OleDbType.Date, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter Notes
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@Notes", System.Data.OleDb.OleDbType.LongVarWChar, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter StatusDescription
			{
				get
				{
					// '@StatusDescription' keeps the property's capitalisation, while the column
					// constant is 'statusDescription'.
					return new System.Data.OleDb.OleDbParameter("@StatusDescription", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter ConditionDescription
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@ConditionDescription", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter Status_ID
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@Status_ID", System.Data.OleDb.OleDbType.Numeric, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter Condition_ID
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@Condition_ID", System.Data.OleDb.OleDbType.Numeric, 0);
				}
			}

			public static System.Data.OleDb.OleDbParameter Location
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@Location", System.Data.OleDb.OleDbType.VarWChar, 50);
				}
			}

			public static System.Data.OleDb.OleDbParameter Category
			{
				get
				{
					// VarWChar with size 20, matching ManufacturerPhone.
					return new System.Data.OleDb.OleDbParameter("@Category", System.Data.OleDb.OleDbType.VarWChar, 20);
				}
			}

			public static System.Data.OleDb.OleDbParameter PicturePath
			{
				get
				{
					// VarWChar with size 255, the largest size in this class.
					return new System.Data.OleDb.OleDbParameter("@PicturePath", System.Data.OleDb.OleDbType.VarWChar, 255);
				}
			}

			public static System.Data.OleDb.OleDbParameter Asset_ID
			{
				get
				{
					// Numeric parameter for Asset_ID, distinct from the '@AssetID' parameter
					// above.
					return new System.Data.OleDb.OleDbParameter("@Asset_ID", System.Data.OleDb.OleDbType.Numeric, 0);
				}
			}

		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column spellings as used by the typed and string properties. Five differ from their
		/// property names only in letter case: home_ID, statusDescription, conditionDescription,
		/// status_ID and condition_ID.
		/// </summary>
		public class ColumnNames
        {
            public const string AssetID = "AssetID";
            public const string AssetType_ID = "AssetType_ID";
            /// <summary>
            /// Lower-case h, unlike PropertyNames.Home_ID, so "Home_ID" is not a key in
            /// ToPropertyName's table.
            /// </summary>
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
            /// <summary>
            /// Lower-case first letter here and in the next three constants; each maps to a
            /// property name starting with a capital.
            /// </summary>
            public const string StatusDescription = "statusDescription";
            public const string ConditionDescription = "conditionDescription";
            public const string Status_ID = "status_ID";
            public const string Condition_ID = "condition_ID";
            public const string Location = "Location";
            public const string Category = "Category";
            public const string PicturePath = "PicturePath";
            public const string Asset_ID = "Asset_ID";

			/// <summary>
			/// Builds the column-to-property Hashtable on the first call and reuses it afterwards.
			/// Keys compare with Hashtable's default case-sensitive equality, so
			/// ToPropertyName("home_ID") returns "Home_ID", while ToPropertyName("Home_ID") finds
			/// no entry. The indexer yields null for a missing key, and the cast passes that null
			/// through.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// ht is static and never reset, so the table is filled once per AppDomain and
				// shared by all instances.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[AssetID] = PropertyNames.AssetID;
					ht[AssetType_ID] = PropertyNames.AssetType_ID;
					ht[Home_ID] = PropertyNames.Home_ID;
					ht[Description] = PropertyNames.Description;
					ht[Location_ID] = PropertyNames.Location_ID;
					ht[CurrentValue] = PropertyNames.CurrentValue;
					ht[ReplacementValue] = PropertyNames.ReplacementValue;
					ht[ManufacturerPhone] = PropertyNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = PropertyNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = PropertyNames.WarrantyExpiration;
					ht[WarrantyDetails] = PropertyNames.WarrantyDetails;
					ht[Brand] = PropertyNames.Brand;
					ht[ModelNumber] = PropertyNames.ModelNumber;
					ht[SerialNumber] = PropertyNames.SerialNumber;
					ht[PurchasePrice] = PropertyNames.PurchasePrice;
					ht[PurchasedAt] = PropertyNames.PurchasedAt;
					ht[PurchaseDate] = PropertyNames.PurchaseDate;
					ht[Notes] = PropertyNames.Notes;
					ht[StatusDescription] = PropertyNames.StatusDescription;
					ht[ConditionDescription] = PropertyNames.ConditionDescription;
					ht[Status_ID] = PropertyNames.Status_ID;
					ht[Condition_ID] = PropertyNames.Condition_ID;
					ht[Location] = PropertyNames.Location;
					ht[Category] = PropertyNames.Category;
					ht[PicturePath] = PropertyNames.PicturePath;
					ht[Asset_ID] = PropertyNames.Asset_ID;
				}
				// A name that is not one of the 26 column constants returns null rather than
				// throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static cache for column-to-property lookups, separate from PropertyNames.ht, which
			/// maps the other way.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
        }		
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Names of the typed properties. ToColumnName maps them back to the ColumnNames spellings,
		/// differing from them only for the five lower-cased columns.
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
			/// Inverse of ToPropertyName, built lazily the same way. ToColumnName("Status_ID")
			/// returns "status_ID", while a differently cased key such as "status_id" is not found
			/// and returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[AssetID] = ColumnNames.AssetID;
					ht[AssetType_ID] = ColumnNames.AssetType_ID;
					ht[Home_ID] = ColumnNames.Home_ID;
					ht[Description] = ColumnNames.Description;
					ht[Location_ID] = ColumnNames.Location_ID;
					ht[CurrentValue] = ColumnNames.CurrentValue;
					ht[ReplacementValue] = ColumnNames.ReplacementValue;
					ht[ManufacturerPhone] = ColumnNames.ManufacturerPhone;
					ht[ManufacturerWebsite] = ColumnNames.ManufacturerWebsite;
					ht[WarrantyExpiration] = ColumnNames.WarrantyExpiration;
					ht[WarrantyDetails] = ColumnNames.WarrantyDetails;
					ht[Brand] = ColumnNames.Brand;
					ht[ModelNumber] = ColumnNames.ModelNumber;
					ht[SerialNumber] = ColumnNames.SerialNumber;
					ht[PurchasePrice] = ColumnNames.PurchasePrice;
					ht[PurchasedAt] = ColumnNames.PurchasedAt;
					ht[PurchaseDate] = ColumnNames.PurchaseDate;
					ht[Notes] = ColumnNames.Notes;
					ht[StatusDescription] = ColumnNames.StatusDescription;
					ht[ConditionDescription] = ColumnNames.ConditionDescription;
					ht[Status_ID] = ColumnNames.Status_ID;
					ht[Condition_ID] = ColumnNames.Condition_ID;
					ht[Location] = ColumnNames.Location;
					ht[Category] = ColumnNames.Category;
					ht[PicturePath] = ColumnNames.PicturePath;
					ht[Asset_ID] = ColumnNames.Asset_ID;
				}
				// Unknown property names, including the s_ names from StringPropertyNames, return
				// null.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Static table for property-to-column lookups, filled on the first ToColumnName call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
         }		
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each being the property name with an 's_' prefix.
		/// Unlike the other two name classes, this one has no lookup method.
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
