/*
 * A Windows Forms screen lists material price records filtered by state code and an optional
 * material category, and lets the user add rows, edit the pre-tax price and tax rate, save, submit
 * and cancel submission through MaterialConfirmClient. DataBind is the single reload path: it
 * builds a WHERE fragment, refetches dsData, appends a client-only IsSelected column and rebinds
 * the grid. Save, submit, cancel-submit, find and state changes all finish by calling DataBind, so
 * unsaved edits and ticks are replaced each time. The grid handlers index dsData.Tables[0].Rows
 * with the grid's current row index, so grid rows and table rows must stay in the same order. The
 * isFirst flag keeps the state combo's change handler quiet while Load fills the combo.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Zalsatix.GS.Public.Biz.Common;
using Zalsatix.GS.Public.Biz.Client;
using Zalsatix.GS.Public.Biz.Control;
using Zalsatix.Drp.SOLVIRIA.Client;
using System.Data.SqlClient;
using Zalsatix.Drp.Biz.Control;

namespace Zalsatix.Drp.SOLVIRIA.Control.XW
{
	/// <summary>
	/// 物料定价维护
	/// </summary>
	public class MaterialConfirmEdit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlAll;
		private System.Windows.Forms.Panel pnlData;
		private System.Windows.Forms.Panel panelCondition;
        private Zalsatix.GS.Public.Biz.Control.DataGridEx DataList;
        private Zalsatix.GS.Public.Biz.Control.DataGridExTableStyle dataGridExTableStyle1;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtMaterialCode;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtMaterialName;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtWLLB;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtGGXH;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtJLDW;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtBHSDJ;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtSL;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtHSDJ;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtZT;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtBHYY;
		private System.Windows.Forms.DataGridBoolColumn dgtxtIsSelected;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtWLLB;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbZT;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnQXTJ;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnTJ;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnSave;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnAdd;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnFind;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnExit;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the table bound to the grid and is replaced by each DataBind, so any earlier
		/// reference to it points at a detached DataSet.
		/// </summary>
		private DataSet dsData = new DataSet();

        /// <summary>
        /// True only while Load runs, so cmbZT_SelectedIndexChanged neither reloads nor changes
        /// button states while the combo is being filled.
        /// </summary>
        private bool isFirst = false;
		public MaterialConfirmEdit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 物料类别查找离开前提示事件
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void txtWLLB_LostFocusBefore(object sender, GS.Public.Biz.Control.ActionContinueEventArgs e)
		{
			try
			{
				string strValue = txtWLLB.Text;
				// Text equal to the cached code or name means the box still holds the last
				// resolved category, so no lookup runs.
				if (strValue != txtWLLB.CodeValue && strValue != txtWLLB.NameValue)
				{
					// Clearing the box clears all four values, and DataBind then drops the
					// category filter because the text is empty.
					if (strValue == "")
					{
						txtWLLB.Text = "";
						txtWLLB.OidValue = "";
						txtWLLB.CodeValue = "";
						txtWLLB.NameValue = "";
						return;
					}

					DataSet dsResult = MaterialConfirmClient.Current.GetRowByCodeOnTSHelp(
						"MaterialSorts",
                        "MaterialSortPath",//保存oid的列名   
                        "MaterialSortCode",//保存code的列名  
		                "MaterialSortName",//保存名称的列名
		                " ",										//附加条件
		                strValue);
					// With no match the old Oid, code and name values are left as they were and
					// focus returns to the box; Tables[0] is read only when dsResult is not null.
					if (dsResult == null || dsResult.Tables[0].Rows.Count < 1)
					{
						MessageBox.Show("没有此编号的物料类别！");
						txtWLLB.Focus();
						return;
					}
					txtWLLB.Text = Convert.ToString(dsResult.Tables[0].Rows[0]["MaterialSortName"]);
					// OidValue receives the sort path, not an id; DataBind and DataList_HelpBefore
					// use it as a LIKE prefix, so any row whose path starts with it matches.
					txtWLLB.OidValue = Convert.ToString(dsResult.Tables[0].Rows[0]["MaterialSortPath"]);
					txtWLLB.CodeValue = Convert.ToString(dsResult.Tables[0].Rows[0]["MaterialSortCode"]);
					txtWLLB.NameValue = Convert.ToString(dsResult.Tables[0].Rows[0]["MaterialSortName"]);
				}
			}
			catch (Exception ex) { MessageBox.Show(ex.ToString()); }
		}

		/// <summary>
		/// 物料类别查找事件
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void txtWLLB_NeedHelpNow(object sender, EventArgs e)
		{
            HelpResultInfo[] helpResult = PubFunctionControl.PopHelp("MaterialSorts", "004",
                "", "", "");

			// A null first entry means the help popup closed with nothing chosen.
			if (helpResult[0] == null)
				return;
			txtWLLB.Text = helpResult[0].Name;
			txtWLLB.OidValue = helpResult[0].Oid;
			txtWLLB.CodeValue = helpResult[0].Code;
			txtWLLB.NameValue = helpResult[0].Name;
		}

		/// <summary>
		/// 界面加载事件
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void MaterialConfirmEdit_Load(object sender, EventArgs e)
		{
			isFirst = true;
			ArrayList al = new ArrayList();
			al.Add(new DDLKeyValue("00", "未提交"));
			al.Add(new DDLKeyValue("10", "已提交"));
			al.Add(new DDLKeyValue("20", "审批通过"));
			al.Add(new DDLKeyValue("30", "驳回"));
			cmbZT.DisplayMember = "Value";
			cmbZT.ValueMember = "Key";
			cmbZT.DataSource = al;
			// Assigning DataSource and SelectedIndex can raise SelectedIndexChanged, which returns
			// early because isFirst is set. The buttons therefore keep their designer states, with
			// cancel-submit disabled and the rest enabled, which matches state "00".
			cmbZT.SelectedIndex = 0;
            // Loads the "00" records once here, because the guarded change handler skipped its own
            // DataBind.
            DataBind();
            isFirst = false;
		}

		/// <summary>
		/// 状态改变事件
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void cmbZT_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (isFirst)
				return;
			// Reloads before switching controls, so the grid always shows the newly chosen state.
			DataBind();
			// Each state sets the controls on its own. "00" allows add, save, submit and editing
			// of code, pre-tax price and rate. "10" allows only cancel-submit. "20" allows
			// nothing. "30" allows save and submit with editing but no add.
			if (cmbZT.SelectedValue.ToString().Trim() == "00")
			{
				btnTJ.Enabled = true;
				btnQXTJ.Enabled = false;
				dgtxtMaterialCode.ReadOnly = false;
				btnAdd.Enabled = true;
				btnSave.Enabled = true;
				dgtxtBHSDJ.ReadOnly = false;
				dgtxtSL.ReadOnly = false;
			}
			if (cmbZT.SelectedValue.ToString().Trim() == "10")
			{
				btnTJ.Enabled = false;
				btnQXTJ.Enabled = true;
				btnAdd.Enabled = false;
				btnSave.Enabled = false;
				dgtxtMaterialCode.ReadOnly = true;
				dgtxtBHSDJ.ReadOnly = true;
				dgtxtSL.ReadOnly = true;
			}
			if (cmbZT.SelectedValue.ToString().Trim() == "20")
			{
				btnTJ.Enabled = false;
				btnQXTJ.Enabled = false;
				btnAdd.Enabled = false;
				btnSave.Enabled = false;
				dgtxtMaterialCode.ReadOnly = true;
				dgtxtBHSDJ.ReadOnly = true;
				dgtxtSL.ReadOnly = true;
			}
			if (cmbZT.SelectedValue.ToString().Trim() == "30")
			{
				btnTJ.Enabled = true;
				btnQXTJ.Enabled = false;
				btnAdd.Enabled = false;
				btnSave.Enabled = true;
				dgtxtMaterialCode.ReadOnly = false;
				dgtxtBHSDJ.ReadOnly = false;
				dgtxtSL.ReadOnly = false;
			}
		}

		/// <summary>
		/// 数据绑定
		/// </summary>
		private void DataBind()
		{
			// The state filter is always present, and the category prefix is added only when the
			// box has text, with single quotes doubled. Example: state "10" and path A01 give "
			// AND BillState = '10'  AND M.MaterialSortPath Like 'A01%'".
			string strWhere = " AND BillState = '" + cmbZT.SelectedValue.ToString().Trim() + "' ";
			if (txtWLLB.Text.Trim() != "" )
			{
				strWhere += " AND M.MaterialSortPath Like '" + txtWLLB.OidValue.ToString().Trim().Replace("'", "''") + "%'";
			}
            dsData = MaterialConfirmClient.Current.GetMaterialConfirmList(strWhere);
			// IsSelected comes from no query; it backs the checkbox column and marks rows for
			// submit and cancel-submit.
			DataColumn dc = new DataColumn("IsSelected", Type.GetType("System.Boolean"));
			dsData.Tables[0].Columns.Add(dc);
			foreach (DataRow dr in dsData.Tables[0].Rows)
			{
				dr["IsSelected"] = false;
			}
			// Marks every fetched row Unchanged, so the RowState checks in btnTJ_Click and
			// btnQXTJ_Click flag only rows created by btnAdd_Click.
			dsData.AcceptChanges();
			DataList.DataSource = dsData.Tables[0];
			// The table style shows its columns only when its MappingName equals the bound table's
			// name.
			DataList.TableStyles[0].MappingName = dsData.Tables[0].TableName;
		}

		/// <summary>
		/// 退出
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// 增加一行
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			// A new row gets a generated id, empty material fields, zero prices and state "00"
			// with its label, and it stays in the Added state until saved.
			DataRow dr = dsData.Tables[0].NewRow();
            dr["MaterialConfirmID"] = PubFunctionClient.Current.GenerateOID("MaterialConfirm", "DRP");
			dr["MaterialID"] = "";
			dr["MaterialCode"] = "";
			dr["MaterialName"] = "";
			dr["Specs"] = "";
			dr["TaxInPrice"] = "0";
			dr["TaxRate"] = "0";
			dr["TaxOutPrice"] = "0";
			dr["BillState"] = "00";
			dr["ReturnReason"] = "";
            dr["MaterialSortName"] = "";
            dr["UnitName"] = "";
            dr["BillStateName"] = "未提交";//状态
			dr["IsSelected"] = false;
			dsData.Tables[0].Rows.Add(dr);
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Every row is checked, including unchanged ones, and the first row with no material
			// or a zero price stops the whole save.
			foreach (DataRow dr in dsData.Tables[0].Rows)
			{
				if (dr["MaterialName"].ToString().Trim() == "")
				{
					MessageBox.Show("请选择物料");
					return;
				}
				if (Convert.ToDecimal(dr["TaxInPrice"]) == 0)
				{
					MessageBox.Show("请填写含税单价！");
					return;
				}
				if (Convert.ToDecimal(dr["TaxOutPrice"]) == 0)
				{
					MessageBox.Show("请填写不含税单价");
					return;
				}
			}
            // The whole DataSet is passed, and the reload that follows discards all IsSelected
            // ticks.
            MaterialConfirmClient.Current.SaveMaterialConfirm(dsData);
            MessageBox.Show("保存成功！");
            DataBind();
		}

		/// <summary>
		/// 提交
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void btnTJ_Click(object sender, EventArgs e)
		{
			string billIDs = "";

			foreach (DataRow dr in dsData.Tables[0].Rows)
			{
				// Any unsaved added row blocks submission even when it is not ticked.
				if (dr.RowState == DataRowState.Added)
				{
					MessageBox.Show("请先保存再进行提交！");
					return;
				}

				if ((bool)dr["IsSelected"])
				{
					// Only ticked rows in state "00" or "30" are sent. Their ids are quoted with
					// quotes doubled and joined with commas, so ids X and Y give 'X','Y'.
					if (dr["BillState"].ToString().Trim() == "00" || dr["BillState"].ToString().Trim() == "30")
					{
						if (billIDs == "")
						{
							billIDs = "'" + dr["MaterialConfirmID"].ToString().Trim().Replace("'", "''") + "'";
						}
						else
						{
							billIDs = billIDs + ",'" + dr["MaterialConfirmID"].ToString().Trim().Replace("'", "''") + "'";
						}
					}
				}
			}
			if (billIDs == "")
			{
				MessageBox.Show("请选择要提交的数据！");
				return;
			}
            // Moves every listed record to state "10".
            MaterialConfirmClient.Current.SetBillState(billIDs, "10", "");
			MessageBox.Show("操作成功！");
			DataBind();
		}

		/// <summary>
		/// 取消提交
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void btnQXTJ_Click(object sender, EventArgs e)
		{
			string billIDs = "";
			foreach (DataRow dr in dsData.Tables[0].Rows)
			{
				if (dr.RowState == DataRowState.Added)
				{
					MessageBox.Show("请先保存再进行取消提交！");
					return;
				}

				if ((bool)dr["IsSelected"])
				{
					// Cancel-submit takes ticked rows in state "10" or "30" and returns them to
					// "00".
					if (dr["BillState"].ToString().Trim() == "10" || dr["BillState"].ToString().Trim() == "30")
					{
						if (billIDs == "")
						{
							billIDs = "'" + dr["MaterialConfirmID"].ToString().Trim().Replace("'", "''") + "'";
						}
						else
						{
							billIDs = billIDs + ",'" + dr["MaterialConfirmID"].ToString().Trim().Replace("'", "''") + "'";
						}
					}
				}
			}
			if (billIDs == "")
			{
				MessageBox.Show("请选择要取消提交的数据！");
				return;
			}
            MaterialConfirmClient.Current.SetBillState(billIDs, "00", "");
			MessageBox.Show("操作成功！");
			DataBind();
		}

		/// <summary>
		/// 查找
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void btnFind_Click(object sender, EventArgs e)
		{
			DataBind();
		}

		/// <summary>
		/// 帮助查找后事件
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void DataList_Help(object sender, HelpResultInfoArgs e)
		{
			HelpResultInfo[] helpResult = e.HelpResult;
			if (helpResult == null || helpResult[0] == null)
				return;

			// The row index is used directly on dsData.Tables[0].Rows; the designer sets NeedSort
			// to false, so grid position and table position stay the same.
			int nRow = this.DataList.CurrentRowIndex;
			if (nRow < 0 || nRow >= this.DataList.RowsCount)
				return;

			string strColName = e.ColumnName;
			DataRow dr = dsData.Tables[0].Rows[nRow];
			DataGridTextBoxColumnEx txtCol = (DataGridTextBoxColumnEx)this.DataList.TableStyles[0].GridColumnStyles[strColName];

			switch (strColName)
			{
				case "MaterialCode":
					if (helpResult == null || helpResult[0] == null)
						return;
					// Only a changed code updates the row: id, code and name come from the help
					// result, then spec, category and unit come from a lookup query.
					if (dr["MATERIALCODE"].ToString() != helpResult[0].Code)
					{
						txtCol.EditText = helpResult[0].Code;
						dr["MaterialID"] = helpResult[0].Oid;
						dr["MaterialCode"] = helpResult[0].Code;
						dr["MaterialName"] = helpResult[0].Name;

						string sql = @" SELECT UnitName,MS.MaterialSortName,Specs FROM Materials M " +
							" JOIN MaterialSorts MS ON M.MaterialSortID = MS.MaterialSortID " +
							" JOIN MeasureUnits ON UnitID = PrimaryUnitID " +
							" WHERE MaterialID = '" + helpResult[0].Oid.ToString().Trim().Replace("'", "''") + "'";
                        DataSet ds = MaterialConfirmClient.Current.GetDataSet(sql);
						// When the lookup returns no row, spec, category and unit keep their
						// previous values.
						if (ds.Tables[0].Rows.Count != 0)
						{
							dr["Specs"] = ds.Tables[0].Rows[0]["Specs"].ToString();
							dr["MaterialSortName"] = ds.Tables[0].Rows[0]["MaterialSortName"].ToString();
							dr["UnitName"] = ds.Tables[0].Rows[0]["UnitName"].ToString();
						}
					}
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// 帮助查找前事件
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void DataList_HelpBefore(object sender, HelpResultInfoArgs e)
		{
			int nRow = this.DataList.CurrentRowIndex;
			if (nRow < 0 || nRow >= this.DataList.RowsCount)
			{
				e.ContinueAction = false;
				return;
			}
			string strColName = e.ColumnName;
			DataGridTextBoxColumnEx txtCol = (DataGridTextBoxColumnEx)this.DataList.TableStyles[0].GridColumnStyles[strColName];
			string where = "";
			switch (strColName)
			{


				case "MaterialCode"://物料帮助查询
					where = " MATERIALS.STOPFLAG = '0' ";
					if (txtWLLB.Text.Trim() != "")
					{
						where += " AND  MaterialSortPath LIKE '" + txtWLLB.OidValue.ToString().Trim().Replace("'", "''") + "%' ";
					}
                    break;

			}
			// Every column gets a HelpWhere value here, so a column not handled above is reset to
			// an empty condition.
			txtCol.HelpWhere = where;
		}

		/// <summary>
		/// 单元格离开前事件
		/// </summary>
		/// <param name="sender">控件本身</param>
		/// <param name="e">触发事件后传递的参数</param>
		private void DataList_LostFocusBefore(object sender, ActionContinueEventArgs e)
		{
			//当前行
			int nRow = this.DataList.CurrentRowIndex;
			//当前行合法判断
			if (nRow < 0 || nRow >= this.DataList.RowsCount)
				return;
			string colName = e.ColName;
			// 离开列是不是文本格列

			if (DataList.TableStyles[0].GridColumnStyles[colName].GetType().ToString() == "Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx")
			{
				DataGridTextBoxColumnEx txtCol = (DataGridTextBoxColumnEx)this.DataList.TableStyles[0].GridColumnStyles[colName];
                DataRow rdr = dsData.Tables[0].Rows[nRow];
				string colValue = txtCol.EditText;
				string colValueOriginal = txtCol.EditTextOriginal;
				string colValueInRow = Convert.ToString(rdr[colName]);
				HelpResultInfo result = null;

				switch (colName)
				{
					case "MaterialCode":
						// Emptying the code clears every material field in the row.
						if (colValue == "" || colValue == null)
						{
							rdr["MaterialID"] = "";
							rdr["MaterialCode"] = "";
							rdr["MaterialName"] = "";
							rdr["Specs"] = "";
							rdr["MaterialSortName"] = "";
							rdr["UnitName"] = "";
							return;
						}
						// No lookup runs when the text equals the value at edit start, the stored
						// code or the stored material name.
						if (colValue == colValueOriginal || colValue == colValueInRow || colValue == rdr["MaterialName"].ToString().Trim())
							return;

						// The typed code is uppercased and looked up among materials with STOPFLAG
						// '0'; unlike the popup help, the category filter is not applied here.
						result = PubFunctionControlDrp.GetHelpInfoWhenLostFocus(
							colValue.ToUpper(),
							null,
							"Materials",
							"001",
							" MATERIALS.STOPFLAG = '0' ", "", "");

						// An unknown code shows a message and clears every material field in the
						// row.
						if (result == null)
						{
							MessageBox.Show("没有此编号的物料！");
							rdr["MaterialID"] = "";
                            rdr["MaterialCode"] = "";
							rdr["MaterialName"] = "";
							rdr["Specs"] = "";
							rdr["MaterialSortName"] = "";
							rdr["UnitName"] = "";
							return;
						}
						rdr["MaterialID"] = result.Oid;
						rdr["MaterialCode"] = result.Code;
						rdr["MaterialName"] = result.Name;
						string sql = @" SELECT UnitName,MS.MaterialSortName,Specs FROM Materials M " +
							" JOIN MaterialSorts MS ON M.MaterialSortID = MS.MaterialSortID " +
							" JOIN MeasureUnits ON UnitID = PrimaryUnitID " +
							" WHERE MaterialID = '" + result.Oid.ToString().Replace("'", "''") + "'";
                        DataSet ds = MaterialConfirmClient.Current.GetDataSet(sql);
						if (ds.Tables[0].Rows.Count == 0)
							break;
						rdr["Specs"] = ds.Tables[0].Rows[0]["Specs"].ToString();
						rdr["MaterialSortName"] = ds.Tables[0].Rows[0]["MaterialSortName"].ToString();
						rdr["UnitName"] = ds.Tables[0].Rows[0]["UnitName"].ToString();
						break;
					// An empty price counts as 0. The taxed price is the pre-tax price times (100
					// + rate) / 100, with the rate as a percentage: price 200 at rate 13 gives
					// 226.
					case "TaxOutPrice":
						if (colValue == "")
							colValue = "0";
						if (colValue != colValueOriginal)
						{
							rdr["TaxOutPrice"] = Convert.ToDouble(colValue);
							rdr["TaxInPrice"] = Convert.ToDouble(colValue) * (100 + Convert.ToDouble(rdr["TaxRate"])) / 100;
						}
						break;
					// A changed rate recomputes the taxed price from the stored pre-tax price:
					// rate 13 with price 200 gives (13 + 100) / 100 × 200 = 226.
					case "TaxRate":
						if (colValue == "")
							colValue = "0";
						if (colValue != colValueOriginal)
						{
							rdr["TaxRate"] = Convert.ToDouble(colValue);
							rdr["TaxInPrice"] = (Convert.ToDouble(colValue) + 100) / 100 * Convert.ToDouble(rdr["TaxOutPrice"]);
						}
						break;
					case "ReturnReason":
						// The reason is copied only when it differs from the text at edit start,
						// and the handler then returns.
						if (colValue != colValueOriginal)
							rdr["ReturnReason"] = Convert.ToString(colValue);
						return;
				}
			}
		}

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components held in the designer container are disposed only on an explicit dispose,
            // not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialConfirmEdit));
			this.pnlAll = new System.Windows.Forms.Panel();
			this.pnlData = new System.Windows.Forms.Panel();
			this.DataList = new Zalsatix.GS.Public.Biz.Control.DataGridEx();
			this.dataGridExTableStyle1 = new Zalsatix.GS.Public.Biz.Control.DataGridExTableStyle();
			this.dgtxtIsSelected = new System.Windows.Forms.DataGridBoolColumn();
			this.dgtxtMaterialCode = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtMaterialName = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtWLLB = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtGGXH = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtJLDW = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtBHSDJ = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtSL = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtHSDJ = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtZT = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.dgtxtBHYY = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
			this.panelCondition = new System.Windows.Forms.Panel();
			this.btnExit = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
			this.btnQXTJ = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
			this.btnTJ = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
			this.btnSave = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
			this.btnAdd = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
			this.btnFind = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
			this.cmbZT = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtWLLB = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.label11 = new System.Windows.Forms.Label();
			this.pnlAll.SuspendLayout();
			this.pnlData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataList)).BeginInit();
			this.panelCondition.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlAll
			// 
			this.pnlAll.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(232)), ((System.Byte)(244)));
			this.pnlAll.Controls.Add(this.pnlData);
			this.pnlAll.Controls.Add(this.panelCondition);
			this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAll.Location = new System.Drawing.Point(0, 0);
			this.pnlAll.Name = "pnlAll";
			this.pnlAll.Size = new System.Drawing.Size(833, 449);
			this.pnlAll.TabIndex = 6;
			// 
			// pnlData
			// 
			this.pnlData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(232)), ((System.Byte)(244)));
			this.pnlData.Controls.Add(this.DataList);
			this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlData.Location = new System.Drawing.Point(0, 51);
			this.pnlData.Name = "pnlData";
			this.pnlData.Size = new System.Drawing.Size(833, 398);
			this.pnlData.TabIndex = 7;
			// 
			// DataList
			// 
			this.DataList.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(244)), ((System.Byte)(248)));
			this.DataList.AutoShowNewRow = false;
			this.DataList.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(252)));
			this.DataList.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(252)));
			this.DataList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DataList.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(140)), ((System.Byte)(151)));
			this.DataList.CaptionFont = new System.Drawing.Font("宋体", 9F);
			this.DataList.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.DataList.CaptionVisible = false;
			this.DataList.DataMember = "";
			this.DataList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataList.EnterKeySupport = true;
			this.DataList.FlatMode = true;
			this.DataList.Font = new System.Drawing.Font("宋体", 9F);
			this.DataList.FullRowSelect = true;
			this.DataList.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(136)), ((System.Byte)(141)), ((System.Byte)(145)));
			this.DataList.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(140)), ((System.Byte)(151)));
			this.DataList.HeaderFont = new System.Drawing.Font("宋体", 9F);
			this.DataList.HeaderForeColor = System.Drawing.Color.White;
			this.DataList.HoverRow = false;
			this.DataList.LinkColor = System.Drawing.Color.White;
			this.DataList.Location = new System.Drawing.Point(0, 0);
			this.DataList.Name = "DataList";
			this.DataList.NeedBorder = true;
			this.DataList.NeedOrder = false;
			this.DataList.NeedSort = false;
			this.DataList.ParentRowsBackColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(140)), ((System.Byte)(151)));
			this.DataList.PreferredRowHeight = 20;
			this.DataList.RowHeaderWidth = 30;
			this.DataList.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(212)), ((System.Byte)(224)));
			this.DataList.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			this.DataList.ShowContextMenu = false;
			this.DataList.ShowRowSequenceNumber = true;
			this.DataList.ShowSelectAllMenu = false;
			this.DataList.ShowSelectCancelMenu = false;
			this.DataList.Size = new System.Drawing.Size(833, 398);
			this.DataList.StandardParameter = "";
			this.DataList.TabIndex = 1;
			this.DataList.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.dataGridExTableStyle1});
			this.DataList.HelpBefore += new Zalsatix.GS.Public.Biz.Control.HelpResultInfoHandler(this.DataList_HelpBefore);
			this.DataList.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.DataList_LostFocusBefore);
			this.DataList.Help += new Zalsatix.GS.Public.Biz.Control.HelpResultInfoHandler(this.DataList_Help);
			// 
			// dataGridExTableStyle1
			// 
			this.dataGridExTableStyle1.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(244)), ((System.Byte)(248)));
			this.dataGridExTableStyle1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(252)));
			this.dataGridExTableStyle1.DataGrid = this.DataList;
			this.dataGridExTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																													this.dgtxtIsSelected,
																													this.dgtxtMaterialCode,
																													this.dgtxtMaterialName,
																													this.dgtxtWLLB,
																													this.dgtxtGGXH,
																													this.dgtxtJLDW,
																													this.dgtxtBHSDJ,
																													this.dgtxtSL,
																													this.dgtxtHSDJ,
																													this.dgtxtZT,
																													this.dgtxtBHYY});
			this.dataGridExTableStyle1.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(136)), ((System.Byte)(141)), ((System.Byte)(145)));
			this.dataGridExTableStyle1.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(140)), ((System.Byte)(151)));
			this.dataGridExTableStyle1.HeaderFont = new System.Drawing.Font("宋体", 9F);
			this.dataGridExTableStyle1.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridExTableStyle1.LinkColor = System.Drawing.Color.White;
			this.dataGridExTableStyle1.PreferredRowHeight = 20;
			this.dataGridExTableStyle1.RowHeaderWidth = 30;
			this.dataGridExTableStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(212)), ((System.Byte)(224)));
			this.dataGridExTableStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// dgtxtIsSelected
			// 
			this.dgtxtIsSelected.AllowNull = false;
			this.dgtxtIsSelected.HeaderText = "选择";
			this.dgtxtIsSelected.MappingName = "IsSelected";
			this.dgtxtIsSelected.Width = 30;
			// 
			// dgtxtMaterialCode
			// 
			this.dgtxtMaterialCode.CodeField = "MaterialCode";
			this.dgtxtMaterialCode.ContextMenuEnabled = false;
			this.dgtxtMaterialCode.CustomFormat = "yyyy.MM.dd";
			this.dgtxtMaterialCode.EditText = "";
			this.dgtxtMaterialCode.FilterField = true;
			this.dgtxtMaterialCode.Format = "";
			this.dgtxtMaterialCode.FormatInfo = null;
			this.dgtxtMaterialCode.HeaderText = "物料编号";
			this.dgtxtMaterialCode.HelpCode = "001";
			this.dgtxtMaterialCode.HelpFiscalYear = "";
			this.dgtxtMaterialCode.HelpName = "Materials";
			this.dgtxtMaterialCode.HelpQueryWhere = "";
			this.dgtxtMaterialCode.HelpWhere = "";
			this.dgtxtMaterialCode.IsNum = false;
			this.dgtxtMaterialCode.MappingName = "MaterialCode";
			this.dgtxtMaterialCode.MaxLength = 128;
			this.dgtxtMaterialCode.NeedHelp = true;
			this.dgtxtMaterialCode.NullText = "";
			this.dgtxtMaterialCode.StandardParameter = "";
			this.dgtxtMaterialCode.Text = "物料编号";
			this.dgtxtMaterialCode.Visible = true;
			this.dgtxtMaterialCode.Width = 75;
			// 
			// dgtxtMaterialName
			// 
			this.dgtxtMaterialName.CodeField = null;
			this.dgtxtMaterialName.ContextMenuEnabled = false;
			this.dgtxtMaterialName.CustomFormat = "yyyy.MM.dd";
			this.dgtxtMaterialName.EditText = "";
			this.dgtxtMaterialName.FilterField = true;
			this.dgtxtMaterialName.Format = "";
			this.dgtxtMaterialName.FormatInfo = null;
			this.dgtxtMaterialName.HeaderText = "物料名称";
			this.dgtxtMaterialName.HelpCode = "";
			this.dgtxtMaterialName.HelpFiscalYear = "";
			this.dgtxtMaterialName.HelpName = "";
			this.dgtxtMaterialName.HelpQueryWhere = "";
			this.dgtxtMaterialName.HelpWhere = "";
			this.dgtxtMaterialName.IsNum = false;
			this.dgtxtMaterialName.MappingName = "MaterialName";
			this.dgtxtMaterialName.MaxLength = 128;
			this.dgtxtMaterialName.NeedHelp = false;
			this.dgtxtMaterialName.NullText = "";
			this.dgtxtMaterialName.ReadOnly = true;
			this.dgtxtMaterialName.StandardParameter = "";
			this.dgtxtMaterialName.Text = "物料名称";
			this.dgtxtMaterialName.Visible = true;
			this.dgtxtMaterialName.Width = 75;
			// 
			// dgtxtWLLB
			// 
			this.dgtxtWLLB.CodeField = null;
			this.dgtxtWLLB.ContextMenuEnabled = false;
			this.dgtxtWLLB.CustomFormat = "yyyy.MM.dd";
			this.dgtxtWLLB.EditText = "";
			this.dgtxtWLLB.FilterField = true;
			this.dgtxtWLLB.Format = "";
			this.dgtxtWLLB.FormatInfo = null;
			this.dgtxtWLLB.HeaderText = "物料类别";
			this.dgtxtWLLB.HelpCode = "";
			this.dgtxtWLLB.HelpFiscalYear = "";
			this.dgtxtWLLB.HelpName = "";
			this.dgtxtWLLB.HelpQueryWhere = "";
			this.dgtxtWLLB.HelpWhere = "";
			this.dgtxtWLLB.IsNum = false;
			this.dgtxtWLLB.MappingName = "MaterialSortName";
			this.dgtxtWLLB.MaxLength = 128;
			this.dgtxtWLLB.NeedHelp = false;
			this.dgtxtWLLB.NullText = "";
			this.dgtxtWLLB.ReadOnly = true;
			this.dgtxtWLLB.StandardParameter = "";
			this.dgtxtWLLB.Text = "物料类别";
			this.dgtxtWLLB.Visible = true;
			this.dgtxtWLLB.Width = 75;
			// 
			// dgtxtGGXH
			// 
			this.dgtxtGGXH.CodeField = null;
			this.dgtxtGGXH.ContextMenuEnabled = false;
			this.dgtxtGGXH.CustomFormat = "yyyy.MM.dd";
			this.dgtxtGGXH.EditText = "";
			this.dgtxtGGXH.FilterField = true;
			this.dgtxtGGXH.Format = "";
			this.dgtxtGGXH.FormatInfo = null;
			this.dgtxtGGXH.HeaderText = "规格型号";
			this.dgtxtGGXH.HelpCode = "";
			this.dgtxtGGXH.HelpFiscalYear = "";
			this.dgtxtGGXH.HelpName = "";
			this.dgtxtGGXH.HelpQueryWhere = "";
			this.dgtxtGGXH.HelpWhere = "";
			this.dgtxtGGXH.IsNum = false;
			this.dgtxtGGXH.MappingName = "Specs";
			this.dgtxtGGXH.MaxLength = 128;
			this.dgtxtGGXH.NeedHelp = false;
			this.dgtxtGGXH.NullText = "";
			this.dgtxtGGXH.ReadOnly = true;
			this.dgtxtGGXH.StandardParameter = "";
			this.dgtxtGGXH.Text = "规格型号";
			this.dgtxtGGXH.Visible = true;
			this.dgtxtGGXH.Width = 75;
			// 
			// dgtxtJLDW
			// 
			this.dgtxtJLDW.CodeField = null;
			this.dgtxtJLDW.ContextMenuEnabled = false;
			this.dgtxtJLDW.CustomFormat = "yyyy.MM.dd";
			this.dgtxtJLDW.EditText = "";
			this.dgtxtJLDW.FilterField = true;
			this.dgtxtJLDW.Format = "";
			this.dgtxtJLDW.FormatInfo = null;
			this.dgtxtJLDW.HeaderText = "计量单位";
			this.dgtxtJLDW.HelpCode = "";
			this.dgtxtJLDW.HelpFiscalYear = "";
			this.dgtxtJLDW.HelpName = "";
			this.dgtxtJLDW.HelpQueryWhere = "";
			this.dgtxtJLDW.HelpWhere = "";
			this.dgtxtJLDW.IsNum = false;
			this.dgtxtJLDW.MappingName = "UnitName";
			this.dgtxtJLDW.MaxLength = 128;
			this.dgtxtJLDW.NeedHelp = false;
			this.dgtxtJLDW.NullText = "";
			this.dgtxtJLDW.ReadOnly = true;
			this.dgtxtJLDW.StandardParameter = "";
			this.dgtxtJLDW.Text = "计量单位";
			this.dgtxtJLDW.Visible = true;
			this.dgtxtJLDW.Width = 75;
			// 
			// dgtxtBHSDJ
			// 
			this.dgtxtBHSDJ.CodeField = null;
			this.dgtxtBHSDJ.ContextMenuEnabled = false;
			this.dgtxtBHSDJ.CustomFormat = "yyyy.MM.dd";
			this.dgtxtBHSDJ.EditText = "";
			this.dgtxtBHSDJ.FilterField = true;
			this.dgtxtBHSDJ.Format = "";
			this.dgtxtBHSDJ.FormatInfo = null;
			this.dgtxtBHSDJ.HeaderText = "不含税单价";
			this.dgtxtBHSDJ.HelpCode = "";
			this.dgtxtBHSDJ.HelpFiscalYear = "";
			this.dgtxtBHSDJ.HelpName = "";
			this.dgtxtBHSDJ.HelpQueryWhere = "";
			this.dgtxtBHSDJ.HelpWhere = "";
			this.dgtxtBHSDJ.InputType = Zalsatix.GS.Public.Focus.GuiControl.TextboxInputType.FloatNumberInput;
			this.dgtxtBHSDJ.IsNum = true;
			this.dgtxtBHSDJ.MappingName = "TaxOutPrice";
			this.dgtxtBHSDJ.MaxLength = 128;
			this.dgtxtBHSDJ.NeedHelp = false;
			this.dgtxtBHSDJ.NullText = "";
			this.dgtxtBHSDJ.StandardParameter = "";
			this.dgtxtBHSDJ.Text = "不含税单价";
			this.dgtxtBHSDJ.Visible = true;
			this.dgtxtBHSDJ.Width = 75;
			// 
			// dgtxtSL
			// 
			this.dgtxtSL.CodeField = null;
			this.dgtxtSL.ContextMenuEnabled = false;
			this.dgtxtSL.CustomFormat = "yyyy.MM.dd";
			this.dgtxtSL.EditText = "";
			this.dgtxtSL.FilterField = true;
			this.dgtxtSL.Format = "";
			this.dgtxtSL.FormatInfo = null;
			this.dgtxtSL.HeaderText = "税率";
			this.dgtxtSL.HelpCode = "";
			this.dgtxtSL.HelpFiscalYear = "";
			this.dgtxtSL.HelpName = "";
			this.dgtxtSL.HelpQueryWhere = "";
			this.dgtxtSL.HelpWhere = "";
			this.dgtxtSL.InputType = Zalsatix.GS.Public.Focus.GuiControl.TextboxInputType.FloatNumberInput;
			this.dgtxtSL.IsNum = true;
			this.dgtxtSL.MappingName = "TaxRate";
			this.dgtxtSL.MaxLength = 128;
			this.dgtxtSL.NeedHelp = false;
			this.dgtxtSL.NullText = "";
			this.dgtxtSL.StandardParameter = "";
			this.dgtxtSL.Text = "税率";
			this.dgtxtSL.Visible = true;
			this.dgtxtSL.Width = 75;
			// 
			// dgtxtHSDJ
			// 
			this.dgtxtHSDJ.CodeField = null;
			this.dgtxtHSDJ.ContextMenuEnabled = false;
			this.dgtxtHSDJ.CustomFormat = "yyyy.MM.dd";
			this.dgtxtHSDJ.EditText = "";
			this.dgtxtHSDJ.FilterField = true;
			this.dgtxtHSDJ.Format = "";
			this.dgtxtHSDJ.FormatInfo = null;
			this.dgtxtHSDJ.HeaderText = "含税单价";
			this.dgtxtHSDJ.HelpCode = "";
			this.dgtxtHSDJ.HelpFiscalYear = "";
			this.dgtxtHSDJ.HelpName = "";
			this.dgtxtHSDJ.HelpQueryWhere = "";
			this.dgtxtHSDJ.HelpWhere = "";
			this.dgtxtHSDJ.InputType = Zalsatix.GS.Public.Focus.GuiControl.TextboxInputType.FloatNumberInput;
			this.dgtxtHSDJ.IsNum = true;
			this.dgtxtHSDJ.MappingName = "TaxInPrice";
			this.dgtxtHSDJ.MaxLength = 128;
			this.dgtxtHSDJ.NeedHelp = false;
			this.dgtxtHSDJ.NullText = "";
			this.dgtxtHSDJ.ReadOnly = true;
			this.dgtxtHSDJ.StandardParameter = "";
			this.dgtxtHSDJ.Text = "含税单价";
			this.dgtxtHSDJ.Visible = true;
			this.dgtxtHSDJ.Width = 75;
			// 
			// dgtxtZT
			// 
			this.dgtxtZT.CodeField = null;
			this.dgtxtZT.ContextMenuEnabled = false;
			this.dgtxtZT.CustomFormat = "yyyy.MM.dd";
			this.dgtxtZT.EditText = "";
			this.dgtxtZT.FilterField = true;
			this.dgtxtZT.Format = "";
			this.dgtxtZT.FormatInfo = null;
			this.dgtxtZT.HeaderText = "状态";
			this.dgtxtZT.HelpCode = "";
			this.dgtxtZT.HelpFiscalYear = "";
			this.dgtxtZT.HelpName = "";
			this.dgtxtZT.HelpQueryWhere = "";
			this.dgtxtZT.HelpWhere = "";
			this.dgtxtZT.IsNum = false;
			this.dgtxtZT.MappingName = "BillStateName";
			this.dgtxtZT.MaxLength = 128;
			this.dgtxtZT.NeedHelp = false;
			this.dgtxtZT.NullText = "";
			this.dgtxtZT.ReadOnly = true;
			this.dgtxtZT.StandardParameter = "";
			this.dgtxtZT.Text = "状态";
			this.dgtxtZT.Visible = true;
			this.dgtxtZT.Width = 75;
			// 
			// dgtxtBHYY
			// 
			this.dgtxtBHYY.CodeField = null;
			this.dgtxtBHYY.ContextMenuEnabled = false;
			this.dgtxtBHYY.CustomFormat = "yyyy.MM.dd";
			this.dgtxtBHYY.EditText = "";
			this.dgtxtBHYY.FilterField = true;
			this.dgtxtBHYY.Format = "";
			this.dgtxtBHYY.FormatInfo = null;
			this.dgtxtBHYY.HeaderText = "驳回原因";
			this.dgtxtBHYY.HelpCode = "";
			this.dgtxtBHYY.HelpFiscalYear = "";
			this.dgtxtBHYY.HelpName = "";
			this.dgtxtBHYY.HelpQueryWhere = "";
			this.dgtxtBHYY.HelpWhere = "";
			this.dgtxtBHYY.IsNum = false;
			this.dgtxtBHYY.MappingName = "ReturnReason";
			this.dgtxtBHYY.MaxLength = 128;
			this.dgtxtBHYY.NeedHelp = false;
			this.dgtxtBHYY.NullText = "";
			this.dgtxtBHYY.ReadOnly = true;
			this.dgtxtBHYY.StandardParameter = "";
			this.dgtxtBHYY.Text = "驳回原因";
			this.dgtxtBHYY.Visible = true;
			this.dgtxtBHYY.Width = 75;
			// 
			// panelCondition
			// 
			this.panelCondition.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(244)), ((System.Byte)(248)));
			this.panelCondition.Controls.Add(this.btnExit);
			this.panelCondition.Controls.Add(this.btnQXTJ);
			this.panelCondition.Controls.Add(this.btnTJ);
			this.panelCondition.Controls.Add(this.btnSave);
			this.panelCondition.Controls.Add(this.btnAdd);
			this.panelCondition.Controls.Add(this.btnFind);
			this.panelCondition.Controls.Add(this.cmbZT);
			this.panelCondition.Controls.Add(this.label1);
			this.panelCondition.Controls.Add(this.txtWLLB);
			this.panelCondition.Controls.Add(this.label11);
			this.panelCondition.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCondition.Location = new System.Drawing.Point(0, 0);
			this.panelCondition.Name = "panelCondition";
			this.panelCondition.Size = new System.Drawing.Size(833, 51);
			this.panelCondition.TabIndex = 6;
			// 
			// btnExit
			// 
			this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExit.DisplayBox = true;
			this.btnExit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnExit.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnExit.ImageDisabled")));
			this.btnExit.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnExit.ImageEnabled")));
			this.btnExit.Location = new System.Drawing.Point(760, 14);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(59, 19);
			this.btnExit.SizeToLabel = true;
			this.btnExit.TabIndex = 19;
			this.btnExit.Text = "退出(&X)";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnQXTJ
			// 
			this.btnQXTJ.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnQXTJ.DisplayBox = true;
			this.btnQXTJ.Enabled = false;
			this.btnQXTJ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnQXTJ.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnQXTJ.ImageDisabled")));
			this.btnQXTJ.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnQXTJ.ImageEnabled")));
			this.btnQXTJ.Location = new System.Drawing.Point(675, 14);
			this.btnQXTJ.Name = "btnQXTJ";
			this.btnQXTJ.Size = new System.Drawing.Size(78, 19);
			this.btnQXTJ.SizeToLabel = true;
			this.btnQXTJ.TabIndex = 18;
			this.btnQXTJ.Text = "取消提交(&C)";
			this.btnQXTJ.UseVisualStyleBackColor = true;
			this.btnQXTJ.Click += new System.EventHandler(this.btnQXTJ_Click);
			// 
			// btnTJ
			// 
			this.btnTJ.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTJ.DisplayBox = true;
			this.btnTJ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnTJ.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnTJ.ImageDisabled")));
			this.btnTJ.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnTJ.ImageEnabled")));
			this.btnTJ.Location = new System.Drawing.Point(610, 14);
			this.btnTJ.Name = "btnTJ";
			this.btnTJ.Size = new System.Drawing.Size(59, 19);
			this.btnTJ.SizeToLabel = true;
			this.btnTJ.TabIndex = 17;
			this.btnTJ.Text = "提交(&T)";
			this.btnTJ.UseVisualStyleBackColor = true;
			this.btnTJ.Click += new System.EventHandler(this.btnTJ_Click);
			// 
			// btnSave
			// 
			this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSave.DisplayBox = true;
			this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnSave.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageDisabled")));
			this.btnSave.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageEnabled")));
			this.btnSave.Location = new System.Drawing.Point(542, 14);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(59, 19);
			this.btnSave.SizeToLabel = true;
			this.btnSave.TabIndex = 16;
			this.btnSave.Text = "保存(&S)";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.DisplayBox = true;
			this.btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnAdd.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageDisabled")));
			this.btnAdd.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageEnabled")));
			this.btnAdd.Location = new System.Drawing.Point(474, 14);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(59, 19);
			this.btnAdd.SizeToLabel = true;
			this.btnAdd.TabIndex = 15;
			this.btnAdd.Text = "新增(&A)";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnFind
			// 
			this.btnFind.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFind.DisplayBox = true;
			this.btnFind.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnFind.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageDisabled")));
			this.btnFind.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageEnabled")));
			this.btnFind.Location = new System.Drawing.Point(406, 14);
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(59, 19);
			this.btnFind.SizeToLabel = true;
			this.btnFind.TabIndex = 14;
			this.btnFind.Text = "查找(&F)";
			this.btnFind.UseVisualStyleBackColor = true;
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// cmbZT
			// 
			this.cmbZT.FormattingEnabled = true;
			this.cmbZT.Location = new System.Drawing.Point(275, 15);
			this.cmbZT.Name = "cmbZT";
			this.cmbZT.Size = new System.Drawing.Size(110, 20);
			this.cmbZT.TabIndex = 13;
			this.cmbZT.SelectedIndexChanged += new System.EventHandler(this.cmbZT_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(237, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 12;
			this.label1.Text = "状态：";
			// 
			// txtWLLB
			// 
			this.txtWLLB.AcceptReturn = false;
			this.txtWLLB.AcceptTab = false;
			this.txtWLLB.BackColor = System.Drawing.Color.White;
			this.txtWLLB.CodeField = "";
			this.txtWLLB.CodeValue = "";
			this.txtWLLB.ConvertNeed = true;
			this.txtWLLB.EnterKeySupport = true;
			this.txtWLLB.HelpImage = null;
			this.txtWLLB.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.BackEndHelp;
			this.txtWLLB.Location = new System.Drawing.Point(109, 14);
			this.txtWLLB.MaskFormat = "";
			this.txtWLLB.MaxLength = 1024;
			this.txtWLLB.Multiline = false;
			this.txtWLLB.Name = "txtWLLB";
			this.txtWLLB.NameField = "";
			this.txtWLLB.NameValue = "";
			this.txtWLLB.NeedValid = true;
			this.txtWLLB.OidField = "";
			this.txtWLLB.OidValue = "";
			this.txtWLLB.PasswordChar = '\0';
			this.txtWLLB.PromptChar = "";
			this.txtWLLB.ReadOnly = false;
			this.txtWLLB.Size = new System.Drawing.Size(106, 21);
			this.txtWLLB.StandardParameterCodeValue = "";
			this.txtWLLB.StandardParameterNameValue = "";
			this.txtWLLB.StandardParameterOidValue = "";
			this.txtWLLB.StandardParameterTextValue = "";
			this.txtWLLB.TabIndex = 11;
			this.txtWLLB.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtWLLB.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.Character;
			this.txtWLLB.UseValue = true;
			this.txtWLLB.ValidString = "['=<>%\"]|[-]{2}";
			this.txtWLLB.NeedHelpNow += new System.EventHandler(this.txtWLLB_NeedHelpNow);
			this.txtWLLB.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtWLLB_LostFocusBefore);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(39, 21);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 12);
			this.label11.TabIndex = 10;
			this.label11.Text = "物料类别：";
			// 
			// MaterialConfirmEdit
			// 
			this.ClientSize = new System.Drawing.Size(833, 449);
			this.Controls.Add(this.pnlAll);
			this.Name = "MaterialConfirmEdit";
			this.Text = "计划定价维护";
			this.Load += new System.EventHandler(this.MaterialConfirmEdit_Load);
			this.pnlAll.ResumeLayout(false);
			this.pnlData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataList)).EndInit();
			this.panelCondition.ResumeLayout(false);
			this.panelCondition.PerformLayout();
			this.ResumeLayout(false);

		}
        #endregion
	}
}
