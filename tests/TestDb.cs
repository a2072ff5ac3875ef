/*
 * Gives each test its own SQLite file in the temp folder and points the shared
 * DataAccess.ConnectionString at it. Tests therefore cannot run side by side, which the assembly
 * attribute enforces. Dispose deletes the file.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Zalsatix.GS.Public.Biz.Common;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace XW.Tests
{
	/// <summary>
	/// 每个测试一个新的数据库：由 Schema.sql 建表，再装入 Seed.sql
	/// </summary>
	public class TestDb : IDisposable
	{
		private readonly string path = Path.Combine(Path.GetTempPath(), "xw-test-" + Guid.NewGuid().ToString("N") + ".db");

		public TestDb()
		{
			DataAccess.ConnectionString = "Data Source=" + path;
			Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
			Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seed.sql")));
		}

		public void Exec(string sql)
		{
			using (SqliteConnection connection = DataAccess.Open())
				DataAccess.Command(connection, sql).ExecuteNonQuery();
		}

		public string Scalar(string sql)
		{
			using (SqliteConnection connection = DataAccess.Open())
				return Convert.ToString(DataAccess.Command(connection, sql).ExecuteScalar());
		}

		public void Dispose()
		{
			File.Delete(path);
		}
	}
}
