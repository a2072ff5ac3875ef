// Stand-in for the platform's client libraries (Zalsatix.GS.Public.Biz.Client/Entity,
// Zalsatix.Drp.Biz.Client/Entity/Common, Zalsatix.Drp.PU.*): sign-in values come from the
// host's App.config; lookups query the database through DataAccess. Not the real platform.
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Zalsatix.GS.Public.Biz.Common;
using Zalsatix.GS.Public.Biz.Entity;
using Zalsatix.Drp.Biz.Common;
using Zalsatix.Drp.Biz.Entity;
using Zalsatix.Drp.Biz.Client;

namespace Zalsatix.GS.Public.Biz.Entity
{
	public class Company
	{
		public string CompanyID = "", CompanyCode = "", CompanyName = "", CompanyGSXZ = "", CompanyDWNM = "";
	}
}

namespace Zalsatix.GS.Public.Biz.Client
{
	public class PubFunctionClient
	{
		public static readonly PubFunctionClient Current = new PubFunctionClient();

		private const string CompanySql = "SELECT LSBZDW_DWBH CompanyID, LSBZDW_DWBH CompanyCode, LSBZDW_DWMC CompanyName, LSBZDW_GSXZ CompanyGSXZ, LSBZDW_DWNM CompanyDWNM FROM LSBZDW WHERE LSBZDW_DWBH = @p0";

		public string GenerateOID(string tableName, string moduleCode)
		{
			return Guid.NewGuid().ToString("N");
		}

		/// <summary>
		/// 登录信息，取自宿主程序的 appSettings
		/// </summary>
		public string GetLoginValue(string processID, string key)
		{
			return Convert.ToString(ConfigurationManager.AppSettings[key]);
		}

		public string GetLoginFormatDate(string separator)
		{
			return DateTime.Today.ToString("yyyy" + separator + "MM" + separator + "dd");
		}

		/// <summary>
		/// 业务操作记录的数据权限：键为权限类型，值为带 {0} 的条件
		/// </summary>
		public Hashtable GetDataRight(string moduleCode, string bizOperID, string operatorType, object parameter)
		{
			Hashtable rights = new Hashtable();
			foreach (DataRow row in DataAccess.Query("SELECT RightKey, RightSql FROM DataRights WHERE BizOperID = @p0", bizOperID).Rows)
				rights[Convert.ToString(row["RightKey"])] = Convert.ToString(row["RightSql"]);
			return rights;
		}

		public Company GetCompanyByID(string companyID)
		{
			return DataAccess.First<Company>(CompanySql, companyID);
		}

		public Company GetCompanyByCondition(string companyCode, string where)
		{
			return DataAccess.First<Company>(CompanySql + PubFunctionClientDrp.And(where), companyCode);
		}
	}
}

namespace Zalsatix.Drp.Biz.Entity
{
	public class Organization
	{
		public string OrganizationID = "", OrganizationCode = "", OrganizationName = "";
	}

	public class PurGroup
	{
		public string PurGroupID = "", PurGroupCode = "", PurGroupName = "";
	}

	public class BillType
	{
		public string BillTypeID = "", BillTypeCode = "", BillTypeName = "";
	}
}

namespace Zalsatix.Drp.Biz.Common
{
	public class MaterialSort
	{
		public string MaterialSortCode = "", MaterialSortName = "", MaterialSortPath = "";
	}
}

namespace Zalsatix.Drp.Biz.Client
{
	public class PubFunctionClientDrp
	{
		public static readonly PubFunctionClientDrp Current = new PubFunctionClientDrp();

		internal static string And(string where)
		{
			return where == null || where.Trim() == "" ? "" : " AND (" + where + ")";
		}

		public string GetParameterValue(string companyID, string moduleCode, string parameterCode)
		{
			DataTable table = DataAccess.Query("SELECT ParamValue FROM Parameters WHERE CompanyID = @p0 AND ModuleCode = @p1 AND ParamCode = @p2", companyID, moduleCode, parameterCode);
			return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][0]);
		}

		public Organization GetOrganizationByCode(string companyID, string code, string organizationType, string where)
		{
			return DataAccess.First<Organization>("SELECT OrganizationID, OrganizationCode, OrganizationName FROM Organizations WHERE CompanyID = @p0 AND OrganizationCode = @p1 AND OrganizationType = @p2" + And(where), companyID, code, organizationType);
		}

		public PurGroup GetPurGroupByCode(string code, string purOrgID, string where)
		{
			return DataAccess.First<PurGroup>("SELECT PurGroupID, PurGroupCode, PurGroupName FROM PurchaseGroups WHERE PurGroupCode = @p0 AND PurOrgID = @p1" + And(where), code, purOrgID);
		}

		public BillType GetBillTypeByCode(string classSetCode, string code, string where)
		{
			return DataAccess.First<BillType>("SELECT BillTypeID, BillTypeCode, BillTypeName FROM BillTypes WHERE ClassSetCode = @p0 AND BillTypeCode = @p1" + And(where), classSetCode, code);
		}

		public MaterialSort GetMaterialSortByCode(string code, string where)
		{
			return DataAccess.First<MaterialSort>("SELECT MaterialSortCode, MaterialSortName, MaterialSortPath FROM MaterialSorts WHERE MaterialSortCode = @p0" + And(where), code);
		}
	}
}

namespace Zalsatix.Drp.PU.Entity
{
	public enum PurReqOperFlag { PRArrival, XWPRQuery }
}

namespace Zalsatix.Drp.PU.PUResource
{
	public enum ProcessType { None }
}

namespace Zalsatix.Drp.PU.Client
{
	public class PRBillClient
	{
		public static readonly PRBillClient Current = new PRBillClient();

		/// <summary>
		/// 申请类型下拉框：值为编号，显示名称
		/// </summary>
		public void InitPRType(ComboBox combo, bool addBlank, string defaultValue, string bizOperID)
		{
			Fill(combo, addBlank, defaultValue, DataAccess.Query("SELECT PRTypeCode Code, PRTypeName Name FROM PRTypes ORDER BY PRTypeCode"));
		}

		/// <summary>
		/// 申请类型下的来源类型下拉框
		/// </summary>
		public void InitPRSourceType(ComboBox combo, bool addBlank, string defaultValue, string prTypeCode, string bizOperID)
		{
			Fill(combo, addBlank, defaultValue, DataAccess.Query("SELECT PRSourceTypeCode Code, PRSourceTypeName Name FROM PRSourceTypes WHERE PRTypeCode = @p0 ORDER BY PRSourceTypeCode", prTypeCode));
		}

		private static void Fill(ComboBox combo, bool addBlank, string defaultValue, DataTable table)
		{
			if (addBlank)
				table.Rows.InsertAt(table.NewRow(), 0);
			combo.DataSource = null;
			combo.DisplayMember = "Name";
			combo.ValueMember = "Code";
			combo.DataSource = table;
			if (defaultValue != "")
				combo.SelectedValue = defaultValue;
		}
	}
}
