/*
 * Maps the Firebird table tblHomes onto an abstract entity whose rows are held by the base class.
 * LoadAll and LoadByPrimaryKey fill that data through the PL_TBLHOMES and PK_TBLHOMES procedures,
 * and the typed and s_ string properties then read and write the current row by column name. Where
 * and Aggregate hand out clause objects, cached on the entity. Reading their per-column properties
 * registers conditions or aggregates with the entity's Query for the base class's dynamic queries.
 * For saving, the three command overrides return commands that call PI_, PU_ and PD_TBLHOMES, with
 * parameters bound to row columns through SourceColumn; the name constants and the two lazy lookup
 * tables translate between column, property and wrapper names.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using MyGeneration.dOOdads;
using FirebirdSql.Data;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.HomeManager.DAL
{
    /// <summary>
    /// Abstract, so only a subclass can be instantiated. It adds no row storage of its own and
    /// reaches the loaded data only through base-class calls such as Getstring, LoadFromSql and
    /// IsColumnNull.
    /// </summary>
    public abstract class _tblHomes : FirebirdSqlEntity
    {
        /// <summary>
        /// Cached per entity by the Where property and set back to null by FlushData. A null value
        /// means the next read of Where builds a new clause.
        /// </summary>
        private WhereClause _whereClause = null;
        /// <summary>
        /// Same lifetime as _whereClause, but for the Aggregate property.
        /// </summary>
        private AggregateClause _aggregateClause = null;

        /// <summary>
        /// Only sets the table names and the dialect. No data is loaded and no command is built
        /// until LoadAll, LoadByPrimaryKey or a save runs.
        /// </summary>
        public _tblHomes()
        {
            // QuerySource names the table the base class reads from when it builds dynamic
            // queries, and MappingName names the table inside the loaded DataSet; both must stay
            // "tblHomes" for the column names below to resolve.
            this.QuerySource = "tblHomes";
            this.MappingName = "tblHomes";
            // Dialect 3 is the Firebird SQL dialect the entity uses when it builds its own
            // queries; quoting and type rules differ from dialect 1, so generated SQL must follow
            // dialect 3.
            base.Dialect = 3;
        }

        /// <summary>
        /// Forwards to base.AddNew with nothing added, so this file assigns no starting values.
        /// Each column of a new row keeps whatever the base class gives it until a property setter
        /// writes it.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();

        }

        /// <summary>
        /// Drops the cached Where and Aggregate clause objects before the base class clears its
        /// data, so the next use of Where or Aggregate builds a fresh clause bound to an empty
        /// query instead of reusing parameters from the last one.
        /// </summary>
        public override void FlushData()
        {
            this._whereClause = null;
            this._aggregateClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Loads every row through the PL_TBLHOMES procedure. A null parameter list is passed
        /// because the procedure takes no arguments. The return value comes from LoadFromSql.
        /// </summary>
        public bool LoadAll()
        {
            // parms is declared as a ListDictionary even though it is null, so this call binds to
            // the same LoadFromSql overload that LoadByPrimaryKey uses.
            ListDictionary parms = null;

            // LoadFromSql receives the procedure name as its text. How the rows reach the entity
            // and what the returned bool means are decided by the base class, so callers should
            // test the result before reading any column property.
            return base.LoadFromSql("PL_TBLHOMES", parms);
        }
        public virtual bool LoadByPrimaryKey(Int32 HomeID)
        {
            ListDictionary parms = new ListDictionary();
            // The key is the parameter object and the value is the id, which is boxed into the
            // dictionary. The FbParameter itself carries no value here, so LoadFromSql has to read
            // the id from the dictionary entry.
            parms.Add(_tblHomes.Parameters.HomeID, HomeID);

            return base.LoadFromSql("PK_TBLHOMES", parms);
        }
        #region Parameters

        /// <summary>
        /// Each property returns a new FbParameter on every read, so callers can add the result to
        /// a command without one parameter object ending up shared between commands. The sizes are
        /// the declared column widths: 100 characters for description and street, 50 for city,
        /// state, postal code and the measurement columns, 20 for Active and 10 for YearBuilt.
        /// </summary>
        protected class Parameters
        {
            public static FbParameter HomeID
            {
                get
                {
                    // Size 0 on an Integer parameter is ignored; the type alone fixes the width.
                    return new FbParameter("@HomeID", FbDbType.Integer, 0);
                }
            }
            /// <summary>
            /// Every text column here is sent as FbDbType.Char. The same factory serves filters,
            /// aggregates and saves, so changing a width only here carries the change to all three
            /// uses.
            /// </summary>
            public static FbParameter HomeDescription
            {
                get
                {
                    return new FbParameter("@HomeDescription", FbDbType.Char, 100);
                }
            }
            /// <summary>
            /// Active is declared as up to 20 characters of text, not as a boolean. Whatever values
            /// mark a home as active are plain strings, and filters compare them as text.
            /// </summary>
            public static FbParameter Active
            {
                get
                {
                    return new FbParameter("@Active", FbDbType.Char, 20);
                }
            }
            public static FbParameter StreetAddress
            {
                get
                {
                    return new FbParameter("@StreetAddress", FbDbType.Char, 100);
                }
            }
            public static FbParameter City
            {
                get
                {
                    return new FbParameter("@City", FbDbType.Char, 50);
                }
            }
            public static FbParameter State
            {
                get
                {
                    return new FbParameter("@State", FbDbType.Char, 50);
                }
            }
            public static FbParameter PostalCode
            {
                get
                {
                    return new FbParameter("@PostalCode", FbDbType.Char, 50);
                }
            }
            public static FbParameter YearBuilt
            {
                get
                {
                    // YearBuilt is held as text of at most 10 characters, not as a number, so
                    // filtering or sorting by year compares strings: "999" sorts after "1999".
                    return new FbParameter("@YearBuilt", FbDbType.Char, 10);
                }
            }
            /// <summary>
            /// The square-foot, bedroom, bathroom and garage values are all text of up to 50
            /// characters. A greater-than filter on them therefore compares characters, not
            /// quantities: "9" ranks above "10".
            /// </summary>
            public static FbParameter InteriorSqFt
            {
                get
                {
                    return new FbParameter("@InteriorSqFt", FbDbType.Char, 50);
                }
            }
            public static FbParameter PropertySqFt
            {
                get
                {
                    return new FbParameter("@PropertySqFt", FbDbType.Char, 50);
                }
            }
            public static FbParameter Bedrooms
            {
                get
                {
                    return new FbParameter("@Bedrooms", FbDbType.Char, 50);
                }
            }
            public static FbParameter Bathrooms
            {
                get
                {
                    return new FbParameter("@Bathrooms", FbDbType.Char, 50);
                }
            }
            public static FbParameter Garage
            {
                get
                {
                    return new FbParameter("@Garage", FbDbType.Char, 50);
                }
            }
            /// <summary>
            /// Binary with size 0, like Insurance, Mortgage and Warranty below. These four back the
            /// Byte[] properties, and besides the Integer HomeID they are the only parameters that
            /// are not Char.
            /// </summary>
            public static FbParameter Notes
            {
                get
                {
                    return new FbParameter("@Notes", FbDbType.Binary, 0);
                }
            }
            public static FbParameter Insurance
            {
                get
                {
                    return new FbParameter("@Insurance", FbDbType.Binary, 0);
                }
            }
            public static FbParameter Mortgage
            {
                get
                {
                    return new FbParameter("@Mortgage", FbDbType.Binary, 0);
                }
            }
            public static FbParameter Warranty
            {
                get
                {
                    return new FbParameter("@Warranty", FbDbType.Binary, 0);
                }
            }
        }
        #endregion

        #region ColumnNames

        /// <summary>
        /// Names of the database columns as they appear in the DataTable. They differ from the
        /// property names only in case, except Active, which the column itself spells with a
        /// capital letter.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// The typed properties, the where and aggregate getters and CreateParameters spell
            /// these same strings as literals rather than using these constants. Renaming a column
            /// therefore means changing each literal as well as the constant here.
            /// </summary>
            public const string HomeID = "homeID";
            public const string HomeDescription = "homeDescription";
            public const string Active = "Active";
            public const string StreetAddress = "streetAddress";
            public const string City = "city";
            public const string State = "state";
            public const string PostalCode = "postalCode";
            public const string YearBuilt = "yearBuilt";
            public const string InteriorSqFt = "interiorSqFt";
            public const string PropertySqFt = "propertySqFt";
            public const string Bedrooms = "bedrooms";
            public const string Bathrooms = "bathrooms";
            public const string Garage = "garage";
            public const string Notes = "notes";
            public const string Insurance = "insurance";
            public const string Mortgage = "mortgage";
            /// <summary>
            /// Warranty is the last of seventeen constants. PropertyNames and both lookup tables
            /// list the same seventeen columns, so a new column needs an entry in each of them.
            /// </summary>
            public const string Warranty = "warranty";

            /// <summary>
            /// Maps a column name to its property name. The map is built on first call and kept in
            /// a static Hashtable. Lookups are case-sensitive, so "HomeID" returns null where
            /// "homeID" works, and any unknown name returns null rather than throwing.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                // The null check and fill are not locked; two threads arriving first can each
                // build a table, and either table gives the same answers.
                if (ht == null)
                {
                    ht = new Hashtable();

                    // Filled once with all seventeen pairs, each mapping a column name to a
                    // property name. For example, "postalCode" maps to "PostalCode", and "Active"
                    // maps to itself.
                    ht[HomeID] = _tblHomes.PropertyNames.HomeID;
                    ht[HomeDescription] = _tblHomes.PropertyNames.HomeDescription;
                    ht[Active] = _tblHomes.PropertyNames.Active;
                    ht[StreetAddress] = _tblHomes.PropertyNames.StreetAddress;
                    ht[City] = _tblHomes.PropertyNames.City;
                    ht[State] = _tblHomes.PropertyNames.State;
                    ht[PostalCode] = _tblHomes.PropertyNames.PostalCode;
                    ht[YearBuilt] = _tblHomes.PropertyNames.YearBuilt;
                    ht[InteriorSqFt] = _tblHomes.PropertyNames.InteriorSqFt;
                    ht[PropertySqFt] = _tblHomes.PropertyNames.PropertySqFt;
                    ht[Bedrooms] = _tblHomes.PropertyNames.Bedrooms;
                    ht[Bathrooms] = _tblHomes.PropertyNames.Bathrooms;
                    ht[Garage] = _tblHomes.PropertyNames.Garage;
                    ht[Notes] = _tblHomes.PropertyNames.Notes;
                    ht[Insurance] = _tblHomes.PropertyNames.Insurance;
                    ht[Mortgage] = _tblHomes.PropertyNames.Mortgage;
                    ht[Warranty] = _tblHomes.PropertyNames.Warranty;

                }
                // A null columnName makes the Hashtable indexer throw ArgumentNullException
                // instead of returning null.
                return (string)ht[columnName];
            }

            /// <summary>
            /// Static, so one table serves every instance and subclass for the life of the process.
            /// It is a different field from the ht in PropertyNames, even though the two share a
            /// name.
            /// </summary>
            static private Hashtable ht = null;
        }
        #endregion

        #region PropertyNames

        /// <summary>
        /// Names of the typed C# properties on this class, used as the values of the ColumnNames
        /// table and the keys of the table below. Each one is the column name with its first letter
        /// capitalised; Active is spelled the same both ways.
        /// </summary>
        public class PropertyNames
        {
            public const string HomeID = "HomeID";
            public const string HomeDescription = "HomeDescription";
            public const string Active = "Active";
            public const string StreetAddress = "StreetAddress";
            public const string City = "City";
            public const string State = "State";
            public const string PostalCode = "PostalCode";
            public const string YearBuilt = "YearBuilt";
            public const string InteriorSqFt = "InteriorSqFt";
            public const string PropertySqFt = "PropertySqFt";
            public const string Bedrooms = "Bedrooms";
            public const string Bathrooms = "Bathrooms";
            public const string Garage = "Garage";
            public const string Notes = "Notes";
            public const string Insurance = "Insurance";
            public const string Mortgage = "Mortgage";
            public const string Warranty = "Warranty";

            /// <summary>
            /// Reverse of ColumnNames.ToPropertyName, with the same lazy static table,
            /// case-sensitive lookup and null result for an unknown name.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if (ht == null)
                {
                    ht = new Hashtable();

                    // Keys are property names and values are column names, the mirror of the
                    // ColumnNames table. "PostalCode" gives "postalCode", so a round trip through
                    // both methods returns the name it started with.
                    ht[HomeID] = _tblHomes.ColumnNames.HomeID;
                    ht[HomeDescription] = _tblHomes.ColumnNames.HomeDescription;
                    ht[Active] = _tblHomes.ColumnNames.Active;
                    ht[StreetAddress] = _tblHomes.ColumnNames.StreetAddress;
                    ht[City] = _tblHomes.ColumnNames.City;
                    ht[State] = _tblHomes.ColumnNames.State;
                    ht[PostalCode] = _tblHomes.ColumnNames.PostalCode;
                    ht[YearBuilt] = _tblHomes.ColumnNames.YearBuilt;
                    ht[InteriorSqFt] = _tblHomes.ColumnNames.InteriorSqFt;
                    ht[PropertySqFt] = _tblHomes.ColumnNames.PropertySqFt;
                    ht[Bedrooms] = _tblHomes.ColumnNames.Bedrooms;
                    ht[Bathrooms] = _tblHomes.ColumnNames.Bathrooms;
                    ht[Garage] = _tblHomes.ColumnNames.Garage;
                    ht[Notes] = _tblHomes.ColumnNames.Notes;
                    ht[Insurance] = _tblHomes.ColumnNames.Insurance;
                    ht[Mortgage] = _tblHomes.ColumnNames.Mortgage;
                    ht[Warranty] = _tblHomes.ColumnNames.Warranty;

                }
                // As in ToPropertyName, a null propertyName throws from the Hashtable indexer. A
                // name in the wrong case, such as "postalcode", returns null.
                return (string)ht[propertyName];
            }

            /// <summary>
            /// A separate static table, built on the first ToColumnName call and never cleared.
            /// </summary>
            static private Hashtable ht = null;
        }
        #endregion
        #region StringPropertyNames

        /// <summary>
        /// Names of the s_ string wrappers. The four byte-array columns have no entry because they
        /// have no string form.
        /// </summary>
        public class StringPropertyNames
        {
            /// <summary>
            /// Each value is the property name with an "s_" prefix. There are thirteen entries, one
            /// for each column that is not a byte column.
            /// </summary>
            public const string HomeID = "s_HomeID";
            public const string HomeDescription = "s_HomeDescription";
            public const string Active = "s_Active";
            public const string StreetAddress = "s_StreetAddress";
            public const string City = "s_City";
            public const string State = "s_State";
            public const string PostalCode = "s_PostalCode";
            public const string YearBuilt = "s_YearBuilt";
            public const string InteriorSqFt = "s_InteriorSqFt";
            public const string PropertySqFt = "s_PropertySqFt";
            public const string Bedrooms = "s_Bedrooms";
            public const string Bathrooms = "s_Bathrooms";
            public const string Garage = "s_Garage";
        }
        #endregion

        #region Properties


        /// <summary>
        /// Typed accessors read and write the row's column directly by its column name; the name
        /// strings must match ColumnNames exactly or the base class finds no such column.
        /// </summary>
        public virtual Int32 HomeID
        {
            get
            {
                // Int32 has no null form. For a row whose homeID may be null, test IsColumnNull or
                // use s_HomeID before trusting this getter's value.
                return base.Getint("homeID");
            }

            set
            {
                // Changes only the loaded row. The database sees the new value when the insert or
                // update command built below is run for that row.
                base.Setint("homeID", value);
            }
        }

        public virtual String HomeDescription
        {
            get
            {
                // Returns the column through the base Getstring. Unlike s_HomeDescription, this
                // getter does not itself turn a null column into an empty string.
                return base.Getstring("homeDescription");
            }

            set
            {
                base.Setstring("homeDescription", value);
            }
        }

        public virtual String Active
        {
            get
            {
                // The literal must be "Active" with a capital A to match the column; the lowercase
                // form used by every other column would name no column here.
                return base.Getstring("Active");
            }

            set
            {
                base.Setstring("Active", value);
            }
        }

        public virtual String StreetAddress
        {
            get
            {
                return base.Getstring("streetAddress");
            }

            set
            {
                base.Setstring("streetAddress", value);
            }
        }

        public virtual String City
        {
            get
            {
                return base.Getstring("city");
            }

            set
            {
                base.Setstring("city", value);
            }
        }

        public virtual String State
        {
            get
            {
                return base.Getstring("state");
            }

            set
            {
                base.Setstring("state", value);
            }
        }

        public virtual String PostalCode
        {
            get
            {
                // Postal code is free text of up to 50 characters, and this class checks no format
                // on it.
                return base.Getstring("postalCode");
            }

            set
            {
                base.Setstring("postalCode", value);
            }
        }

        public virtual String YearBuilt
        {
            get
            {
                // Year is kept as a string, so this getter returns text such as "1998", and
                // callers must parse it before doing arithmetic.
                return base.Getstring("yearBuilt");
            }

            set
            {
                base.Setstring("yearBuilt", value);
            }
        }

        public virtual String InteriorSqFt
        {
            get
            {
                // Square footage is text rather than a number, so the property accepts whatever
                // string the caller supplies, units or separators included.
                return base.Getstring("interiorSqFt");
            }

            set
            {
                base.Setstring("interiorSqFt", value);
            }
        }

        public virtual String PropertySqFt
        {
            get
            {
                return base.Getstring("propertySqFt");
            }

            set
            {
                base.Setstring("propertySqFt", value);
            }
        }

        public virtual String Bedrooms
        {
            get
            {
                // Bedrooms and Bathrooms are strings too, so a value such as "2.5" needs no
                // numeric conversion to be stored.
                return base.Getstring("bedrooms");
            }

            set
            {
                base.Setstring("bedrooms", value);
            }
        }

        public virtual String Bathrooms
        {
            get
            {
                return base.Getstring("bathrooms");
            }

            set
            {
                base.Setstring("bathrooms", value);
            }
        }

        public virtual String Garage
        {
            get
            {
                // Garage is the last text column; the four properties after it hold bytes.
                return base.Getstring("garage");
            }

            set
            {
                base.Setstring("garage", value);
            }
        }

        /// <summary>
        /// Notes, Insurance, Mortgage and Warranty are stored as raw bytes; this class places no
        /// limit on their size and gives them no string wrapper.
        /// </summary>
        public virtual Byte[] Notes
        {
            get
            {
                // All four byte-array properties have this shape. Their columns are saved through
                // the Binary parameters that CreateParameters adds at positions fourteen to
                // seventeen.
                return base.GetByteArray("notes");
            }

            set
            {
                 base.SetByteArray("notes", value);
            }
        }

        public virtual Byte[] Insurance
        {
            get
            {
                return base.GetByteArray("insurance");
            }

            set
            {
                 base.SetByteArray("insurance", value);
            }
        }

        public virtual Byte[] Mortgage
        {
            get
            {
                return base.GetByteArray("mortgage");
            }

            set
            {
                 base.SetByteArray("mortgage", value);
            }
        }

        public virtual Byte[] Warranty
        {
            get
            {
                return base.GetByteArray("warranty");
            }

            set
            {
                 base.SetByteArray("warranty", value);
            }
        }

        #endregion

        #region String Properties


        /// <summary>
        /// String wrappers map a null column to string.Empty and back: reading a null gives "", and
        /// writing "" stores a database null. As a result an empty string can never be stored as a
        /// value, only as null.
        /// </summary>
        public virtual string s_HomeID
        {
            get
            {
                // GetintAsString is reached only after the null check, so it sees only a non-null
                // homeID.
                return this.IsColumnNull("homeID") ? string.Empty : base.GetintAsString("homeID");
            }

            // A non-empty value is converted by SetintAsString and assigned through the virtual
            // HomeID property, so a subclass override of HomeID also runs for string writes. For
            // example, "42" is converted to 42 before the assignment.
            set
            {
                // Only the exact empty string is treated as null. A null reference is not equal to
                // string.Empty, so it goes to the else branch and through the base conversion.
                if(string.Empty == value)
                    this.SetColumnNull("homeID");
                else
                    this.HomeID = base.SetintAsString("homeID", value);
            }
        }

        public virtual string s_HomeDescription
        {
            get
            {
                // Same null-to-empty read as s_HomeID, with the text converter GetstringAsString
                // in place of the integer one.
                return this.IsColumnNull("homeDescription") ? string.Empty : base.GetstringAsString("homeDescription");
            }

            set
            {
                // The string returned by SetstringAsString is assigned through HomeDescription, so
                // the write passes through that virtual setter and then Setstring.
                if(string.Empty == value)
                    this.SetColumnNull("homeDescription");
                else
                    this.HomeDescription = base.SetstringAsString("homeDescription", value);
            }
        }

        public virtual string s_Active
        {
            get
            {
                return this.IsColumnNull("Active") ? string.Empty : base.GetstringAsString("Active");
            }

            set
            {
                // Any non-empty value, even a single space, goes through SetstringAsString and is
                // kept. Only the exact empty string clears the column.
                if(string.Empty == value)
                    this.SetColumnNull("Active");
                else
                    this.Active = base.SetstringAsString("Active", value);
            }
        }

        public virtual string s_StreetAddress
        {
            get
            {
                return this.IsColumnNull("streetAddress") ? string.Empty : base.GetstringAsString("streetAddress");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("streetAddress");
                else
                    this.StreetAddress = base.SetstringAsString("streetAddress", value);
            }
        }

        public virtual string s_City
        {
            get
            {
                return this.IsColumnNull("city") ? string.Empty : base.GetstringAsString("city");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("city");
                else
                    this.City = base.SetstringAsString("city", value);
            }
        }

        public virtual string s_State
        {
            get
            {
                return this.IsColumnNull("state") ? string.Empty : base.GetstringAsString("state");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("state");
                else
                    this.State = base.SetstringAsString("state", value);
            }
        }

        public virtual string s_PostalCode
        {
            get
            {
                return this.IsColumnNull("postalCode") ? string.Empty : base.GetstringAsString("postalCode");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("postalCode");
                else
                    this.PostalCode = base.SetstringAsString("postalCode", value);
            }
        }

        public virtual string s_YearBuilt
        {
            get
            {
                return this.IsColumnNull("yearBuilt") ? string.Empty : base.GetstringAsString("yearBuilt");
            }

            set
            {
                // Writing s_YearBuilt = "1998" sends the text "1998" through YearBuilt. Writing ""
                // sets the column to null.
                if(string.Empty == value)
                    this.SetColumnNull("yearBuilt");
                else
                    this.YearBuilt = base.SetstringAsString("yearBuilt", value);
            }
        }

        public virtual string s_InteriorSqFt
        {
            get
            {
                return this.IsColumnNull("interiorSqFt") ? string.Empty : base.GetstringAsString("interiorSqFt");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("interiorSqFt");
                else
                    this.InteriorSqFt = base.SetstringAsString("interiorSqFt", value);
            }
        }

        public virtual string s_PropertySqFt
        {
            get
            {
                return this.IsColumnNull("propertySqFt") ? string.Empty : base.GetstringAsString("propertySqFt");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("propertySqFt");
                else
                    this.PropertySqFt = base.SetstringAsString("propertySqFt", value);
            }
        }

        public virtual string s_Bedrooms
        {
            get
            {
                return this.IsColumnNull("bedrooms") ? string.Empty : base.GetstringAsString("bedrooms");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("bedrooms");
                else
                    this.Bedrooms = base.SetstringAsString("bedrooms", value);
            }
        }

        public virtual string s_Bathrooms
        {
            get
            {
                return this.IsColumnNull("bathrooms") ? string.Empty : base.GetstringAsString("bathrooms");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("bathrooms");
                else
                    this.Bathrooms = base.SetstringAsString("bathrooms", value);
            }
        }

        public virtual string s_Garage
        {
            get
            {
                return this.IsColumnNull("garage") ? string.Empty : base.GetstringAsString("garage");
            }

            set
            {
                if(string.Empty == value)
                    this.SetColumnNull("garage");
                else
                    this.Garage = base.SetstringAsString("garage", value);
            }
        }

        #endregion

        #region Where Clause
        /// <summary>
        /// Builds filter conditions on the entity's dynamic query. Reading a property adds a
        /// condition for that column; the same WhereClause instance is kept by the entity until
        /// FlushData.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Takes the owning entity. Every condition added through this clause goes into that
            /// one entity's Query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }

            /// <summary>
            /// TearOff adds a new condition on every read, which allows several conditions on one
            /// column, for example a lower and an upper bound. The plain properties below cache one
            /// condition per column instead.
            /// </summary>
            public TearOffWhereParameter TearOff
            {
                // The tear-off helper is created once per clause and reused. It holds no
                // conditions itself, only the link back to this clause.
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
                    // The back reference lets each getter reach _entity, a private field of
                    // WhereClause that the nested class is allowed to read.
                    this._clause = clause;
                }
        
                public WhereParameter HomeID
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("homeID", _tblHomes.Parameters.HomeID);
                        // The condition is registered with the query as soon as the property is
                        // read, even if the caller then never sets a value or operator on it.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter HomeDescription
                {
                    get
                    {
                        // Every getter pairs the column's literal name with a fresh FbParameter
                        // from Parameters. A condition therefore carries the same type and width
                        // that the column uses for saving.
                        WhereParameter where = new WhereParameter("homeDescription", _tblHomes.Parameters.HomeDescription);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter Active
                {
                    get
                    {
                        // The column name passed here is "Active" with a capital A, like the
                        // column itself.
                        WhereParameter where = new WhereParameter("Active", _tblHomes.Parameters.Active);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter StreetAddress
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("streetAddress", _tblHomes.Parameters.StreetAddress);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter City
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("city", _tblHomes.Parameters.City);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter State
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("state", _tblHomes.Parameters.State);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter PostalCode
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("postalCode", _tblHomes.Parameters.PostalCode);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter YearBuilt
                {
                    get
                    {
                        // A condition on yearBuilt compares text against a Char parameter of width
                        // 10, not numbers.
                        WhereParameter where = new WhereParameter("yearBuilt", _tblHomes.Parameters.YearBuilt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter InteriorSqFt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("interiorSqFt", _tblHomes.Parameters.InteriorSqFt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter PropertySqFt
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("propertySqFt", _tblHomes.Parameters.PropertySqFt);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter Bedrooms
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("bedrooms", _tblHomes.Parameters.Bedrooms);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter Bathrooms
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("bathrooms", _tblHomes.Parameters.Bathrooms);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter Garage
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("garage", _tblHomes.Parameters.Garage);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter Notes
                {
                    get
                    {
                        // Conditions on the four byte columns use their Binary parameters and are
                        // added to the query in exactly the same way as the text ones.
                        WhereParameter where = new WhereParameter("notes", _tblHomes.Parameters.Notes);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter Insurance
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("insurance", _tblHomes.Parameters.Insurance);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter Mortgage
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("mortgage", _tblHomes.Parameters.Mortgage);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    
                public WhereParameter Warranty
                {
                    get
                    {
                        WhereParameter where = new WhereParameter("warranty", _tblHomes.Parameters.Warranty);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
    

                /// <summary>
                /// Set once in the constructor. Every condition this helper creates ends up in
                /// _clause._entity.Query.
                /// </summary>
                private WhereClause _clause;
            }
            #endregion
        
            /// <summary>
            /// The first read creates and registers the condition; later reads return the same
            /// object, so setting a value twice changes one condition rather than adding a second.
            /// </summary>
            public WhereParameter HomeID
            {
                get
                {
                    // Null before the first read and again after WhereClauseReset. In either case
                    // the next read adds a new condition to the query.
                    if(_HomeID_W == null)
                    {
                        // Going through TearOff means the condition is registered once, here, and
                        // then reused. Reading Where.HomeID twice yields one condition, while
                        // reading Where.TearOff.HomeID twice yields two.
                        _HomeID_W = TearOff.HomeID;
                    }
                
                    return _HomeID_W;
                }
            }

            public WhereParameter HomeDescription
            {
                get
                {
                    if(_HomeDescription_W == null)
                    {
                        _HomeDescription_W = TearOff.HomeDescription;
                    }
                
                    return _HomeDescription_W;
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

            public WhereParameter StreetAddress
            {
                get
                {
                    if(_StreetAddress_W == null)
                    {
                        _StreetAddress_W = TearOff.StreetAddress;
                    }
                
                    return _StreetAddress_W;
                }
            }

            public WhereParameter City
            {
                get
                {
                    if(_City_W == null)
                    {
                        _City_W = TearOff.City;
                    }
                
                    return _City_W;
                }
            }

            public WhereParameter State
            {
                get
                {
                    if(_State_W == null)
                    {
                        _State_W = TearOff.State;
                    }
                
                    return _State_W;
                }
            }

            public WhereParameter PostalCode
            {
                get
                {
                    if(_PostalCode_W == null)
                    {
                        _PostalCode_W = TearOff.PostalCode;
                    }
                
                    return _PostalCode_W;
                }
            }

            public WhereParameter YearBuilt
            {
                get
                {
                    if(_YearBuilt_W == null)
                    {
                        _YearBuilt_W = TearOff.YearBuilt;
                    }
                
                    return _YearBuilt_W;
                }
            }

            public WhereParameter InteriorSqFt
            {
                get
                {
                    if(_InteriorSqFt_W == null)
                    {
                        _InteriorSqFt_W = TearOff.InteriorSqFt;
                    }
                
                    return _InteriorSqFt_W;
                }
            }

            public WhereParameter PropertySqFt
            {
                get
                {
                    if(_PropertySqFt_W == null)
                    {
                        _PropertySqFt_W = TearOff.PropertySqFt;
                    }
                
                    return _PropertySqFt_W;
                }
            }

            public WhereParameter Bedrooms
            {
                get
                {
                    if(_Bedrooms_W == null)
                    {
                        _Bedrooms_W = TearOff.Bedrooms;
                    }
                
                    return _Bedrooms_W;
                }
            }

            public WhereParameter Bathrooms
            {
                get
                {
                    if(_Bathrooms_W == null)
                    {
                        _Bathrooms_W = TearOff.Bathrooms;
                    }
                
                    return _Bathrooms_W;
                }
            }

            public WhereParameter Garage
            {
                get
                {
                    if(_Garage_W == null)
                    {
                        _Garage_W = TearOff.Garage;
                    }
                
                    return _Garage_W;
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

            public WhereParameter Insurance
            {
                get
                {
                    if(_Insurance_W == null)
                    {
                        _Insurance_W = TearOff.Insurance;
                    }
                
                    return _Insurance_W;
                }
            }

            public WhereParameter Mortgage
            {
                get
                {
                    if(_Mortgage_W == null)
                    {
                        _Mortgage_W = TearOff.Mortgage;
                    }
                
                    return _Mortgage_W;
                }
            }

            public WhereParameter Warranty
            {
                get
                {
                    if(_Warranty_W == null)
                    {
                        // Warranty is the last of the seventeen cached conditions. A new column
                        // would need a property here, a field below and a line in
                        // WhereClauseReset.
                        _Warranty_W = TearOff.Warranty;
                    }
                
                    return _Warranty_W;
                }
            }

            /// <summary>
            /// Clears the cached conditions and the query's own list together. Clearing only the
            /// fields would leave the old conditions in the query, and clearing only the query
            /// would let the cached objects be returned again without being registered.
            /// </summary>
            public void WhereClauseReset()
            {
                // Every slot is reset, including those for columns never read. Those slots are
                // already null, so resetting them changes nothing.
                _HomeID_W = null;
                _HomeDescription_W = null;
                _Active_W = null;
                _StreetAddress_W = null;
                _City_W = null;
                _State_W = null;
                _PostalCode_W = null;
                _YearBuilt_W = null;
                _InteriorSqFt_W = null;
                _PropertySqFt_W = null;
                _Bedrooms_W = null;
                _Bathrooms_W = null;
                _Garage_W = null;
                _Notes_W = null;
                _Insurance_W = null;
                _Mortgage_W = null;
                _Warranty_W = null;
                this._entity.Query.FlushWhereParameters();
            }

            /// <summary>
            /// One slot per column, seventeen in all. Each holds the condition its property
            /// registered, or null.
            /// </summary>
            private WhereParameter _HomeID_W = null;
            private WhereParameter _HomeDescription_W = null;
            private WhereParameter _Active_W = null;
            private WhereParameter _StreetAddress_W = null;
            private WhereParameter _City_W = null;
            private WhereParameter _State_W = null;
            private WhereParameter _PostalCode_W = null;
            private WhereParameter _YearBuilt_W = null;
            private WhereParameter _InteriorSqFt_W = null;
            private WhereParameter _PropertySqFt_W = null;
            private WhereParameter _Bedrooms_W = null;
            private WhereParameter _Bathrooms_W = null;
            private WhereParameter _Garage_W = null;
            private WhereParameter _Notes_W = null;
            private WhereParameter _Insurance_W = null;
            private WhereParameter _Mortgage_W = null;
            private WhereParameter _Warranty_W = null;
            /// <summary>
            /// Typed as BusinessEntity, so the clause can use only members of that base type; here
            /// it uses only Query.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Null until TearOff is first read. WhereClauseReset does not clear it, since it holds
            /// no conditions.
            /// </summary>
            private TearOffWhereParameter _tearOff;
            
        }

        /// <summary>
        /// Created lazily and bound to this entity; FlushData sets it back to null.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if(_whereClause == null)
                {
                    // The new clause is bound to this entity. A reference kept by a caller from
                    // before FlushData still points at this same entity, but Where no longer
                    // returns that object.
                    _whereClause = new WhereClause(this);
                }
        
                return _whereClause;
            }
        }
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Same pattern as WhereClause, but for aggregate functions over columns. Each property
        /// read registers an aggregate with the query, and the result shape depends on the
        /// aggregates added.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// As with WhereClause, every aggregate goes to the Query of this one entity.
            /// </summary>
            public AggregateClause(BusinessEntity entity)
            {
                this._entity = entity;
            }

            /// <summary>
            /// Like the where TearOff, every read adds another aggregate, so the same column can be
            /// summed and counted in one query.
            /// </summary>
            public TearOffAggregateParameter TearOff
            {
                get
                {
                    if(_tearOff == null)
                    {
                        // Created on first read and kept for the life of the clause;
                        // AggregateClauseReset leaves it in place.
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
        
                public AggregateParameter HomeID
                {
                    get
                    {
                        // Each getter builds an aggregate over one column, using that column's
                        // parameter, and adds it to the query at once. The getter sets no function
                        // on it, so any choice of function is made on the returned object.
                        AggregateParameter aggregate = new AggregateParameter("homeID", _tblHomes.Parameters.HomeID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter HomeDescription
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("homeDescription", _tblHomes.Parameters.HomeDescription);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter Active
                {
                    get
                    {
                        // The column name is "Active" with a capital A here too, as everywhere
                        // Active is named.
                        AggregateParameter aggregate = new AggregateParameter("Active", _tblHomes.Parameters.Active);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter StreetAddress
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("streetAddress", _tblHomes.Parameters.StreetAddress);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter City
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("city", _tblHomes.Parameters.City);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter State
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("state", _tblHomes.Parameters.State);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter PostalCode
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("postalCode", _tblHomes.Parameters.PostalCode);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter YearBuilt
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("yearBuilt", _tblHomes.Parameters.YearBuilt);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter InteriorSqFt
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("interiorSqFt", _tblHomes.Parameters.InteriorSqFt);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter PropertySqFt
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("propertySqFt", _tblHomes.Parameters.PropertySqFt);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter Bedrooms
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("bedrooms", _tblHomes.Parameters.Bedrooms);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter Bathrooms
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("bathrooms", _tblHomes.Parameters.Bathrooms);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter Garage
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("garage", _tblHomes.Parameters.Garage);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter Notes
                {
                    get
                    {
                        // Aggregates can be requested on the byte columns as well; the getters
                        // make no distinction by column type.
                        AggregateParameter aggregate = new AggregateParameter("notes", _tblHomes.Parameters.Notes);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter Insurance
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("insurance", _tblHomes.Parameters.Insurance);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter Mortgage
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("mortgage", _tblHomes.Parameters.Mortgage);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    
                public AggregateParameter Warranty
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter("warranty", _tblHomes.Parameters.Warranty);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
    

                /// <summary>
                /// The link every getter uses to reach the entity's Query.
                /// </summary>
                private AggregateClause _clause;
            }
            #endregion
        
            /// <summary>
            /// Cached per column like the where properties: repeated reads return and modify one
            /// aggregate instead of adding more.
            /// </summary>
            public AggregateParameter HomeID
            {
                get
                {
                    // Null before the first read and again after AggregateClauseReset. In either
                    // case the read goes through TearOff and registers a new aggregate.
                    if(_HomeID_W == null)
                    {
                        // Reading Aggregate.HomeID twice returns one aggregate, while reading
                        // Aggregate.TearOff.HomeID twice adds two.
                        _HomeID_W = TearOff.HomeID;
                    }
                
                    return _HomeID_W;
                }
            }

            public AggregateParameter HomeDescription
            {
                get
                {
                    if(_HomeDescription_W == null)
                    {
                        _HomeDescription_W = TearOff.HomeDescription;
                    }
                
                    return _HomeDescription_W;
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

            public AggregateParameter StreetAddress
            {
                get
                {
                    if(_StreetAddress_W == null)
                    {
                        _StreetAddress_W = TearOff.StreetAddress;
                    }
                
                    return _StreetAddress_W;
                }
            }

            public AggregateParameter City
            {
                get
                {
                    if(_City_W == null)
                    {
                        _City_W = TearOff.City;
                    }
                
                    return _City_W;
                }
            }

            public AggregateParameter State
            {
                get
                {
                    if(_State_W == null)
                    {
                        _State_W = TearOff.State;
                    }
                
                    return _State_W;
                }
            }

            public AggregateParameter PostalCode
            {
                get
                {
                    if(_PostalCode_W == null)
                    {
                        _PostalCode_W = TearOff.PostalCode;
                    }
                
                    return _PostalCode_W;
                }
            }

            public AggregateParameter YearBuilt
            {
                get
                {
                    if(_YearBuilt_W == null)
                    {
                        _YearBuilt_W = TearOff.YearBuilt;
                    }
                
                    return _YearBuilt_W;
                }
            }

            public AggregateParameter InteriorSqFt
            {
                get
                {
                    if(_InteriorSqFt_W == null)
                    {
                        _InteriorSqFt_W = TearOff.InteriorSqFt;
                    }
                
                    return _InteriorSqFt_W;
                }
            }

            public AggregateParameter PropertySqFt
            {
                get
                {
                    if(_PropertySqFt_W == null)
                    {
                        _PropertySqFt_W = TearOff.PropertySqFt;
                    }
                
                    return _PropertySqFt_W;
                }
            }

            public AggregateParameter Bedrooms
            {
                get
                {
                    if(_Bedrooms_W == null)
                    {
                        _Bedrooms_W = TearOff.Bedrooms;
                    }
                
                    return _Bedrooms_W;
                }
            }

            public AggregateParameter Bathrooms
            {
                get
                {
                    if(_Bathrooms_W == null)
                    {
                        _Bathrooms_W = TearOff.Bathrooms;
                    }
                
                    return _Bathrooms_W;
                }
            }

            public AggregateParameter Garage
            {
                get
                {
                    if(_Garage_W == null)
                    {
                        _Garage_W = TearOff.Garage;
                    }
                
                    return _Garage_W;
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

            public AggregateParameter Insurance
            {
                get
                {
                    if(_Insurance_W == null)
                    {
                        _Insurance_W = TearOff.Insurance;
                    }
                
                    return _Insurance_W;
                }
            }

            public AggregateParameter Mortgage
            {
                get
                {
                    if(_Mortgage_W == null)
                    {
                        _Mortgage_W = TearOff.Mortgage;
                    }
                
                    return _Mortgage_W;
                }
            }

            public AggregateParameter Warranty
            {
                get
                {
                    if(_Warranty_W == null)
                    {
                        // Warranty is the last of the seventeen cached aggregates. A new column
                        // would need a property here, a field below and a line in
                        // AggregateClauseReset.
                        _Warranty_W = TearOff.Warranty;
                    }
                
                    return _Warranty_W;
                }
            }

            /// <summary>
            /// Clears the cached aggregates and the query's list together, for the same reason as
            /// WhereClauseReset.
            /// </summary>
            public void AggregateClauseReset()
            {
                _HomeID_W = null;
                _HomeDescription_W = null;
                _Active_W = null;
                _StreetAddress_W = null;
                _City_W = null;
                _State_W = null;
                _PostalCode_W = null;
                _YearBuilt_W = null;
                _InteriorSqFt_W = null;
                _PropertySqFt_W = null;
                _Bedrooms_W = null;
                _Bathrooms_W = null;
                _Garage_W = null;
                _Notes_W = null;
                _Insurance_W = null;
                _Mortgage_W = null;
                _Warranty_W = null;

                this._entity.Query.FlushAggregateParameters();
            }

            /// <summary>
            /// One cached aggregate per column, seventeen in all, each null until its property is
            /// first read.
            /// </summary>
            private AggregateParameter _HomeID_W = null;
            private AggregateParameter _HomeDescription_W = null;
            private AggregateParameter _Active_W = null;
            private AggregateParameter _StreetAddress_W = null;
            private AggregateParameter _City_W = null;
            private AggregateParameter _State_W = null;
            private AggregateParameter _PostalCode_W = null;
            private AggregateParameter _YearBuilt_W = null;
            private AggregateParameter _InteriorSqFt_W = null;
            private AggregateParameter _PropertySqFt_W = null;
            private AggregateParameter _Bedrooms_W = null;
            private AggregateParameter _Bathrooms_W = null;
            private AggregateParameter _Garage_W = null;
            private AggregateParameter _Notes_W = null;
            private AggregateParameter _Insurance_W = null;
            private AggregateParameter _Mortgage_W = null;
            private AggregateParameter _Warranty_W = null;
            /// <summary>
            /// BusinessEntity, as in WhereClause; only its Query is used.
            /// </summary>
            private BusinessEntity _entity;
            private TearOffAggregateParameter _tearOff;
            
        }

        /// <summary>
        /// Created lazily and bound to this entity; FlushData sets it back to null.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if(_aggregateClause == null)
                {
                    // Where and Aggregate are independent objects. Resetting one clause leaves the
                    // other's registrations in the query.
                    _aggregateClause = new AggregateClause(this);
                }
        
                return _aggregateClause;
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Builds a new insert command on each call. This method sets no connection or transaction
        /// on it.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            // A fresh FbCommand per call means the parameter list and the HomeID direction set
            // below never carry over between saves.
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // The stored procedure takes its arguments by position, so the seventeen placeholders
            // must match the seventeen parameters CreateParameters adds, in the same order;
            // adding, removing or reordering a column means changing the procedure signature, this
            // text and CreateParameters together.
            cmd.CommandText = "EXECUTE PROCEDURE PI_TBLHOMES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            CreateParameters(cmd);
            // The lookup goes through a fresh FbParameter only to read its name, "@HomeID", which
            // must match the name given to the parameter CreateParameters added; renaming one
            // without the other makes this indexer miss.
            FbParameter p = (FbParameter)cmd.Parameters[Parameters.HomeID.ParameterName];
            // InputOutput lets the procedure hand back the key it assigns, so after an insert the
            // row's homeID column is filled from the database value rather than keeping whatever
            // placeholder the new row held.
            p.Direction = ParameterDirection.InputOutput;
            // Of the seventeen parameters, only HomeID has its direction changed; the other
            // sixteen stay input-only.
            return cmd;
        }

        protected override IDbCommand GetUpdateCommand()
        {
            // A separate command object from the insert one, also built fresh on each call.
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // Same positional contract as the insert: seventeen placeholders, in CreateParameters
            // order, matching the PU_TBLHOMES signature.
            cmd.CommandText = "EXECUTE PROCEDURE PU_TBLHOMES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            // Adds the same seventeen bound parameters as the insert, each one a new FbParameter
            // from the factory.
            CreateParameters(cmd);
            // HomeID is also InputOutput here so the update shares the insert's parameter list
            // unchanged; the procedure is expected to identify the row by this value.
            FbParameter p = (FbParameter)cmd.Parameters[Parameters.HomeID.ParameterName];
            p.Direction = ParameterDirection.InputOutput;
            // The update differs from the insert only in the procedure name; both send the current
            // values of all seventeen columns.
            return cmd;
        }

        protected override IDbCommand GetDeleteCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // Delete needs only the key, so this command builds its single parameter by hand
            // instead of calling CreateParameters; the one placeholder must stay in step with
            // PD_TBLHOMES.
            cmd.CommandText = "EXECUTE PROCEDURE PD_TBLHOMES (?)";
            FbParameter p;
            // The parameter added is a new FbParameter from the Parameters factory, so it is not
            // shared with the insert or update commands.
            p = cmd.Parameters.Add(_tblHomes.Parameters.HomeID);
            // SourceColumn binds the parameter to the row's homeID, so the key is taken from the
            // row being deleted.
            p.SourceColumn = "homeID";
            // Current is the version read for the key; because the row is being deleted, the key
            // column must not be edited before the delete is saved, or the procedure receives the
            // new value instead of the stored one.
            p.SourceVersion = DataRowVersion.Current;
            // The command has a single parameter, and homeID stays input-only here, unlike in the
            // insert and update commands.
            return cmd;
        }

        /// <summary>
        /// Adds one parameter per column, bound to its DataRow column by SourceColumn so the data
        /// adapter fills each value from the row being saved. The order here is the argument order
        /// of PI_TBLHOMES and PU_TBLHOMES, and each SourceColumn must equal the matching
        /// ColumnNames constant, including the capitalised "Active".
        /// </summary>
        private IDbCommand CreateParameters(FbCommand cmd)
        {
            // The method returns the same cmd object that was passed in.
            FbParameter p;
            p = cmd.Parameters.Add(_tblHomes.Parameters.HomeID);
            p.SourceColumn = "homeID";
            // Current means inserts and updates send the edited values of the row, not the values
            // first loaded.
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.HomeDescription);
            p.SourceColumn = "homeDescription";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.Active);
            p.SourceColumn = "Active";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.StreetAddress);
            p.SourceColumn = "streetAddress";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.City);
            p.SourceColumn = "city";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.State);
            p.SourceColumn = "state";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.PostalCode);
            p.SourceColumn = "postalCode";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.YearBuilt);
            p.SourceColumn = "yearBuilt";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.InteriorSqFt);
            p.SourceColumn = "interiorSqFt";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.PropertySqFt);
            p.SourceColumn = "propertySqFt";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.Bedrooms);
            p.SourceColumn = "bedrooms";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.Bathrooms);
            p.SourceColumn = "bathrooms";
            p.SourceVersion = DataRowVersion.Current;
            // Garage is the thirteenth parameter and the last text one. The four byte columns
            // after it fill positions fourteen to seventeen.
            p = cmd.Parameters.Add(_tblHomes.Parameters.Garage);
            p.SourceColumn = "garage";
            p.SourceVersion = DataRowVersion.Current;
            // The four document columns are Binary parameters with size 0, so their length is
            // taken from the byte array at run time rather than capped here.
            p = cmd.Parameters.Add(_tblHomes.Parameters.Notes);
            p.SourceColumn = "notes";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.Insurance);
            p.SourceColumn = "insurance";
            p.SourceVersion = DataRowVersion.Current;
            p = cmd.Parameters.Add(_tblHomes.Parameters.Mortgage);
            p.SourceColumn = "mortgage";
            p.SourceVersion = DataRowVersion.Current;
            // Warranty is the seventeenth parameter and matches the last ? in both procedure
            // calls.
            p = cmd.Parameters.Add(_tblHomes.Parameters.Warranty);
            p.SourceColumn = "warranty";
            p.SourceVersion = DataRowVersion.Current;
            return cmd;
        }
        #endregion

    }
}
