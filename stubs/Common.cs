// Stand-in for the platform's common library (Zalsatix.GS.Public.Biz.Common) and for its
// database server: DataAccess runs SQL on the SQLite file that the host's App.config names.
using System;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace Zalsatix.GS.Public.Biz.Common
{
	/// <summary>
	/// 下拉框的键值对
	/// </summary>
	public class DDLKeyValue
	{
		public DDLKeyValue(string key, string value)
		{
			Key = key;
			Value = value;
		}

		public string Key { get; private set; }
		public string Value { get; private set; }
	}

	public class PubFunction
	{
		public static DataColumn AddColumn(string columnName, string typeName, string defaultValue, bool allowNull)
		{
			Type type = Type.GetType(typeName);
			DataColumn column = new DataColumn(columnName, type);
			column.DefaultValue = Convert.ChangeType(defaultValue, type);
			column.AllowDBNull = allowNull;
			return column;
		}
	}

	/// <summary>
	/// 数据库访问：值一律以参数 @p0, @p1 ... 传入
	/// </summary>
	public class DataAccess
	{
		public static string ConnectionString = ConfigurationManager.ConnectionStrings["XW"] == null ? null : ConfigurationManager.ConnectionStrings["XW"].ConnectionString;

		public static SqliteConnection Open()
		{
			SqliteConnection connection = new SqliteConnection(ConnectionString);
			connection.Open();
			return connection;
		}

		public static SqliteCommand Command(SqliteConnection connection, string sql, params object[] values)
		{
			SqliteCommand command = new SqliteCommand(sql, connection);
			for (int i = 0; i < values.Length; i++)
				command.Parameters.AddWithValue("@p" + i, values[i]);
			return command;
		}

		public static DataTable Query(string sql, params object[] values)
		{
			DataTable table = new DataTable();
			using (SqliteConnection connection = Open())
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(Command(connection, sql, values)))
				adapter.Fill(table);
			return table;
		}

		/// <summary>
		/// 第一行各列写入同名字段，没有行时保持默认值
		/// </summary>
		public static T First<T>(string sql, params object[] values) where T : new()
		{
			T entity = new T();
			DataTable table = Query(sql, values);
			if (table.Rows.Count > 0)
				foreach (DataColumn column in table.Columns)
					typeof(T).GetField(column.ColumnName).SetValue(entity, Convert.ToString(table.Rows[0][column]));
			return entity;
		}
	}
}
