/*
 * Loads one set of summary rows (one per material) and detail rows, lets the user set a quantity
 * per material or per detail line, and saves every detail line whose quantity is not zero.
 * GetPRBillList fills the shared DataSet ds through XW_PUBillClient, builds both grids' column
 * styles from layout tables that come with the data, and seeds each summary row's
 * ThisStockQuantity. SetPRItemStockQuantity spreads a material's summary quantity over that
 * material's detail lines. It runs once after each load, on the first tab switch or on save, as
 * tracked by mIftabCtrlSelectionChanged, and again whenever a summary cell is edited. The two
 * LostFocusBefore handlers check each edit, and btnOK_Click sends the nonzero detail lines back
 * through the same client, guarded by mIfSaved.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Zalsatix.GS.Public.Biz.Common;
using Zalsatix.GS.Public.Biz.Client;
using Zalsatix.GS.Public.Biz.Control;
using Zalsatix.GS.Public.Focus.Entity;
using Zalsatix.GS.Public.Focus.GuiControl;
using Zalsatix.Drp.PU.PUResource;
using Zalsatix.Drp.PU.Entity;
using Zalsatix.Drp.PU.Client;
using Zalsatix.Drp.SOLVIRIA.Client;

namespace Zalsatix.Drp.SOLVIRIA.Control.XW
{
    /// <summary>
    /// XWPU_PRItemModifyQuantityMgr 的摘要说明。
    /// </summary>
    public class XWPU_PRItemModifyQuantityMgr : BaseForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControlEx tabCtrl;
        private TabPageEx tabSort;
        private TabPageEx tabPage;
        private ButtonEx btnRefresh;
        private ButtonEx btnOK;
        private ButtonEx btnClose;
        private DataGridEx gridSort;
        private DataGridEx gridMgr;
        private PurReqOperFlag mOperFlag = PurReqOperFlag.PRArrival;
        private string mWhereSql = "";
        /// <summary>
        /// Holds "0" or "1": "1" means the summary quantities have already been spread to the
        /// detail lines for the current data, so later tab switches leave detail edits alone.
        /// </summary>
        private string mIftabCtrlSelectionChanged = "0";
        /// <summary>
        /// Starts true, so save does nothing until a load succeeds and clears it; set true again
        /// after each save.
        /// </summary>
        private bool mIfSaved = true;
        /// <summary>
        /// Shared by every handler; expected to hold the tables PRBillSum, PRBillItem,
        /// PRBillSumColumnData and PRBillItemColumnData.
        /// </summary>
        private DataSet ds;
        private string msPRTypeCode = "";
        private string msOrganization = "";

        /// <summary>
        /// 功能标识
        /// </summary>
        public PurReqOperFlag OperFlag
        {
            set
            {
                this.mOperFlag = value;
            }
        }

        public ProcessType Flag
        {
            set
            {
            }
        }

        /// <summary>
        /// 过滤条件SQL
        /// </summary>
        public string WhereSQL
        {
            set
            {
                this.mWhereSql = value;
            }
        }
        /// <summary>
        /// 单据类型编码字符串
        /// </summary>
        public string PRTypeCode
        {
            set
            {
                this.msPRTypeCode = value;
            }
        }
        /// <summary>
        /// 组织代码
        /// </summary>
        public string Organization
        {
            set
            {
                this.msOrganization = value;
            }
        }

        /// <summary>
        /// 引用客户端进程ID
        /// </summary>
        [StandardParameter("ProcessID")]
        public new string ProcessID
        {
            get
            {
                return base.ProcessID;
            }
            set
            {
                base.ProcessID = value;
            }
        }

        /// <summary>
        /// Only builds controls; data is fetched in the Load handler, so WhereSQL and Organization
        /// must be set before the form is shown.
        /// </summary>
        public XWPU_PRItemModifyQuantityMgr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out the two tab pages, each hosting one grid, and three buttons on the inherited
        /// button panel, and selects the detail tab. Grid column styles are not made here but in
        /// SetDataGridTextBoxInfo after each load.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRefresh = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
            this.btnOK = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
            this.btnClose = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
            this.tabCtrl = new Zalsatix.GS.Public.Focus.GuiControl.TabControlEx();
            this.tabSort = new Zalsatix.GS.Public.Focus.GuiControl.TabPageEx();
            this.gridSort = new Zalsatix.GS.Public.Biz.Control.DataGridEx();
            this.tabPage = new Zalsatix.GS.Public.Focus.GuiControl.TabPageEx();
            this.gridMgr = new Zalsatix.GS.Public.Biz.Control.DataGridEx();
            this.pnlOuter.SuspendLayout();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barPnlTxt)).BeginInit();
            this.baseFSet.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSort)).BeginInit();
            this.tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMgr)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOuter
            // 
            this.pnlOuter.Controls.Add(this.tabCtrl);
            this.pnlOuter.Size = new System.Drawing.Size(776, 426);
            this.pnlOuter.Controls.SetChildIndex(this.tabCtrl, 0);
            this.pnlOuter.Controls.SetChildIndex(this.pnlButton, 0);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnRefresh);
            this.pnlButton.Controls.Add(this.btnOK);
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Location = new System.Drawing.Point(0, 385);
            this.pnlButton.Size = new System.Drawing.Size(776, 41);
            // 
            // sttsBar
            // 
            this.sttsBar.Location = new System.Drawing.Point(0, 426);
            this.sttsBar.Size = new System.Drawing.Size(774, 0);
            // 
            // baseFSet
            // 
            this.baseFSet.Padding = new System.Windows.Forms.Padding(10, 9, 10, 9);
            this.baseFSet.Size = new System.Drawing.Size(1266, 590);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.DisplayBox = true;
            this.btnRefresh.Font = new System.Drawing.Font("SimSun", 9F);
            this.btnRefresh.ImageDisabled = null;
            this.btnRefresh.ImageEnabled = null;
            this.btnRefresh.Location = new System.Drawing.Point(285, 11);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(58, 18);
            this.btnRefresh.SizeToLabel = true;
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.Text = "刷新(&F)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DisplayBox = true;
            this.btnOK.Font = new System.Drawing.Font("SimSun", 9F);
            this.btnOK.ImageDisabled = null;
            this.btnOK.ImageEnabled = null;
            this.btnOK.Location = new System.Drawing.Point(359, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(58, 18);
            this.btnOK.SizeToLabel = true;
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "保存(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DisplayBox = true;
            this.btnClose.Font = new System.Drawing.Font("SimSun", 9F);
            this.btnClose.ImageDisabled = null;
            this.btnClose.ImageEnabled = null;
            this.btnClose.Location = new System.Drawing.Point(433, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(58, 18);
            this.btnClose.SizeToLabel = true;
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "关闭(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabCtrl
            // 
            this.tabCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabCtrl.BackColor = System.Drawing.Color.FromArgb(236, 239, 244);
            this.tabCtrl.ButtonActiveColor = System.Drawing.Color.FromArgb(236, 239, 244);
            this.tabCtrl.ButtonInactiveColor = System.Drawing.Color.FromArgb(205, 214, 219);
            this.tabCtrl.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabCtrl.ForeColor = System.Drawing.Color.Black;
            this.tabCtrl.IDEPixelArea = false;
            this.tabCtrl.Location = new System.Drawing.Point(9, 3);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.PositionTop = true;
            this.tabCtrl.SelectedIndex = 1;
            this.tabCtrl.SelectedTab = this.tabPage;
            this.tabCtrl.Size = new System.Drawing.Size(758, 378);
            this.tabCtrl.TabIndex = 1005;
            this.tabCtrl.TabPages.AddRange(new Zalsatix.GS.Public.Focus.GuiControl.TabPageEx[] {
            this.tabSort,
            this.tabPage});
            this.tabCtrl.TextColor = System.Drawing.Color.Black;
            this.tabCtrl.TextInactiveColor = System.Drawing.Color.Black;
            this.tabCtrl.SelectionChanged += new System.EventHandler(this.tabCtrl_SelectionChanged);
            // 
            // tabSort
            // 
            this.tabSort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabSort.Controls.Add(this.gridSort);
            this.tabSort.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabSort.Location = new System.Drawing.Point(0, 25);
            this.tabSort.Name = "tabSort";
            this.tabSort.Selected = false;
            this.tabSort.Size = new System.Drawing.Size(758, 353);
            this.tabSort.TabIndex = 4;
            this.tabSort.Text = "汇总列表";
            this.tabSort.Title = "汇总列表";
            // 
            // gridSort
            // 
            this.gridSort.AllowSorting = false;
            this.gridSort.AlternatingBackColor = System.Drawing.Color.FromArgb(243, 244, 248);
            this.gridSort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridSort.AutoShowNewRow = false;
            this.gridSort.BackColor = System.Drawing.Color.FromArgb(244, 247, 252);
            this.gridSort.BackgroundColor = System.Drawing.Color.FromArgb(244, 247, 252);
            this.gridSort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSort.CaptionBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.gridSort.CaptionFont = new System.Drawing.Font("SimSun", 9F);
            this.gridSort.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gridSort.CaptionVisible = false;
            this.gridSort.CausesValidation = false;
            this.gridSort.DataMember = "";
            this.gridSort.EnterKeySupport = true;
            this.gridSort.FlatMode = true;
            this.gridSort.Font = new System.Drawing.Font("SimSun", 9F);
            this.gridSort.FullRowSelect = true;
            this.gridSort.GridLineColor = System.Drawing.Color.FromArgb(136, 141, 145);
            this.gridSort.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.gridSort.HeaderBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.gridSort.HeaderFont = new System.Drawing.Font("SimSun", 9F);
            this.gridSort.HeaderForeColor = System.Drawing.Color.White;
            this.gridSort.HoverRow = false;
            this.gridSort.LinkColor = System.Drawing.Color.White;
            this.gridSort.Location = new System.Drawing.Point(3, 3);
            this.gridSort.Name = "gridSort";
            this.gridSort.NeedBorder = false;
            this.gridSort.NeedOrder = false;
            this.gridSort.NeedSort = false;
            this.gridSort.ParentRowsBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.gridSort.PreferredRowHeight = 20;
            this.gridSort.RowHeaderWidth = 30;
            this.gridSort.SelectionBackColor = System.Drawing.Color.FromArgb(208, 212, 224);
            this.gridSort.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.gridSort.ShowContextMenu = false;
            this.gridSort.ShowRowSequenceNumber = true;
            this.gridSort.ShowSelectAllMenu = false;
            this.gridSort.ShowSelectCancelMenu = false;
            this.gridSort.Size = new System.Drawing.Size(752, 347);
            this.gridSort.StandardParameter = "PU";
            this.gridSort.TabIndex = 7;
            this.gridSort.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.gridSort_LostFocusBefore);
            // 
            // tabPage
            // 
            this.tabPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPage.Controls.Add(this.gridMgr);
            this.tabPage.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tabPage.Location = new System.Drawing.Point(0, 25);
            this.tabPage.Name = "tabPage";
            this.tabPage.Size = new System.Drawing.Size(758, 353);
            this.tabPage.TabIndex = 3;
            this.tabPage.Text = "明细列表";
            this.tabPage.Title = "明细列表";
            // 
            // gridMgr
            // 
            this.gridMgr.AllowSorting = false;
            this.gridMgr.AlternatingBackColor = System.Drawing.Color.FromArgb(243, 244, 248);
            this.gridMgr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridMgr.AutoShowNewRow = false;
            this.gridMgr.BackColor = System.Drawing.Color.FromArgb(244, 247, 252);
            this.gridMgr.BackgroundColor = System.Drawing.Color.FromArgb(244, 247, 252);
            this.gridMgr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMgr.CaptionBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.gridMgr.CaptionFont = new System.Drawing.Font("SimSun", 9F);
            this.gridMgr.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gridMgr.CaptionVisible = false;
            this.gridMgr.CausesValidation = false;
            this.gridMgr.DataMember = "";
            this.gridMgr.EnterKeySupport = true;
            this.gridMgr.FlatMode = true;
            this.gridMgr.Font = new System.Drawing.Font("SimSun", 9F);
            this.gridMgr.FullRowSelect = true;
            this.gridMgr.GridLineColor = System.Drawing.Color.FromArgb(136, 141, 145);
            this.gridMgr.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.gridMgr.HeaderBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.gridMgr.HeaderFont = new System.Drawing.Font("SimSun", 9F);
            this.gridMgr.HeaderForeColor = System.Drawing.Color.White;
            this.gridMgr.HoverRow = false;
            this.gridMgr.LinkColor = System.Drawing.Color.White;
            this.gridMgr.Location = new System.Drawing.Point(3, 3);
            this.gridMgr.Name = "gridMgr";
            this.gridMgr.NeedBorder = false;
            this.gridMgr.NeedOrder = false;
            this.gridMgr.NeedSort = false;
            this.gridMgr.ParentRowsBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.gridMgr.PreferredRowHeight = 20;
            this.gridMgr.RowHeaderWidth = 30;
            this.gridMgr.SelectionBackColor = System.Drawing.Color.FromArgb(208, 212, 224);
            this.gridMgr.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.gridMgr.ShowContextMenu = false;
            this.gridMgr.ShowRowSequenceNumber = true;
            this.gridMgr.ShowSelectAllMenu = false;
            this.gridMgr.ShowSelectCancelMenu = false;
            this.gridMgr.Size = new System.Drawing.Size(752, 347);
            this.gridMgr.StandardParameter = "PU";
            this.gridMgr.TabIndex = 6;
            this.gridMgr.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.gridMgr_LostFocusBefore);
            // 
            // XWPU_PRItemModifyQuantityMgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 426);
            this.Name = "XWPU_PRItemModifyQuantityMgr";
            this.Text = "平衡利库";
            this.Load += new System.EventHandler(this.XWPU_PRItemModifyQuantityMgr_Load);
            this.pnlOuter.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barPnlTxt)).EndInit();
            this.baseFSet.ResumeLayout(false);
            this.tabCtrl.ResumeLayout(false);
            this.tabSort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSort)).EndInit();
            this.tabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMgr)).EndInit();
            this.ResumeLayout(false);

        }

        #region XWPU_PRItemModifyQuantityMgr_Load
        private void XWPU_PRItemModifyQuantityMgr_Load(object sender, System.EventArgs e)
        {
            // Loading on Load rather than in the constructor lets callers set the filter
            // properties first.
            GetPRBillList();
        }
        #endregion

        #region tabCtrl_SelectionChanged
        private void tabCtrl_SelectionChanged(object sender, System.EventArgs e)
        {
            // After the first run for the current data this handler does nothing, so switching
            // tabs back and forth never overwrites quantities edited on the detail tab.
            if(this.mIftabCtrlSelectionChanged == "1")
            {
                return;
            }
            string sMaterialID = "";
            decimal nQuantity = 0;
            foreach(DataRow row in this.ds.Tables["PRBillSum"].Rows)
            {
                sMaterialID = Convert.ToString(row["MaterialID"]);
                nQuantity = Convert.ToDecimal(row["ThisStockQuantity"]);
                // Builds a RowFilter expression limiting the detail view to this material's lines.
                this.SetPRItemStockQuantity(" MaterialID = '" + sMaterialID + "'" , nQuantity);
            }
            this.mIftabCtrlSelectionChanged = "1";
        }
        #endregion

        #region btnRefresh_Click
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // If this raises SelectionChanged, the handler returns at once because the flag is
            // still "1" from the previous load.
            this.tabCtrl.SelectedIndex = 0;
            this.GetPRBillList();
            // The flag is reset only after GetPRBillList, so the direct call inside GetPRBillList
            // still sees "1" and returns. On a refresh, distribution therefore waits for the next
            // tab switch or for save.
            this.mIftabCtrlSelectionChanged = "0";
        }
        #endregion

        #region btnOK_Click
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // A second click after a save, with no refresh in between, sends nothing.
            if(this.mIfSaved)
            {
                return;
            }
            // If the detail tab was not opened since 刷新, the summary values have not yet reached
            // the detail lines, so they are distributed here before the detail rows are collected.
            if(this.mIftabCtrlSelectionChanged == "0")
            {
                string sMaterialID = "";
                decimal nQuantity = 0;
                foreach(DataRow row in this.ds.Tables["PRBillSum"].Rows)
                {
                    sMaterialID = Convert.ToString(row["MaterialID"]);
                    nQuantity = Convert.ToDecimal(row["ThisStockQuantity"]);
                    this.SetPRItemStockQuantity(" MaterialID = '" + sMaterialID + "'" , nQuantity);
                }
                this.mIftabCtrlSelectionChanged = "1";
            }
            // Builds a separate table with only the IDs and the quantity, stored as strings, so
            // only these three fields are passed to the save call.
            DataSet dataSet = new DataSet();
            DataTable tblPRBillItem = new DataTable();
            DataRow newRow = null;
            tblPRBillItem.TableName = "PRBillItem";
            if(!tblPRBillItem.Columns.Contains("PRBillID"))
            {
                tblPRBillItem.Columns.Add(PubFunction.AddColumn("PRBillID", "System.String", "", false));
            }
            if(!tblPRBillItem.Columns.Contains("PRItemID"))
            {
                tblPRBillItem.Columns.Add(PubFunction.AddColumn("PRItemID", "System.String", "", false));
            }
            if(!tblPRBillItem.Columns.Contains("ThisStockQuantity"))
            {
                tblPRBillItem.Columns.Add(PubFunction.AddColumn("ThisStockQuantity", "System.String", "0", false));
            }
            foreach(DataRow row in this.ds.Tables["PRBillItem"].Rows)
            {
                // Lines left at zero are not sent.
                if(Convert.ToDecimal(row["ThisStockQuantity"]) == 0)
                {
                    continue;
                }
                newRow = tblPRBillItem.NewRow();
                newRow["PRBillID"] = row["PRBillID"];
                newRow["PRItemID"] = row["PRItemID"];
                newRow["ThisStockQuantity"] = Convert.ToString(row["ThisStockQuantity"]);
                tblPRBillItem.Rows.Add(newRow);
            }
            dataSet.Tables.Add(tblPRBillItem);
            // The returned text is shown as is; mIfSaved is set whatever that text says.
            string sRet = XW_PUBillClient.Current.SavePRBillStockQuantity(dataSet);
            MessageBoxEx.Show(sRet);
            this.mIfSaved = true;
            dataSet.Dispose();
        }
        #endregion

        #region btnClose_Click
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Releases the shared data set before closing.
            this.ds.Dispose();
            this.Close();
        }
        #endregion

        #region GetPRBillList
        private void GetPRBillList()
        {
            if(this.ds != null)
            {
                // Empties the old set before it is replaced by the newly fetched one.
                this.ds.Clear();
            }
            string sCompanyID = PubFunctionClient.Current.GetLoginValue("", "CompanyID");
            decimal nPurQuantity = 0;
            decimal nStockQuantity = 0;
            try
            {
                if(this.mWhereSql == null || this.mWhereSql == "")
                {
                    // An empty filter becomes "1=1" so the server always gets a valid condition;
                    // the replacement is stored back into mWhereSql.
                    this.mWhereSql = "1=1";
                }
                this.ds = XW_PUBillClient.Current.GetPRBillListInfoByCond(this.mWhereSql, sCompanyID, this.msOrganization);
                // Each grid's columns are described by a layout table returned with the data, not
                // fixed in code.
                this.SetDataGridTextBoxInfo(this.gridSort, this.ds, "PRBillSumColumnData");
                this.SetDataGridTextBoxInfo(this.gridMgr, this.ds, "PRBillItemColumnData");

                // Adds the editable quantity column with default 0 when the fetched table lacks
                // it; the detail table gets the same treatment below.
                if (!this.ds.Tables["PRBillSum"].Columns.Contains("ThisStockQuantity"))
                {
                    this.ds.Tables["PRBillSum"].Columns.Add(PubFunction.AddColumn("ThisStockQuantity", "System.Decimal", "0", false));
                }

                if (!this.ds.Tables["PRBillItem"].Columns.Contains("ThisStockQuantity"))
                {
                    this.ds.Tables["PRBillItem"].Columns.Add(PubFunction.AddColumn("ThisStockQuantity", "System.Decimal", "0", false));
                }

                foreach (DataRow itemrow in this.ds.Tables["PRBillSum"].Rows)
                { 
                    // Seeds the summary quantity as the smaller of open quantity (PurQuantity
                    // minus PurOrderQuantity) and available quantity (AccountQuantity minus
                    // LowerQuantity). Example: 100 − 30 = 70 and 50 − 10 = 40, so
                    // ThisStockQuantity is 40.
                    nPurQuantity = Convert.ToDecimal(itemrow["PurQuantity"]) - Convert.ToDecimal(itemrow["PurOrderQuantity"]);
                    nStockQuantity = Convert.ToDecimal(itemrow["AccountQuantity"]) - Convert.ToDecimal(itemrow["LowerQuantity"]);
                    itemrow["ThisStockQuantity"] = nPurQuantity > nStockQuantity ? nStockQuantity : nPurQuantity;
                }

                // Clears the previous binding before binding the newly fetched table.
                this.gridSort.DataSource = null;
                this.gridSort.DataSource = this.ds.Tables["PRBillSum"];
                // Makes the style built in SetDataGridTextBoxInfo apply to the bound table.
                this.gridSort.TableStyles[0].MappingName = this.ds.Tables["PRBillSum"].TableName;

                this.gridMgr.DataSource = null;
                this.gridMgr.DataSource = this.ds.Tables["PRBillItem"];
                this.gridMgr.TableStyles[0].MappingName = this.ds.Tables["PRBillItem"].TableName;
                // The form opens on the detail tab, so the first load distributes the summary
                // values to the detail lines before they can be edited there.
                this.tabCtrl_SelectionChanged(this.tabCtrl, EventArgs.Empty);
                // Only now can the save button send data.
                this.mIfSaved = false;
            }
            catch(Exception ex)
            {
                // Any failure while loading shows the exception and closes the form.
                MessageBoxEx.Show(ex);
                this.Close();
                return;
            }
        }

        #endregion

        #region SetDataGridTextBoxInfo
        /// <summary>
        /// 设置Grid的显示信息
        /// </summary>
        private void SetDataGridTextBoxInfo(DataGridEx grid, DataSet ds, string tableName)
        {
            // The layout table is read from its first row, whose cells come in triples: width,
            // mapping name, header text. The loop advances i three times per pass, so six cells
            // give two grid columns.
            if(ds == null || ds.Tables.Count < 2)
            {
                return;
            }
            DataGridExTableStyle gridTableStyle = new DataGridExTableStyle();
            gridTableStyle.ReadOnly = true;
            gridTableStyle.AllowSorting = false;
            DataGridTextBoxColumnEx gridcol = null;
            DataColumnCollection cols = ds.Tables[tableName].Columns;
            DataRow row = ds.Tables[tableName].Rows[0];
            //设置列属性
            for(int i = 0; i < cols.Count; i++)
            {
                gridcol = new DataGridTextBoxColumnEx();
                gridcol.NullText = "";
                gridcol.ReadOnly = true;
                gridcol.Width = Convert.ToInt32(row[i]);
                i++;
                string col = Convert.ToString(row[i]);
                gridcol.MappingName = col;
                // Columns whose names contain "Quantity" or "Value" are marked numeric.
                if(col.IndexOf("Quantity") >= 0 || col.IndexOf("Value") >= 0)
                {
                    gridcol.IsNum = true;
                }
                i++;
                gridcol.HeaderText = Convert.ToString(row[i]);
                gridTableStyle.GridColumnStyles.Add(gridcol);
            }

            // Appends the quantity column last; it is the only column style not marked read-only.
            gridcol = new DataGridTextBoxColumnEx();
            gridcol.NullText = "";
            gridcol.ReadOnly = false;
            gridcol.Width = 60;
            gridcol.MappingName = "ThisStockQuantity";
            gridcol.IsNum = true;
            gridcol.HeaderText = "本次利库数量";
            gridTableStyle.GridColumnStyles.Add(gridcol);
            grid.TableStyles.Clear();
            grid.TableStyles.Add(gridTableStyle);
        }
        #endregion

        #region SetPRItemStockQuantity
        /// <summary>
        /// 设置利库明细数量
        /// </summary>
        private void SetPRItemStockQuantity(string vRowFilter, decimal psQuantity)
        {
            // Fills the filtered detail lines in view order, each up to its open quantity
            // (PurQuantity minus PurOrderQuantity), and sets the lines after the total runs out to
            // 0. Example: total 50 over lines open 30, 40 and 20 gives 30, then 20 (the remainder
            // becomes −20 and is clamped to 0), then 0. Any amount above the sum of open
            // quantities is dropped.
            decimal nQuantity = psQuantity;
            decimal nMaxQuantity = 0;
            // The detail grid shows this table's default view, so the filter is removed at the end
            // or the grid would keep showing one material only.
            this.ds.Tables["PRBillItem"].DefaultView.RowFilter = vRowFilter;
            foreach(DataRowView row in ds.Tables["PRBillItem"].DefaultView)
            {
                nMaxQuantity = Convert.ToDecimal(row["PurQuantity"]) - Convert.ToDecimal(row["PurOrderQuantity"]);
                if(nQuantity > 0)
                {
                    row["ThisStockQuantity"] = nMaxQuantity > nQuantity ? nQuantity : nMaxQuantity;
                    nQuantity -= nMaxQuantity;
                    if(nQuantity < 0)
                    {
                        nQuantity = 0;
                    }
                }
                else
                {
                    row["ThisStockQuantity"] = nQuantity;
                    nQuantity = 0;
                }
            }
            this.ds.Tables["PRBillItem"].DefaultView.RowFilter = "";
        }
        #endregion

        #region gridSort_LostFocusBefore
        private void gridSort_LostFocusBefore(object sender, ActionContinueEventArgs e)
        {
            // Maps the grid row to the table row by index, which holds because sorting is turned
            // off on the grid.
            int rowIndex = this.gridSort.CurrentRowIndex;
            if(rowIndex < 0 || rowIndex >= this.gridSort.RowsCount)
            {
                return;
            }
            DataRow currRow = this.ds.Tables["PRBillSum"].Rows[rowIndex];
            string colName = e.ColName.ToUpper();
            DataGridTextBoxColumnEx colStyle = ((DataGridTextBoxColumnEx)this.gridSort.TableStyles[0].GridColumnStyles[colName]);
            string editText = colStyle.EditText;
            string editTextOld = colStyle.EditTextOriginal;
            string ocolValue = "";
            // An emptied cell counts as zero.
            if(editText == "")
            {
                editText = "0";
            }
            ocolValue = Convert.ToString(currRow[colName]);
            switch(colName)
            {
                case "THISSTOCKQUANTITY":		//本次利库数量
                    try
                    {
                        // Acts only when the text differs from both the edit-start text and the
                        // stored value.
                        if(editText != editTextOld && editText != ocolValue)
                        {
                            // A negative value restores the old text, reselects the cell and sets
                            // ActionContinue false to stop the pending action.
                            if(editText != "" && Decimal.Round(Convert.ToDecimal(editText),12) < 0)
                            {
                                colStyle.EditText = editTextOld;
                                currRow[colName] = editTextOld;
                                PubFunctionControl.SetDataGridRowCellSelected(this.gridSort, rowIndex, colName);
                                e.ActionContinue = false;
                                return;
                            }
                            colStyle.EditText = editText;
                            currRow[colName] = Convert.ToDecimal(editText);
                            // Spreads the new total over this material's detail lines, replacing
                            // any quantities edited there.
                            SetPRItemStockQuantity(" MaterialID = '" + Convert.ToString(currRow["MaterialID"]) + "'" , Convert.ToDecimal(editText));
                        }
                    }
                    catch
                    {
                        // Text that is not a number makes the conversion throw; the old value is
                        // restored.
                        colStyle.EditText = editTextOld;
                        currRow[colName] = editTextOld;
                    }
                    break;
                default:
                    currRow[colName] = editText;
                    colStyle.EditText = editText;
                    break;
            }
        }
        #endregion

        #region gridMgr_LostFocusBefore
        /// <summary>
        /// Same checks as the summary handler, but the value is capped at the line's open quantity,
        /// and the change is not carried back into the summary row.
        /// </summary>
        private void gridMgr_LostFocusBefore(object sender, ActionContinueEventArgs e)
        {
            int rowIndex = this.gridMgr.CurrentRowIndex;
            if(rowIndex < 0 || rowIndex >= this.gridMgr.RowsCount)
            {
                return;
            }
            DataRow currRow = this.ds.Tables["PRBillItem"].Rows[rowIndex];
            string colName = e.ColName.ToUpper();
            DataGridTextBoxColumnEx colStyle = ((DataGridTextBoxColumnEx)this.gridMgr.TableStyles[0].GridColumnStyles[colName]);
            string editText = colStyle.EditText;
            string editTextOld = colStyle.EditTextOriginal;
            string ocolValue = "";
            decimal nMaxValue = 0;
            if(editText == "")
            {
                editText = "0";
            }
            ocolValue = Convert.ToString(currRow[colName]);
            switch(colName)
            {
                case "THISSTOCKQUANTITY":		//本次利库数量
                    try
                    {
                        if(editText != editTextOld && editText != ocolValue)
                        {
                            if(editText != "" && Decimal.Round(Convert.ToDecimal(editText),12) < 0)
                            {
                                colStyle.EditText = editTextOld;
                                currRow[colName] = editTextOld;
                                PubFunctionControl.SetDataGridRowCellSelected(this.gridMgr, rowIndex, colName);
                                e.ActionContinue = false;
                                return;
                            }
                            // Example: open quantity 100 − 30 = 70; typing 100 stores 70, typing
                            // 20 stores 20.
                            nMaxValue = Convert.ToDecimal(currRow["PurQuantity"]) - Convert.ToDecimal(currRow["PurOrderQuantity"]);
                            if(nMaxValue > Convert.ToDecimal(editText))
                            {
                                nMaxValue = Convert.ToDecimal(editText);
                            }
                            colStyle.EditText = nMaxValue.ToString();
                            currRow[colName] = nMaxValue.ToString();
                        }
                    }
                    catch
                    {
                        colStyle.EditText = editTextOld;
                        currRow[colName] = editTextOld;
                    }
                    break;
                default:
                    currRow[colName] = editText;
                    colStyle.EditText = editText ;
                    break;
            }
        }
        #endregion
    }
}
