/*
 * Loads purchase request lines together with the stock of the materials they ask for, and records
 * how much of each line is covered from stock. The read returns four tables: the lines matching
 * the caller's WHERE text, the same lines totalled per material beside that organization's stock,
 * and a one-row column layout for each of the two lists. The save then moves each line's
 * ThisStockQuantity out of PurQuantity into StockQuantity in one transaction.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using Zalsatix.GS.Public.Biz.Common;

namespace Zalsatix.Drp.SOLVIRIA.Client
{
	/// <summary>
	/// 平衡利库数据访问
	/// </summary>
	public class XW_PUBillClient
	{
		public static readonly XW_PUBillClient Current = new XW_PUBillClient();

		/// <summary>
		/// 条件下的采购申请行（PRBillItem）、按物料汇总及利库范围组织的库存（PRBillSum），
		/// 以及两个列表的显示列（宽度、列名、标题依次重复）
		/// </summary>
		public DataSet GetPRBillListInfoByCond(string psWhereSQL, string psCompanyID, string psOrganizationID)
		{
			string itemSql = "SELECT PRBillItems.PRBillID, PRBillItems.PRItemID, B.PRBillCode, PRBillItems.MaterialID, M.MaterialCode, M.MaterialName, PRBillItems.PurQuantity, PRBillItems.PurOrderQuantity" +
				" FROM PRBillItems JOIN PRBills B ON B.PRBillID = PRBillItems.PRBillID JOIN Materials M ON M.MaterialID = PRBillItems.MaterialID" +
				" WHERE " + psWhereSQL;
			DataSet ds = new DataSet();
			DataTable item = DataAccess.Query(itemSql + " ORDER BY M.MaterialCode, B.PRBillCode");
			item.TableName = "PRBillItem";
			// LEFT JOIN with IFNULL shows 0 stock for materials that have no MaterialStocks row
			// for the organization. The stock columns are grouped on so they can stand beside the
			// SUMs.
			DataTable sum = DataAccess.Query("SELECT T.MaterialID, T.MaterialCode, T.MaterialName, SUM(T.PurQuantity) PurQuantity, SUM(T.PurOrderQuantity) PurOrderQuantity," +
				" IFNULL(S.AccountQuantity, 0) AccountQuantity, IFNULL(S.LowerQuantity, 0) LowerQuantity" +
				" FROM (" + itemSql + ") T LEFT JOIN MaterialStocks S ON S.MaterialID = T.MaterialID AND S.OrganizationID = @p0" +
				" GROUP BY T.MaterialID, T.MaterialCode, T.MaterialName, S.AccountQuantity, S.LowerQuantity ORDER BY T.MaterialCode", psOrganizationID);
			sum.TableName = "PRBillSum";
			ds.Tables.Add(sum);
			// Eighteen values make six width, name and title triples, so this layout shows six
			// columns; the item layout below has fifteen values for five.
			ds.Tables.Add(ColumnData("PRBillSumColumnData", "80", "MaterialCode", "物料编号", "120", "MaterialName", "物料名称", "80", "PurQuantity", "申请数量",
				"80", "PurOrderQuantity", "已订货数量", "80", "AccountQuantity", "库存数量", "80", "LowerQuantity", "库存下限"));
			ds.Tables.Add(item);
			ds.Tables.Add(ColumnData("PRBillItemColumnData", "100", "PRBillCode", "申请编号", "80", "MaterialCode", "物料编号", "120", "MaterialName", "物料名称",
				"80", "PurQuantity", "申请数量", "80", "PurOrderQuantity", "已订货数量"));
			return ds;
		}

		/// <summary>
		/// 一行：各显示列的宽度、列名、标题依次排列
		/// </summary>
		private static DataTable ColumnData(string tableName, params string[] values)
		{
			DataTable table = new DataTable(tableName);
			for (int i = 0; i < values.Length; i++)
				table.Columns.Add("C" + i);
			table.Rows.Add(values);
			return table;
		}

		/// <summary>
		/// 各申请行的本次利库数量计入利库数量，并从申请数量中扣除
		/// </summary>
		public string SavePRBillStockQuantity(DataSet ds)
		{
			using (SqliteConnection connection = DataAccess.Open())
			using (SqliteTransaction transaction = connection.BeginTransaction())
			{
				foreach (DataRow row in ds.Tables["PRBillItem"].Rows)
				{
					// ThisStockQuantity is not returned by the read above, so the caller must add
					// that column before saving.
					decimal quantity = Convert.ToDecimal(row["ThisStockQuantity"]);
					// @p0 is used twice, so the same amount moves: 3 on a line with StockQuantity
					// 2 and PurQuantity 10 leaves 5 and 7.
					DataAccess.Command(connection, "UPDATE PRBillItems SET StockQuantity = StockQuantity + @p0, PurQuantity = PurQuantity - @p0 WHERE PRItemID = @p1 AND PRBillID = @p2",
						quantity, row["PRItemID"], row["PRBillID"]).ExecuteNonQuery();
				}
				transaction.Commit();
			}
			return "保存成功！共利库 " + ds.Tables["PRBillItem"].Rows.Count + " 行。";
		}
	}
}
