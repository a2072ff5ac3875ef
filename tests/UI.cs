/*
 * Drives WinForms controls the way a user would and collects what pops up. Actions that may open a
 * message box or help list go through Run, which starts a 50 ms timer. The timer records and
 * closes each message box, and answers each help list by selecting the requested code or
 * cancelling. Focus moves before and after each edit so that leave and lookup handlers fire.
 * DataGrid and MessageBox internals are reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace XW.Tests
{
	/// <summary>
	/// 像用户一样操作界面：点按钮、在单元格中输入并离开、回答消息框和帮助列表
	/// </summary>
	public static class UI
	{
		private static readonly MethodInfo MouseDown = typeof(DataGrid).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
		/// <summary>
		/// Reads the text from the runtime's non-public MessageBoxForm type and its msgbox_text
		/// field.
		/// </summary>
		private static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

		/// <summary>
		/// 执行操作：记下并关闭它弹出的消息框；帮助列表选编号为 helpCode 的行（null 为取消）
		/// </summary>
		public static List<string> Run(Action action, string helpCode = null)
		{
			List<string> messages = new List<string>();
			// A forms timer ticks on the UI thread, so it runs only while the action waits in a
			// modal dialog or in DoEvents.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// ToArray copies the list first, since closing a form changes
				// Application.OpenForms.
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						messages.Add((string)MessageText.GetValue(form));
						form.Close();
					}
					else if (form.GetType().Name == "HelpForm" && form.Visible)
					{
						// Each item's text is its code column; HelpLists is never cleared, so
						// tests read Last().
						HelpLists.Add(form.Controls.OfType<ListView>().First().Items.Cast<ListViewItem>().Select(i => i.Text).ToList());
						foreach (ListViewItem item in form.Controls.OfType<ListView>().First().Items)
							item.Selected = item.Text == helpCode;
						// Setting DialogResult closes the modal list; Cancel makes PopHelp return
						// a null first element.
						form.DialogResult = helpCode == null ? DialogResult.Cancel : DialogResult.OK;
					}
				}
			};
			timer.Start();
			try
			{
				action();
				// Lets handlers queued by the action finish before the timer is disposed.
				Application.DoEvents();
			}
			finally
			{
				timer.Dispose();
			}
			return messages;
		}

		/// <summary>
		/// 最近弹出的帮助列表所列的编号
		/// </summary>
		public static readonly List<List<string>> HelpLists = new List<List<string>>();

		public static T Show<T>(T form) where T : Form
		{
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(Control root, string name) where T : Control
		{
			// Searches all descendants and takes the first match; a missing name throws.
			return (T)root.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// 像鼠标一样点按钮：焦点先移到按钮上
		/// </summary>
		public static List<string> Click(Control root, string button, string helpCode = null)
		{
			return Run(delegate
			{
				Get<Button>(root, button).Focus();
				Application.DoEvents();
				Get<Button>(root, button).PerformClick();
			}, helpCode);
		}

		/// <summary>
		/// 在文本框中输入后把焦点移到 next
		/// </summary>
		public static List<string> Type(Control root, string box, string text, string next)
		{
			return Run(delegate
			{
				Get<TextBox>(root, box).Focus();
				Get<TextBox>(root, box).Text = text;
				// Moving focus to next runs the box's leave handling.
				Get<Control>(root, next).Focus();
			});
		}

		/// <summary>
		/// 点文本框的帮助按钮
		/// </summary>
		public static List<string> Help(Control root, string box, string helpCode)
		{
			// The help button is the first Button inside the text box.
			return Run(() => Get<TextBox>(root, box).Controls.OfType<Button>().First().PerformClick(), helpCode);
		}

		public static DataGridColumnStyle Column(DataGrid grid, string column)
		{
			return grid.TableStyles[0].GridColumnStyles[column];
		}

		public static DataGridCell Cell(DataGrid grid, int row, string column)
		{
			return new DataGridCell(row, grid.TableStyles[0].GridColumnStyles.IndexOf(Column(grid, column)));
		}

		/// <summary>
		/// 在单元格中输入（表格显示的编辑框）并离开到本行第一列
		/// </summary>
		public static List<string> EditCell(DataGrid grid, int row, string column, string text)
		{
			return Run(delegate
			{
				grid.CurrentCell = Cell(grid, row, column);
				// Entering the cell shows the grid's edit box; moving to column 0 of the same row
				// commits the text.
				grid.Controls.OfType<DataGridTextBox>().Single(b => b.Visible).Text = text;
				grid.CurrentCell = new DataGridCell(row, 0);
			});
		}

		/// <summary>
		/// 在单元格中点帮助按钮，选编号为 helpCode 的行后离开
		/// </summary>
		public static List<string> CellHelp(DataGrid grid, int row, string column, string helpCode)
		{
			return Run(delegate
			{
				grid.CurrentCell = Cell(grid, row, column);
				grid.Controls.OfType<Button>().First(b => b.Visible).PerformClick();
				grid.CurrentCell = new DataGridCell(row, 0);
			}, helpCode);
		}

		/// <summary>
		/// 像鼠标一样在单元格中按下：表格先得到焦点
		/// </summary>
		public static void ClickCell(DataGrid grid, int row, string column)
		{
			grid.Focus();
			System.Drawing.Rectangle cell = grid.GetCellBounds(Cell(grid, row, column));
			// Calls the protected OnMouseDown at the cell's centre so the grid handles it like a
			// real click.
			MouseDown.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
			Application.DoEvents();
		}

		public static DataTable Rows(DataGrid grid)
		{
			return (DataTable)grid.DataSource;
		}

		public static void Select(ComboBox combo, string value)
		{
			combo.SelectedValue = value;
			Application.DoEvents();
		}
	}
}
