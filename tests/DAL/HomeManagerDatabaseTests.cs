/*
 * Tests the Firebird data-file layer: creating a file from the schema script, running update
 * scripts from a path or a reader, moving between schema versions, and backup with restore. Each
 * test gets its own folder from TestFiles, which is deleted when the test instance is disposed.
 * CreateAndOpen creates the file and also points the static HomeManagerDataAccessBase settings at
 * it, so later code in the test, and other test classes that call it, use that file. Scalar opens
 * a separate embedded connection to read one value, apart from the code under test.
 */
using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.HomeManager.DAL;
using TelreRo.HomeManager.Tests.Program;
using Xunit;

namespace TelreRo.HomeManager.Tests.DAL
{
	/// <summary>
	/// xUnit builds a new instance for each test and disposes it afterwards, so no two tests share
	/// a data file.
	/// </summary>
	public class HomeManagerDatabaseTests : IDisposable
	{
		private TestFiles files = new TestFiles();

		public void Dispose()
		{
			this.files.Dispose();
		}

		/// <summary>
		/// Creates a data file from the schema script and opens it as the program does.
		/// </summary>
		public static string CreateAndOpen(string path)
		{
			// Builds the file at the given path from the schema script.
			new HomeManagerDatabase(path).Create();
			// Both settings are static, so they stay set for every later test in the process until
			// another call changes them.
			HomeManagerDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
			HomeManagerDataAccessBase.DatabasePath = path;
			return path;
		}

		private static object Scalar(string path, string sql)
		{
			// ServerType=1 selects the embedded Firebird server, the same kind of connection the
			// program is set to use.
			using (FbConnection connection = new FbConnection("Database=" + path + ";ServerType=1;User=SYSDBA;Password=masterkey"))
			{
				connection.Open();
				using (FbCommand command = new FbCommand(sql, connection))
				{
					// ExecuteScalar gives the first column of the first row, so callers convert
					// the result to the number they expect.
					return command.ExecuteScalar();
				}
			}
		}

		[Fact]
		public void CreateMakesADataFileOfTheScriptsVersion()
		{
			string path = CreateAndOpen(this.files.PathOf("Data.hdb"));

			Assert.True(File.Exists(path));
			// A newly created file is at schema version 1.
			Assert.Equal(1, new HomeManagerDatabase(path).SchemaVersion());
		}

		[Fact]
		public void CreateWithAPathMakesTheFileThere()
		{
			string path = this.files.PathOf("Other/Data.hdb");

			// This instance is built without a path and is given one only at Create, inside a
			// subfolder of the test folder.
			new HomeManagerDatabase().Create(path);

			Assert.True(File.Exists(path));
		}

		[Fact]
		public void CreateRefusesAnExistingFileAndLeavesItUntouched()
		{
			string path = this.files.PathOf("Data.hdb");
			// A file that is not a data file already sits at the path. Create must throw and must
			// leave its text as it was.
			File.WriteAllText(path, "not a data file");

			Assert.Throws<InvalidOperationException>(() => new HomeManagerDatabase(path).Create());
			Assert.Equal("not a data file", File.ReadAllText(path));
		}

		[Fact]
		public void UpdateSchemaRunsAScriptFromAFileAndFromAReader()
		{
			string path = CreateAndOpen(this.files.PathOf("Data.hdb"));
			string script = this.files.PathOf("update.sql");
			// One script file with two statements, each ended by a semicolon.
			File.WriteAllText(script, "CREATE TABLE T1 (A INTEGER);\nINSERT INTO T1 (A) VALUES (7);\n");
			FirebirdDatabase database = new FirebirdDatabase(path);

			database.UpdateSchema(script);
			// SET TERM makes ^ the terminator, so the semicolons inside the procedure body do not
			// split it. This call takes the TextReader overload.
			database.UpdateSchema(new StringReader("SET TERM ^ ;\nCREATE PROCEDURE P1 RETURNS (B INTEGER) AS BEGIN B = 8; SUSPEND; END^\nSET TERM ; ^\n"));

			Assert.Equal(7, Convert.ToInt32(Scalar(path, "SELECT A FROM T1")));
			// P1 returns a row through SUSPEND, so it can be selected from like a table.
			Assert.Equal(8, Convert.ToInt32(Scalar(path, "SELECT B FROM P1")));
		}

		[Fact]
		public void UpdateSchemaRefusesAMissingDataFileOrScript()
		{
			string path = CreateAndOpen(this.files.PathOf("Data.hdb"));

			// A missing data file is refused even when the script is empty. The second call checks
			// a missing script file.
			Assert.Throws<FileNotFoundException>(() => new FirebirdDatabase(this.files.PathOf("Other.hdb")).UpdateSchema(new StringReader("")));
			Assert.Throws<FileNotFoundException>(() => new FirebirdDatabase(path).UpdateSchema(this.files.PathOf("none.sql")));
		}

		[Fact]
		public void UpdateSchemaBetweenVersionsLeavesACurrentFileAsItIsAndReportsAFailedUpgrade()
		{
			string path = CreateAndOpen(this.files.PathOf("Data.hdb"));
			HomeManagerDatabase database = new HomeManagerDatabase(path);

			// From version 1 to 1 there is nothing to run, and the call without arguments leaves a
			// current file at 1.
			database.UpdateSchema(1, 1);
			database.UpdateSchema();

			Assert.Equal(1, database.SchemaVersion());

			// The tests' DbUpdateScript1 is the create script, which fails on an existing file.
			database.UpdateSchema(new StringReader("UPDATE SCHEMAVERSION SET SCHEMAVERSION = 0;"));
			// The stored version is now 0, so the upgrade fails. The FormCloser records its error
			// window and closes it so the call returns.
			FormCloser closer = new FormCloser();
			using (closer)
			{
				database.UpdateSchema();
			}
			Assert.Contains("The database schema could not be upgraded to the newer version.", closer.All());
		}

		[Fact]
		public void BackupAndRestoreBringBackTheBackedUpData()
		{
			string path = CreateAndOpen(this.files.PathOf("Data.hdb"));
			string backup = this.files.PathOf("Data.hbk");
			FirebirdDatabase database = new FirebirdDatabase(path);

			// The backup holds only version row 1. The insert after it makes SchemaVersion report
			// 5.
			database.Backup(backup);
			database.UpdateSchema(new StringReader("INSERT INTO SCHEMAVERSION (SCHEMAVERSION) VALUES (5);"));
			Assert.Equal(5, new HomeManagerDatabase(path).SchemaVersion());

			// Restore brings back version 1. The replaced file is kept under the same name with
			// "old" appended, and DatabasePath still names the original path.
			Assert.True(database.Restore(backup));

			Assert.Equal(1, new HomeManagerDatabase(path).SchemaVersion());
			Assert.True(File.Exists(path + "old"));
			Assert.Equal(path, HomeManagerDataAccessBase.DatabasePath);

			// A second restore in the same process, then a refused one, leave both files whole.
			database.UpdateSchema(new StringReader("INSERT INTO SCHEMAVERSION (SCHEMAVERSION) VALUES (6);"));
			// This backup is taken after the insert of 6. The 7 added next lives only in the
			// current file.
			database.Backup(backup);
			database.UpdateSchema(new StringReader("INSERT INTO SCHEMAVERSION (SCHEMAVERSION) VALUES (7);"));
			// This restore moves the file that holds 7 to path + "old".
			Assert.True(database.Restore(backup));
			string notes = this.files.PathOf("notes.hbk");
			File.WriteAllText(notes, "not a backup");
			using (new FormCloser())
			{
				// A text file is not a valid backup, so Restore returns false. Its error window is
				// closed by the FormCloser.
				Assert.False(database.Restore(notes));
			}

			// The data file still has 6 and the "old" file still has 7, so the refused restore
			// changed neither file.
			Assert.Equal(6, new HomeManagerDatabase(path).SchemaVersion());
			Assert.Equal(7, Convert.ToInt32(Scalar(path + "old", "SELECT MAX(SCHEMAVERSION) FROM SCHEMAVERSION")));
		}

		[Fact]
		public void TheOpenDataFileGivesTheConnectionString()
		{
			string path = CreateAndOpen(this.files.PathOf("Data.hdb"));

			// The connection string is built from the static settings that CreateAndOpen set.
			FbConnectionStringBuilder builder = new FbConnectionStringBuilder(HomeManagerDataAccessBase.ConnectionString);

			Assert.Equal(path, builder.Database);
			Assert.Equal(FbServerType.Embedded, builder.ServerType);
			Assert.Equal(DatabaseType.FirebirdEmbedded, HomeManagerDataAccessBase.dbType);
		}
	}
}
