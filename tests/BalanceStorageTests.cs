/*
 * Drives the purchase-request stock-balancing flow through its screens. Each test opens an entry
 * form from the main window's menu and fills its help boxes, then presses OK to open a second MDI
 * form. That form has a summary grid (gridSort) and a line grid (gridMgr), whose ThisStockQuantity
 * cells are edited and saved. Each test creates its own TestDb and MainForm in using blocks, so
 * the database file and the windows are gone before the next test. Values are read from the grids'
 * DataTables. Each check compares either the messages UI returns or PRBillItems rows queried
 * directly.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Example;
using Xunit;
using Zalsatix.Drp.SOLVIRIA.Control.XW;
using Zalsatix.GS.Public.Biz.Control;

namespace XW.Tests
{
	public class BalanceStorageTests
	{
		/// <summary>
		/// The first 8 characters of this yyyy.MM.dd text are "yyyy.MM.", so appending "01" gives
		/// the first of the current month, the expected default begin date.
		/// </summary>
		private static readonly string Today = DateTime.Today.ToString("yyyy.MM.dd");

		/// <summary>
		/// 从主窗口的菜单打开平衡利库查询入口
		/// </summary>
		private static XWPU_PurReqItemMgrEntry OpenEntry(MainForm main)
		{
			UI.Show(main);
			// The third top-level menu item (index 2) opens the entry, and DoEvents lets the MDI
			// child be created before it is searched.
			main.MainMenuStrip.Items[2].PerformClick();
			Application.DoEvents();
			// Last picks the newest entry, so a second call in the same test returns the form it
			// just opened.
			return main.MdiChildren.SelectMany(f => f.Controls.OfType<XWPU_PurReqItemMgrEntry>()).Last();
		}

		private static string Box(Control entry, string name)
		{
			TextBoxEx box = UI.Get<TextBoxEx>(entry, name);
			// "|" means the box was cleared; "普通申请|BT1" means the name shown and its key.
			return box.Text + "|" + box.OidValue;
		}

		private static string Items(ComboBox combo)
		{
			// Joins the Code column of the combo's DataTable source in list order; an empty first
			// code gives a leading comma, as in ",01,02".
			return string.Join(",", ((DataTable)combo.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Code"])));
		}

		/// <summary>
		/// 以一号工厂为利库范围，确定后打开的平衡利库窗体
		/// </summary>
		private static XWPU_PRItemModifyQuantityMgr OpenBalance(MainForm main)
		{
			XWPU_PurReqItemMgrEntry entry = OpenEntry(main);
			// Moving focus to txtBillCode after typing makes the box look PL01 up before OK is
			// pressed.
			UI.Type(entry, "txtOrganization", "PL01", "txtBillCode");
			UI.Click(entry, "btnOk");
			return main.MdiChildren.OfType<XWPU_PRItemModifyQuantityMgr>().Last();
		}

		private static string Lines(Form form)
		{
			return string.Join(",", UI.Rows(UI.Get<DataGridEx>(form, "gridMgr")).Rows.Cast<DataRow>().Select(r => r["PRItemID"]));
		}

		private static string Quantities(Form form, string grid)
		{
			// "0.##" makes 70.00 read "70" and 12.5 read "12.5", whatever scale the column stores.
			return string.Join(",", UI.Rows(UI.Get<DataGridEx>(form, grid)).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ThisStockQuantity"]).ToString("0.##")));
		}

		[Fact]
		public void EntryOpensWithTypesAndDatesAndChangingTypeRefillsSources()
		{
			using (new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PurReqItemMgrEntry entry = OpenEntry(main);
				ComboBox type = UI.Get<ComboBox>(entry, "cmbType");
				// The default type is SPR while MPR and SPR are both offered; the source-type list
				// starts with an empty entry.
				Assert.Equal("SPR", type.SelectedValue);
				Assert.Equal("MPR,SPR", Items(type));
				Assert.Equal(",01,02", Items(UI.Get<ComboBox>(entry, "cmbSourceType")));
				Assert.Equal(Today.Substring(0, 8) + "01|" + Today, UI.Get<TextBox>(entry, "txtBeginDate").Text + "|" + UI.Get<TextBox>(entry, "txtEndDate").Text);
				// The bill-type box accepts either the code B01 or the name 普通申请 and resolves both
				// to the key BT1.
				UI.Type(entry, "txtBillType", "B01", "txtBillCode");
				Assert.Equal("普通申请|BT1", Box(entry, "txtBillType"));
				UI.Type(entry, "txtBillType", "普通申请", "txtBillCode");
				Assert.Equal("普通申请|BT1", Box(entry, "txtBillType"));
				// Changing the type clears the bill type and reloads the source types, here an
				// empty entry plus 03.
				UI.Select(type, "MPR");
				Assert.Equal("|", Box(entry, "txtBillType"));
				Assert.Equal(",03", Items(UI.Get<ComboBox>(entry, "cmbSourceType")));
			}
		}

		[Fact]
		public void EntryHelpBoxesFindByCodeOrHelpList()
		{
			using (new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PurReqItemMgrEntry entry = OpenEntry(main);
				// Typed after purchase organization PO01, the purchase group help lists only PG01.
				UI.Type(entry, "txtPurOrg", "PO01", "txtBillCode");
				UI.Help(entry, "txtPurGroup", "PG01");
				Assert.Equal(new[] { "PG01" }, UI.HelpLists.Last());
				UI.Type(entry, "txtPurGroup", "PG01", "txtBillCode");
				Assert.Equal("采购组织一|O1 采购一组|G1", Box(entry, "txtPurOrg") + " " + Box(entry, "txtPurGroup"));
				// The company help offers 0101 and 0102; later the organization help offers only
				// PL01, and typing PL02 there leaves the box empty.
				UI.Help(entry, "txtApplyCompany", "0101");
				Assert.Equal(new[] { "0101", "0102" }, UI.HelpLists.Last());
				UI.Type(entry, "txtApplyCompany", "0101", "txtBillCode");
				UI.Type(entry, "txtApplyPlant", "PL02", "txtBillCode");
				UI.Help(entry, "txtMaterialSort", "0101");
				UI.Type(entry, "txtMaterialSort", "0101", "txtBillCode");
				UI.Help(entry, "txtOrganization", "PL01");
				Assert.Equal(new[] { "PL01" }, UI.HelpLists.Last());
				UI.Type(entry, "txtOrganization", "PL01", "txtBillCode");
				Assert.Equal("一分公司|0101 分公司工厂|O3 钢材|0101 一号工厂|O2", string.Join(" ", Box(entry, "txtApplyCompany"), Box(entry, "txtApplyPlant"), Box(entry, "txtMaterialSort"), Box(entry, "txtOrganization")));
				UI.Type(entry, "txtOrganization", "PL02", "txtBillCode");
				Assert.Equal("|", Box(entry, "txtOrganization"));
			}
		}

		[Fact]
		public void EntryHelpListsKeepToTheRecordedDataRights()
		{
			using (TestDb db = new TestDb())
			using (MainForm main = new MainForm())
			{
				// The stored condition holds a {0} placeholder and, once the doubled quotes are
				// unescaped, IN ('O3'); with it the company help keeps only 0101 and the
				// organization help is empty.
				db.Exec("INSERT INTO DataRights VALUES ('PU1060', 'IMBZZQX', '{0} IN (''O3'')')");
				XWPU_PurReqItemMgrEntry entry = OpenEntry(main);
				UI.Help(entry, "txtApplyCompany", null);
				Assert.Equal(new[] { "0101" }, UI.HelpLists.Last());
				UI.Help(entry, "txtOrganization", null);
				Assert.Empty(UI.HelpLists.Last());
			}
		}

		[Fact]
		public void EntryDependentBoxesNeedTheirParentAndAreClearedWithIt()
		{
			using (new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PurReqItemMgrEntry entry = OpenEntry(main);
				// With no purchase organization, typing a group returns a prompt; with no company,
				// the plant's help button returns a prompt instead of a list.
				Assert.Equal(new[] { "请输入采购组织！" }, UI.Type(entry, "txtPurGroup", "PG01", "txtBillCode"));
				Assert.Equal(new[] { "请输入申请公司！" }, UI.Help(entry, "txtApplyPlant", "PL02"));
				UI.Type(entry, "txtPurOrg", "PO01", "txtBillCode");
				UI.Type(entry, "txtPurGroup", "PG01", "txtBillCode");
				UI.Type(entry, "txtApplyCompany", "0101", "txtBillCode");
				UI.Type(entry, "txtApplyPlant", "PL02", "txtBillCode");
				// Changing a parent clears its dependent box: PO02 empties the group and 0102
				// empties the plant.
				UI.Type(entry, "txtPurOrg", "PO02", "txtBillCode");
				UI.Type(entry, "txtApplyCompany", "0102", "txtBillCode");
				Assert.Equal("采购组织二|O4 | 二分公司|0102 |", string.Join(" ", Box(entry, "txtPurOrg"), Box(entry, "txtPurGroup"), Box(entry, "txtApplyCompany"), Box(entry, "txtApplyPlant")));
			}
		}

		[Fact]
		public void EntryOkChecksDatesAndStockRangeAndRefusedCharacterRestoresDate()
		{
			using (new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PurReqItemMgrEntry entry = OpenEntry(main);
				// An apostrophe in the end date puts back today; in the bill code it brings the
				// illegal-character message and empties the box.
				UI.Type(entry, "txtEndDate", "2026.01'01", "txtBillCode");
				Assert.Equal(Today, UI.Get<TextBox>(entry, "txtEndDate").Text);
				Assert.Equal(new[] { "输入的信息含有非法字符或超长！" }, UI.Type(entry, "txtBillCode", "PR'1", "txtOrganization"));
				Assert.Equal("", UI.Get<TextBox>(entry, "txtBillCode").Text);
				// With no organization typed, OK asks for the scope type first, then checks begin
				// after end, then an empty begin date; none of these opens the balance form.
				Assert.Equal(new[] { "请选择利库范围类型！" }, UI.Click(entry, "btnOk"));
				UI.Get<TextBox>(entry, "txtBeginDate").Text = "2099.01.01";
				Assert.Equal(new[] { "开始日期要小于或等于结束日期！" }, UI.Click(entry, "btnOk"));
				UI.Get<TextBox>(entry, "txtBeginDate").Text = "";
				Assert.Equal(new[] { "请选择日期范围！" }, UI.Click(entry, "btnOk"));
				Assert.Empty(main.MdiChildren.OfType<XWPU_PRItemModifyQuantityMgr>());
			}
		}

		[Fact]
		public void EntryCloseRemovesItAndItsWindow()
		{
			using (new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PurReqItemMgrEntry entry = OpenEntry(main);
				UI.Click(entry, "btnClose");
				Assert.True(entry.IsDisposed);
				Assert.Empty(main.MdiChildren);
			}
		}

		[Fact]
		public void BalanceProposesTheSmallerOfOpenPurchaseAndFreeStock()
		{
			using (new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PRItemModifyQuantityMgr form = OpenBalance(main);
				DataGridEx sum = UI.Get<DataGridEx>(form, "gridSort");
				// Of these seven headers the last, 本次利库数量, is ThisStockQuantity at index 6, the
				// column the negative-value test expects the current cell to keep.
				Assert.Equal("物料编号,物料名称,申请数量,已订货数量,库存数量,库存下限,本次利库数量", string.Join(",", sum.TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.HeaderText)));
				Assert.Equal("70,15", Quantities(form, "gridSort"));
				// Three lines reach the line grid, two of them from PR002.
				Assert.Equal("PR001,PR002,PR002", string.Join(",", UI.Rows(UI.Get<DataGridEx>(form, "gridMgr")).Rows.Cast<DataRow>().Select(r => r["PRBillCode"])));
			}
		}

		[Fact]
		public void BalanceLimitsToTheLoginCompanyWhenItIsNoGroup()
		{
			using (TestDb db = new TestDb())
			using (MainForm main = new MainForm())
			{
				// The test then expects only lines I2 and I3.
				db.Exec("UPDATE LSBZDW SET LSBZDW_GSXZ = '2' WHERE LSBZDW_DWBH = '01'; UPDATE PRBills SET CompanyID = '01' WHERE PRBillID = 'B2'");
				XWPU_PRItemModifyQuantityMgr form = OpenBalance(main);
				Assert.Equal("I2,I3", Lines(form));
			}
		}

		[Fact]
		public void BalanceTakesOnlyApprovedLinesWhenTheParameterSaysSo()
		{
			using (TestDb db = new TestDb())
			using (MainForm main = new MainForm())
			{
				// ItemState '10' drops I3 while the seeded parameter stands; setting every
				// ParamValue to '0' brings it back. Lines reads the form this OpenBalance call
				// just opened.
				db.Exec("UPDATE PRBillItems SET ItemState = '10' WHERE PRItemID = 'I3'");
				Assert.Equal("I1,I2", Lines(OpenBalance(main)));
				db.Exec("UPDATE Parameters SET ParamValue = '0'");
				Assert.Equal("I1,I2,I3", Lines(OpenBalance(main)));
			}
		}

		[Fact]
		public void BalanceFiltersOnTheChosenDateType()
		{
			using (TestDb db = new TestDb())
			using (MainForm main = new MainForm())
			{
				// I1 的要货日期不在范围内，它的申请单是今天建的
				db.Exec("UPDATE PRBillItems SET ReqDate = '20000101' WHERE PRItemID = 'I1'");
				// The second entry switches the radio to 申请日期 before OK and gets all three lines.
				Assert.Equal("I2,I3", Lines(OpenBalance(main)));
				XWPU_PurReqItemMgrEntry entry = OpenEntry(main);
				UI.Get<RadioButtonList>(entry, "rdoDateType").Controls.OfType<RadioButton>().Single(r => r.Text == "申请日期").PerformClick();
				UI.Type(entry, "txtOrganization", "PL01", "txtBillCode");
				UI.Click(entry, "btnOk");
				Assert.Equal("I1,I2,I3", Lines(main.MdiChildren.OfType<XWPU_PRItemModifyQuantityMgr>().Last()));
			}
		}

		[Fact]
		public void BalanceSpreadsSummaryOverLinesAndCapsLines()
		{
			using (new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PRItemModifyQuantityMgr form = OpenBalance(main);
				TabControl tabs = UI.Get<TabControl>(form, "tabCtrl");
				tabs.SelectedIndex = 0;
				Application.DoEvents();
				Assert.Equal("40,30,15", Quantities(form, "gridMgr"));
				// Lowering that summary row from 70 to 50 refills its lines in order: the first
				// keeps 40 and the second gets the remaining 10.
				UI.EditCell(UI.Get<DataGridEx>(form, "gridSort"), 0, "ThisStockQuantity", "50");
				Assert.Equal("40,10,15", Quantities(form, "gridMgr"));
				tabs.SelectedIndex = 1;
				Application.DoEvents();
				// 100 is cut to 40, the same total (PurQuantity plus StockQuantity) that the save
				// tests show for this line: 30+10 and 25+15.
				UI.EditCell(UI.Get<DataGridEx>(form, "gridMgr"), 2, "ThisStockQuantity", "100");
				Assert.Equal("40,10,40", Quantities(form, "gridMgr"));
				tabs.SelectedIndex = 0;
				Application.DoEvents();
				// Returning to tab 0 does not spread the summary again, so the edited line values
				// stay.
				Assert.Equal("40,10,40", Quantities(form, "gridMgr"));
			}
		}

		[Fact]
		public void BalanceNegativeSummaryGoesBackAndKeepsTheCell()
		{
			using (new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PRItemModifyQuantityMgr form = OpenBalance(main);
				UI.Get<TabControl>(form, "tabCtrl").SelectedIndex = 0;
				DataGridEx sum = UI.Get<DataGridEx>(form, "gridSort");
				// -5 in the second summary row is refused: the value goes back to 15 and the
				// current cell stays at row 1, column 6.
				UI.EditCell(sum, 1, "ThisStockQuantity", "-5");
				Assert.Equal("70,15", Quantities(form, "gridSort"));
				Assert.Equal(new DataGridCell(1, 6), sum.CurrentCell);
			}
		}

		[Fact]
		public void BalanceKeepsQuantitiesTypedAfterRefreshAndSavesThem()
		{
			using (TestDb db = new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PRItemModifyQuantityMgr form = OpenBalance(main);
				UI.Click(form, "btnRefresh");
				UI.EditCell(UI.Get<DataGridEx>(form, "gridSort"), 0, "ThisStockQuantity", "50");
				UI.Get<TabControl>(form, "tabCtrl").SelectedIndex = 1;
				Application.DoEvents();
				UI.EditCell(UI.Get<DataGridEx>(form, "gridMgr"), 2, "ThisStockQuantity", "10");
				Assert.Equal("40,10,10", Quantities(form, "gridMgr"));
				Assert.Equal(new[] { "保存成功！共利库 3 行。" }, UI.Click(form, "btnOK"));
				// Saving moves each line's stock amount out of its purchase amount, so totals 50,
				// 30 and 40 become 10+40, 20+10 and 30+10. The query takes the first three lines
				// by PRItemID.
				Assert.Equal("10,40;20,10;30,10", db.Scalar("SELECT group_concat(PurQuantity || ',' || StockQuantity, ';') FROM (SELECT * FROM PRBillItems ORDER BY PRItemID LIMIT 3)"));
			}
		}

		[Fact]
		public void BalanceSavesLineQuantitiesAndRefreshShowsSmallerOpenAmounts()
		{
			using (TestDb db = new TestDb())
			using (MainForm main = new MainForm())
			{
				XWPU_PRItemModifyQuantityMgr form = OpenBalance(main);
				Assert.Equal("40,30,15", Quantities(form, "gridMgr"));
				// With the first line at 0 only two lines hold stock, and that line keeps its full
				// 50 as purchase (50,0).
				UI.EditCell(UI.Get<DataGridEx>(form, "gridMgr"), 0, "ThisStockQuantity", "0");
				Assert.Equal(new[] { "保存成功！共利库 2 行。" }, UI.Click(form, "btnOK"));
				Assert.Equal("50,0;0,30;25,15", db.Scalar("SELECT group_concat(PurQuantity || ',' || StockQuantity, ';') FROM (SELECT * FROM PRBillItems ORDER BY PRItemID LIMIT 3)"));
				UI.Click(form, "btnRefresh");
				// After the save the refreshed summary proposes 40 and 15 instead of 70 and 15.
				Assert.Equal("40,15", Quantities(form, "gridSort"));
				UI.Click(form, "btnClose");
				Assert.True(form.IsDisposed);
			}
		}
	}
}
