// Stand-in for the platform's Focus GUI library (Zalsatix.GS.Public.Focus.*): the buttons, tab
// control, text box kinds, MDI call and attribute that the screens use. Not the real platform.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalsatix.GS.Public.Focus.GuiControl
{
	public enum TextboxType { string_type = 0, Character = 4 }

	public enum TextboxInputType { FloatNumberInput = 1 }

	public class ButtonEx : Button
	{
		public bool DisplayBox { get; set; }
		/// <summary>
		/// 按文字调整大小
		/// </summary>
		public bool SizeToLabel
		{
			get { return AutoSize; }
			set { AutoSize = value; }
		}
		public Image ImageDisabled { get; set; }
		public Image ImageEnabled { get; set; }
	}

	public class TabPageEx : TabPage
	{
		public bool Selected { get; set; }
		public string Title { get; set; }
	}

	public class TabControlEx : TabControl
	{
		public Color ButtonActiveColor { get; set; }
		public Color ButtonInactiveColor { get; set; }
		public Color TextColor { get; set; }
		public Color TextInactiveColor { get; set; }
		public bool IDEPixelArea { get; set; }
		public bool PositionTop { get; set; }

		public event EventHandler SelectionChanged;

		private TabPage pendingTab;

		/// <summary>
		/// 设计器在加入页之前设置的选中页，待该页加入时选中
		/// </summary>
		public new TabPage SelectedTab
		{
			get { return base.SelectedTab; }
			set
			{
				if (TabPages.Contains(value))
					base.SelectedTab = value;
				else
					pendingTab = value;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control == pendingTab)
			{
				base.SelectedTab = pendingTab;
				pendingTab = null;
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (SelectionChanged != null)
				SelectionChanged(this, e);
		}
	}
}

namespace Zalsatix.GS.Public.Focus.Gui
{
	public class MDICall
	{
		/// <summary>
		/// 在调用者所在的MDI主窗口中打开窗体，没有MDI主窗口时作为普通窗口打开
		/// </summary>
		public static void Show(Control owner, Form form)
		{
			Form main = owner.TopLevelControl as Form;
			if (main != null && main.IsMdiContainer)
				form.MdiParent = main;
			form.Show();
		}
	}
}

namespace Zalsatix.GS.Public.Focus.Entity
{
	[AttributeUsage(AttributeTargets.Property)]
	public class StandardParameterAttribute : Attribute
	{
		public StandardParameterAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
