/*
 * Round-trips every table's entity through the open data file. RoundTrip adds a row, loads it by
 * key, by LoadAll and by a where on the key, changes it and deletes it. Fill sets values through
 * reflection, using the entity's s_ string properties so that their parsing setters run.
 * AssertSameColumns compares the typed properties of two entities after each step. xUnit builds a
 * new instance for each fact, so each one gets its own data file from the constructor.
 */
using System;
using System.Globalization;
using System.Reflection;
using MyGeneration.dOOdads;
using TelreRo.HomeManager.DAL;
using Xunit;

namespace TelreRo.HomeManager.Tests.DAL
{
	/// <summary>
	/// Each table's entity through its own procedures: a row added with a distinct value in every
	/// column comes back with them all by key, by LoadAll and by a where parameter, is changed and
	/// deleted. The entities are abstract: each gets a concrete class here, as a caller of the
	/// library writes one; they use the open data file.
	/// </summary>
	public class EntityTests : IDisposable
	{
		private TestFiles files = new TestFiles();

		public EntityTests()
		{
			HomeManagerDatabaseTests.CreateAndOpen(this.files.PathOf("Data.hdb"));
		}

		public void Dispose()
		{
			this.files.Dispose();
		}

		private class Appraisals : _tblAppraisals { }
		private class AssetPictures : _tblAssetPictures { }
		private class Assets : _tblAssets { }
		private class Condition : _tblCondition { }
		private class Config : _tblConfig { }
		private class Contact : _tblContact { }
		private class Homes : _tblHomes { }
		private class Location : _tblLocation { }
		private class Repair : _tblRepair { }
		private class RepairContacts : _tblRepairContacts { }
		private class ServerProperties : _tblServerProperties { }
		private class Status : _tblStatus { }

		/// <summary>
		/// Gives every column but the key (unless keyGiven) a value of its own, through the
		/// string properties and, for byte columns, the typed ones.
		/// </summary>
		private static void Fill(BusinessEntity entity, string keyProperty, int seed, bool keyGiven)
		{
			// n rises before each filled property, so the values start at seed+1. Seeds 0 and 40
			// make every changed value differ from the added one while an entity has fewer than 40
			// filled properties.
			int n = seed;
			foreach (PropertyInfo property in entity.GetType().GetProperties())
			{
				// Skips the base-class members, the s_ string twins, and the Where and Aggregate
				// query helpers. Only the column properties are left.
				if (property.DeclaringType == typeof(BusinessEntity) || property.DeclaringType == typeof(FirebirdSqlEntity) || property.Name.StartsWith("s_") || property.Name == "Where" || property.Name == "Aggregate")
				{
					continue;
				}
				if (property.Name == keyProperty && !keyGiven)
				{
					continue;
				}
				n++;
				Type type = property.PropertyType;
				if (type == typeof(byte[]))
				{
					// Byte columns have no string twin, so they are set directly; the first byte
					// carries n to keep each array distinct.
					property.SetValue(entity, new byte[] { (byte)n, 1, 2 });
					continue;
				}
				string text;
				if (type == typeof(int))
				{
					text = n.ToString(CultureInfo.CurrentCulture);
				}
				else if (type == typeof(DateTime))
				{
					// n % 28 + 1 keeps the day between 1 and 28, which is valid in January; for
					// example, n = 30 gives 3 January. A date with no time part survives the trip
					// through a string in the current culture.
					text = new DateTime(2020, 1, n % 28 + 1).ToString(CultureInfo.CurrentCulture);
				}
				else if (type == typeof(string))
				{
					text = "t" + n;
				}
				else
				{
					// Every other type gets n + 0.5, which float and decimal both hold exactly.
					// For example, 3.5 reads back equal.
					text = (n + 0.5).ToString(CultureInfo.CurrentCulture);
				}
				// Throws if a property has no s_ twin, because GetProperty then returns null.
				entity.GetType().GetProperty("s_" + property.Name).SetValue(entity, text);
			}
		}

		private static void AssertSameColumns(BusinessEntity expected, BusinessEntity actual)
		{
			foreach (PropertyInfo property in expected.GetType().GetProperties())
			{
				Type type = property.PropertyType;
				// Compares only simple values, strings, dates, decimals and byte arrays, the key
				// included.
				if (property.DeclaringType == typeof(BusinessEntity) || !(type.IsPrimitive || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal) || type == typeof(byte[])))
				{
					continue;
				}
				object value = property.GetValue(expected);
				if (value is byte[])
				{
					Assert.Equal((byte[])value, (byte[])property.GetValue(actual));
				}
				else
				{
					// On a failure, the message names the property and both values.
					Assert.True(object.Equals(value, property.GetValue(actual)), property.Name + ": " + value + " / " + property.GetValue(actual));
				}
			}
		}

		/// <summary>
		/// keyGiven makes Fill set the key as well, for a table whose insert returns no key.
		/// Otherwise the key must come back from Save.
		/// </summary>
		private static void RoundTrip<T>(string keyProperty, Func<T, int, bool> loadByKey, Func<T, bool> loadAll, Func<T, WhereParameter> whereKey, bool keyGiven = false) where T : BusinessEntity, new()
		{
			PropertyInfo key = typeof(T).GetProperty(keyProperty);
			T added = new T();
			added.AddNew();
			Fill(added, keyProperty, 0, keyGiven);
			added.Save();
			// With keyGiven, Fill set the key to an n of at least 1, so the id > 0 check still
			// holds.
			int id = (int)key.GetValue(added);
			Assert.True(id > 0);

			T byKey = new T();
			Assert.True(loadByKey(byKey, id));
			AssertSameColumns(added, byKey);

			T all = new T();
			Assert.True(loadAll(all));
			// Walks the loaded rows until it reaches the added key. If that key is missing, the
			// loop stops at the last row and the comparison below fails.
			while ((int)key.GetValue(all) != id && all.MoveNext())
			{
			}
			AssertSameColumns(added, all);

			T found = new T();
			WhereParameter where = whereKey(found);
			where.Value = id;
			where.Operator = WhereParameter.Operand.Equal;
			Assert.True(found.Query.Load());
			AssertSameColumns(added, found);

			// Refills the loaded row with seed 40, skipping the key so that it stays the same.
			// Save then sends the row as a modified row, through the update command.
			Fill(byKey, keyProperty, 40, false);
			byKey.Save();
			T changed = new T();
			loadByKey(changed, id);
			AssertSameColumns(byKey, changed);

			// Deleting and saving must leave nothing to load by that key.
			changed.MarkAsDeleted();
			changed.Save();
			Assert.False(loadByKey(new T(), id));
		}

		/// <summary>
		/// Each fact passes its key property, its own LoadByPrimaryKey and LoadAll, and the where
		/// parameter of its key.
		/// </summary>
		[Fact]
		public void Appraisal() { RoundTrip<Appraisals>("AppraisalID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.AppraisalID); }

		[Fact]
		public void AssetPicture() { RoundTrip<AssetPictures>("PictureID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.PictureID); }

		[Fact]
		public void Asset() { RoundTrip<Assets>("AssetID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.AssetID); }

		[Fact]
		public void ConditionValue() { RoundTrip<Condition>("ConditionID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.ConditionID); }

		[Fact]
		public void ConfigValue() { RoundTrip<Config>("ConfigID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.ConfigID); }

		/// <summary>
		/// The contact's insert has no output: its caller gives the key.
		/// </summary>
		[Fact]
		public void ContactPerson() { RoundTrip<Contact>("ContactID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.ContactID, true); }

		[Fact]
		public void Home() { RoundTrip<Homes>("HomeID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.HomeID); }

		[Fact]
		public void LocationValue() { RoundTrip<Location>("LocationID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.LocationID); }

		[Fact]
		public void RepairEntry() { RoundTrip<Repair>("RepairID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.RepairID); }

		[Fact]
		public void RepairContact() { RoundTrip<RepairContacts>("RepairContactID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.RepairContactID); }

		[Fact]
		public void ServerProperty() { RoundTrip<ServerProperties>("ServerPropertyID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.ServerPropertyID); }

		[Fact]
		public void StatusValue() { RoundTrip<Status>("StatusID", (e, k) => e.LoadByPrimaryKey(k), e => e.LoadAll(), e => e.Where.StatusID); }
	}
}
