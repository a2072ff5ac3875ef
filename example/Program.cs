// The host's part: an MDI main window with one menu item per screen.
using System;
using System.Windows.Forms;
using Zalsatix.Drp.SOLVIRIA.Control.XW;

namespace Example
{
	public class MainForm : Form
	{
		public MainForm()
		{
			Text = "采购管理";
			IsMdiContainer = true;
			ClientSize = new System.Drawing.Size(1000, 700);
			MenuStrip menu = new MenuStrip();
			menu.Items.Add("物料定价维护", null, delegate { Open(new MaterialConfirmEdit()); });
			menu.Items.Add("物料定价审批", null, delegate { Open(new MaterialConfirmMgr()); });
			menu.Items.Add("平衡利库", null, delegate { OpenEntry(new XWPU_PurReqItemMgrEntry()); });
			MainMenuStrip = menu;
			Controls.Add(menu);
		}

		private void Open(Form form)
		{
			// Setting MdiParent before Show opens the form inside this window's MDI client area
			// instead of as a separate top-level window.
			form.MdiParent = this;
			form.Show();
		}

		/// <summary>
		/// 查询入口放在子窗口中；入口关闭时把自己从窗口移除，窗口随之关闭
		/// </summary>
		private void OpenEntry(UserControl entry)
		{
			Form form = new Form();
			form.Text = "平衡利库";
			// The window takes the entry's own size as its client area before the entry is docked,
			// so it opens at the size the entry was laid out for; Fill then keeps the two matched
			// on resize.
			form.ClientSize = entry.Size;
			entry.Dock = DockStyle.Fill;
			form.Controls.Add(entry);
			form.ControlRemoved += delegate { form.Close(); };
			Open(form);
		}

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
