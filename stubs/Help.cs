// Stand-in for the platform's help lists (PubFunctionControl, PubFunctionControlDrp): a modal
// list of a help's rows from the database, and the lookup of a typed code. Not the real platform.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zalsatix.GS.Public.Biz.Common;
using Zalsatix.GS.Public.Biz.Control;

namespace Zalsatix.GS.Public.Biz.Control
{
	public class HelpResultInfo
	{
		public string Oid = "", Code = "", Name = "";
	}

	public class PubFunctionControl
	{
		/// <summary>
		/// 帮助名 → 表, Oid 列, 编号列, 名称列
		/// </summary>
		private static readonly Dictionary<string, string[]> Helps = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Materials", new[] { "Materials", "MaterialID", "MaterialCode", "MaterialName" } },
			{ "MaterialSorts", new[] { "MaterialSorts", "MaterialSortPath", "MaterialSortCode", "MaterialSortName" } },
			{ "Organizations", new[] { "Organizations", "OrganizationID", "OrganizationCode", "OrganizationName" } },
			{ "PurchaseGroups", new[] { "PurchaseGroups", "PurGroupID", "PurGroupCode", "PurGroupName" } },
			{ "BillTypes", new[] { "BillTypes", "BillTypeID", "BillTypeCode", "BillTypeName" } },
			{ "LSBZDW", new[] { "LSBZDW", "LSBZDW_DWBH", "LSBZDW_DWBH", "LSBZDW_DWMC" } },
		};

		/// <summary>
		/// 帮助的行（Oid, Code, Name），code 不为 null 时只取编号等于它的行
		/// </summary>
		internal static DataTable HelpRows(string helpName, string where, string code)
		{
			string[] help = Helps[helpName];
			string sql = "SELECT " + help[1] + " Oid, " + help[2] + " Code, " + help[3] + " Name FROM " + help[0] + " WHERE 1=1" + Zalsatix.Drp.Biz.Client.PubFunctionClientDrp.And(where);
			if (code == null)
				return DataAccess.Query(sql + " ORDER BY Code");
			return DataAccess.Query(sql + " AND " + help[2] + " = @p0", code);
		}

		internal static HelpResultInfo ToResult(DataRow row)
		{
			HelpResultInfo result = new HelpResultInfo();
			result.Oid = Convert.ToString(row["Oid"]);
			result.Code = Convert.ToString(row["Code"]);
			result.Name = Convert.ToString(row["Name"]);
			return result;
		}

		/// <summary>
		/// 弹出帮助列表；[0] 为选中的行，取消时为 null
		/// </summary>
		public static HelpResultInfo[] PopHelp(string helpName, string helpCode, string fiscalYear, string where, string queryWhere)
		{
			HelpResultInfo[] results = new HelpResultInfo[1];
			using (HelpForm form = new HelpForm(HelpRows(helpName, where, null)))
			{
				if (form.ShowDialog() == DialogResult.OK && form.List.SelectedItems.Count > 0)
					results[0] = (HelpResultInfo)form.List.SelectedItems[0].Tag;
			}
			return results;
		}

		/// <summary>
		/// 选中数据格的单元格并选中其编辑文本
		/// </summary>
		public static void SetDataGridRowCellSelected(DataGridEx grid, int rowIndex, string columnName)
		{
			DataGridColumnStyle column = grid.TableStyles[0].GridColumnStyles[columnName];
			DataGridCell cell = new DataGridCell(rowIndex, grid.TableStyles[0].GridColumnStyles.IndexOf(column));
			if (!grid.CurrentCell.Equals(cell))
				grid.CurrentCell = cell;
			if (column is DataGridTextBoxColumn)
				((DataGridTextBoxColumn)column).TextBox.SelectAll();
		}
	}

	internal class HelpForm : Form
	{
		public readonly ListView List = new ListView();

		public HelpForm(DataTable rows)
		{
			Text = "帮助";
			StartPosition = FormStartPosition.CenterParent;
			List.View = View.Details;
			List.FullRowSelect = true;
			List.MultiSelect = false;
			List.HideSelection = false;
			List.Dock = DockStyle.Fill;
			List.Columns.Add("编号", 120);
			List.Columns.Add("名称", 220);
			foreach (DataRow row in rows.Rows)
			{
				ListViewItem item = new ListViewItem(new string[] { Convert.ToString(row["Code"]), Convert.ToString(row["Name"]) });
				item.Tag = PubFunctionControl.ToResult(row);
				List.Items.Add(item);
			}
			List.DoubleClick += delegate { DialogResult = DialogResult.OK; };
			Button ok = new Button();
			ok.Text = "确定";
			ok.DialogResult = DialogResult.OK;
			Button cancel = new Button();
			cancel.Text = "取消";
			cancel.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 32;
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			Controls.Add(List);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}
}

namespace Zalsatix.Drp.Biz.Control
{
	public class PubFunctionControlDrp
	{
		public static HelpResultInfo[] PopHelp(string helpName, string helpCode, string fiscalYear, string where, string queryWhere)
		{
			return PubFunctionControl.PopHelp(helpName, helpCode, fiscalYear, where, queryWhere);
		}

		/// <summary>
		/// 编号等于输入值的帮助行，没有时为 null
		/// </summary>
		public static HelpResultInfo GetHelpInfoWhenLostFocus(string code, object parameter, string helpName, string helpCode, string where, string fiscalYear, string queryWhere)
		{
			DataTable rows = PubFunctionControl.HelpRows(helpName, where, code);
			return rows.Rows.Count == 0 ? null : PubFunctionControl.ToResult(rows.Rows[0]);
		}
	}
}
