using System;
using System.IO;
using System.Reflection;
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
			// A finished test's views stay subscribed to the model's static events, and would
			// answer every later test's changes: they are let go, and the next inventory view
			// loads its filter as on a first start.
			foreach (FieldInfo field in typeof(ApplicationModel).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
			{
				if (typeof(Delegate).IsAssignableFrom(field.FieldType))
				{
					field.SetValue(null, null);
				}
			}
			ApplicationModel.FilterType = string.Empty;
		}
	}
}
