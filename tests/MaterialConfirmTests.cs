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
		private static string[] Codes(DataGrid grid)
		{
			return UI.Rows(grid).Rows.Cast<DataRow>().Select(r => r["MaterialCode"] + ":" + r["BillState"]).ToArray();
		}

		[Fact]
		public void EditListsRowsOfTheChosenState()
		{
			using (new TestDb())
			using (MaterialConfirmEdit form = UI.Show(new MaterialConfirmEdit()))
			{
				DataGridEx grid = UI.Get<DataGridEx>(form, "DataList");
				Assert.Equal(new[] { "P001:00" }, Codes(grid));
				DataRow row = UI.Rows(grid).Rows[0];
				Assert.Equal("螺栓|M8*20|钢材|个|未提交", string.Join("|", row["MaterialName"], row["Specs"], row["MaterialSortName"], row["UnitName"], row["BillStateName"]));
				UI.Select(UI.Get<ComboBox>(form, "cmbZT"), "10");
				Assert.Equal(new[] { "P002:10", "P003:10" }, Codes(grid));
			}
		}

		[Fact]
		public void MgrListsSubmittedThenApprovedRows()
		{
			using (new TestDb())
			using (MaterialConfirmMgr form = UI.Show(new MaterialConfirmMgr()))
			{
				DataGridEx grid = UI.Get<DataGridEx>(form, "DataList");
				Assert.Equal(new[] { "P002:10", "P003:10" }, Codes(grid));
				UI.Select(UI.Get<ComboBox>(form, "cmbZT"), "20");
				Assert.Equal(new[] { "P003:20" }, Codes(grid));
			}
		}
	}
}
