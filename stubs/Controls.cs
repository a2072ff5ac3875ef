// Stand-in for the platform's business controls (Zalsatix.GS.Public.Biz.Control): help text box (help list or calendar),
// radio list, entry and form bases, message box. Not the real platform.
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Zalsatix.GS.Public.Biz.Client;
using Zalsatix.GS.Public.Focus.GuiControl;

namespace Zalsatix.GS.Public.Biz.Control
{
	public enum EnumHelpType { None = 0, BackEndHelp = 1, Calendar = 2, NotShow = 3 }

	public class ActionContinueEventArgs : EventArgs
	{
		public bool ActionContinue = true;
		public string ErrorMessage = "";
		public string ColName = "";
	}

	public delegate void ActionContinueEventHandler(object sender, ActionContinueEventArgs e);

	public class HelpResultInfoArgs : EventArgs
	{
		public string ColumnName = "";
		public bool ContinueAction = true;
		public HelpResultInfo[] HelpResult;
	}

	public delegate void HelpResultInfoHandler(object sender, HelpResultInfoArgs e);

	/// <summary>
	/// 带帮助按钮的文本框：保存 Oid/编号/名称，离开前校验并通知
	/// </summary>
	public class TextBoxEx : TextBox
	{
		private readonly Button btnHelp = new Button();
		private EnumHelpType helpType;

		public TextBoxEx()
		{
			btnHelp.Text = "…";
			btnHelp.Width = 18;
			btnHelp.Dock = DockStyle.Right;
			btnHelp.Cursor = Cursors.Hand;
			btnHelp.TabStop = false;
			btnHelp.Click += delegate
			{
				if (helpType == EnumHelpType.Calendar)
					PickDate();
				else if (NeedHelpNow != null)
					NeedHelpNow(this, EventArgs.Empty);
			};
			Controls.Add(btnHelp);
		}

		/// <summary>
		/// 日历帮助：从框中的日期开始选择，选中的日期按 yyyy.MM.dd 写入
		/// </summary>
		private void PickDate()
		{
			DateTime date;
			MonthCalendar calendar = new MonthCalendar();
			calendar.MaxSelectionCount = 1;
			// Mono 按字体高度定日期格，默认字号下 DejaVu 的行高超出一点便不画日期，换用画得出的字号
			calendar.Font = new Font("DejaVu Sans", 8.5f);
			if (DateTime.TryParseExact(Text, "yyyy.MM.dd", null, DateTimeStyles.None, out date))
				calendar.SetDate(date);
			using (Form form = new Form())
			{
				form.Text = "选择日期";
				form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
				form.StartPosition = FormStartPosition.CenterParent;
				form.ClientSize = calendar.Size;
				form.Controls.Add(calendar);
				calendar.DateSelected += delegate { form.DialogResult = DialogResult.OK; };
				if (form.ShowDialog(this) == DialogResult.OK)
					Text = calendar.SelectionStart.ToString("yyyy.MM.dd");
			}
		}

		public event EventHandler NeedHelpNow;
		public event ActionContinueEventHandler LostFocusBefore;

		public string OidValue { get; set; }
		public string CodeValue { get; set; }
		public string NameValue { get; set; }
		public string OidField { get; set; }
		public string CodeField { get; set; }
		public string NameField { get; set; }
		public string StandardParameterOidValue { get; set; }
		public string StandardParameterCodeValue { get; set; }
		public string StandardParameterNameValue { get; set; }
		public string StandardParameterTextValue { get; set; }
		public bool AcceptReturn { get; set; }
		public bool AcceptTab { get; set; }
		public bool ConvertNeed { get; set; }
		public bool EnterKeySupport { get; set; }
		public bool UseValue { get; set; }
		public bool NeedValid { get; set; }
		public string ValidString { get; set; }
		public string MaskFormat { get; set; }
		public string PromptChar { get; set; }
		public Image HelpImage { get; set; }
		public TextboxType Type { get; set; }

		public EnumHelpType HelpType
		{
			get { return helpType; }
			set
			{
				helpType = value;
				btnHelp.Visible = value != EnumHelpType.NotShow;
			}
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			base.OnValidating(e);
			ActionContinueEventArgs args = new ActionContinueEventArgs();
			if (NeedValid && ((ValidString != null && ValidString != "" && Regex.IsMatch(Text, ValidString)) || Text.Length > MaxLength))
			{
				args.ActionContinue = false;
				args.ErrorMessage = "输入的信息含有非法字符或超长！";
			}
			if (LostFocusBefore != null)
				LostFocusBefore(this, args);
			if (!args.ActionContinue)
				e.Cancel = true;
		}
	}

	/// <summary>
	/// 两个选项的单选列表，RadioValue 为 "0" 或 "1"
	/// </summary>
	public class RadioButtonList : UserControl
	{
		private readonly RadioButton rdo1 = new RadioButton();
		private readonly RadioButton rdo2 = new RadioButton();

		public RadioButtonList()
		{
			rdo1.Dock = DockStyle.Left;
			rdo2.Dock = DockStyle.Left;
			rdo1.Checked = true;
			Controls.Add(rdo2);
			Controls.Add(rdo1);
		}

		public string Text1
		{
			get { return rdo1.Text; }
			set { rdo1.Text = value; }
		}

		public string Text2
		{
			get { return rdo2.Text; }
			set { rdo2.Text = value; }
		}

		public string RadioValue
		{
			get { return rdo2.Checked ? "1" : "0"; }
			set
			{
				rdo1.Checked = value != "1";
				rdo2.Checked = value == "1";
			}
		}
	}

	/// <summary>
	/// 查询条件入口：条件面板、确定和关闭按钮
	/// </summary>
	public class BaseEntry : UserControl
	{
		protected Panel pnlTop = new Panel();
		protected Panel pnlBottom = new Panel();
		protected ButtonEx btnOk = new ButtonEx();
		protected ButtonEx btnClose = new ButtonEx();
		protected string companyID = PubFunctionClient.Current.GetLoginValue("", "CompanyID");

		public BaseEntry()
		{
			Size = new Size(560, 300);
			pnlBottom.Dock = DockStyle.Bottom;
			pnlBottom.Height = 40;
			btnOk.Name = "btnOk";
			btnOk.Text = "确定(&O)";
			btnOk.Location = new Point(180, 8);
			btnClose.Name = "btnClose";
			btnClose.Text = "关闭(&X)";
			btnClose.Location = new Point(280, 8);
			btnClose.Click += delegate(object sender, EventArgs e) { btnClose_Click(sender, e); };
			pnlBottom.Controls.Add(btnOk);
			pnlBottom.Controls.Add(btnClose);
			Controls.Add(pnlTop);
			Controls.Add(pnlBottom);
		}

		public string ProcessID { get; set; }

		protected virtual void btnClose_Click(object sender, EventArgs e)
		{
		}
	}

	/// <summary>
	/// 业务窗体：外框面板、按钮面板和状态栏
	/// </summary>
	public class BaseForm : Form
	{
		protected Panel pnlOuter = new Panel();
		protected Panel pnlButton = new Panel();
		protected Panel baseFSet = new Panel();
		protected StatusBar sttsBar = new StatusBar();
		protected StatusBarPanel barPnlTxt = new StatusBarPanel();

		public BaseForm()
		{
			pnlOuter.Dock = DockStyle.Fill;
			pnlButton.Dock = DockStyle.Bottom;
			pnlOuter.Controls.Add(pnlButton);
			sttsBar.Panels.Add(barPnlTxt);
			Controls.Add(pnlOuter);
			Controls.Add(sttsBar);
		}

		public string ProcessID { get; set; }
	}

	public class MessageBoxEx
	{
		public static DialogResult Show(string text)
		{
			return MessageBox.Show(text);
		}

		public static DialogResult Show(Exception ex)
		{
			return MessageBox.Show(ex.Message);
		}
	}
}
