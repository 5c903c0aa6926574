using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelreRo.HomeManager.Tests
{
	/// <summary>
	/// A folder of its own for each test. A data file lingers open in the engine for a few
	/// seconds, so no two tests use the same path.
	/// </summary>
	public class TestFiles : IDisposable
	{
		public readonly string Folder;

		public TestFiles()
		{
			this.Folder = Path.Combine(Path.GetTempPath(), "hm-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(this.Folder);
		}

		public string PathOf(string name)
		{
			return Path.Combine(this.Folder, name);
		}

		public void Dispose()
		{
			FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
			Directory.Delete(this.Folder, true);
		}
	}
}
