// Stand-in for the platform's data grid (DataGridEx, DataGridExTableStyle, DataGridTextBoxColumnEx):
// cell edits go to the screen's LostFocusBefore handler, which writes the row itself (a number column
// keeps its old text when left with text that is no number); columns with NeedHelp offer a help list
// through HelpBefore, PopHelp and Help. Not the real platform.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalsatix.GS.Public.Focus.GuiControl;

namespace Zalsatix.GS.Public.Biz.Control
{
	public class DataGridEx : DataGrid
	{
		public event ActionContinueEventHandler LostFocusBefore;
		public event HelpResultInfoHandler HelpBefore;
		public event HelpResultInfoHandler Help;

		public bool EnterKeySupport { get; set; }
		public bool FullRowSelect { get; set; }
		public bool HoverRow { get; set; }
		public bool NeedBorder { get; set; }
		public bool NeedOrder { get; set; }
		public bool NeedSort { get; set; }
		public bool ShowContextMenu { get; set; }
		public bool ShowRowSequenceNumber { get; set; }
		public bool ShowSelectAllMenu { get; set; }
		public bool ShowSelectCancelMenu { get; set; }
		public string StandardParameter { get; set; }

		/// <summary>
		/// 为 false 时不显示追加新行
		/// </summary>
		public bool AutoShowNewRow { get; set; } = true;

		private DataGridTableStyle boundStyle;

		public new object DataSource
		{
			get { return base.DataSource; }
			set
			{
				DataTable table = value as DataTable;
				if (table != null)
				{
					table.DefaultView.AllowNew = AutoShowNewRow;
					// 先让表样式对应到绑定的表，免得按默认样式生成多余的列；
					// 界面换了表样式时，旧样式不再对应该表并收起其编辑框，表格才改用 TableStyles 中的样式编辑
					if (TableStyles.Count > 0)
					{
						if (boundStyle != null && boundStyle != TableStyles[0])
						{
							boundStyle.MappingName = "";
							foreach (DataGridTextBoxColumn column in boundStyle.GridColumnStyles.OfType<DataGridTextBoxColumn>())
								column.TextBox.Hide();
						}
						boundStyle = TableStyles[0];
						boundStyle.MappingName = table.TableName;
					}
				}
				base.DataSource = value;
			}
		}

		/// <summary>
		/// 绑定列表的行数
		/// </summary>
		public int RowsCount
		{
			get { return base.DataSource == null ? 0 : BindingContext[base.DataSource, DataMember].Count; }
		}

		internal bool OnLostFocusBefore(string columnName)
		{
			ActionContinueEventArgs e = new ActionContinueEventArgs();
			e.ColName = columnName;
			if (LostFocusBefore != null)
				LostFocusBefore(this, e);
			return e.ActionContinue;
		}

		internal void OnHelp(DataGridTextBoxColumnEx column)
		{
			HelpResultInfoArgs e = new HelpResultInfoArgs();
			e.ColumnName = column.MappingName;
			if (HelpBefore != null)
				HelpBefore(this, e);
			if (!e.ContinueAction)
				return;
			e.HelpResult = PubFunctionControl.PopHelp(column.HelpName, column.HelpCode, column.HelpFiscalYear, column.HelpWhere, column.HelpQueryWhere);
			if (Help != null)
				Help(this, e);
		}
	}

	/// <summary>
	/// 表样式的只读不锁定各列：可编辑与否由各列自己的 ReadOnly 决定
	/// </summary>
	public class DataGridExTableStyle : DataGridTableStyle
	{
		public override bool ReadOnly
		{
			get { return false; }
			set { }
		}
	}

	public class DataGridTextBoxColumnEx : DataGridTextBoxColumn
	{
		private Button btnHelp;
		private bool editing;
		private string editText = "";

		public string CodeField { get; set; }
		public bool ContextMenuEnabled { get; set; }
		public string CustomFormat { get; set; }
		public bool FilterField { get; set; }
		public string HelpCode { get; set; }
		public string HelpFiscalYear { get; set; }
		public string HelpName { get; set; }
		public string HelpQueryWhere { get; set; }
		public string HelpWhere { get; set; }
		public TextboxInputType InputType { get; set; }
		public bool IsNum { get; set; }
		public int MaxLength { get; set; }
		public bool NeedHelp { get; set; }
		public string StandardParameter { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; }

		/// <summary>
		/// 开始编辑时单元格的文本
		/// </summary>
		public string EditTextOriginal { get; private set; }

		/// <summary>
		/// 编辑的文本；编辑中设置时同时改写编辑框
		/// </summary>
		public string EditText
		{
			get { return editText; }
			set
			{
				editText = value;
				if (editing)
					TextBox.Text = value;
			}
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string displayText, bool cellIsVisible)
		{
			base.Edit(source, rowNum, bounds, readOnly, displayText, cellIsVisible);
			editing = true;
			EditTextOriginal = Convert.ToString(GetColumnValueAtRow(source, rowNum));
			editText = EditTextOriginal;
			if (NeedHelp && !(readOnly || ReadOnly) && cellIsVisible)
			{
				if (btnHelp == null)
				{
					btnHelp = new Button();
					btnHelp.Text = "…";
					btnHelp.TabStop = false;
					btnHelp.Click += delegate { ((DataGridEx)DataGridTableStyle.DataGrid).OnHelp(this); TextBox.Focus(); };
					DataGridTableStyle.DataGrid.Controls.Add(btnHelp);
				}
				btnHelp.Bounds = new Rectangle(bounds.Right - 18, bounds.Top, 18, bounds.Height);
				btnHelp.Visible = true;
				btnHelp.BringToFront();
			}
		}

		/// <summary>
		/// 离开单元格：编辑的文本交给 LostFocusBefore，由界面自己写入行；
		/// ActionContinue 为 false 时回到该单元格继续编辑
		/// </summary>
		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			DataGridTextBox box = (DataGridTextBox)TextBox;
			if (editing && !box.IsInEditOrNavigateMode)
			{
				decimal number;
				// 数字列离开时的文本不是数字则回到开始编辑时的文本
				editText = IsNum && box.Text != "" && !decimal.TryParse(box.Text, out number) ? EditTextOriginal : box.Text;
				DataGridEx grid = (DataGridEx)DataGridTableStyle.DataGrid;
				if (!grid.OnLostFocusBefore(MappingName))
				{
					DataGridCell cell = new DataGridCell(rowNum, DataGridTableStyle.GridColumnStyles.IndexOf(this));
					grid.BeginInvoke((MethodInvoker)delegate { if (!grid.IsDisposed) grid.CurrentCell = cell; });
				}
				box.IsInEditOrNavigateMode = true;
			}
			EndEditing();
			return base.Commit(dataSource, rowNum);
		}

		protected override void Abort(int rowNum)
		{
			EndEditing();
			base.Abort(rowNum);
		}

		private void EndEditing()
		{
			editing = false;
			if (btnHelp != null)
				btnHelp.Visible = false;
		}
	}
}
