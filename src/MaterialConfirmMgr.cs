/*
 * Lists material confirmation records for one bill state and lets the user approve or reject the
 * selected ones through MaterialConfirmClient. DataBind is the hub: it builds a filter from the
 * state combo and the two lookup boxes, replaces dsData with the server result, adds a client-side
 * IsSelected flag column and rebinds the grid. The lookup boxes turn typed text into Oid, Code and
 * Name values by a server lookup or a help popup, and DataBind filters on those Oid values. The
 * grid events fill material details into the current row and recompute TaxInPrice from TaxOutPrice
 * and TaxRate. The approve and reject handlers read the selected rows of dsData, send their IDs in
 * one call, then rebind.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Zalsatix.GS.Public.Biz.Control;
using Zalsatix.Drp.SOLVIRIA.Client;
using Zalsatix.GS.Public.Biz.Common;
using Zalsatix.GS.Public.Biz.Client;
using Zalsatix.Drp.Biz.Control;


namespace Zalsatix.Drp.SOLVIRIA.Control.XW
{
    public partial class MaterialConfirmMgr : Form
    {
        public MaterialConfirmMgr()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the last result of DataBind. The handlers index Tables[0].Rows by the grid's
        /// CurrentRowIndex, so they rely on grid rows matching table order; sorting is turned off
        /// in the grid setup.
        /// </summary>
        private DataSet dsData = new DataSet();//数据集
        /// <summary>
        /// True only while Load runs, so that assigning the combo's DataSource and SelectedIndex
        /// does not fire a second DataBind through cmbZT_SelectedIndexChanged.
        /// </summary>
        private bool isFirst = false;

        /// <summary>
        /// 物料类别-离开事件
        /// </summary>
        private void txtWLLB_LostFocusBefore(object sender, ActionContinueEventArgs e)
        {
            try
            {
                string tmpHelpValue = txtWLLB.Text;
                // Text equal to CodeValue or NameValue means it was already resolved, for example
                // after a lookup replaced Text with the name, so no server round trip is made each
                // time focus leaves.
                if (tmpHelpValue != txtWLLB.CodeValue && tmpHelpValue != txtWLLB.NameValue)
                {
                    // Clearing the text resets every value, so DataBind sees empty Text and drops
                    // the sort-path filter.
                    if (tmpHelpValue == "")
                    {
                        txtWLLB.Text = "";
                        txtWLLB.OidValue = "";
                        txtWLLB.CodeValue = "";
                        txtWLLB.NameValue = "";
                    }
                    else
                    {
                        // Resolves the typed text against MaterialSorts. OidValue receives
                        // MaterialSortPath rather than an ID, and DataBind, the help filters and
                        // the material lookups use it as a LIKE prefix.
                        DataSet ds = MaterialConfirmClient.Current.GetRowByCodeOnTSHelp("MaterialSorts", "MaterialSortPath", "MaterialSortCode", "MaterialSortName", " ", tmpHelpValue);

                        // On no match only a message is shown and focus returns. The box keeps the
                        // typed text along with whatever Oid, Code and Name values it had before.
                        if (ds == null || ds.Tables[0].Rows.Count < 1)
                        {
                            MessageBox.Show("没有此编号的物料类别！");
                            txtWLLB.Focus();
                        }
                        else
                        {
                            // When several rows match, the first one returned wins.
                            txtWLLB.Text = Convert.ToString(ds.Tables[0].Rows[0]["MaterialSortName"]);
                            txtWLLB.OidValue = Convert.ToString(ds.Tables[0].Rows[0]["MaterialSortPath"]);
                            txtWLLB.CodeValue = Convert.ToString(ds.Tables[0].Rows[0]["MaterialSortCode"]);
                            txtWLLB.NameValue = Convert.ToString(ds.Tables[0].Rows[0]["MaterialSortName"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 物料类别-帮助
        /// </summary>
        private void txtWLLB_NeedHelpNow(object sender, EventArgs e)
        {
            //弹出帮助
            HelpResultInfo[] HelpResultList = PubFunctionControl.PopHelp("MaterialSorts", "004", "", "", "");
            // Only the first help result is used. A null first entry means nothing was chosen, and
            // the box stays as it was.
            if (null == HelpResultList[0]) return;
            txtWLLB.Text = HelpResultList[0].Name;
            txtWLLB.OidValue = HelpResultList[0].Oid;
            txtWLLB.CodeValue = HelpResultList[0].Code;
            txtWLLB.NameValue = HelpResultList[0].Name;
        }

        /// <summary>
        ///窗体加载
        /// </summary>
        private void MaterialConfirmMgr_Load(object sender, EventArgs e)
        {
            // The combo offers two state keys, "10" and "20". Index 0 selects "10", which matches
            // the designer defaults: the action buttons are enabled and the ReturnReason column is
            // editable.
            isFirst = true;
            ArrayList list = new ArrayList();
            list.Add(new DDLKeyValue("10", "未审批"));
            list.Add(new DDLKeyValue("20", "已审批"));
            cmbZT.DisplayMember = "Value";
            cmbZT.ValueMember = "Key";
            cmbZT.DataSource = list;
            cmbZT.SelectedIndex = 0;
            // This runs the single initial load while isFirst still blocks the change handler.
            DataBind();
            isFirst = false;
        }

        private void cmbZT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isFirst)
            {
                return;
            }
            // The grid is reloaded before the buttons are toggled. Because the combo holds only
            // "10" or "20", exactly one of the two branches below applies.
            DataBind();
            if (cmbZT.SelectedValue.ToString().Trim() == "10")
            {
                btnTJ.Enabled = true; //通过 按钮设为可点击
                btnQXTJ.Enabled = true; //驳回 按钮设为可点击
                dgtxtBHYY.ReadOnly = false;  //驳回原因 单元格设为可填写
            }
            if (cmbZT.SelectedValue.ToString().Trim() == "20")
            {
                btnTJ.Enabled = false;
                btnQXTJ.Enabled = false;
                dgtxtBHYY.ReadOnly = true;
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBind()
        {
            // Each part starts with AND so the server side can append the string to its own WHERE
            // clause. For example, state 10 with a sort path of 01 and no material gives " AND
            // BillState = '10'  AND M.MaterialSortPath Like '01%'".
            string pCondition = " AND BillState = '" + cmbZT.SelectedValue.ToString().Trim() + "' ";
            if (txtWLLB.Text.Trim() != "")
            {
                // The test is on the visible Text, but the filter value is OidValue, which holds
                // the sort path set by the lookup or help.
                pCondition += " AND M.MaterialSortPath Like '" + txtWLLB.OidValue.ToString().Trim() + "%'";
            }
            if (txtMaterial.Text.Trim() != "")
            {
                // This filters by a MaterialID prefix taken from txtMaterial.OidValue, which its
                // lookup sets to the material's ID.
                pCondition += " AND M.MaterialID Like '" + txtMaterial.OidValue.ToString().Trim() + "%'";
            }
            // This replaces the whole DataSet, so any edits made in the grid and not yet sent to
            // the server are discarded.
            dsData = MaterialConfirmClient.Current.GetMaterialConfirmList(pCondition);
            // The grid's checkbox column maps to IsSelected, and the approve and reject handlers
            // cast it to bool. A fresh DataSet arrives on every call, so adding the column never
            // collides with one added earlier.
            DataColumn dc = new DataColumn("IsSelected", Type.GetType("System.Boolean"));
            dsData.Tables[0].Columns.Add(dc);
            foreach (DataRow row in dsData.Tables[0].Rows)
            {
                // Every row starts as false. A DBNull here would make the (bool) casts in the
                // action handlers throw.
                row["IsSelected"] = false;
            }
            // Marks every row Unchanged. Because of this, the Added check in btnTJ_Click only
            // flags rows created after binding, and the IsSelected writes above do not count as
            // edits.
            dsData.AcceptChanges();
            DataList.DataSource = dsData.Tables[0];
            // The table style applies only when its MappingName equals the bound table's name.
            DataList.TableStyles[0].MappingName = dsData.Tables[0].TableName;
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataRow newRow= dsData.Tables[0].NewRow();
            newRow["MaterialConfirmID"] = PubFunctionClient.Current.GenerateOID("MaterialConfirm", "DRP");
            newRow["MaterialID"] = "";
            newRow["MaterialCode"] = "";
            newRow["MaterialName"] = "";
            newRow["Specs"] = "";
            newRow["TaxInPrice"] = "0";
            newRow["TaxRate"] = "0";
            newRow["TaxOutPrice"] = "0";
            newRow["BillState"] = "00";
            newRow["ReturnReason"] = "";
            newRow["MaterialSortName"] = "";
            newRow["UnitName"] = "";
            newRow["BillStateName"] = "未提交";
            newRow["IsSelected"] = false;
            dsData.Tables[0].Rows.Add(newRow);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in dsData.Tables[0].Rows)
            {
                if (row["MaterialName"].ToString().Trim() == "")
                {
                    MessageBox.Show("请选择物料");
                    return;
                }
                if (Convert.ToDecimal(row["TaxInPrice"]) == 0)
                {
                    MessageBox.Show("请填写含税单价！");
                    return;
                }
                if (Convert.ToDecimal(row["TaxOutPrice"]) == 0)
                {
                    MessageBox.Show("请填写不含税单价");
                    return;
                }
            }
            MaterialConfirmClient.Current.SaveMaterialConfirm(dsData);
            MessageBox.Show("保存成功！");
            DataBind();
        }

        /// <summary>
        /// 通过
        /// </summary>
        private void btnTJ_Click(object sender, EventArgs e)
        {
            // Collects a comma-separated list of quoted IDs, for example 'A1','B2', which is
            // passed to SetBillState.
            string tmpID="";
            foreach (DataRow row in dsData.Tables[0].Rows)
            {
                // Any row still in the Added state, selected or not, stops the whole action before
                // anything is sent.
                if (row.RowState == DataRowState.Added)
                {
                    MessageBox.Show("请先保存再进行提交！");
                    return;
                }
                // Only checked rows that are still in state "10" are collected. Rows in other
                // states are ignored even when they are checked.
                if ((bool)row["IsSelected"] && row["BillState"].ToString().Trim() == "10")
                {
                    if (tmpID == "")
                    {
                        tmpID = "'" + row["MaterialConfirmID"].ToString().Trim() + "'";  //追加符合条件的数据
                    }
                    else
                    {
                        tmpID = tmpID + ",'" + row["MaterialConfirmID"].ToString().Trim() + "'";
                    }
                }
            }
            if (tmpID == "")
            {
                MessageBox.Show("请选择要提交的数据！");
                return;
            }
            // Sends every collected ID with new state "20" and an empty reason list.
            MaterialConfirmClient.Current.SetBillState(tmpID, "20", "");
            MessageBox.Show("操作成功！");
            // After rebinding, the changed rows no longer match the current state filter and drop
            // out of the grid.
            DataBind();     //执行数据绑定方法，对DataList进行重新绑定
        }

        /// <summary>
        /// 驳回
        /// </summary>
        private void btnQXTJ_Click(object sender, EventArgs e)
        {
            // tmpID and tmpYY are built in step, so the nth reason belongs to the nth ID.
            string tmpID="";
            string tmpYY="";
            foreach (DataRow row in dsData.Tables[0].Rows)
            {
                if ((bool)row["IsSelected"] && row["BillState"].ToString().Trim() == "10")
                {
                    if (tmpID == "")
                    {
                        tmpID = "'" + row["MaterialConfirmID"].ToString().Trim() + "'";  //追加符合条件的数据
                        // A blank reason on any selected row aborts the whole action. Nothing is
                        // sent, even for rows checked earlier in the loop.
                        if(row["ReturnReason"].ToString().Trim() == "")
                        {
                            MessageBox.Show("请填写驳回原因！");
                            return;
                        }
                        // The reason is quoted through QuoteLiteral. The ID in the line above is
                        // wrapped in quotes directly.
                        tmpYY = QuoteLiteral(row["ReturnReason"].ToString().Trim());
                    }
                    else
                    {
                        if (row["ReturnReason"].ToString().Trim() == "")
                        {
                            MessageBox.Show("请填写驳回原因！");
                            return;
                        }
                        tmpID = tmpID + ",'" + row["MaterialConfirmID"].ToString().Trim() + "'";
                        // For example, row X with reason "late" and row Y with reason "it's" give
                        // tmpID 'X','Y' and tmpYY 'late','it''s'.
                        tmpYY = tmpYY + "," + QuoteLiteral(row["ReturnReason"].ToString().Trim());
                    }
                }
            }
            if (tmpID == "")
            {
                MessageBox.Show("请选择要取消提交的数据！");
                return;
            }
            // State "30" is sent together with the list of quoted reasons.
            MaterialConfirmClient.Current.SetBillState(tmpID, "30", tmpYY);
            MessageBox.Show("操作成功！");
            DataBind();     //执行数据绑定方法，对DataList进行重新绑定
        }

        /// <summary>
        /// 生成SQL字符串常量（单引号加倍）
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            // Wraps the value in single quotes and doubles any embedded single quote, so O'Neil
            // becomes 'O''Neil'.
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 查找
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            DataBind();
        }


        /// <summary>
        /// Handles a help popup result for a grid cell. It writes the chosen material into the
        /// current row of dsData, which the grid displays.
        /// </summary>
        private void DataList_Help(object sender, HelpResultInfoArgs e)
        {//数据格帮助 上 事件
            HelpResultInfo[] result = e.HelpResult;
            if (result == null || null == result[0]) return;
            int iSelectedIndex = this.DataList.CurrentRowIndex;
            // The current row index can fall outside the rows, for example when no row is current,
            // so it is checked before dsData is indexed.
            if ((iSelectedIndex < 0) || (iSelectedIndex >= this.DataList.RowsCount)) return;
            string strColName = e.ColumnName;
            DataRow drSelect = dsData.Tables[0].Rows[iSelectedIndex];
            // The column style is found by the event's column name and cast to the text column
            // type. In the grid setup, MaterialCode is the only column with help enabled.
            DataGridTextBoxColumnEx gridTextEx = (DataGridTextBoxColumnEx)this.DataList.TableStyles[0].GridColumnStyles[strColName];
            switch (strColName)
            {
                case "MaterialCode": //当点击物料编号查询出后
                    {//数据项为物料
                        if (result == null || null == result[0]) return;
                        // The row is read through the name "MATERIALCODE". DataColumnCollection
                        // falls back to a case-insensitive match, so this reaches the MaterialCode
                        // column. The update is skipped when the same material is picked again.
                        if (drSelect["MATERIALCODE"].ToString() != result[0].Code)//当用户本次寻找的（物料）编号不等于记录里（物料）编号且编号合法
                        {
                            // Setting EditText to the chosen code makes the later
                            // DataList_LostFocusBefore see the same value as the row's
                            // MaterialCode, so it skips a second lookup.
                            gridTextEx.EditText = result[0].Code;

                            drSelect["MaterialID"] = result[0].Oid;
                            drSelect["MaterialCode"] = result[0].Code;
                            drSelect["MaterialName"] = result[0].Name; 

                            // Fetches the unit, sort name and specs by joining the material with
                            // its sort and its primary unit.
                            string sql = " SELECT UnitName,MS.MaterialSortName,Specs FROM Materials M " +
                                    " JOIN MaterialSorts MS ON M.MaterialSortID = MS.MaterialSortID " +
                                    " JOIN MeasureUnits ON UnitID = PrimaryUnitID " +
                                    " WHERE MaterialID = '" + result[0].Oid.ToString().Trim() + "'";
                            DataSet ds = MaterialConfirmClient.Current.GetDataSet(sql);

                            // When the join finds no row, Specs, MaterialSortName and UnitName
                            // keep their previous values.
                            if (ds.Tables[0].Rows.Count != 0)
                            {
                                //规格型号
                                drSelect["Specs"] = ds.Tables[0].Rows[0]["Specs"].ToString();
                                //物料类别
                                drSelect["MaterialSortName"] = ds.Tables[0].Rows[0]["MaterialSortName"].ToString();
                                //计量单位
                                drSelect["UnitName"] = ds.Tables[0].Rows[0]["UnitName"].ToString();
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs before a grid help popup opens. It cancels the popup when there is no valid current
        /// row, and otherwise sets the popup's filter.
        /// </summary>
        private void DataList_HelpBefore(object sender, HelpResultInfoArgs e)
        {//数据格帮助 下 事件
            int iSelectedIndex = this.DataList.CurrentRowIndex;
            if ((iSelectedIndex < 0) || (iSelectedIndex >= this.DataList.RowsCount))
            {
                e.ContinueAction = false;
                return;
            }
            string strColName = e.ColumnName; //获取当前单击帮助的列名
            DataGridTextBoxColumnEx gridTextEx = (DataGridTextBoxColumnEx)this.DataList.TableStyles[0].GridColumnStyles[strColName];

            string strHelpWhere = "";
            switch (strColName)
            {
                case "MaterialCode":  //当点击物料编号查询时
                    {
                        //限定条件-未停用的物料
                        strHelpWhere = " MATERIALS.STOPFLAG = '0' ";

                        // The material help is narrowed to the sort path prefix resolved in
                        // txtWLLB, so it matches what the list filter uses.
                        if (txtWLLB.Text.Trim() != "")
                        {
                            strHelpWhere += " AND  MaterialSortPath LIKE '" + txtWLLB.OidValue.ToString().Trim() + "%' ";
                        }
                    }
                    break;
            }
            // HelpWhere is assigned for every column, so any column other than MaterialCode gets
            // an empty filter.
            gridTextEx.HelpWhere = strHelpWhere;
        }

        /// <summary>
        /// Runs when a grid cell loses focus. It compares the edited text with the text present
        /// when editing started and with the row's stored value, then updates the row: material
        /// fields for MaterialCode, derived prices for TaxOutPrice and TaxRate, and the text for
        /// ReturnReason.
        /// </summary>
        private void DataList_LostFocusBefore(object sender, ActionContinueEventArgs e)
        {
            int iSelectedIndex = this.DataList.CurrentRowIndex; //获取当前选中行的位置
            if ((iSelectedIndex < 0) || (iSelectedIndex >= this.DataList.RowsCount)) return;

            string strColName = e.ColName; //获取当前单击帮助的列名

            // The type name is compared so that the checkbox column, which is not a
            // DataGridTextBoxColumnEx, exits before the cast below.
            if (DataList.TableStyles[0].GridColumnStyles[strColName].GetType().ToString() != "Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx") return;

            DataGridTextBoxColumnEx gridTextEx = (DataGridTextBoxColumnEx)this.DataList.TableStyles[0].GridColumnStyles[strColName];

            DataRow drSelect = dsData.Tables[0].Rows[iSelectedIndex];

            // EditText is the current cell text and EditTextOriginal is the text when editing
            // began. strBefore is the value stored in the row.
            string newHelpValue = gridTextEx.EditText;
            string strEditTextOriginal = gridTextEx.EditTextOriginal;
            string strBefore = Convert.ToString(drSelect[strColName]); //获取当前选中行
            switch (strColName)
            {
                case "MaterialCode":  //当点击物料编号查询出后
                    {
                        //数据项为物料
                        if (newHelpValue == "" || newHelpValue == null)
                        {
                            drSelect["MaterialID"] = "";
                            drSelect["MaterialCode"] = "";
                            drSelect["MaterialName"] = "";
                            drSelect["Specs"] = "";
                            drSelect["MaterialSortName"] = "";
                            drSelect["UnitName"] = "";
                            return;
                        }
                        // The lookup runs only when the text differs from the text at edit start,
                        // from the stored code and from the stored name. A cell still showing an
                        // earlier value therefore causes no server call.
                        if (newHelpValue != strEditTextOriginal && newHelpValue != strBefore && newHelpValue != drSelect["MaterialName"].ToString().Trim())
                        {//------------------------------当用户本次寻找的（物料）编号不等于不等于新和就值且编号合法
                            // The typed code is uppercased and resolved against Materials with
                            // STOPFLAG '0'. Unlike the help popup, this lookup does not apply the
                            // sort path filter.
                            HelpResultInfo resultNew = PubFunctionControlDrp.GetHelpInfoWhenLostFocus(
                                newHelpValue.ToUpper(),
                                null,
                                "Materials",
                                "001",
                                " MATERIALS.STOPFLAG = '0' ",
                                "",
                                "");
                            // When no material matches, the row's material fields are all cleared
                            // after the message, so the row does not keep a code that was not
                            // resolved.
                            if (resultNew == null)
                            {
                                MessageBox.Show("没有此编号的物料！");
                                drSelect["MaterialID"] = "";
                                drSelect["MaterialCode"] = "";
                                drSelect["MaterialName"] = "";
                                drSelect["Specs"] = "";
                                drSelect["MaterialSortName"] = "";
                                drSelect["UnitName"] = "";
                                return;
                            }
                            //当数据库中有对应的物料编号时
                            drSelect["MaterialID"] = resultNew.Oid;
                            drSelect["MaterialCode"] = resultNew.Code;
                            drSelect["MaterialName"] = resultNew.Name;

                            //根据物料编号带出物料类别
                            string sql = " SELECT UnitName,MS.MaterialSortName,Specs FROM Materials M " +
                                    " JOIN MaterialSorts MS ON M.MaterialSortID = MS.MaterialSortID " +
                                    " JOIN MeasureUnits ON UnitID = PrimaryUnitID " +
                                    " WHERE MaterialID = '" + resultNew.Oid.ToString() + "'";
                            // The same join as in DataList_Help fills in specs, sort name and
                            // unit. When it finds no row, those fields keep their previous values.
                            DataSet ds = MaterialConfirmClient.Current.GetDataSet(sql);

                            if (ds.Tables[0].Rows.Count != 0)
                            {

                                //规格型号
                                drSelect["Specs"] = ds.Tables[0].Rows[0]["Specs"].ToString();
                                //物料类别
                                drSelect["MaterialSortName"] = ds.Tables[0].Rows[0]["MaterialSortName"].ToString();
                                //计量单位
                                drSelect["UnitName"] = ds.Tables[0].Rows[0]["UnitName"].ToString();
                            }
                        }
                    }
                    break;
                case "TaxOutPrice":  //当用户录入不含税单价时，带出含税单价
                    // An emptied cell is treated as 0 and then goes through the same calculation.
                    if (newHelpValue == "")  //清空单元格即为 0
                        newHelpValue = "0";
                    if (newHelpValue != strEditTextOriginal)
                    {
                        
                        drSelect["TaxOutPrice"] = Convert.ToDouble(newHelpValue);
                        drSelect["TaxInPrice"] = Convert.ToDouble(newHelpValue) * (100 + Convert.ToDouble(drSelect["TaxRate"])) /100;
                    }
                    break;
                case "TaxRate":  //当用户录入税率时，带出含税单价
                    if (newHelpValue == "")  //清空单元格即为 0
                        newHelpValue = "0";
                    if (newHelpValue != strEditTextOriginal)
                    {
                        drSelect["TaxRate"] = Convert.ToDouble(newHelpValue);
                        // This is the same formula driven from the rate side: 50 at rate 6 gives
                        // (106 / 100) * 50 = 53.
                        drSelect["TaxInPrice"] = ((Convert.ToDouble(newHelpValue) + 100) / 100) * (Convert.ToDouble(drSelect["TaxOutPrice"]));
                    }
                    break;
                case "ReturnReason":  //当用户录入驳回原因时，写回驳回原因
                    if (newHelpValue != strEditTextOriginal)
                    {
                        // The edited reason is written back into the row, where btnQXTJ_Click
                        // reads it.
                        drSelect["ReturnReason"] = Convert.ToString(newHelpValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// Works like txtWLLB_LostFocusBefore, but resolves against Materials. Matches are limited
        /// to StopFlag '0' and to the sort path prefix when a sort is chosen. OidValue receives
        /// MaterialID, which DataBind uses as the prefix for its material filter.
        /// </summary>
        private void txtMaterial_LostFocusBefore(object sender, ActionContinueEventArgs e)
        {
            try
            {
                string tmpHelpValue = txtMaterial.Text;
                if (tmpHelpValue != txtMaterial.CodeValue && tmpHelpValue != txtMaterial.NameValue)
                {
                    if (tmpHelpValue == "")
                    {
                        txtMaterial.Text = "";
                        txtMaterial.OidValue = "";
                        txtMaterial.CodeValue = "";
                        txtMaterial.NameValue = "";
                    }
                    else
                    {
                        string pCondition = " StopFlag = '0' ";
                        if (txtWLLB.Text.Trim() != "")
                        {
                            pCondition += " AND MaterialSortPath like '" + txtWLLB.OidValue.ToString() + "%'";
                        }
                        DataSet ds = MaterialConfirmClient.Current.GetRowByCodeOnTSHelp("Materials",
                                            "MaterialID",
                                            "MaterialCode",
                                            "MaterialName",
                                            pCondition,
                                            tmpHelpValue);
                        // On no match only a message is shown and focus returns. The box keeps the
                        // typed text and its previous Oid, Code and Name values.
                        if (ds == null || ds.Tables[0].Rows.Count < 1)
                        {
                            MessageBox.Show("没有此编号的物料！");
                            txtMaterial.Focus();
                        }
                        else
                        {
                            txtMaterial.Text = Convert.ToString(ds.Tables[0].Rows[0]["MaterialName"]);
                            txtMaterial.OidValue = Convert.ToString(ds.Tables[0].Rows[0]["MaterialID"]);
                            txtMaterial.CodeValue = Convert.ToString(ds.Tables[0].Rows[0]["MaterialCode"]);
                            txtMaterial.NameValue = Convert.ToString(ds.Tables[0].Rows[0]["MaterialName"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void txtMaterial_NeedHelpNow(object sender, EventArgs e)
        {
            // Applies the same stop-flag and sort-path limits as the lost-focus lookup, so the
            // popup and the typed lookup resolve from the same set of materials.
            string pCondition = " StopFlag = '0' ";
            if (txtWLLB.Text.Trim() != "")
            {
                pCondition += " AND MaterialSortPath like '" + txtWLLB.OidValue.ToString() + "%'";
            }
            //弹出帮助
            HelpResultInfo[] HelpResultList = PubFunctionControl.PopHelp("Materials", "001", "", pCondition, "");
            if (null == HelpResultList[0]) return;
            txtMaterial.Text = HelpResultList[0].Name;
            txtMaterial.OidValue = HelpResultList[0].Oid;
            txtMaterial.CodeValue = HelpResultList[0].Code;
            txtMaterial.NameValue = HelpResultList[0].Name;
        }
    }
}
