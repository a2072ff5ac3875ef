/*
 * Reads and writes material pricing records in the MaterialConfirm table through DataAccess. Reads
 * return a new one-table DataSet built from SQL that has the caller's filter text joined into it.
 * Each write opens its own connection and transaction and commits only after all its statements
 * have run. SetBillState relies on ListValues to have SQLite split its quoted lists into separate
 * values.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using Zalsatix.GS.Public.Biz.Common;

namespace Zalsatix.Drp.SOLVIRIA.Client
{
	/// <summary>
	/// 物料定价数据访问
	/// </summary>
	public class MaterialConfirmClient
	{
		public static readonly MaterialConfirmClient Current = new MaterialConfirmClient();

		/// <summary>
		/// 物料定价列表，pCondition 以 AND 开头（BillState, M.MaterialSortPath, M.MaterialID）
		/// </summary>
		public DataSet GetMaterialConfirmList(string pCondition)
		{
			// The CASE maps '00', '10', '20' and '30' to labels and any other code to an empty
			// string; pCondition follows WHERE 1=1, so an empty string returns every row.
			return GetDataSet("SELECT C.MaterialConfirmID, C.MaterialID, M.MaterialCode, M.MaterialName, M.Specs, C.TaxInPrice, C.TaxRate, C.TaxOutPrice, C.BillState, C.ReturnReason, MS.MaterialSortName, U.UnitName," +
				" CASE C.BillState WHEN '00' THEN '未提交' WHEN '10' THEN '已提交' WHEN '20' THEN '审批通过' WHEN '30' THEN '驳回' ELSE '' END AS BillStateName" +
				" FROM MaterialConfirm C JOIN Materials M ON M.MaterialID = C.MaterialID" +
				" LEFT JOIN MaterialSorts MS ON MS.MaterialSortID = M.MaterialSortID" +
				" LEFT JOIN MeasureUnits U ON U.UnitID = M.PrimaryUnitID" +
				" WHERE 1=1 " + pCondition + " ORDER BY M.MaterialCode");
		}

		/// <summary>
		/// 表中编号等于 code 的行（Oid、编号、名称三列），pCondition 不为空时为附加条件
		/// </summary>
		public DataSet GetRowByCodeOnTSHelp(string tableName, string oidField, string codeField, string nameField, string pCondition, string code)
		{
			string sql = "SELECT " + oidField + ", " + codeField + ", " + nameField + " FROM " + tableName + " WHERE " + codeField + " = @p0";
			// pCondition must not be null, since Trim is called on it, and a blank one adds
			// nothing. Only the code is passed as @p0; the table and field names go into the text
			// as given.
			if (pCondition.Trim() != "")
				sql += " AND (" + pCondition + ")";
			return GetDataSet(sql, code);
		}

		/// <summary>
		/// 新增的行插入，修改的行更新
		/// </summary>
		public void SaveMaterialConfirm(DataSet ds)
		{
			using (SqliteConnection connection = DataAccess.Open())
			using (SqliteTransaction transaction = connection.BeginTransaction())
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					string sql;
					if (row.RowState == DataRowState.Added)
						sql = "INSERT INTO MaterialConfirm (MaterialID, TaxInPrice, TaxRate, TaxOutPrice, BillState, ReturnReason, MaterialConfirmID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)";
					else if (row.RowState == DataRowState.Modified)
						sql = "UPDATE MaterialConfirm SET MaterialID = @p0, TaxInPrice = @p1, TaxRate = @p2, TaxOutPrice = @p3, BillState = @p4, ReturnReason = @p5 WHERE MaterialConfirmID = @p6";
					else
						continue;
					// Both statements take their parameters in the same order, which is why
					// MaterialConfirmID is @p6 in each. A DBNull price or rate makes
					// Convert.ToDecimal throw, while a DBNull reason is stored as an empty string.
					DataAccess.Command(connection, sql, row["MaterialID"], Convert.ToDecimal(row["TaxInPrice"]), Convert.ToDecimal(row["TaxRate"]), Convert.ToDecimal(row["TaxOutPrice"]),
						row["BillState"], Convert.ToString(row["ReturnReason"]), row["MaterialConfirmID"]).ExecuteNonQuery();
				}
				transaction.Commit();
			}
		}

		/// <summary>
		/// 设置状态。ids 为带引号的ID列表（'A','B'）；reasons 不为空时为同序的带引号驳回原因列表，各存入对应行
		/// </summary>
		public void SetBillState(string ids, string state, string reasons)
		{
			using (SqliteConnection connection = DataAccess.Open())
			using (SqliteTransaction transaction = connection.BeginTransaction())
			{
				object[] idValues = ListValues(connection, ids);
				// With reasons, the items pair up by position: ids "'A','B'" and reasons "'x','y'"
				// store x on A and y on B, so reasons needs at least as many items as ids.
				object[] reasonValues = reasons == "" ? null : ListValues(connection, reasons);
				for (int i = 0; i < idValues.Length; i++)
				{
					if (reasonValues == null)
						DataAccess.Command(connection, "UPDATE MaterialConfirm SET BillState = @p0 WHERE MaterialConfirmID = @p1", state, idValues[i]).ExecuteNonQuery();
					else
						DataAccess.Command(connection, "UPDATE MaterialConfirm SET BillState = @p0, ReturnReason = @p1 WHERE MaterialConfirmID = @p2", state, reasonValues[i], idValues[i]).ExecuteNonQuery();
				}
				transaction.Commit();
			}
		}

		/// <summary>
		/// 由数据库解析带引号的列表：SELECT 'A','B' 返回一行，各列为去掉引号的值
		/// </summary>
		private static object[] ListValues(SqliteConnection connection, string list)
		{
			using (SqliteDataReader reader = DataAccess.Command(connection, "SELECT " + list).ExecuteReader())
			{
				// A SELECT with no FROM gives exactly one row, so one Read is enough and
				// FieldCount equals the number of list items.
				reader.Read();
				object[] values = new object[reader.FieldCount];
				reader.GetValues(values);
				return values;
			}
		}

		public DataSet GetDataSet(string sql, params object[] values)
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(DataAccess.Query(sql, values));
			return ds;
		}
	}
}
