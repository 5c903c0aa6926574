/*
 * Maps a Firebird contact table onto the dOOdads FirebirdSqlEntity base, so that rows can be
 * loaded, read, edited and saved as objects. The constructor names the table; both load methods
 * call stored procedures through LoadFromSql; and the insert, update and delete commands are
 * stored-procedure calls whose parameters get their values from the row's columns. The typed
 * properties read and write the current row through the base getters and setters. The s_
 * properties add a string view in which the empty string stands for a null column. The Where and
 * Aggregate clause objects are created lazily, once per entity. Each one adds parameters to the
 * entity's Query and caches them until a reset or FlushData.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract, so it can only be used through a derived class. Every column appears here as a
	/// typed property, an s_ string property, a column-name constant and a parameter factory, so
	/// adding a column means touching all of these.
	/// </summary>
	public abstract class _tblContact : FirebirdSqlEntity
	{
		/// <summary>
		/// QuerySource and MappingName both take the table name. Dialect is set to 3, the Firebird
		/// SQL dialect the base is told to use.
		/// </summary>
		public _tblContact()
		{
			this.QuerySource = "tblContact";
			this.MappingName = "tblContact";
			this.Dialect = 3;
		}
	
		#region Methods
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Nulling both cached clause objects makes the next read of Where or Aggregate build new
		/// ones with empty caches. Without this, cached parameter objects from an earlier query
		/// would be handed out again after the base flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		#region ILoad methods
		
		#region LoadAll
		
		/// <summary>
		/// Loads all the records from the underlying database table into the 
		/// current collection object.
		/// </summary>
		/// <returns>true if the load Succeeded</returns>
		public Boolean LoadAll() 
		{
            // The procedure is called with no arguments; its name alone decides which rows come
            // back. The return value is whatever LoadFromSql reports.
            System.Collections.Specialized.ListDictionary parameters = null;
            return base.LoadFromSql("PL_TBLCONTACT", parameters);
}
		#endregion
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads a single row of via the primary key.
		/// </summary>
		/// <param name="ContactID">The value of the primary key column of this table.</param>
		/// <returns>true if the load was successful.</returns>
		public virtual Boolean LoadByPrimaryKey(Int32 ContactID)
		{
			// The key is a new FbParameter from Parameters.ContactID, and the value is the id that
			// is passed in, for example 42. PK_TBLCONTACT then receives that one value, and the
			// base reports success or failure.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_tblContact.Parameters.ContactID, ContactID);
			
			return base.LoadFromSql("PK_TBLCONTACT", parameters);
		}
		
		#endregion
		#endregion
		#endregion
		
		#region Properties
		
		
		#region ContactID
		
		/// <summary>
		/// The typed properties go straight to the base accessors by column name. What happens when
		/// such a column holds null is decided by the base, not here; use the matching s_ property
		/// when null must be handled.
		/// </summary>
		public virtual Int32 ContactID
		{
			get
			{
				return base.Getint("ContactID");
			}
			
			set
			{
				base.Setint("ContactID", value);
			}
		}
		#endregion
		
		
		#region FirstName
		
		/// <summary>
		/// Text columns pass through unchanged in both directions. The size of 50 appears only in
		/// the matching FbParameter further down, not in these accessors.
		/// </summary>
		public virtual System.String FirstName
		{
			get
			{
				return base.Getstring("FirstName");
			}
			
			set
			{
				base.Setstring("FirstName", value);
			}
		}
		#endregion
		
		
		#region LastName
		
		public virtual System.String LastName
		{
			get
			{
				return base.Getstring("LastName");
			}
			
			set
			{
				base.Setstring("LastName", value);
			}
		}
		#endregion
		
		
		#region Email
		
		public virtual System.String Email
		{
			get
			{
				return base.Getstring("Email");
			}
			
			set
			{
				base.Setstring("Email", value);
			}
		}
		#endregion
		
		
		#region Company
		
		public virtual System.String Company
		{
			get
			{
				return base.Getstring("Company");
			}
			
			set
			{
				base.Setstring("Company", value);
			}
		}
		#endregion
		
		
		#region Address
		
		public virtual System.String Address
		{
			get
			{
				return base.Getstring("Address");
			}
			
			set
			{
				base.Setstring("Address", value);
			}
		}
		#endregion
		
		
		#region BusinessPhone
		
		public virtual System.String BusinessPhone
		{
			get
			{
				return base.Getstring("BusinessPhone");
			}
			
			set
			{
				base.Setstring("BusinessPhone", value);
			}
		}
		#endregion
		
		
		#region BusinessFax
		
		public virtual System.String BusinessFax
		{
			get
			{
				return base.Getstring("BusinessFax");
			}
			
			set
			{
				base.Setstring("BusinessFax", value);
			}
		}
		#endregion
		
		
		#region MobilePhone
		
		public virtual System.String MobilePhone
		{
			get
			{
				return base.Getstring("MobilePhone");
			}
			
			set
			{
				base.Setstring("MobilePhone", value);
			}
		}
		#endregion
		
		#region String Properties

		
		#region s_ContactID
		
		/// <summary>
		/// The getter returns string.Empty for a null column and otherwise the base's string form
		/// of the int. The setter maps only the empty string to null. Any other text, such as "42",
		/// is converted by SetintAsString and stored through ContactID. A null value is not the
		/// empty string, so it takes the else branch and goes to the base conversion.
		/// </summary>
		public virtual System.String s_ContactID
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.ContactID) ? string.Empty : base.GetintAsString(_tblContact.ColumnNames.ContactID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.ContactID);
				else
					this.ContactID = base.SetintAsString(_tblContact.ColumnNames.ContactID, value);
			}
		}
		#endregion
		

		#region s_FirstName
		
		/// <summary>
		/// The empty string is written as null and read back as empty. Through these properties, an
		/// empty name and a null column therefore look the same. The same rule holds for every s_
		/// property below.
		/// </summary>
		public virtual System.String s_FirstName
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.FirstName) ? string.Empty : base.GetstringAsString(_tblContact.ColumnNames.FirstName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.FirstName);
				else
					this.FirstName = base.SetstringAsString(_tblContact.ColumnNames.FirstName, value);
			}
		}
		#endregion
		

		#region s_LastName
		
		public virtual System.String s_LastName
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.LastName) ? string.Empty : base.GetstringAsString(_tblContact.ColumnNames.LastName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.LastName);
				else
					this.LastName = base.SetstringAsString(_tblContact.ColumnNames.LastName, value);
			}
		}
		#endregion
		

		#region s_Email
		
		public virtual System.String s_Email
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.Email) ? string.Empty : base.GetstringAsString(_tblContact.ColumnNames.Email);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.Email);
				else
					this.Email = base.SetstringAsString(_tblContact.ColumnNames.Email, value);
			}
		}
		#endregion
		

		#region s_Company
		
		public virtual System.String s_Company
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.Company) ? string.Empty : base.GetstringAsString(_tblContact.ColumnNames.Company);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.Company);
				else
					this.Company = base.SetstringAsString(_tblContact.ColumnNames.Company, value);
			}
		}
		#endregion
		

		#region s_Address
		
		public virtual System.String s_Address
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.Address) ? string.Empty : base.GetstringAsString(_tblContact.ColumnNames.Address);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.Address);
				else
					this.Address = base.SetstringAsString(_tblContact.ColumnNames.Address, value);
			}
		}
		#endregion
		

		#region s_BusinessPhone
		
		public virtual System.String s_BusinessPhone
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.BusinessPhone) ? string.Empty : base.GetstringAsString(_tblContact.ColumnNames.BusinessPhone);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.BusinessPhone);
				else
					this.BusinessPhone = base.SetstringAsString(_tblContact.ColumnNames.BusinessPhone, value);
			}
		}
		#endregion
		

		#region s_BusinessFax
		
		public virtual System.String s_BusinessFax
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.BusinessFax) ? string.Empty : base.GetstringAsString(_tblContact.ColumnNames.BusinessFax);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.BusinessFax);
				else
					this.BusinessFax = base.SetstringAsString(_tblContact.ColumnNames.BusinessFax, value);
			}
		}
		#endregion
		

		#region s_MobilePhone
		
		/// <summary>
		/// Same null-to-empty mapping as the other s_ properties. An empty value clears the column
		/// to null instead of storing empty text.
		/// </summary>
		public virtual System.String s_MobilePhone
		{
			get
			{
				return this.IsColumnNull(_tblContact.ColumnNames.MobilePhone) ? string.Empty : base.GetstringAsString(_tblContact.ColumnNames.MobilePhone);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_tblContact.ColumnNames.MobilePhone);
				else
					this.MobilePhone = base.SetstringAsString(_tblContact.ColumnNames.MobilePhone, value);
			}
		}
		#endregion
		

		#endregion
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the owning entity's Query. Each column property hands out
		/// one cached WhereParameter, created and added to the Query on first read. The TearOff
		/// properties add a fresh parameter on every read, which allows more than one condition on
		/// the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then kept for the life of this clause object.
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
			/// Each getter has a side effect. Reading it builds a new WhereParameter and adds it to
			/// the entity's Query straight away, even if the caller ignores the result. Reading the
			/// same property twice adds two conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ContactID
				{
					get
					{
						// Pairs the column name with a new FbParameter from Parameters. The
						// parameter carries the name and type that the query will bind the
						// condition's value to.
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.ContactID, _tblContact.Parameters.ContactID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter FirstName
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.FirstName, _tblContact.Parameters.FirstName);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter LastName
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.LastName, _tblContact.Parameters.LastName);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Email
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.Email, _tblContact.Parameters.Email);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Company
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.Company, _tblContact.Parameters.Company);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Address
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.Address, _tblContact.Parameters.Address);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter BusinessPhone
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.BusinessPhone, _tblContact.Parameters.BusinessPhone);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter BusinessFax
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.BusinessFax, _tblContact.Parameters.BusinessFax);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter MobilePhone
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_tblContact.ColumnNames.MobilePhone, _tblContact.Parameters.MobilePhone);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				/// <summary>
				/// Gives the tear-off access to the owning clause's private _entity. This is
				/// allowed because the tear-off class is nested inside the clause.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
				/// <summary>
				/// On first read this calls TearOff.ContactID, which adds the parameter to the
				/// Query. Later reads return the same object, so reading it repeatedly does not add
				/// the condition again. After WhereClauseReset, the next read adds a new one.
				/// </summary>
				public WhereParameter ContactID
				{
					get 
					{
						if(_ContactID_W == null)
						{
							_ContactID_W = TearOff.ContactID;
						}
						
						return _ContactID_W;
					}
				}

				/// <summary>
				/// Same caching rule as ContactID: one registered parameter per column until the
				/// next reset.
				/// </summary>
				public WhereParameter FirstName
				{
					get 
					{
						if(_FirstName_W == null)
						{
							_FirstName_W = TearOff.FirstName;
						}
						
						return _FirstName_W;
					}
				}

				public WhereParameter LastName
				{
					get 
					{
						if(_LastName_W == null)
						{
							_LastName_W = TearOff.LastName;
						}
						
						return _LastName_W;
					}
				}

				public WhereParameter Email
				{
					get 
					{
						if(_Email_W == null)
						{
							_Email_W = TearOff.Email;
						}
						
						return _Email_W;
					}
				}

				public WhereParameter Company
				{
					get 
					{
						if(_Company_W == null)
						{
							_Company_W = TearOff.Company;
						}
						
						return _Company_W;
					}
				}

				public WhereParameter Address
				{
					get 
					{
						if(_Address_W == null)
						{
							_Address_W = TearOff.Address;
						}
						
						return _Address_W;
					}
				}

				public WhereParameter BusinessPhone
				{
					get 
					{
						if(_BusinessPhone_W == null)
						{
							_BusinessPhone_W = TearOff.BusinessPhone;
						}
						
						return _BusinessPhone_W;
					}
				}

				public WhereParameter BusinessFax
				{
					get 
					{
						if(_BusinessFax_W == null)
						{
							_BusinessFax_W = TearOff.BusinessFax;
						}
						
						return _BusinessFax_W;
					}
				}

				public WhereParameter MobilePhone
				{
					get 
					{
						if(_MobilePhone_W == null)
						{
							_MobilePhone_W = TearOff.MobilePhone;
						}
						
						return _MobilePhone_W;
					}
				}
		
			/// <summary>
			/// Both steps are needed. Flushing only the Query would leave these properties
			/// returning parameters that are no longer added to the query. Clearing only the fields
			/// would leave the old conditions in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				this._ContactID_W = null;
				this._FirstName_W = null;
				this._LastName_W = null;
				this._Email_W = null;
				this._Company_W = null;
				this._Address_W = null;
				this._BusinessPhone_W = null;
				this._BusinessFax_W = null;
				this._MobilePhone_W = null;
				this._entity.Query.FlushWhereParameters();
			}

				/// <summary>
				/// Null means the column's parameter has not been requested since construction or
				/// since the last reset.
				/// </summary>
				private WhereParameter _ContactID_W = null;
				private WhereParameter _FirstName_W = null;
				private WhereParameter _LastName_W = null;
				private WhereParameter _Email_W = null;
				private WhereParameter _Company_W = null;
				private WhereParameter _Address_W = null;
				private WhereParameter _BusinessPhone_W = null;
				private WhereParameter _BusinessFax_W = null;
				private WhereParameter _MobilePhone_W = null;
			/// <summary>
			/// The entity whose Query receives the parameters. The tear-off reaches it through its
			/// _clause reference.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause, but builds AggregateParameters and adds them through
		/// AddAggregateParameter. Cached properties add a parameter once per column, while TearOff
		/// adds a new one on every read.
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
			/// As with the where tear-off, each read adds a new aggregate parameter to the Query
			/// immediately. Two reads of one property give two aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter ContactID
				{
					get
					{
						// The column name and a new FbParameter for that column, added to the
						// Query before the parameter is returned.
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.ContactID, _tblContact.Parameters.ContactID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter FirstName
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.FirstName, _tblContact.Parameters.FirstName);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter LastName
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.LastName, _tblContact.Parameters.LastName);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Email
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.Email, _tblContact.Parameters.Email);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Company
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.Company, _tblContact.Parameters.Company);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter Address
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.Address, _tblContact.Parameters.Address);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter BusinessPhone
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.BusinessPhone, _tblContact.Parameters.BusinessPhone);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter BusinessFax
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.BusinessFax, _tblContact.Parameters.BusinessFax);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter MobilePhone
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_tblContact.ColumnNames.MobilePhone, _tblContact.Parameters.MobilePhone);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion
		
				/// <summary>
				/// On first read this adds the aggregate through TearOff and caches it. Later reads
				/// return the same instance until AggregateClauseReset.
				/// </summary>
				public AggregateParameter ContactID
				{
					get 
					{
						if(_ContactID_W == null)
						{
							_ContactID_W = TearOff.ContactID;
						}
						
						return _ContactID_W;
					}
				}

				public AggregateParameter FirstName
				{
					get 
					{
						if(_FirstName_W == null)
						{
							_FirstName_W = TearOff.FirstName;
						}
						
						return _FirstName_W;
					}
				}

				public AggregateParameter LastName
				{
					get 
					{
						if(_LastName_W == null)
						{
							_LastName_W = TearOff.LastName;
						}
						
						return _LastName_W;
					}
				}

				public AggregateParameter Email
				{
					get 
					{
						if(_Email_W == null)
						{
							_Email_W = TearOff.Email;
						}
						
						return _Email_W;
					}
				}

				public AggregateParameter Company
				{
					get 
					{
						if(_Company_W == null)
						{
							_Company_W = TearOff.Company;
						}
						
						return _Company_W;
					}
				}

				public AggregateParameter Address
				{
					get 
					{
						if(_Address_W == null)
						{
							_Address_W = TearOff.Address;
						}
						
						return _Address_W;
					}
				}

				public AggregateParameter BusinessPhone
				{
					get 
					{
						if(_BusinessPhone_W == null)
						{
							_BusinessPhone_W = TearOff.BusinessPhone;
						}
						
						return _BusinessPhone_W;
					}
				}

				public AggregateParameter BusinessFax
				{
					get 
					{
						if(_BusinessFax_W == null)
						{
							_BusinessFax_W = TearOff.BusinessFax;
						}
						
						return _BusinessFax_W;
					}
				}

				public AggregateParameter MobilePhone
				{
					get 
					{
						if(_MobilePhone_W == null)
						{
							_MobilePhone_W = TearOff.MobilePhone;
						}
						
						return _MobilePhone_W;
					}
				}
		
			/// <summary>
			/// Clears the nine cached aggregates and flushes the Query's aggregate parameters. The
			/// next read of any column property then adds a new aggregate.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._ContactID_W = null;
				this._FirstName_W = null;
				this._LastName_W = null;
				this._Email_W = null;
				this._Company_W = null;
				this._Address_W = null;
				this._BusinessPhone_W = null;
				this._BusinessFax_W = null;
				this._MobilePhone_W = null;
				this._entity.Query.FlushAggregateParameters();
			}

				/// <summary>
				/// The fields carry a _W suffix, but they hold AggregateParameters. As in
				/// WhereClause, null means not yet requested.
				/// </summary>
				private AggregateParameter _ContactID_W = null;
				private AggregateParameter _FirstName_W = null;
				private AggregateParameter _LastName_W = null;
				private AggregateParameter _Email_W = null;
				private AggregateParameter _Company_W = null;
				private AggregateParameter _Address_W = null;
				private AggregateParameter _BusinessPhone_W = null;
				private AggregateParameter _BusinessFax_W = null;
				private AggregateParameter _MobilePhone_W = null;
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
	
		#endregion
		
		#region Parameters

		/// <summary>
		/// Every getter returns a new FbParameter on each read. Each command, load call or query
		/// condition therefore gets its own object, and values set on one do not leak into another.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter ContactID
			{
				get
				{
					// The key is typed Numeric with size 0. Every text column below uses Char with
					// size 50.
					return new FbParameter("@ContactID", FbDbType.Numeric, 0);
				}
			}
			
			public static FbParameter FirstName
			{
				get
				{
					return new FbParameter("@FirstName", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter LastName
			{
				get
				{
					return new FbParameter("@LastName", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Email
			{
				get
				{
					return new FbParameter("@Email", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Company
			{
				get
				{
					return new FbParameter("@Company", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter Address
			{
				get
				{
					return new FbParameter("@Address", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter BusinessPhone
			{
				get
				{
					return new FbParameter("@BusinessPhone", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter BusinessFax
			{
				get
				{
					return new FbParameter("@BusinessFax", FbDbType.Char, 50);
				}
			}
			
			public static FbParameter MobilePhone
			{
				get
				{
					return new FbParameter("@MobilePhone", FbDbType.Char, 50);
				}
			}			
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// The constants are the table's column names, and the typed and s_ properties use them as
		/// keys into the row.
		/// </summary>
		public class ColumnNames
		{
            public const string ContactID = "ContactID";
            public const string FirstName = "FirstName";
            public const string LastName = "LastName";
            public const string Email = "Email";
            public const string Company = "Company";
            public const string Address = "Address";
            public const string BusinessPhone = "BusinessPhone";
            public const string BusinessFax = "BusinessFax";
            public const string MobilePhone = "MobilePhone";

			/// <summary>
			/// The lookup table is built on the first call. Because column and property names are
			/// identical here, each of the nine names maps to itself. An unknown name is missing
			/// from the Hashtable, and the lookup returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ContactID] = _tblContact.PropertyNames.ContactID;
					ht[FirstName] = _tblContact.PropertyNames.FirstName;
					ht[LastName] = _tblContact.PropertyNames.LastName;
					ht[Email] = _tblContact.PropertyNames.Email;
					ht[Company] = _tblContact.PropertyNames.Company;
					ht[Address] = _tblContact.PropertyNames.Address;
					ht[BusinessPhone] = _tblContact.PropertyNames.BusinessPhone;
					ht[BusinessFax] = _tblContact.PropertyNames.BusinessFax;
					ht[MobilePhone] = _tblContact.PropertyNames.MobilePhone;
				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so it is built once and shared by every instance of every derived class.
			/// </summary>
			static private Hashtable ht = null; 
		 }
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
            public const string ContactID = "ContactID";
            public const string FirstName = "FirstName";
            public const string LastName = "LastName";
            public const string Email = "Email";
            public const string Company = "Company";
            public const string Address = "Address";
            public const string BusinessPhone = "BusinessPhone";
            public const string BusinessFax = "BusinessFax";
            public const string MobilePhone = "MobilePhone";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, with the same lazy build. An unknown
			/// property name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ContactID] = _tblContact.ColumnNames.ContactID;
					ht[FirstName] = _tblContact.ColumnNames.FirstName;
					ht[LastName] = _tblContact.ColumnNames.LastName;
					ht[Email] = _tblContact.ColumnNames.Email;
					ht[Company] = _tblContact.ColumnNames.Company;
					ht[Address] = _tblContact.ColumnNames.Address;
					ht[BusinessPhone] = _tblContact.ColumnNames.BusinessPhone;
					ht[BusinessFax] = _tblContact.ColumnNames.BusinessFax;
					ht[MobilePhone] = _tblContact.ColumnNames.MobilePhone;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 		
		 }
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// The names of the s_ string properties, one for each column, each formed as "s_" plus the
		/// property name.
		/// </summary>
		public class StringPropertyNames
		{
            public const string ContactID = "s_ContactID";
            public const string FirstName = "s_FirstName";
            public const string LastName = "s_LastName";
            public const string Email = "s_Email";
            public const string Company = "s_Company";
            public const string Address = "s_Address";
            public const string BusinessPhone = "s_BusinessPhone";
            public const string BusinessFax = "s_BusinessFax";
            public const string MobilePhone = "s_MobilePhone";
		}
		#endregion

		#region Protected Update Methods
		/// <summary>
		/// The nine ? placeholders are positional. The order in which CreateParameters adds
		/// parameters must match the argument order of PI_TBLCONTACT, or values land in the wrong
		/// columns.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLCONTACT (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
			
		}
		
		/// <summary>
		/// Uses the same nine parameters, in the same order as insert. The key goes first with the
		/// other columns, so PU_TBLCONTACT must expect it in that position.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLCONTACT (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is passed. Its value comes from the row's Current version of ContactID.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLCONTACT (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_tblContact.Parameters.ContactID);
			p.SourceColumn = "ContactID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// SourceColumn ties each parameter to a column of the row being saved, so the value is
		/// filled in from that row when the command runs. The add order is ContactID, FirstName,
		/// LastName, Email, Company, Address, BusinessPhone, BusinessFax, MobilePhone. This order
		/// fixes which ? each value fills.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_tblContact.Parameters.ContactID);
			p.SourceColumn = "ContactID";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblContact.Parameters.FirstName);
			p.SourceColumn = "FirstName";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblContact.Parameters.LastName);
			p.SourceColumn = "LastName";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblContact.Parameters.Email);
			p.SourceColumn = "Email";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblContact.Parameters.Company);
			p.SourceColumn = "Company";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblContact.Parameters.Address);
			p.SourceColumn = "Address";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblContact.Parameters.BusinessPhone);
			p.SourceColumn = "BusinessPhone";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblContact.Parameters.BusinessFax);
			p.SourceColumn = "BusinessFax";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_tblContact.Parameters.MobilePhone);
			p.SourceColumn = "MobilePhone";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion

		/// <summary>
		/// Null until Where or Aggregate is first read. FlushData sets both back to null.
		/// </summary>
		private _tblContact.WhereClause _whereClause = null;
		private _tblContact.AggregateClause _aggregateClause = null;			
		
		#region Where Clause
		/// <summary>
		/// There is one clause object per entity. Conditions cached through it last across loads
		/// until WhereClauseReset or FlushData.
		/// </summary>
		public _tblContact.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _tblContact.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Created lazily like Where. Cached aggregates last until AggregateClauseReset or
		/// FlushData.
		/// </summary>
		public _tblContact.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _tblContact.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		#endregion
	}
}
