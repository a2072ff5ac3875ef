/*
 * Offers a search form for purchase requisition items and opens XWPU_PRItemModifyQuantityMgr with
 * a SQL filter built from the user's choices. On load it reads data-right SQL templates and the
 * PU_PRBALANCESTORAGEAUDIT parameter into fields, fills the type and source-type drop-downs and
 * sets the default date range. Lookup text boxes share two handlers: NeedHelpNow opens a pick list
 * and LostFocusBefore resolves typed codes. Both keep each box's CodeValue, NameValue and OidValue
 * consistent, and mIfGetInfo links the two handlers. btnOk_Click validates the form, then
 * PRGoToModifyQuantity builds the WHERE text from the boxes' OidValue and the rights templates.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
 
using System.Runtime.InteropServices;
using Zalsatix.GS.Public.Biz.Entity;
using Zalsatix.GS.Public.Biz.Common;
using Zalsatix.GS.Public.Biz.Control;
using Zalsatix.GS.Public.Biz.Client;
using Zalsatix.GS.Public.Focus.Entity;
using Zalsatix.GS.Public.Focus.Gui;

using Zalsatix.Drp.Biz.Entity;
using Zalsatix.Drp.Biz.Control;
using Zalsatix.Drp.Biz.Common;
using Zalsatix.Drp.Biz.Client;

using Zalsatix.Drp.PU.Entity;
using Zalsatix.Drp.PU.Client;



namespace Zalsatix.Drp.SOLVIRIA.Control.XW
{
	/// <summary>
	/// 采购申请管理
	/// </summary>
	///
	[Guid("D81E7E05-9726-45cc-AE93-BF9148E44D65")]
	public class XWPU_PurReqItemMgrEntry : Zalsatix.GS.Public.Biz.Control.BaseEntry
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblBillType;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtBillType;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtMaterialSort;
		private System.Windows.Forms.Label lblMaterialSort;
		private System.Windows.Forms.Label lblApplyCompany;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.Label lblDateType;
		private System.Windows.Forms.Label lblApplyPlant;
		private System.Windows.Forms.Label lblPurGroup;
		private System.Windows.Forms.Label lblPurOrg;
		private System.Windows.Forms.Label lblSourceType;
		private System.Windows.Forms.Label lblBillCode;
		private System.Windows.Forms.Label lblPRTypes;
		private System.Windows.Forms.Label lblBeginDate;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtBeginDate;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtApplyCompany;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtApplyPlant;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtPurGroup;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtPurOrg;
		private Zalsatix.GS.Public.Biz.Control.RadioButtonList rdoDateType;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtEndDate;
		private System.Windows.Forms.ComboBox cmbSourceType;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtBillCode;
		private System.Windows.Forms.ComboBox cmbType;
		/// <summary>
		/// Only ever assigned here, so every XWPRQuery comparison below is true and the
		/// purchase-organization and purchase-group lookups run with an empty rights filter.
		/// </summary>
		private PurReqOperFlag mOperFlag = PurReqOperFlag.XWPRQuery;
		private string mLoginDate = "";
		/// <summary>
		/// Set to "1" by the pick-list handler when it puts in a different code. The next
		/// LostFocusBefore for txtPurOrg, txtPurGroup or txtApplyCompany then re-resolves the value
		/// and clears dependent boxes even though Text already equals the code. It is reset to "0"
		/// once a lookup finishes.
		/// </summary>
		private string mIfGetInfo = "0";
		private string mBizOperID = "PU1060";
		private System.Windows.Forms.Label label1;
		private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtOrganization;

		/// <summary>
		/// Each right field holds a format template with a {0} slot for a column name, or "" when
		/// no restriction applies. For example, a template "{0} in ('A')" formatted with
		/// "ApplyPlantID" becomes "ApplyPlantID in ('A')".
		/// </summary>
		private string msRightPurOrgSql = "";
		private string msRightPurGroupSql = "";
		private string msRightPlantSql = "";
		private string msRightTypeSql = "";
		private string msRightMatSortSql = "";
		private string msRightSourceTypeSql = "";
		/// <summary>
		/// When this is "1", only items with ItemState '20' are queried. The load handler
		/// overwrites this default with the company parameter.
		/// </summary>
		private string msPU_PRBALANCESTORAGEAUDIT = "1";

		public XWPU_PurReqItemMgrEntry()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Does nothing at design time. Any failure in the remote calls is shown in a message box,
		/// and the rest of the set-up after the failing call is skipped.
		/// </summary>
		private void XWPU_PurReqItemMgrEntry_Load(object sender, System.EventArgs e)
		{
			if (DesignMode)
				return;

			try
			{
				
				//采购组织 PUBZZQX
				Hashtable hRightTable=PubFunctionClient.Current.GetDataRight("PU10",mBizOperID,"in",new object());
				// Each right is kept only when the table has a non-blank entry under its key.
				// Otherwise the field stays "", and callers treat "" as no restriction.
				if (hRightTable["PUBZZQX"]!=null && Convert.ToString(hRightTable["PUBZZQX"]).Trim()!="")
				{
					msRightPurOrgSql =Convert.ToString(hRightTable["PUBZZQX"]);
				}
				//采购组PUBPGQX
				if (hRightTable["PUBPGQX"]!=null && Convert.ToString(hRightTable["PUBPGQX"]).Trim()!="")
				{
					msRightPurGroupSql =Convert.ToString(hRightTable["PUBPGQX"]);
				}
				//申请工厂IMBZZQX
				if (hRightTable["IMBZZQX"]!=null && Convert.ToString(hRightTable["IMBZZQX"]).Trim()!="")
				{
					msRightPlantSql =Convert.ToString(hRightTable["IMBZZQX"]);
				}
				//采购申请类型PUOBITP
				if (hRightTable["PUOBITP"]!=null && Convert.ToString(hRightTable["PUOBITP"]).Trim()!="")
				{
					msRightTypeSql =Convert.ToString(hRightTable["PUOBITP"]);
				}
				//物料类别
				if (hRightTable["DRPOWLLB"]!=null && Convert.ToString(hRightTable["DRPOWLLB"]).Trim()!="")
				{
					msRightMatSortSql =Convert.ToString(hRightTable["DRPOWLLB"]);
				}

				//来源类型
				if (hRightTable["PUBPRSP"]!=null && Convert.ToString(hRightTable["PUBPRSP"]).Trim()!="")
				{
					msRightSourceTypeSql = Convert.ToString(hRightTable["PUBPRSP"]);
				}

				// Read once per load and used by PRGoToModifyQuantity to decide whether to add the
				// ItemState condition.
				msPU_PRBALANCESTORAGEAUDIT = PubFunctionClientDrp.Current.GetParameterValue(this.companyID,"PU","PU_PRBALANCESTORAGEAUDIT");
    		
				
				//初始化申请类型
				InitPRTypeDropDownBox();

				//初始化申请来源类型下拉
				PRBillClient.Current.InitPRSourceType(cmbSourceType,true,"",Convert.ToString(cmbType.SelectedValue),mBizOperID);

				// The date boxes use the mask "####.##.##", so the login date is asked for with
				// "." separators to match it.
				mLoginDate = PubFunctionClient.Current.GetLoginFormatDate(".");
				// Keeps "yyyy.MM." and appends "01", so the range starts on the first day of the
				// login month and ends on the login day.
				this.txtBeginDate.Text = mLoginDate.Substring(0,8)+"01";
				this.txtEndDate.Text = mLoginDate;

			}
			catch(Exception ex)
			{
				MessageBoxEx.Show(ex);
			}

		}

		/// <summary>
		/// Has to run before the source-type list is filled, because that list is keyed by
		/// cmbType.SelectedValue. Setting SelectedValue can also raise
		/// cmbType_SelectedIndexChanged, which refills the source types.
		/// </summary>
		private void InitPRTypeDropDownBox()
		{
			PRBillClient.Current.InitPRType(cmbType,false,"MPR",mBizOperID); //初始化采购申请下拉框
			cmbType.SelectedValue = "SPR";
		}

		#region			//查询

		/// <summary>
		/// Checks the inputs in a fixed order and stops at the first failure. The order is both
		/// dates present, begin not after end, a type chosen, and an organization chosen in
		/// txtOrganization.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			//申请日期为空，提示
			string lsBeginDate = Convert.ToString(this.txtBeginDate.Text).Replace(".","");
			string lsEndDate = Convert.ToString(this.txtEndDate.Text).Replace(".","");
			if(lsBeginDate==""||lsEndDate=="")
			{
				MessageBox.Show("请选择日期范围！");
				return;
			}
			// With the dots removed, both dates are eight-digit yyyyMMdd strings, so comparing
			// them as integers gives calendar order. For example, "yyyyMM01" against "yyyyMM15"
			// compares as 1 and 15 in the last digits.
			if(Convert.ToInt32(lsBeginDate)>Convert.ToInt32(lsEndDate))
			{
				MessageBox.Show("开始日期要小于或等于结束日期！");
				return;
			}

			//采购申请类型
			string lsPRTypeCode = Convert.ToString(cmbType.SelectedValue).Trim();
			if(lsPRTypeCode == "")
			{
				MessageBox.Show("请选择采购申请类型！");
				cmbType.Focus();
				return;
			}

			string lsOrganizationID=Convert.ToString(this.txtOrganization.OidValue).Trim();
			if(lsOrganizationID == "")
			{
				MessageBox.Show("请选择利库范围类型！");
				return;
			}
		
			//申请处理
			PRGoToModifyQuantity();
		}

		//修改库存数量
		private void PRGoToModifyQuantity()
		{
			// Code-lookup boxes contribute their OidValue, not their visible Text. An empty
			// OidValue means the filter was not chosen, and for several filters the matching
			// rights template is applied instead.
			string lsPRTypeCode = Convert.ToString(cmbType.SelectedValue).Trim(); //采购申请类型
			string lsPRSourceTypeCode = Convert.ToString(cmbSourceType.SelectedValue).Trim(); //采购申请来源类型
			string lsBillTypeID = Convert.ToString(this.txtBillType.OidValue); //单据种类
			string lsPRBillCode = Convert.ToString(this.txtBillCode.Text); //采购申请编号
			string lsBeginDate = Convert.ToString(this.txtBeginDate.Text).Replace(".","");
			string lsEndDate = Convert.ToString(this.txtEndDate.Text).Replace(".","");
			string lsDateType = Convert.ToString(this.rdoDateType.RadioValue); //0要货日期 1申请日期
			string lsPurOrgID = Convert.ToString(this.txtPurOrg.OidValue); //采购组织
			string lsPurGroupID = Convert.ToString(this.txtPurGroup.OidValue); //采购组
			string lsApplyCompanyID = Convert.ToString(this.txtApplyCompany.OidValue); //申请公司
			string lsApplyPlantID = Convert.ToString(this.txtApplyPlant.OidValue); //申请工厂
			string lsMaterialSortID = Convert.ToString(this.txtMaterialSort.OidValue); //材料类别

			// Starts as a condition on PRBills header columns; " 1=1" lets every later clause
			// begin with " and ". Once the date condition is added, it is wrapped into an exists
			// subquery so that the final text filters PRBillItems rows.
			string psWhereSQL = " 1=1";
			//lsPRTypeCode采购申请类型转换为相应的CODE 变量
			if(lsPRTypeCode!="")
			{
				psWhereSQL = psWhereSQL+" and PRBills.PRTypeCode='"+lsPRTypeCode+"'";
			}
			//lsPRSourceTypeCode采购申请来源类型转换为相应的CODE 变量
			if(lsPRSourceTypeCode!="")
			{
				psWhereSQL = psWhereSQL+" and PRBills.PRSourceTypeCode='"+lsPRSourceTypeCode+"'";
			}
			else
			{
				if(this.msRightSourceTypeSql!="")
				{
					// Applied only when no source type was chosen, so the user's explicit choice
					// replaces the rights template rather than being combined with it.
					psWhereSQL += String.Format(" and "+this.msRightSourceTypeSql,"PRBills.PRSourceTypeCode");
				}
			}
			if(lsBillTypeID!=null&&lsBillTypeID!="") //lsBillTypeID单据种类转换为相应的CODE 变量
			{
				psWhereSQL = psWhereSQL+" and PRBills.BillTypeID='"+lsBillTypeID+"'";
			}
			else
			{
				if(this.msRightTypeSql!="")
				{
					psWhereSQL += String.Format(" and "+this.msRightTypeSql,"PRBills.BillTypeID");
				}
			}
			if(lsPRBillCode!="")
			{
				// Matches the code anywhere in PRBillCode. Single quotes are doubled so that the
				// typed text stays inside the SQL literal.
				psWhereSQL = psWhereSQL+" and PRBillCode like '%"+lsPRBillCode.Replace("'","''")+"%'";
			}

			//只取本集团下账套
			Company loCompany = PubFunctionClient.Current.GetCompanyByID(this.companyID);
			// When the login company's CompanyGSXZ is "2", only that company's bills are included.
			// Otherwise the filter takes any company whose LSBZDW_DWNM begins with this company's
			// CompanyDWNM.
			if(loCompany.CompanyGSXZ == "2")
			{
				psWhereSQL = psWhereSQL+" and CompanyID='"+this.companyID+"'";
			}
			else
			{
				psWhereSQL = psWhereSQL +" and exists(select 1 from LSBZDW where LSBZDW_DWBH=PRBills.CompanyID and LSBZDW_DWNM like '"+loCompany.CompanyDWNM+"%')";
			}

			// The placement of the date condition depends on its table. ReqDate is an item column,
			// so it goes after the exists wrapper. CreateDate is a header column, so it is added
			// before wrapping, inside the PRBills subquery. Dates are compared as yyyyMMdd
			// strings.
			if(lsDateType=="0")  //要货日期
			{
				psWhereSQL = " exists(select 1 from PRBills where PRBills.PRBillID=PRBillItems.PRBillID and " + psWhereSQL + ")";
				psWhereSQL = psWhereSQL + " and ReqDate>='" + lsBeginDate + "' and ReqDate<='" + lsEndDate + "'";
			}
			else  //采购申请创建日期
			{
				psWhereSQL = psWhereSQL + " and CreateDate>='" + lsBeginDate + "' and CreateDate<='" + lsEndDate + "'";
				psWhereSQL = " exists(select 1 from PRBills where PRBills.PRBillID=PRBillItems.PRBillID and " + psWhereSQL+")" ;
			}

			// From here on, every condition is outside the exists clause and applies to
			// PRBillItems columns.
			if(lsPurOrgID!="")
			{
				psWhereSQL = psWhereSQL + " and PRBillItems.PurOrgID='" + lsPurOrgID + "'";
			}

			if(lsPurGroupID!="")
			{
				psWhereSQL = psWhereSQL + " and PRBillItems.PurGroupID='" + lsPurGroupID + "'";
			}
			if(lsApplyCompanyID!="")
			{
				psWhereSQL = psWhereSQL + " and ApplyCompanyID ='" + lsApplyCompanyID + "'";
			}

			if(lsApplyPlantID!="")
			{
				psWhereSQL = psWhereSQL + " and ApplyPlantID = '" + lsApplyPlantID + "'";
		
			}
			else
			{
				if(this.msRightPlantSql!="")
				{
					psWhereSQL += String.Format(" and "+this.msRightPlantSql,"ApplyPlantID");
				}
			}
			if(lsMaterialSortID!="")
			{
				// txtMaterialSort's OidValue holds a MaterialSortPath, not an ID. A prefix LIKE
				// therefore matches the chosen path and every path that begins with it.
				psWhereSQL = psWhereSQL + " and  exists(select 1 from Materials  where PRBillItems.MaterialID=Materials.MaterialID and Materials.MaterialSortPath like '" + lsMaterialSortID + "%')";
			}
			else
			{
				if(this.msRightMatSortSql!="")
				{
					psWhereSQL = psWhereSQL+" and exists (select 1 from Materials  where PRBillItems.MaterialID=Materials.MaterialID and "+String.Format(this.msRightMatSortSql,"Materials.MaterialSortID")+")";
				}
			}
			// The remaining conditions are always added: void flag '0', Becollected '0', and
			// either a zero quantity or none of the four progress flags equal to '2'.
			if(this.msPU_PRBALANCESTORAGEAUDIT=="1")
			{
				psWhereSQL += " and ItemState='20'";
			}
			psWhereSQL += " and BlankOutFlag='0'";
			psWhereSQL += " and Becollected='0'";
			psWhereSQL += " and (PRBillItems.Quantity = 0 or (PRBillItems.CreateOrderFlag<>'2' and PRBillItems.RecFlag<>'2' and PRBillItems.ConFlag<>'2' and PRBillItems.ConApplyFlag<>'2'))";

			
			// The result form gets the finished WHERE text together with the raw type code and
			// organization. It does no further work with this form's boxes.
			XWPU_PRItemModifyQuantityMgr loPRModifyQuantityMgr = new XWPU_PRItemModifyQuantityMgr();
			loPRModifyQuantityMgr.ProcessID = this.ProcessID;
			loPRModifyQuantityMgr.OperFlag=PurReqOperFlag.XWPRQuery;
			loPRModifyQuantityMgr.WhereSQL = psWhereSQL;
			loPRModifyQuantityMgr.PRTypeCode = lsPRTypeCode;
			loPRModifyQuantityMgr.Organization=Convert.ToString(this.txtOrganization.OidValue).Trim();

			MDICall.Show(this,loPRModifyQuantityMgr);
		}

		//关闭
		protected override void btnClose_Click(object sender, System.EventArgs e)
		{
			// The control is detached from its parent before it is disposed. When there is no
			// parent, it is only disposed.
			System.Windows.Forms.Control loParent = this.Parent;
			if (loParent!=null) 
			{
				loParent.Controls.Remove(this);
				this.Dispose();
				return;
			}
			else
			{
				this.Dispose();
				return;
			}
		}

		#endregion

		//验证TxtBox值
		private void Txt_LostFocusBefore(object sender, ActionContinueEventArgs e)
		{
			// Only the two date boxes and the bill code box are allowed to keep focus handling
			// going. Any other sender is stopped at once. When the control reports an error
			// message, the box is reset to a safe value before the move is blocked.
			string lsErrorMessage = e.ErrorMessage;
			TextBoxEx lotxt = (TextBoxEx)sender;
			string lstxtName = lotxt.Name;
			if(lstxtName!="txtBeginDate" && lstxtName!="txtEndDate" && lstxtName!="txtBillCode")
			{
				e.ActionContinue=false;
				return;
			}

			if (lsErrorMessage.Length > 0)
			{
				if(lstxtName=="txtBillCode")
				{
					MessageBox.Show("输入的信息含有非法字符或超长！");
					lotxt.Text = "";
				}
				else if(lotxt.Name =="txtBeginDate")
				{
					// Restores the same default the load handler set: the first of the login month
					// for the begin date and the login date for the end date.
					lotxt.Text = this.mLoginDate.Substring(0,8)+"01";
				}
				else
				{
					lotxt.Text = this.mLoginDate;
				}

				e.ActionContinue = false;
			}

		}
		
		#region	// 帮助子

		//设置其它值
		private void SetOtherInfo(string pstxtName)
		{
			// Clears the child box when its parent changes: txtApplyPlant depends on
			// txtApplyCompany and txtPurGroup depends on txtPurOrg. The recursive call falls to
			// the default branch, so the cascade stops after one level.
			switch(pstxtName)
			{
				case "txtApplyCompany":
					this.txtApplyPlant.Text = "";
					this.txtApplyPlant.CodeValue = "";
					this.txtApplyPlant.NameValue = "";
					this.txtApplyPlant.OidValue = "";

					this.SetOtherInfo("txtApplyPlant");
					break;
				case "txtPurOrg":
					this.txtPurGroup.Text = "";
					this.txtPurGroup.CodeValue = "";
					this.txtPurGroup.NameValue = "";
					this.txtPurGroup.OidValue = "";

					this.SetOtherInfo("txtPurGroup");
					break;
				default:
					break;
			}
		}
		
		//申请类型select
		private void cmbType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A bill type chosen earlier belongs to the old requisition type (its lookup class is
			// "PRBills" plus the type code), so it is cleared. The source-type list is then
			// rebuilt for the new type.
			if(Convert.ToString(this.txtBillType.OidValue)!="")
			{
				this.txtBillType.CodeValue = "";
				this.txtBillType.NameValue = "";
				this.txtBillType.OidValue = "";
				this.txtBillType.Text = "";
			}
			PRBillClient.Current.InitPRSourceType(cmbSourceType,true,"",Convert.ToString(cmbType.SelectedValue),mBizOperID);
		}

		//显示帮助时选择范围
		private void txtHelpTxt_NeedHelpNow(object sender, System.EventArgs e)
		{
			try
			{
				// Builds a WHERE filter for the sender's pick list, adds a rights template when
				// one applies, and copies the first chosen row into the box. Dependent boxes
				// (purchase group, apply plant) refuse to open until their parent has an OidValue.
				TextBoxEx lotxt = (TextBoxEx)sender;
				Zalsatix.GS.Public.Biz.Control.HelpResultInfo[] laHelpResults = null;
				string lsPurOrgID = Convert.ToString(this.txtPurOrg.OidValue);
				string lstxtName = lotxt.Name;
				string lsRightSql = "";
				string lsWhereSql = "";

				switch(lstxtName)
				{
					case "txtPurOrg":
						if (this.companyID=="")
						{
							MessageBox.Show("登录公司有误！");
							this.mIfGetInfo="0";
							return;
						}
						if(this.mOperFlag==PurReqOperFlag.XWPRQuery)
						{
							lsRightSql = "";
						}
						else
						{
							lsRightSql = this.msRightPurOrgSql;
						}
						// Restricts the list to organizations of type '2' in the login company.
						// For the purchase group, the list is restricted by company and the
						// selected purchase organization.
						lsWhereSql = "CompanyID='"+this.companyID+"' and OrganizationType='2'";
						if(lsRightSql!="")
						{
							lsWhereSql += String.Format(" and "+lsRightSql,"OrganizationID");
						}
						laHelpResults=PubFunctionControlDrp.PopHelp("Organizations","005","",lsWhereSql,"");
						break;
					case "txtPurGroup":
						if (this.companyID=="")
						{
							MessageBox.Show("登录公司有误！");
							this.mIfGetInfo="0";
							return;
						}
						if(lsPurOrgID=="")
						{
							MessageBox.Show("请输入采购组织！");
							this.txtPurOrg.Focus();
							this.mIfGetInfo="0";
							return;
						}
						if(this.mOperFlag==PurReqOperFlag.XWPRQuery)
						{
							lsRightSql = "";
						}
						else
						{
							lsRightSql = this.msRightPurGroupSql;
						}

						lsWhereSql = "CompanyID='"+this.companyID+"' and PurOrgID='"+lsPurOrgID+"'";
						if(lsRightSql!="")
						{
							lsWhereSql += String.Format(" and "+lsRightSql,"PurGroupID");
						}
						laHelpResults=PubFunctionControlDrp.PopHelp("PurchaseGroups","001","",lsWhereSql,"");
						break;
					case "txtBillType":
						string lsPRTypeCode = Convert.ToString(cmbType.SelectedValue);
						// Bill types are looked up under the class "PRBills" followed by the
						// currently selected requisition type code.
						lsWhereSql = "ClassSetCode='PRBills"+lsPRTypeCode+"'";
						if(this.msRightTypeSql!="")
						{
							lsWhereSql += String.Format(" and "+this.msRightTypeSql,"BillTypeID");
						}
						laHelpResults = PubFunctionControlDrp.PopHelp("BillTypes","001","",lsWhereSql,"");
						break;
					case "txtApplyCompany":
						// Lists only companies that own at least one type-'3' organization. When a
						// plant rights template exists, that organization must also pass it, so
						// the company list follows the plant rights.
						lsWhereSql = "lsbzdw_TYBZ <>'1' and LSBZDW_QYBZ='1' and LSBZDW_GSXZ='2'";
						lsWhereSql += " and exists(select 1 from Organizations a where LSBZDW_DWBH=a.CompanyID and OrganizationType='3'";
						if(this.msRightPlantSql!="")
						{
							lsWhereSql += String.Format(" and "+this.msRightPlantSql,"a.OrganizationID");
						}
						lsWhereSql += ")";
						laHelpResults=PubFunctionControlDrp.PopHelp("LSBZDW","002","",lsWhereSql,"");
						break;
					case "txtApplyPlant":
						string lsApplyCompanyID = Convert.ToString(this.txtApplyCompany.OidValue);
						if(lsApplyCompanyID=="")
						{
							MessageBox.Show("请输入申请公司！");
							this.txtApplyCompany.Focus();
							this.mIfGetInfo="0";
							return;
						}
						lsWhereSql = "CompanyID='"+lsApplyCompanyID+"' and OrganizationType='3'";
						if(this.msRightPlantSql!="")
						{
							lsWhereSql += String.Format(" and "+this.msRightPlantSql,"OrganizationID");
						}
						laHelpResults=PubFunctionControlDrp.PopHelp("Organizations","004","",lsWhereSql,"");
						break;
					case "txtMaterialSort":
						if(this.msRightMatSortSql!="")
						{
							// Unlike the other cases, the filter starts empty here. The template
							// is therefore used on its own, without a leading " and ".
							lsWhereSql += String.Format(this.msRightMatSortSql,"MaterialSortID");
						}
						laHelpResults=PubFunctionControlDrp.PopHelp("MaterialSorts","004","",lsWhereSql,"");
						break;
					case "txtOrganization":
						lsWhereSql = "CompanyID='"+this.companyID+"' and OrganizationType='3'";
						if(this.msRightPlantSql!="")
						{
							lsWhereSql += String.Format(" and "+this.msRightPlantSql,"OrganizationID");
						}
						laHelpResults=PubFunctionControlDrp.PopHelp("Organizations","004","",lsWhereSql,"");
						break;
					default:
						break;
				}

				// A null array or a null first entry means nothing was picked, so the box is left
				// unchanged.
				if (laHelpResults==null) 
				{
					return;
				}
				if (laHelpResults[0]==null) 
				{
					return;
				}

				string lsOldCode = Convert.ToString(lotxt.CodeValue);
				lotxt.CodeValue=laHelpResults[0].Code;
				lotxt.NameValue=laHelpResults[0].Name;
				lotxt.OidValue=laHelpResults[0].Oid;
				lotxt.Text=laHelpResults[0].Code;

				// Flags a real change so that the LostFocusBefore handler re-resolves the code and
				// runs SetOtherInfo.
				if (lsOldCode!=laHelpResults[0].Code)
				{
					this.mIfGetInfo="1";
				}

			}
			catch(Exception ex)
			{
				MessageBoxEx.Show(ex);
			}
		}

		//帮助txtbox判断
		private void txtHelpTxt_LostFocusBefore(object sender, Zalsatix.GS.Public.Biz.Control.ActionContinueEventArgs e)
		{
			try
			{
				// If the control already rejected the input, its message is shown and no lookup is
				// attempted.
				if (!(e.ActionContinue))
				{
					MessageBox.Show(Convert.ToString(e.ErrorMessage));
					return;
				}
				TextBoxEx lotxt = (TextBoxEx)sender;

				string lsTextValue = lotxt.Text;
				string lsCodeValue = lotxt.CodeValue;
				string lsWhereSql = "";
				string lsRightSql = "";
				Zalsatix.Drp.Biz.Entity.Organization loOrg = new Zalsatix.Drp.Biz.Entity.Organization();
				PurGroup loPurGroup = new Zalsatix.Drp.Biz.Entity.PurGroup();
				BillType loBillType = new BillType();
				MaterialSort loMatSort = new MaterialSort();
				Zalsatix.GS.Public.Biz.Entity.Company loCompany = new Zalsatix.GS.Public.Biz.Entity.Company();

				string lstxtName = lotxt.Name;
				switch(lstxtName)
				{
					case "txtPurOrg":
						// Resolves again only when forced by mIfGetInfo or when the text matches
						// neither the stored code nor the stored name, that is, when the user
						// typed something new. Empty text leaves a new empty entity, which clears
						// the box's values.
						if ((this.mIfGetInfo=="1")||((lsTextValue!=lsCodeValue)&&(lsTextValue!=Convert.ToString(lotxt.NameValue))))
						{
							loOrg = new Zalsatix.Drp.Biz.Entity.Organization();
							if (!(lsTextValue==""))
							{
								if (this.companyID=="")
								{
									lotxt.Text=lotxt.NameValue;
									MessageBox.Show("登录公司有误！");
									this.mIfGetInfo = "0";
									e.ActionContinue=false;
									return;
								}
								if(this.mOperFlag==PurReqOperFlag.XWPRQuery)
								{
									lsRightSql = "";
								}
								else
								{
									lsRightSql = this.msRightPurOrgSql;
								}
								// lsRightSql is always "" on this path, so no rights filter
								// reaches GetOrganizationByCode.
								lsWhereSql = "";
								if(lsRightSql!="")
								{
									lsWhereSql = String.Format(this.msRightPurOrgSql, "OrganizationID");
								}
								loOrg = PubFunctionClientDrp.Current.GetOrganizationByCode(companyID,lsTextValue,"2",lsWhereSql);
							}
							lotxt.CodeValue = loOrg.OrganizationCode;
							lotxt.NameValue = loOrg.OrganizationName;
							lotxt.OidValue = loOrg.OrganizationID;
							// Runs only after the box's own values are updated, so the child box
							// is cleared against the new parent.
							this.SetOtherInfo(lotxt.Name);
						}
						break;
					case "txtPurGroup":
						if ((this.mIfGetInfo=="1")||((lsTextValue!=lsCodeValue)&&(lsTextValue!=Convert.ToString(lotxt.NameValue))))
						{
							loPurGroup = new Zalsatix.Drp.Biz.Entity.PurGroup();
							if (!(lsTextValue==""))
							{
								string lsPurOrgID = Convert.ToString(txtPurOrg.OidValue);
								if (lsPurOrgID=="")
								{
									lotxt.Text=lotxt.NameValue;
									MessageBox.Show("请输入采购组织！");
									this.txtPurOrg.Focus();
									this.mIfGetInfo = "0";
									return;
								}
								if(this.mOperFlag==PurReqOperFlag.XWPRQuery)
								{
									lsRightSql = "";
								}
								else
								{
									lsRightSql = this.msRightPurGroupSql;
								}

								lsWhereSql = "";
								if(lsRightSql!="")
								{
									lsWhereSql = String.Format(this.msRightPurGroupSql, "PurGroupID");
								}
								loPurGroup = PubFunctionClientDrp.Current.GetPurGroupByCode(lsTextValue,lsPurOrgID,lsWhereSql);
							}
							lotxt.CodeValue = loPurGroup.PurGroupCode;
							lotxt.NameValue = loPurGroup.PurGroupName;
							lotxt.OidValue = loPurGroup.PurGroupID;
							this.SetOtherInfo(lotxt.Name);
						}
						break;
					case "txtBillType":
						// txtBillType, txtApplyPlant, txtMaterialSort and txtOrganization ignore
						// mIfGetInfo. They re-resolve only when the text differs from both the
						// stored code and name.
						if((lsTextValue!=lsCodeValue)&&(lsTextValue!=Convert.ToString(lotxt.NameValue)))
						{
							loBillType = new BillType();
							if (!(lsTextValue==""))
							{
								string lsPRTypeCode;
								lsPRTypeCode = Convert.ToString(this.cmbType.SelectedValue);
								lsWhereSql = "";
								if(this.msRightTypeSql!="")
								{
									lsWhereSql = String.Format(this.msRightTypeSql, "BillTypeID");
								}
								loBillType = PubFunctionClientDrp.Current.GetBillTypeByCode("PRBills"+lsPRTypeCode,lsTextValue,lsWhereSql);
							}
							lotxt.CodeValue = loBillType.BillTypeCode;
							lotxt.NameValue = loBillType.BillTypeName;
							lotxt.OidValue = loBillType.BillTypeID;
						}
						break;
					case "txtApplyCompany":
						if ((this.mIfGetInfo=="1")||((lsTextValue!=lsCodeValue)&&(lsTextValue!=Convert.ToString(lotxt.NameValue))))
						{
							loCompany = new Company();
							if (!(lsTextValue==""))
							{
								string lsCompanyWhereSql="";
								lsCompanyWhereSql = "LSBZDW_GSXZ='2' and LSBZDW_QYBZ='1' and LSBZDW_TYBZ<>'1'";
								lsCompanyWhereSql+=" and exists(select 1 from Organizations a where LSBZDW_DWBH=a.CompanyID and OrganizationType='3'";
								if(msRightPlantSql!="")
								{
									lsCompanyWhereSql += String.Format(" and "+this.msRightPlantSql,"a.OrganizationID");
								}
								lsCompanyWhereSql += ")";
								loCompany = PubFunctionClient.Current.GetCompanyByCondition(lsTextValue,lsCompanyWhereSql);
							}
							lotxt.CodeValue = loCompany.CompanyCode;
							lotxt.NameValue = loCompany.CompanyName;
							lotxt.OidValue = loCompany.CompanyID;
							this.SetOtherInfo(lotxt.Name);
						}
						break;
					case "txtApplyPlant":
						if ((lsTextValue!=lsCodeValue)&&(lsTextValue!=Convert.ToString(lotxt.NameValue)))
						{
							loOrg = new Zalsatix.Drp.Biz.Entity.Organization();
							if (!(lsTextValue==""))
							{
								string lsApplyCompanyID = Convert.ToString(this.txtApplyCompany.OidValue);
								if (lsApplyCompanyID=="")
								{
									lotxt.Text=lotxt.NameValue;
									MessageBox.Show("请输入申请公司！");
									this.txtApplyCompany.Focus();
									return;
								}
								lsWhereSql = "";
								if(this.msRightPlantSql!="")
								{
									lsWhereSql = String.Format(this.msRightPlantSql,"OrganizationID");
								}
								loOrg=PubFunctionClientDrp.Current.GetOrganizationByCode(lsApplyCompanyID,lsTextValue,"3",lsWhereSql);
							}
							lotxt.CodeValue = loOrg.OrganizationCode;
							lotxt.NameValue = loOrg.OrganizationName;
							lotxt.OidValue = loOrg.OrganizationID;
						}
						break;
					case "txtMaterialSort":
						if((lsTextValue!=lsCodeValue)&&(lsTextValue!=Convert.ToString(lotxt.NameValue)))
						{
							loMatSort = new MaterialSort();
							if (!(lsTextValue==""))
							{
								lsWhereSql = "";
								if(this.msRightMatSortSql!="")
								{
									lsWhereSql = String.Format(this.msRightMatSortSql,"MaterialSortID");
								}
								loMatSort = PubFunctionClientDrp.Current.GetMaterialSortByCode(lsTextValue,lsWhereSql);
							}
							lotxt.CodeValue = loMatSort.MaterialSortCode;
							lotxt.NameValue = loMatSort.MaterialSortName;
							// Stores the sort path as OidValue because PRGoToModifyQuantity
							// matches materials by path prefix.
							lotxt.OidValue = loMatSort.MaterialSortPath;
						}
						break;
					case "txtOrganization":
						//利用范围
						if((lsTextValue!=lsCodeValue)&&(lsTextValue!=Convert.ToString(lotxt.NameValue)))
						{
							Zalsatix.Drp.Biz.Entity.Organization loFkOrg = new Zalsatix.Drp.Biz.Entity.Organization();
							if (!(lsTextValue==""))
							{
								lsWhereSql = "";
								if(this.msRightPlantSql!="")
								{
									lsWhereSql = String.Format(this.msRightPlantSql,"OrganizationID");
								}
								loFkOrg=PubFunctionClientDrp.Current.GetOrganizationByCode(this.companyID,lsTextValue,"3",lsWhereSql);
							}
							lotxt.CodeValue = loFkOrg.OrganizationCode;
							lotxt.NameValue = loFkOrg.OrganizationName;
							lotxt.OidValue = loFkOrg.OrganizationID;
						}

						break;
					default:
						// Boxes not handled above return here, leaving their Text and mIfGetInfo
						// unchanged.
						return;
				}
				// After any handled case, the box shows the resolved name. It is blank when the
				// lookup found nothing, and mIfGetInfo goes back to "0".
				lotxt.Text = lotxt.NameValue;
				this.mIfGetInfo="0";
			}
			catch(Exception ex)
			{
				MessageBoxEx.Show(ex);
			}
		}
		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases designer components only on an explicit dispose, then lets the base class
			// clean up.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Wires the events the code above relies on. The date boxes and txtBillCode use
		/// Txt_LostFocusBefore. The lookup boxes use txtHelpTxt_NeedHelpNow and
		/// txtHelpTxt_LostFocusBefore. cmbType uses its index-change handler, and Load uses the
		/// load handler. rdoDateType starts at "0", the ReqDate branch of the query.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblBillType = new System.Windows.Forms.Label();
			this.txtBillType = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.txtMaterialSort = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.lblMaterialSort = new System.Windows.Forms.Label();
			this.lblApplyCompany = new System.Windows.Forms.Label();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.lblDateType = new System.Windows.Forms.Label();
			this.lblApplyPlant = new System.Windows.Forms.Label();
			this.lblPurGroup = new System.Windows.Forms.Label();
			this.lblPurOrg = new System.Windows.Forms.Label();
			this.lblSourceType = new System.Windows.Forms.Label();
			this.lblBillCode = new System.Windows.Forms.Label();
			this.lblPRTypes = new System.Windows.Forms.Label();
			this.lblBeginDate = new System.Windows.Forms.Label();
			this.txtBeginDate = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.txtApplyCompany = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.txtApplyPlant = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.txtPurGroup = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.txtPurOrg = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.rdoDateType = new Zalsatix.GS.Public.Biz.Control.RadioButtonList();
			this.txtEndDate = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.cmbSourceType = new System.Windows.Forms.ComboBox();
			this.txtBillCode = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtOrganization = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.txtOrganization);
			this.pnlTop.Controls.Add(this.label1);
			this.pnlTop.Controls.Add(this.lblBillType);
			this.pnlTop.Controls.Add(this.txtBillType);
			this.pnlTop.Controls.Add(this.txtMaterialSort);
			this.pnlTop.Controls.Add(this.lblMaterialSort);
			this.pnlTop.Controls.Add(this.lblApplyCompany);
			this.pnlTop.Controls.Add(this.lblEndDate);
			this.pnlTop.Controls.Add(this.lblDateType);
			this.pnlTop.Controls.Add(this.lblApplyPlant);
			this.pnlTop.Controls.Add(this.lblPurGroup);
			this.pnlTop.Controls.Add(this.lblPurOrg);
			this.pnlTop.Controls.Add(this.lblSourceType);
			this.pnlTop.Controls.Add(this.lblBillCode);
			this.pnlTop.Controls.Add(this.lblPRTypes);
			this.pnlTop.Controls.Add(this.lblBeginDate);
			this.pnlTop.Controls.Add(this.txtBeginDate);
			this.pnlTop.Controls.Add(this.txtApplyCompany);
			this.pnlTop.Controls.Add(this.txtApplyPlant);
			this.pnlTop.Controls.Add(this.txtPurGroup);
			this.pnlTop.Controls.Add(this.txtPurOrg);
			this.pnlTop.Controls.Add(this.rdoDateType);
			this.pnlTop.Controls.Add(this.txtEndDate);
			this.pnlTop.Controls.Add(this.cmbSourceType);
			this.pnlTop.Controls.Add(this.txtBillCode);
			this.pnlTop.Controls.Add(this.cmbType);
			this.pnlTop.Location = new System.Drawing.Point(46, 35);
			this.pnlTop.Size = new System.Drawing.Size(468, 212);
			// 
			// lblBillType
			// 
			this.lblBillType.AutoSize = true;
			this.lblBillType.Location = new System.Drawing.Point(9, 93);
			this.lblBillType.Name = "lblBillType";
			this.lblBillType.Size = new System.Drawing.Size(67, 13);
			this.lblBillType.TabIndex = 10035;
			this.lblBillType.Text = "单据种类：";
			// 
			// txtBillType
			// 
			this.txtBillType.AcceptReturn = false;
			this.txtBillType.AcceptTab = false;
			this.txtBillType.BackColor = System.Drawing.Color.White;
			this.txtBillType.CodeField = "";
			this.txtBillType.CodeValue = "";
			this.txtBillType.ConvertNeed = true;
			this.txtBillType.EnterKeySupport = true;
			this.txtBillType.HelpImage = null;
			this.txtBillType.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.None;
			this.txtBillType.Location = new System.Drawing.Point(80, 87);
			this.txtBillType.MaskFormat = "";
			this.txtBillType.MaxLength = 1024;
			this.txtBillType.Multiline = false;
			this.txtBillType.Name = "txtBillType";
			this.txtBillType.NameField = "";
			this.txtBillType.NameValue = "";
			this.txtBillType.NeedValid = true;
			this.txtBillType.OidField = "";
			this.txtBillType.OidValue = "";
			this.txtBillType.PasswordChar = '\0';
			this.txtBillType.PromptChar = "";
			this.txtBillType.ReadOnly = false;
			this.txtBillType.Size = new System.Drawing.Size(144, 21);
			this.txtBillType.StandardParameterCodeValue = "";
			this.txtBillType.StandardParameterNameValue = "";
			this.txtBillType.StandardParameterOidValue = "";
			this.txtBillType.StandardParameterTextValue = "";
			this.txtBillType.TabIndex = 10034;
			this.txtBillType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtBillType.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtBillType.UseValue = true;
			this.txtBillType.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtBillType.NeedHelpNow += new System.EventHandler(this.txtHelpTxt_NeedHelpNow);
			this.txtBillType.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtHelpTxt_LostFocusBefore);
			// 
			// txtMaterialSort
			// 
			this.txtMaterialSort.AcceptReturn = false;
			this.txtMaterialSort.AcceptTab = false;
			this.txtMaterialSort.BackColor = System.Drawing.Color.White;
			this.txtMaterialSort.CodeField = "";
			this.txtMaterialSort.CodeValue = "";
			this.txtMaterialSort.ConvertNeed = true;
			this.txtMaterialSort.EnterKeySupport = true;
			this.txtMaterialSort.HelpImage = null;
			this.txtMaterialSort.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.None;
			this.txtMaterialSort.Location = new System.Drawing.Point(80, 163);
			this.txtMaterialSort.MaskFormat = "";
			this.txtMaterialSort.MaxLength = 1024;
			this.txtMaterialSort.Multiline = false;
			this.txtMaterialSort.Name = "txtMaterialSort";
			this.txtMaterialSort.NameField = "";
			this.txtMaterialSort.NameValue = "";
			this.txtMaterialSort.NeedValid = true;
			this.txtMaterialSort.OidField = "";
			this.txtMaterialSort.OidValue = "";
			this.txtMaterialSort.PasswordChar = '\0';
			this.txtMaterialSort.PromptChar = "";
			this.txtMaterialSort.ReadOnly = false;
			this.txtMaterialSort.Size = new System.Drawing.Size(144, 21);
			this.txtMaterialSort.StandardParameterCodeValue = "";
			this.txtMaterialSort.StandardParameterNameValue = "";
			this.txtMaterialSort.StandardParameterOidValue = "";
			this.txtMaterialSort.StandardParameterTextValue = "";
			this.txtMaterialSort.TabIndex = 10019;
			this.txtMaterialSort.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtMaterialSort.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtMaterialSort.UseValue = true;
			this.txtMaterialSort.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtMaterialSort.NeedHelpNow += new System.EventHandler(this.txtHelpTxt_NeedHelpNow);
			this.txtMaterialSort.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtHelpTxt_LostFocusBefore);
			// 
			// lblMaterialSort
			// 
			this.lblMaterialSort.AutoSize = true;
			this.lblMaterialSort.Location = new System.Drawing.Point(9, 167);
			this.lblMaterialSort.Name = "lblMaterialSort";
			this.lblMaterialSort.Size = new System.Drawing.Size(67, 13);
			this.lblMaterialSort.TabIndex = 10033;
			this.lblMaterialSort.Text = "物料类别：";
			// 
			// lblApplyCompany
			// 
			this.lblApplyCompany.AutoSize = true;
			this.lblApplyCompany.Location = new System.Drawing.Point(9, 118);
			this.lblApplyCompany.Name = "lblApplyCompany";
			this.lblApplyCompany.Size = new System.Drawing.Size(67, 13);
			this.lblApplyCompany.TabIndex = 10026;
			this.lblApplyCompany.Text = "申请公司：";
			// 
			// lblEndDate
			// 
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Location = new System.Drawing.Point(241, 43);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(67, 13);
			this.lblEndDate.TabIndex = 10027;
			this.lblEndDate.Text = "终止日期：";
			// 
			// lblDateType
			// 
			this.lblDateType.AutoSize = true;
			this.lblDateType.Location = new System.Drawing.Point(10, 20);
			this.lblDateType.Name = "lblDateType";
			this.lblDateType.Size = new System.Drawing.Size(67, 13);
			this.lblDateType.TabIndex = 10025;
			this.lblDateType.Text = "日期类型：";
			// 
			// lblApplyPlant
			// 
			this.lblApplyPlant.AutoSize = true;
			this.lblApplyPlant.Location = new System.Drawing.Point(241, 118);
			this.lblApplyPlant.Name = "lblApplyPlant";
			this.lblApplyPlant.Size = new System.Drawing.Size(67, 13);
			this.lblApplyPlant.TabIndex = 10023;
			this.lblApplyPlant.Text = "申请组织：";
			// 
			// lblPurGroup
			// 
			this.lblPurGroup.AutoSize = true;
			this.lblPurGroup.Location = new System.Drawing.Point(241, 143);
			this.lblPurGroup.Name = "lblPurGroup";
			this.lblPurGroup.Size = new System.Drawing.Size(61, 13);
			this.lblPurGroup.TabIndex = 10024;
			this.lblPurGroup.Text = "采 购 组：";
			// 
			// lblPurOrg
			// 
			this.lblPurOrg.AutoSize = true;
			this.lblPurOrg.Location = new System.Drawing.Point(9, 143);
			this.lblPurOrg.Name = "lblPurOrg";
			this.lblPurOrg.Size = new System.Drawing.Size(67, 13);
			this.lblPurOrg.TabIndex = 10031;
			this.lblPurOrg.Text = "采购组织：";
			// 
			// lblSourceType
			// 
			this.lblSourceType.AutoSize = true;
			this.lblSourceType.Location = new System.Drawing.Point(241, 67);
			this.lblSourceType.Name = "lblSourceType";
			this.lblSourceType.Size = new System.Drawing.Size(67, 13);
			this.lblSourceType.TabIndex = 10032;
			this.lblSourceType.Text = "来源类型：";
			// 
			// lblBillCode
			// 
			this.lblBillCode.AutoSize = true;
			this.lblBillCode.Location = new System.Drawing.Point(241, 93);
			this.lblBillCode.Name = "lblBillCode";
			this.lblBillCode.Size = new System.Drawing.Size(67, 13);
			this.lblBillCode.TabIndex = 10030;
			this.lblBillCode.Text = "申请编号：";
			// 
			// lblPRTypes
			// 
			this.lblPRTypes.AutoSize = true;
			this.lblPRTypes.Location = new System.Drawing.Point(9, 67);
			this.lblPRTypes.Name = "lblPRTypes";
			this.lblPRTypes.Size = new System.Drawing.Size(67, 13);
			this.lblPRTypes.TabIndex = 10028;
			this.lblPRTypes.Text = "申请类型：";
			// 
			// lblBeginDate
			// 
			this.lblBeginDate.AutoSize = true;
			this.lblBeginDate.Location = new System.Drawing.Point(9, 43);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(67, 13);
			this.lblBeginDate.TabIndex = 10029;
			this.lblBeginDate.Text = "起始日期：";
			this.lblBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtBeginDate
			// 
			this.txtBeginDate.AcceptReturn = false;
			this.txtBeginDate.AcceptTab = false;
			this.txtBeginDate.BackColor = System.Drawing.Color.White;
			this.txtBeginDate.CodeField = null;
			this.txtBeginDate.CodeValue = "";
			this.txtBeginDate.ConvertNeed = true;
			this.txtBeginDate.EnterKeySupport = true;
			this.txtBeginDate.HelpImage = null;
			this.txtBeginDate.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.Calendar;
			this.txtBeginDate.Location = new System.Drawing.Point(80, 38);
			this.txtBeginDate.MaskFormat = "####.##.##";
			this.txtBeginDate.MaxLength = 1024;
			this.txtBeginDate.Multiline = false;
			this.txtBeginDate.Name = "txtBeginDate";
			this.txtBeginDate.NameField = null;
			this.txtBeginDate.NameValue = "";
			this.txtBeginDate.NeedValid = true;
			this.txtBeginDate.OidField = null;
			this.txtBeginDate.OidValue = "";
			this.txtBeginDate.PasswordChar = '\0';
			this.txtBeginDate.PromptChar = "";
			this.txtBeginDate.ReadOnly = false;
			this.txtBeginDate.Size = new System.Drawing.Size(144, 21);
			this.txtBeginDate.StandardParameterCodeValue = "";
			this.txtBeginDate.StandardParameterNameValue = "";
			this.txtBeginDate.StandardParameterOidValue = "";
			this.txtBeginDate.StandardParameterTextValue = "";
			this.txtBeginDate.TabIndex = 10009;
			this.txtBeginDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtBeginDate.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtBeginDate.UseValue = false;
			this.txtBeginDate.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtBeginDate.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.Txt_LostFocusBefore);
			// 
			// txtApplyCompany
			// 
			this.txtApplyCompany.AcceptReturn = false;
			this.txtApplyCompany.AcceptTab = false;
			this.txtApplyCompany.BackColor = System.Drawing.Color.White;
			this.txtApplyCompany.CodeField = "";
			this.txtApplyCompany.CodeValue = "";
			this.txtApplyCompany.ConvertNeed = true;
			this.txtApplyCompany.EnterKeySupport = true;
			this.txtApplyCompany.HelpImage = null;
			this.txtApplyCompany.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.None;
			this.txtApplyCompany.Location = new System.Drawing.Point(80, 112);
			this.txtApplyCompany.MaskFormat = "";
			this.txtApplyCompany.MaxLength = 1024;
			this.txtApplyCompany.Multiline = false;
			this.txtApplyCompany.Name = "txtApplyCompany";
			this.txtApplyCompany.NameField = "";
			this.txtApplyCompany.NameValue = "";
			this.txtApplyCompany.NeedValid = true;
			this.txtApplyCompany.OidField = "";
			this.txtApplyCompany.OidValue = "";
			this.txtApplyCompany.PasswordChar = '\0';
			this.txtApplyCompany.PromptChar = "";
			this.txtApplyCompany.ReadOnly = false;
			this.txtApplyCompany.Size = new System.Drawing.Size(144, 21);
			this.txtApplyCompany.StandardParameterCodeValue = "";
			this.txtApplyCompany.StandardParameterNameValue = "";
			this.txtApplyCompany.StandardParameterOidValue = "";
			this.txtApplyCompany.StandardParameterTextValue = "";
			this.txtApplyCompany.TabIndex = 10014;
			this.txtApplyCompany.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtApplyCompany.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtApplyCompany.UseValue = true;
			this.txtApplyCompany.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtApplyCompany.NeedHelpNow += new System.EventHandler(this.txtHelpTxt_NeedHelpNow);
			this.txtApplyCompany.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtHelpTxt_LostFocusBefore);
			// 
			// txtApplyPlant
			// 
			this.txtApplyPlant.AcceptReturn = false;
			this.txtApplyPlant.AcceptTab = false;
			this.txtApplyPlant.BackColor = System.Drawing.Color.White;
			this.txtApplyPlant.CodeField = "";
			this.txtApplyPlant.CodeValue = "";
			this.txtApplyPlant.ConvertNeed = true;
			this.txtApplyPlant.EnterKeySupport = true;
			this.txtApplyPlant.HelpImage = null;
			this.txtApplyPlant.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.None;
			this.txtApplyPlant.Location = new System.Drawing.Point(312, 112);
			this.txtApplyPlant.MaskFormat = "";
			this.txtApplyPlant.MaxLength = 1024;
			this.txtApplyPlant.Multiline = false;
			this.txtApplyPlant.Name = "txtApplyPlant";
			this.txtApplyPlant.NameField = "";
			this.txtApplyPlant.NameValue = "";
			this.txtApplyPlant.NeedValid = true;
			this.txtApplyPlant.OidField = "";
			this.txtApplyPlant.OidValue = "";
			this.txtApplyPlant.PasswordChar = '\0';
			this.txtApplyPlant.PromptChar = "";
			this.txtApplyPlant.ReadOnly = false;
			this.txtApplyPlant.Size = new System.Drawing.Size(144, 21);
			this.txtApplyPlant.StandardParameterCodeValue = "";
			this.txtApplyPlant.StandardParameterNameValue = "";
			this.txtApplyPlant.StandardParameterOidValue = "";
			this.txtApplyPlant.StandardParameterTextValue = "";
			this.txtApplyPlant.TabIndex = 10015;
			this.txtApplyPlant.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtApplyPlant.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtApplyPlant.UseValue = true;
			this.txtApplyPlant.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtApplyPlant.NeedHelpNow += new System.EventHandler(this.txtHelpTxt_NeedHelpNow);
			this.txtApplyPlant.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtHelpTxt_LostFocusBefore);
			// 
			// txtPurGroup
			// 
			this.txtPurGroup.AcceptReturn = false;
			this.txtPurGroup.AcceptTab = false;
			this.txtPurGroup.BackColor = System.Drawing.Color.White;
			this.txtPurGroup.CodeField = "";
			this.txtPurGroup.CodeValue = "";
			this.txtPurGroup.ConvertNeed = true;
			this.txtPurGroup.EnterKeySupport = true;
			this.txtPurGroup.HelpImage = null;
			this.txtPurGroup.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.None;
			this.txtPurGroup.Location = new System.Drawing.Point(312, 137);
			this.txtPurGroup.MaskFormat = "";
			this.txtPurGroup.MaxLength = 1024;
			this.txtPurGroup.Multiline = false;
			this.txtPurGroup.Name = "txtPurGroup";
			this.txtPurGroup.NameField = "";
			this.txtPurGroup.NameValue = "";
			this.txtPurGroup.NeedValid = true;
			this.txtPurGroup.OidField = "";
			this.txtPurGroup.OidValue = "";
			this.txtPurGroup.PasswordChar = '\0';
			this.txtPurGroup.PromptChar = "";
			this.txtPurGroup.ReadOnly = false;
			this.txtPurGroup.Size = new System.Drawing.Size(144, 21);
			this.txtPurGroup.StandardParameterCodeValue = "";
			this.txtPurGroup.StandardParameterNameValue = "";
			this.txtPurGroup.StandardParameterOidValue = "";
			this.txtPurGroup.StandardParameterTextValue = "";
			this.txtPurGroup.TabIndex = 10017;
			this.txtPurGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPurGroup.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtPurGroup.UseValue = true;
			this.txtPurGroup.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtPurGroup.NeedHelpNow += new System.EventHandler(this.txtHelpTxt_NeedHelpNow);
			this.txtPurGroup.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtHelpTxt_LostFocusBefore);
			// 
			// txtPurOrg
			// 
			this.txtPurOrg.AcceptReturn = false;
			this.txtPurOrg.AcceptTab = false;
			this.txtPurOrg.BackColor = System.Drawing.Color.White;
			this.txtPurOrg.CodeField = "";
			this.txtPurOrg.CodeValue = "";
			this.txtPurOrg.ConvertNeed = true;
			this.txtPurOrg.EnterKeySupport = true;
			this.txtPurOrg.HelpImage = null;
			this.txtPurOrg.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.None;
			this.txtPurOrg.Location = new System.Drawing.Point(80, 137);
			this.txtPurOrg.MaskFormat = "";
			this.txtPurOrg.MaxLength = 1024;
			this.txtPurOrg.Multiline = false;
			this.txtPurOrg.Name = "txtPurOrg";
			this.txtPurOrg.NameField = "";
			this.txtPurOrg.NameValue = "";
			this.txtPurOrg.NeedValid = true;
			this.txtPurOrg.OidField = "";
			this.txtPurOrg.OidValue = "";
			this.txtPurOrg.PasswordChar = '\0';
			this.txtPurOrg.PromptChar = "";
			this.txtPurOrg.ReadOnly = false;
			this.txtPurOrg.Size = new System.Drawing.Size(144, 21);
			this.txtPurOrg.StandardParameterCodeValue = "";
			this.txtPurOrg.StandardParameterNameValue = "";
			this.txtPurOrg.StandardParameterOidValue = "";
			this.txtPurOrg.StandardParameterTextValue = "";
			this.txtPurOrg.TabIndex = 10016;
			this.txtPurOrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPurOrg.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtPurOrg.UseValue = true;
			this.txtPurOrg.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtPurOrg.NeedHelpNow += new System.EventHandler(this.txtHelpTxt_NeedHelpNow);
			this.txtPurOrg.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtHelpTxt_LostFocusBefore);
			// 
			// rdoDateType
			// 
			this.rdoDateType.Location = new System.Drawing.Point(78, 15);
			this.rdoDateType.Name = "rdoDateType";
			this.rdoDateType.RadioValue = "0";
			this.rdoDateType.Size = new System.Drawing.Size(160, 24);
			this.rdoDateType.TabIndex = 10008;
			this.rdoDateType.Text1 = "要货日期";
			this.rdoDateType.Text2 = "申请日期";
			// 
			// txtEndDate
			// 
			this.txtEndDate.AcceptReturn = false;
			this.txtEndDate.AcceptTab = false;
			this.txtEndDate.BackColor = System.Drawing.Color.White;
			this.txtEndDate.CodeField = null;
			this.txtEndDate.CodeValue = "";
			this.txtEndDate.ConvertNeed = true;
			this.txtEndDate.EnterKeySupport = true;
			this.txtEndDate.HelpImage = null;
			this.txtEndDate.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.Calendar;
			this.txtEndDate.Location = new System.Drawing.Point(312, 38);
			this.txtEndDate.MaskFormat = "####.##.##";
			this.txtEndDate.MaxLength = 1024;
			this.txtEndDate.Multiline = false;
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.NameField = null;
			this.txtEndDate.NameValue = "";
			this.txtEndDate.NeedValid = true;
			this.txtEndDate.OidField = null;
			this.txtEndDate.OidValue = "";
			this.txtEndDate.PasswordChar = '\0';
			this.txtEndDate.PromptChar = "_";
			this.txtEndDate.ReadOnly = false;
			this.txtEndDate.Size = new System.Drawing.Size(144, 21);
			this.txtEndDate.StandardParameterCodeValue = "";
			this.txtEndDate.StandardParameterNameValue = "";
			this.txtEndDate.StandardParameterOidValue = "";
			this.txtEndDate.StandardParameterTextValue = "";
			this.txtEndDate.TabIndex = 10010;
			this.txtEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtEndDate.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtEndDate.UseValue = false;
			this.txtEndDate.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtEndDate.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.Txt_LostFocusBefore);
			// 
			// cmbSourceType
			// 
			this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSourceType.Location = new System.Drawing.Point(312, 63);
			this.cmbSourceType.Name = "cmbSourceType";
			this.cmbSourceType.Size = new System.Drawing.Size(144, 21);
			this.cmbSourceType.TabIndex = 10012;
			// 
			// txtBillCode
			// 
			this.txtBillCode.AcceptReturn = false;
			this.txtBillCode.AcceptTab = false;
			this.txtBillCode.BackColor = System.Drawing.Color.White;
			this.txtBillCode.CodeField = null;
			this.txtBillCode.CodeValue = "";
			this.txtBillCode.ConvertNeed = false;
			this.txtBillCode.EnterKeySupport = true;
			this.txtBillCode.HelpImage = null;
			this.txtBillCode.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.NotShow;
			this.txtBillCode.Location = new System.Drawing.Point(312, 87);
			this.txtBillCode.MaskFormat = "";
			this.txtBillCode.MaxLength = 30;
			this.txtBillCode.Multiline = false;
			this.txtBillCode.Name = "txtBillCode";
			this.txtBillCode.NameField = null;
			this.txtBillCode.NameValue = "";
			this.txtBillCode.NeedValid = true;
			this.txtBillCode.OidField = null;
			this.txtBillCode.OidValue = "";
			this.txtBillCode.PasswordChar = '\0';
			this.txtBillCode.PromptChar = "_";
			this.txtBillCode.ReadOnly = false;
			this.txtBillCode.Size = new System.Drawing.Size(144, 21);
			this.txtBillCode.StandardParameterCodeValue = "";
			this.txtBillCode.StandardParameterNameValue = "";
			this.txtBillCode.StandardParameterOidValue = "";
			this.txtBillCode.StandardParameterTextValue = "";
			this.txtBillCode.TabIndex = 10013;
			this.txtBillCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtBillCode.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtBillCode.UseValue = false;
			this.txtBillCode.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtBillCode.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.Txt_LostFocusBefore);
			// 
			// cmbType
			// 
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Location = new System.Drawing.Point(80, 63);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(144, 21);
			this.cmbType.TabIndex = 10011;
			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(241, 171);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 10037;
			this.label1.Text = "利库范围：";
			// 
			// txtOrganization
			// 
			this.txtOrganization.AcceptReturn = false;
			this.txtOrganization.AcceptTab = false;
			this.txtOrganization.BackColor = System.Drawing.Color.White;
			this.txtOrganization.CodeField = "";
			this.txtOrganization.CodeValue = "";
			this.txtOrganization.ConvertNeed = true;
			this.txtOrganization.EnterKeySupport = true;
			this.txtOrganization.HelpImage = null;
			this.txtOrganization.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.None;
			this.txtOrganization.Location = new System.Drawing.Point(312, 164);
			this.txtOrganization.MaskFormat = "";
			this.txtOrganization.MaxLength = 1024;
			this.txtOrganization.Multiline = false;
			this.txtOrganization.Name = "txtOrganization";
			this.txtOrganization.NameField = "";
			this.txtOrganization.NameValue = "";
			this.txtOrganization.NeedValid = true;
			this.txtOrganization.OidField = "";
			this.txtOrganization.OidValue = "";
			this.txtOrganization.PasswordChar = '\0';
			this.txtOrganization.PromptChar = "";
			this.txtOrganization.ReadOnly = false;
			this.txtOrganization.Size = new System.Drawing.Size(144, 21);
			this.txtOrganization.StandardParameterCodeValue = "";
			this.txtOrganization.StandardParameterNameValue = "";
			this.txtOrganization.StandardParameterOidValue = "";
			this.txtOrganization.StandardParameterTextValue = "";
			this.txtOrganization.TabIndex = 10038;
			this.txtOrganization.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtOrganization.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.string_type;
			this.txtOrganization.UseValue = true;
			this.txtOrganization.ValidString = "['&=<>%*()\"]|[-]{2}";
			this.txtOrganization.NeedHelpNow += new System.EventHandler(this.txtHelpTxt_NeedHelpNow);
			this.txtOrganization.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtHelpTxt_LostFocusBefore);
			// 
			// XWPU_PurReqItemMgrEntry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "XWPU_PurReqItemMgrEntry";
			this.Load += new System.EventHandler(this.XWPU_PurReqItemMgrEntry_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
