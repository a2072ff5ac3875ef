/*
 * Tests two screens over the MaterialConfirm table. In MaterialConfirmEdit, rows are added,
 * priced, saved, submitted and withdrawn; MaterialConfirmMgr approves rows or rejects them with a
 * reason. Each test makes its own TestDb and shows the form through UI, then checks the grid's
 * DataTable, the messages returned and the database. BillState goes from 00 to 10 on submit, from
 * 10 back to 00 on withdraw, and from 10 to 20 on approval or 30 on rejection. The cmbZT combo
 * chooses which state is listed.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalsatix.Drp.SOLVIRIA.Control.XW;
using Zalsatix.GS.Public.Biz.Control;

namespace XW.Tests
{
	public class MaterialConfirmTests
	{
		private static DataGridEx Grid(Form form)
		{
			return UI.Get<DataGridEx>(form, "DataList");
		}

		private static string[] Codes(Form form)
		{
			// "P001:00" checks in one string both which rows are listed and their state.
			return UI.Rows(Grid(form)).Rows.Cast<DataRow>().Select(r => r["MaterialCode"] + ":" + r["BillState"]).ToArray();
		}

		/// <summary>
		/// 勾选各行的选择框（先离开选择列，免得它在编辑中的旧值写回）
		/// </summary>
		private static void Choose(Form form, params string[] codes)
		{
			Grid(form).CurrentCell = new DataGridCell(0, 1);
			foreach (DataRow row in UI.Rows(Grid(form)).Rows)
				row["IsSelected"] = codes.Contains(row["MaterialCode"]);
		}

		private static DataRow Row(Form form, int index)
		{
			return UI.Rows(Grid(form)).Rows[index];
		}

		[Fact]
		public void EditListsRowsOfTheChosenState()
		{
			using (new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				// On opening only 00 rows are listed, with name, spec, category, unit and state
				// name filled in.
				Assert.Equal(new[] { "P001:00" }, Codes(form));
				DataRow row = Row(form, 0);
				Assert.Equal("螺栓|M8*20|钢材|个|未提交", string.Join("|", row["MaterialName"], row["Specs"], row["MaterialSortName"], row["UnitName"], row["BillStateName"]));
				// State 10 disables submit, enables withdraw and locks the net price; state 30
				// lists nothing here, disables Add and unlocks the price.
				UI.Select(UI.Get<ComboBox>(form, "cmbZT"), "10");
				Assert.Equal(new[] { "P002:10", "P003:10" }, Codes(form));
				Assert.False(UI.Get<Button>(form, "btnTJ").Enabled);
				Assert.True(UI.Get<Button>(form, "btnQXTJ").Enabled);
				Assert.True(UI.Column(Grid(form), "TaxOutPrice").ReadOnly);
				UI.Select(UI.Get<ComboBox>(form, "cmbZT"), "30");
				Assert.Empty(Codes(form));
				Assert.False(UI.Get<Button>(form, "btnAdd").Enabled);
				Assert.False(UI.Column(Grid(form), "TaxOutPrice").ReadOnly);
			}
		}

		[Fact]
		public void EditCategoryBoxFindsByCodeOrHelpAndFilters()
		{
			using (new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				TextBoxEx category = UI.Get<TextBoxEx>(form, "txtWLLB");
				// An unknown category code returns a message; a known code shows the category
				// name.
				Assert.Equal(new[] { "没有此编号的物料类别！" }, UI.Type(form, "txtWLLB", "9", "cmbZT"));
				UI.Type(form, "txtWLLB", "02", "cmbZT");
				Assert.Equal("辅料", category.Text);
				UI.Click(form, "btnFind");
				Assert.Empty(Codes(form));
				// Choosing 01 from the help list sets the text to 原材料 and the key to 01; Find then
				// lists P001.
				UI.Help(form, "txtWLLB", "01");
				Assert.Equal("原材料|01", category.Text + "|" + category.OidValue);
				UI.Click(form, "btnFind");
				Assert.Equal(new[] { "P001:00" }, Codes(form));
			}
		}

		[Fact]
		public void EditPricesANewMaterialAndSaves()
		{
			using (TestDb db = new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				UI.Click(form, "btnAdd");
				// Add puts a new row in the grid only: SELECT 1 finds no row, ExecuteScalar gives
				// null and Scalar turns that into "".
				Assert.Equal("", db.Scalar("SELECT 1 FROM MaterialConfirm WHERE MaterialConfirmID = '" + Row(form, 1)["MaterialConfirmID"] + "'"));
				// A lower-case code still finds P002 and fills name, spec, category and unit.
				UI.EditCell(Grid(form), 1, "MaterialCode", "p002");
				Assert.Equal("钢板|2mm|钢材|千克", string.Join("|", Row(form, 1)["MaterialName"], Row(form, 1)["Specs"], Row(form, 1)["MaterialSortName"], Row(form, 1)["UnitName"]));
				UI.EditCell(Grid(form), 1, "TaxRate", "13");
				// Gross is net times (1 + rate/100): 100 at 13 gives 113.
				UI.EditCell(Grid(form), 1, "TaxOutPrice", "100");
				Assert.Equal(113m, (decimal)Row(form, 1)["TaxInPrice"]);
				// Row 0 at 20 is saved as 22.6, which is 20 at the same 13 percent.
				UI.EditCell(Grid(form), 0, "TaxOutPrice", "20");
				Assert.Equal(new[] { "保存成功！" }, UI.Click(form, "btnSave"));
				Assert.Equal("M2:113:00", db.Scalar("SELECT MaterialID || ':' || TaxInPrice || ':' || BillState FROM MaterialConfirm WHERE TaxOutPrice = 100"));
				Assert.Equal("22.6", db.Scalar("SELECT TaxInPrice FROM MaterialConfirm WHERE MaterialConfirmID = 'C1'"));
				Assert.Equal(new[] { "P001:00", "P002:00" }, Codes(form));
			}
		}

		[Fact]
		public void EditGrossPriceFollowsNetPriceAndRateInEitherOrder()
		{
			using (new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				UI.EditCell(Grid(form), 0, "TaxOutPrice", "200");
				// 200 at 13 gives 226, and rate 6 then gives 212, so the gross price follows
				// whichever cell changes.
				Assert.Equal(226m, (decimal)Row(form, 0)["TaxInPrice"]);
				UI.EditCell(Grid(form), 0, "TaxRate", "6");
				Assert.Equal(212m, (decimal)Row(form, 0)["TaxInPrice"]);
				// 清空的单元格即为 0
				UI.EditCell(Grid(form), 0, "TaxRate", "");
				// An empty rate leaves gross equal to net; an empty net price sets both to 0.
				Assert.Equal(200m, (decimal)Row(form, 0)["TaxInPrice"]);
				UI.EditCell(Grid(form), 0, "TaxOutPrice", "");
				Assert.Equal("0|0", Row(form, 0)["TaxOutPrice"] + "|" + Row(form, 0)["TaxInPrice"]);
			}
		}

		[Fact]
		public void EditMaterialCellRejectsStoppedCodeAndHelpKeepsToCategory()
		{
			using (new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				// P004 is refused and row 0's material columns stay empty.
				Assert.Equal(new[] { "没有此编号的物料！" }, UI.EditCell(Grid(form), 0, "MaterialCode", "P004"));
				Assert.Equal("||", Row(form, 0)["MaterialID"] + "|" + Row(form, 0)["MaterialName"] + "|" + Row(form, 0)["UnitName"]);
				UI.Type(form, "txtWLLB", "02", "cmbZT");
				// With category 02 typed, the cell help lists only P003, and choosing it fills the
				// row.
				UI.CellHelp(Grid(form), 0, "MaterialCode", "P003");
				Assert.Equal(new[] { "P003" }, UI.HelpLists.Last());
				Assert.Equal("M3|胶水|500ml|辅料", string.Join("|", Row(form, 0)["MaterialID"], Row(form, 0)["MaterialName"], Row(form, 0)["Specs"], Row(form, 0)["MaterialSortName"]));
			}
		}

		[Fact]
		public void EditSaveRefusesRowsWithoutMaterialOrPrice()
		{
			using (TestDb db = new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				UI.Click(form, "btnAdd");
				// Material is checked before price, and nothing is written: the table still holds
				// its 4 rows.
				Assert.Equal(new[] { "请选择物料" }, UI.Click(form, "btnSave"));
				UI.EditCell(Grid(form), 1, "MaterialCode", "P002");
				Assert.Equal(new[] { "请填写含税单价！" }, UI.Click(form, "btnSave"));
				Assert.Equal("4", db.Scalar("SELECT COUNT(*) FROM MaterialConfirm"));
			}
		}

		[Fact]
		public void EditSubmitsAndWithdrawsChosenRows()
		{
			using (TestDb db = new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				Choose(form, "P001");
				// Submitting P001 sets C1 to 10 and drops it from the 00 list.
				Assert.Equal(new[] { "操作成功！" }, UI.Click(form, "btnTJ"));
				Assert.Equal("10", db.Scalar("SELECT BillState FROM MaterialConfirm WHERE MaterialConfirmID = 'C1'"));
				Assert.Empty(Codes(form));
				UI.Select(UI.Get<ComboBox>(form, "cmbZT"), "10");
				Choose(form, "P001", "P002");
				UI.Click(form, "btnQXTJ");
				// Withdrawing P001 and P002 returns C1 and C2 to 00 while C3 stays 10.
				Assert.Equal("00,00,10", db.Scalar("SELECT group_concat(BillState) FROM (SELECT BillState FROM MaterialConfirm ORDER BY MaterialConfirmID LIMIT 3)"));
			}
		}

		[Fact]
		public void EditChoiceBoxClickedRoundOnlyTogglesAndSubmitsWhatIsLeftChecked()
		{
			using (TestDb db = new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				// 每按一次切换一次：勾上、取消，转了一圈
				UI.ClickCell(Grid(form), 0, "IsSelected");
				UI.ClickCell(Grid(form), 0, "IsSelected");
				// Two clicks leave the box clear, so submit finds no choice; the third checks it
				// and submit succeeds.
				Assert.Equal(new[] { "请选择要提交的数据！" }, UI.Click(form, "btnTJ"));
				UI.ClickCell(Grid(form), 0, "IsSelected");
				Assert.Equal(new[] { "操作成功！" }, UI.Click(form, "btnTJ"));
				Assert.Equal("10", db.Scalar("SELECT BillState FROM MaterialConfirm WHERE MaterialConfirmID = 'C1'"));
			}
		}

		[Fact]
		public void EditSubmitNeedsSavedRowsAndAChoice()
		{
			using (TestDb db = new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				Assert.Equal(new[] { "请选择要提交的数据！" }, UI.Click(form, "btnTJ"));
				Choose(form, "P001");
				UI.Click(form, "btnAdd");
				// An unsaved added row blocks submitting even the chosen saved row, and C1 stays
				// 00.
				Assert.Equal(new[] { "请先保存再进行提交！" }, UI.Click(form, "btnTJ"));
				Assert.Equal("00", db.Scalar("SELECT BillState FROM MaterialConfirm WHERE MaterialConfirmID = 'C1'"));
			}
		}

		[Fact]
		public void ExitClosesBothScreens()
		{
			using (new TestDb())
			{
				// Opened outside using so IsDisposed can show that each Exit button disposes its
				// form.
				Form edit = UI.Show(new MaterialConfirmEdit());
				Form mgr = UI.Show(new MaterialConfirmMgr());
				UI.Click(edit, "btnExit");
				UI.Click(mgr, "btnExit");
				Assert.True(edit.IsDisposed && mgr.IsDisposed);
			}
		}

		[Fact]
		public void MgrListsSubmittedThenApprovedRows()
		{
			using (new TestDb())
			using (MaterialConfirmMgr form = UI.Show(new MaterialConfirmMgr()))
			{
				// The approval screen starts on state 10; on 20 it lists P003 with both buttons
				// disabled and the reason column locked.
				Assert.Equal(new[] { "P002:10", "P003:10" }, Codes(form));
				UI.Select(UI.Get<ComboBox>(form, "cmbZT"), "20");
				Assert.Equal(new[] { "P003:20" }, Codes(form));
				Assert.False(UI.Get<Button>(form, "btnTJ").Enabled || UI.Get<Button>(form, "btnQXTJ").Enabled);
				Assert.True(UI.Column(Grid(form), "ReturnReason").ReadOnly);
			}
		}

		[Fact]
		public void MgrFiltersByCategoryAndMaterial()
		{
			using (new TestDb())
			using (MaterialConfirmMgr form = UI.Show(new MaterialConfirmMgr()))
			{
				UI.Type(form, "txtWLLB", "01", "cmbZT");
				// Find with category 01 lists only P002 among state 10 rows.
				UI.Click(form, "btnFind");
				Assert.Equal(new[] { "P002:10" }, Codes(form));
				// 子类别 0101 的物料也在类别 01 下
				Assert.Empty(UI.Type(form, "txtMaterial", "P002", "cmbZT"));
				// Under category 01 the help offers P001 and P002; with the category cleared, P404
				// is refused and the help offers all three.
				UI.Help(form, "txtMaterial", null);
				Assert.Equal(new[] { "P001", "P002" }, UI.HelpLists.Last());
				UI.Type(form, "txtWLLB", "", "cmbZT");
				Assert.Equal(new[] { "没有此编号的物料！" }, UI.Type(form, "txtMaterial", "P404", "cmbZT"));
				UI.Help(form, "txtMaterial", "P003");
				Assert.Equal(new[] { "P001", "P002", "P003" }, UI.HelpLists.Last());
				// Find now uses the chosen material P003 and no category.
				UI.Click(form, "btnFind");
				Assert.Equal(new[] { "P003:10" }, Codes(form));
			}
		}

		[Fact]
		public void MgrApprovesChosenRows()
		{
			using (TestDb db = new TestDb())
			using (MaterialConfirmMgr form = UI.Show(new MaterialConfirmMgr()))
			{
				Assert.Equal(new[] { "请选择要提交的数据！" }, UI.Click(form, "btnTJ"));
				Choose(form, "P002");
				// Approving P002 sets C2 to 20 and leaves P003 listed.
				Assert.Equal(new[] { "操作成功！" }, UI.Click(form, "btnTJ"));
				Assert.Equal("20", db.Scalar("SELECT BillState FROM MaterialConfirm WHERE MaterialConfirmID = 'C2'"));
				Assert.Equal(new[] { "P003:10" }, Codes(form));
			}
		}

		[Fact]
		public void MgrRejectsEachRowWithItsOwnReason()
		{
			using (TestDb db = new TestDb())
			{
				using (MaterialConfirmMgr form = UI.Show(new MaterialConfirmMgr()))
				{
					Choose(form, "P002", "P003");
					UI.EditCell(Grid(form), 0, "ReturnReason", "价格偏高");
					// With two rows chosen but only the first given a reason, rejection is refused
					// and C2 stays 10.
					Assert.Equal(new[] { "请填写驳回原因！" }, UI.Click(form, "btnQXTJ"));
					Assert.Equal("10", db.Scalar("SELECT BillState FROM MaterialConfirm WHERE MaterialConfirmID = 'C2'"));
					// A reason containing an apostrophe is saved and read back unchanged.
					UI.EditCell(Grid(form), 1, "ReturnReason", "规格'不符");
					UI.Click(form, "btnQXTJ");
				}
				// The approval form is disposed first; the edit screen's state 30 list shows each
				// rejected row with its own reason.
				using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
				{
					UI.Select(UI.Get<ComboBox>(form, "cmbZT"), "30");
					Assert.Equal("P002:价格偏高|P003:规格'不符", string.Join("|", UI.Rows(Grid(form)).Rows.Cast<DataRow>().Select(r => r["MaterialCode"] + ":" + r["ReturnReason"])));
				}
			}
		}
	}
}
