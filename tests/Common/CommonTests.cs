/*
 * Tests the shared helpers: the most-recently-used list, user settings kept in a file, unique file
 * names, the exception log and the licence state of a new install. Files made on disk go through
 * TestFiles, and Dispose hands them back.
 */
using System;
using System.IO;
using TelreRo.Common;
using Xunit;

namespace TelreRo.HomeManager.Tests.Common
{
	public class CommonTests : IDisposable
	{
		private TestFiles files = new TestFiles();

		public void Dispose()
		{
			this.files.Dispose();
		}

		[Fact]
		public void TheMostRecentlyUsedListKeepsTheNewestFirstUpToItsCapacity()
		{
			// Capacity 3, traced: a, b, c gives c,b,a; adding "a" again moves it to the front
			// (a,c,b) without a duplicate; "d" then gives d,a,c and drops b, the oldest.
			MostRecentlyUsedList mru = new MostRecentlyUsedList(3);
			mru.Add("a");
			mru.Add("b");
			mru.Add("c");
			mru.Add("a");
			mru.Add("d");

			Assert.Equal(3, mru.Count);
			Assert.Equal("d", mru[0]);
			Assert.Equal("a", mru[1]);
			Assert.Equal("c", mru[2]);
		}

		[Fact]
		public void SettingsAreKeptAcrossInstancesOverTheSameFile()
		{
			// A GUID in the name stops this test from reading settings that another run saved
			// under the same file.
			string fileName = "tests-" + Guid.NewGuid().ToString("N") + ".dat";
			MostRecentlyUsedList mru = new MostRecentlyUsedList(5);
			mru.Add("Data.hdb");

			IsolatedUserSettings settings = new IsolatedUserSettings(fileName);
			settings.SaveSetting("MRUF", "Inventory");
			settings.SaveSetting("mru", mru);
			IsolatedUserSettings again = new IsolatedUserSettings(fileName);

			// The default is returned only for a key that was never saved, as "Other" shows below.
			// A stored list also comes back readable through a new instance.
			Assert.Equal("Inventory", again.GetSetting("MRUF", "Residence"));
			Assert.Equal("Data.hdb", ((MostRecentlyUsedList)again.GetSetting("mru", null))[0]);
			Assert.Equal("Residence", again.GetSetting("Other", "Residence"));
		}

		[Fact]
		public void UniqueFileNameKeepsAFreeNameAndNumbersATakenOne()
		{
			string path = this.files.PathOf("HomeInvData.hdb");
			Assert.Equal(path, FileManager.UniqueFileName(path));

			// With both the plain name and "(1)" taken, the next free number is 2.
			File.WriteAllText(path, "");
			File.WriteAllText(this.files.PathOf("HomeInvData (1).hdb"), "");

			Assert.Equal(this.files.PathOf("HomeInvData (2).hdb"), FileManager.UniqueFileName(path));
		}

		[Fact]
		public void TheLogGetsTheError()
		{
			// A fresh GUID marker proves that the text found in the log comes from this call and
			// not from an earlier entry.
			string marker = Guid.NewGuid().ToString("N");

			ExceptionLogger.Log(new InvalidOperationException(marker));

			Assert.Contains(marker, File.ReadAllText(ExceptionLogger.LogFileName));
		}

		[Fact]
		public void ANewInstallIsUnregistered()
		{
			Assert.Equal(LicenseType.Unregistered, LicenseManager.CurrentLicense.Type);
		}
	}
}
