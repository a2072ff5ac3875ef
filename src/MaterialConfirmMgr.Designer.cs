namespace Zalsatix.Drp.SOLVIRIA.Control.XW
{
    partial class MaterialConfirmMgr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialConfirmMgr));
            this.pnlAll = new System.Windows.Forms.Panel();
            this.pnlData = new System.Windows.Forms.Panel();
            this.DataList = new Zalsatix.GS.Public.Biz.Control.DataGridEx();
            this.dataGridExTableStyle1 = new Zalsatix.GS.Public.Biz.Control.DataGridExTableStyle();
            this.dgtxtIsSelected = new System.Windows.Forms.DataGridBoolColumn();
            this.dgtxtMaterialCode = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtMaterialName = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtWLLB = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtGGXH = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtJLDW = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtBHSDJ = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtSL = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtHSDJ = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtZT = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.dgtxtBHYY = new Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx();
            this.panelCondition = new System.Windows.Forms.Panel();
            this.btnExit = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
            this.btnQXTJ = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
            this.btnTJ = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
            this.btnFind = new Zalsatix.GS.Public.Focus.GuiControl.ButtonEx();
            this.cmbZT = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtWLLB = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMaterial = new Zalsatix.GS.Public.Biz.Control.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlAll.SuspendLayout();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataList)).BeginInit();
            this.panelCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAll
            // 
            this.pnlAll.BackColor = System.Drawing.Color.FromArgb(223, 232, 244);
            this.pnlAll.Controls.Add(this.pnlData);
            this.pnlAll.Controls.Add(this.panelCondition);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll.Location = new System.Drawing.Point(0, 0);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(833, 449);
            this.pnlAll.TabIndex = 6;
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.Color.FromArgb(223, 232, 244);
            this.pnlData.Controls.Add(this.DataList);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 51);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(833, 398);
            this.pnlData.TabIndex = 7;
            // 
            // DataList
            // 
            this.DataList.AlternatingBackColor = System.Drawing.Color.FromArgb(243, 244, 248);
            this.DataList.AutoShowNewRow = false;
            this.DataList.BackColor = System.Drawing.Color.FromArgb(244, 247, 252);
            this.DataList.BackgroundColor = System.Drawing.Color.FromArgb(244, 247, 252);
            this.DataList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataList.CaptionBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.DataList.CaptionFont = new System.Drawing.Font("宋体", 9F);
            this.DataList.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DataList.CaptionVisible = false;
            this.DataList.DataMember = "";
            this.DataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataList.EnterKeySupport = true;
            this.DataList.FlatMode = true;
            this.DataList.Font = new System.Drawing.Font("宋体", 9F);
            this.DataList.FullRowSelect = true;
            this.DataList.GridLineColor = System.Drawing.Color.FromArgb(136, 141, 145);
            this.DataList.HeaderBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.DataList.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.DataList.HeaderForeColor = System.Drawing.Color.White;
            this.DataList.HoverRow = false;
            this.DataList.LinkColor = System.Drawing.Color.White;
            this.DataList.Location = new System.Drawing.Point(0, 0);
            this.DataList.Name = "DataList";
            this.DataList.NeedBorder = true;
            this.DataList.NeedOrder = false;
            this.DataList.NeedSort = false;
            this.DataList.ParentRowsBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.DataList.PreferredRowHeight = 20;
            this.DataList.RowHeaderWidth = 30;
            this.DataList.SelectionBackColor = System.Drawing.Color.FromArgb(208, 212, 224);
            this.DataList.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.DataList.ShowContextMenu = false;
            this.DataList.ShowRowSequenceNumber = true;
            this.DataList.ShowSelectAllMenu = false;
            this.DataList.ShowSelectCancelMenu = false;
            this.DataList.Size = new System.Drawing.Size(833, 398);
            this.DataList.StandardParameter = "";
            this.DataList.TabIndex = 1;
            this.DataList.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridExTableStyle1});
            this.DataList.HelpBefore += new Zalsatix.GS.Public.Biz.Control.HelpResultInfoHandler(this.DataList_HelpBefore);
            this.DataList.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.DataList_LostFocusBefore);
            this.DataList.Help += new Zalsatix.GS.Public.Biz.Control.HelpResultInfoHandler(this.DataList_Help);
            // 
            // dataGridExTableStyle1
            // 
            this.dataGridExTableStyle1.AlternatingBackColor = System.Drawing.Color.FromArgb(243, 244, 248);
            this.dataGridExTableStyle1.BackColor = System.Drawing.Color.FromArgb(244, 247, 252);
            this.dataGridExTableStyle1.DataGrid = this.DataList;
            this.dataGridExTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dgtxtIsSelected,
            this.dgtxtMaterialCode,
            this.dgtxtMaterialName,
            this.dgtxtWLLB,
            this.dgtxtGGXH,
            this.dgtxtJLDW,
            this.dgtxtBHSDJ,
            this.dgtxtSL,
            this.dgtxtHSDJ,
            this.dgtxtZT,
            this.dgtxtBHYY});
            this.dataGridExTableStyle1.GridLineColor = System.Drawing.Color.FromArgb(136, 141, 145);
            this.dataGridExTableStyle1.HeaderBackColor = System.Drawing.Color.FromArgb(132, 140, 151);
            this.dataGridExTableStyle1.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.dataGridExTableStyle1.HeaderForeColor = System.Drawing.Color.White;
            this.dataGridExTableStyle1.LinkColor = System.Drawing.Color.White;
            this.dataGridExTableStyle1.PreferredRowHeight = 20;
            this.dataGridExTableStyle1.RowHeaderWidth = 30;
            this.dataGridExTableStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(208, 212, 224);
            this.dataGridExTableStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // dgtxtIsSelected
            // 
            this.dgtxtIsSelected.AllowNull = false;
            this.dgtxtIsSelected.HeaderText = "选择";
            this.dgtxtIsSelected.MappingName = "IsSelected";
            this.dgtxtIsSelected.Width = 30;
            // 
            // dgtxtMaterialCode
            // 
            this.dgtxtMaterialCode.CodeField = "MaterialCode";
            this.dgtxtMaterialCode.ContextMenuEnabled = false;
            this.dgtxtMaterialCode.CustomFormat = "yyyy.MM.dd";
            this.dgtxtMaterialCode.EditText = "";
            this.dgtxtMaterialCode.FilterField = true;
            this.dgtxtMaterialCode.Format = "";
            this.dgtxtMaterialCode.FormatInfo = null;
            this.dgtxtMaterialCode.HeaderText = "物料编号";
            this.dgtxtMaterialCode.HelpCode = "001";
            this.dgtxtMaterialCode.HelpFiscalYear = "";
            this.dgtxtMaterialCode.HelpName = "Materials";
            this.dgtxtMaterialCode.HelpQueryWhere = "";
            this.dgtxtMaterialCode.HelpWhere = "";
            this.dgtxtMaterialCode.IsNum = false;
            this.dgtxtMaterialCode.MappingName = "MaterialCode";
            this.dgtxtMaterialCode.MaxLength = 128;
            this.dgtxtMaterialCode.NeedHelp = true;
            this.dgtxtMaterialCode.NullText = "";
            this.dgtxtMaterialCode.ReadOnly = true;
            this.dgtxtMaterialCode.StandardParameter = "";
            this.dgtxtMaterialCode.Text = "物料编号";
            this.dgtxtMaterialCode.Visible = true;
            this.dgtxtMaterialCode.Width = 75;
            // 
            // dgtxtMaterialName
            // 
            this.dgtxtMaterialName.CodeField = null;
            this.dgtxtMaterialName.ContextMenuEnabled = false;
            this.dgtxtMaterialName.CustomFormat = "yyyy.MM.dd";
            this.dgtxtMaterialName.EditText = "";
            this.dgtxtMaterialName.FilterField = true;
            this.dgtxtMaterialName.Format = "";
            this.dgtxtMaterialName.FormatInfo = null;
            this.dgtxtMaterialName.HeaderText = "物料名称";
            this.dgtxtMaterialName.HelpCode = "";
            this.dgtxtMaterialName.HelpFiscalYear = "";
            this.dgtxtMaterialName.HelpName = "";
            this.dgtxtMaterialName.HelpQueryWhere = "";
            this.dgtxtMaterialName.HelpWhere = "";
            this.dgtxtMaterialName.IsNum = false;
            this.dgtxtMaterialName.MappingName = "MaterialName";
            this.dgtxtMaterialName.MaxLength = 128;
            this.dgtxtMaterialName.NeedHelp = false;
            this.dgtxtMaterialName.NullText = "";
            this.dgtxtMaterialName.ReadOnly = true;
            this.dgtxtMaterialName.StandardParameter = "";
            this.dgtxtMaterialName.Text = "物料名称";
            this.dgtxtMaterialName.Visible = true;
            this.dgtxtMaterialName.Width = 75;
            // 
            // dgtxtWLLB
            // 
            this.dgtxtWLLB.CodeField = null;
            this.dgtxtWLLB.ContextMenuEnabled = false;
            this.dgtxtWLLB.CustomFormat = "yyyy.MM.dd";
            this.dgtxtWLLB.EditText = "";
            this.dgtxtWLLB.FilterField = true;
            this.dgtxtWLLB.Format = "";
            this.dgtxtWLLB.FormatInfo = null;
            this.dgtxtWLLB.HeaderText = "物料类别";
            this.dgtxtWLLB.HelpCode = "";
            this.dgtxtWLLB.HelpFiscalYear = "";
            this.dgtxtWLLB.HelpName = "";
            this.dgtxtWLLB.HelpQueryWhere = "";
            this.dgtxtWLLB.HelpWhere = "";
            this.dgtxtWLLB.IsNum = false;
            this.dgtxtWLLB.MappingName = "MaterialSortName";
            this.dgtxtWLLB.MaxLength = 128;
            this.dgtxtWLLB.NeedHelp = false;
            this.dgtxtWLLB.NullText = "";
            this.dgtxtWLLB.ReadOnly = true;
            this.dgtxtWLLB.StandardParameter = "";
            this.dgtxtWLLB.Text = "物料类别";
            this.dgtxtWLLB.Visible = true;
            this.dgtxtWLLB.Width = 75;
            // 
            // dgtxtGGXH
            // 
            this.dgtxtGGXH.CodeField = null;
            this.dgtxtGGXH.ContextMenuEnabled = false;
            this.dgtxtGGXH.CustomFormat = "yyyy.MM.dd";
            this.dgtxtGGXH.EditText = "";
            this.dgtxtGGXH.FilterField = true;
            this.dgtxtGGXH.Format = "";
            this.dgtxtGGXH.FormatInfo = null;
            this.dgtxtGGXH.HeaderText = "规格型号";
            this.dgtxtGGXH.HelpCode = "";
            this.dgtxtGGXH.HelpFiscalYear = "";
            this.dgtxtGGXH.HelpName = "";
            this.dgtxtGGXH.HelpQueryWhere = "";
            this.dgtxtGGXH.HelpWhere = "";
            this.dgtxtGGXH.IsNum = false;
            this.dgtxtGGXH.MappingName = "Specs";
            this.dgtxtGGXH.MaxLength = 128;
            this.dgtxtGGXH.NeedHelp = false;
            this.dgtxtGGXH.NullText = "";
            this.dgtxtGGXH.ReadOnly = true;
            this.dgtxtGGXH.StandardParameter = "";
            this.dgtxtGGXH.Text = "规格型号";
            this.dgtxtGGXH.Visible = true;
            this.dgtxtGGXH.Width = 75;
            // 
            // dgtxtJLDW
            // 
            this.dgtxtJLDW.CodeField = null;
            this.dgtxtJLDW.ContextMenuEnabled = false;
            this.dgtxtJLDW.CustomFormat = "yyyy.MM.dd";
            this.dgtxtJLDW.EditText = "";
            this.dgtxtJLDW.FilterField = true;
            this.dgtxtJLDW.Format = "";
            this.dgtxtJLDW.FormatInfo = null;
            this.dgtxtJLDW.HeaderText = "计量单位";
            this.dgtxtJLDW.HelpCode = "";
            this.dgtxtJLDW.HelpFiscalYear = "";
            this.dgtxtJLDW.HelpName = "";
            this.dgtxtJLDW.HelpQueryWhere = "";
            this.dgtxtJLDW.HelpWhere = "";
            this.dgtxtJLDW.IsNum = false;
            this.dgtxtJLDW.MappingName = "UnitName";
            this.dgtxtJLDW.MaxLength = 128;
            this.dgtxtJLDW.NeedHelp = false;
            this.dgtxtJLDW.NullText = "";
            this.dgtxtJLDW.ReadOnly = true;
            this.dgtxtJLDW.StandardParameter = "";
            this.dgtxtJLDW.Text = "计量单位";
            this.dgtxtJLDW.Visible = true;
            this.dgtxtJLDW.Width = 75;
            // 
            // dgtxtBHSDJ
            // 
            this.dgtxtBHSDJ.CodeField = null;
            this.dgtxtBHSDJ.ContextMenuEnabled = false;
            this.dgtxtBHSDJ.CustomFormat = "yyyy.MM.dd";
            this.dgtxtBHSDJ.EditText = "";
            this.dgtxtBHSDJ.FilterField = true;
            this.dgtxtBHSDJ.Format = "";
            this.dgtxtBHSDJ.FormatInfo = null;
            this.dgtxtBHSDJ.HeaderText = "不含税单价";
            this.dgtxtBHSDJ.HelpCode = "";
            this.dgtxtBHSDJ.HelpFiscalYear = "";
            this.dgtxtBHSDJ.HelpName = "";
            this.dgtxtBHSDJ.HelpQueryWhere = "";
            this.dgtxtBHSDJ.HelpWhere = "";
            this.dgtxtBHSDJ.InputType = Zalsatix.GS.Public.Focus.GuiControl.TextboxInputType.FloatNumberInput;
            this.dgtxtBHSDJ.IsNum = true;
            this.dgtxtBHSDJ.MappingName = "TaxOutPrice";
            this.dgtxtBHSDJ.MaxLength = 128;
            this.dgtxtBHSDJ.NeedHelp = false;
            this.dgtxtBHSDJ.NullText = "";
            this.dgtxtBHSDJ.ReadOnly = true;
            this.dgtxtBHSDJ.StandardParameter = "";
            this.dgtxtBHSDJ.Text = "不含税单价";
            this.dgtxtBHSDJ.Visible = true;
            this.dgtxtBHSDJ.Width = 75;
            // 
            // dgtxtSL
            // 
            this.dgtxtSL.CodeField = null;
            this.dgtxtSL.ContextMenuEnabled = false;
            this.dgtxtSL.CustomFormat = "yyyy.MM.dd";
            this.dgtxtSL.EditText = "";
            this.dgtxtSL.FilterField = true;
            this.dgtxtSL.Format = "";
            this.dgtxtSL.FormatInfo = null;
            this.dgtxtSL.HeaderText = "税率";
            this.dgtxtSL.HelpCode = "";
            this.dgtxtSL.HelpFiscalYear = "";
            this.dgtxtSL.HelpName = "";
            this.dgtxtSL.HelpQueryWhere = "";
            this.dgtxtSL.HelpWhere = "";
            this.dgtxtSL.InputType = Zalsatix.GS.Public.Focus.GuiControl.TextboxInputType.FloatNumberInput;
            this.dgtxtSL.IsNum = true;
            this.dgtxtSL.MappingName = "TaxRate";
            this.dgtxtSL.MaxLength = 128;
            this.dgtxtSL.NeedHelp = false;
            this.dgtxtSL.NullText = "";
            this.dgtxtSL.ReadOnly = true;
            this.dgtxtSL.StandardParameter = "";
            this.dgtxtSL.Text = "税率";
            this.dgtxtSL.Visible = true;
            this.dgtxtSL.Width = 75;
            // 
            // dgtxtHSDJ
            // 
            this.dgtxtHSDJ.CodeField = null;
            this.dgtxtHSDJ.ContextMenuEnabled = false;
            this.dgtxtHSDJ.CustomFormat = "yyyy.MM.dd";
            this.dgtxtHSDJ.EditText = "";
            this.dgtxtHSDJ.FilterField = true;
            this.dgtxtHSDJ.Format = "";
            this.dgtxtHSDJ.FormatInfo = null;
            this.dgtxtHSDJ.HeaderText = "含税单价";
            this.dgtxtHSDJ.HelpCode = "";
            this.dgtxtHSDJ.HelpFiscalYear = "";
            this.dgtxtHSDJ.HelpName = "";
            this.dgtxtHSDJ.HelpQueryWhere = "";
            this.dgtxtHSDJ.HelpWhere = "";
            this.dgtxtHSDJ.InputType = Zalsatix.GS.Public.Focus.GuiControl.TextboxInputType.FloatNumberInput;
            this.dgtxtHSDJ.IsNum = true;
            this.dgtxtHSDJ.MappingName = "TaxInPrice";
            this.dgtxtHSDJ.MaxLength = 128;
            this.dgtxtHSDJ.NeedHelp = false;
            this.dgtxtHSDJ.NullText = "";
            this.dgtxtHSDJ.ReadOnly = true;
            this.dgtxtHSDJ.StandardParameter = "";
            this.dgtxtHSDJ.Text = "含税单价";
            this.dgtxtHSDJ.Visible = true;
            this.dgtxtHSDJ.Width = 75;
            // 
            // dgtxtZT
            // 
            this.dgtxtZT.CodeField = null;
            this.dgtxtZT.ContextMenuEnabled = false;
            this.dgtxtZT.CustomFormat = "yyyy.MM.dd";
            this.dgtxtZT.EditText = "";
            this.dgtxtZT.FilterField = true;
            this.dgtxtZT.Format = "";
            this.dgtxtZT.FormatInfo = null;
            this.dgtxtZT.HeaderText = "状态";
            this.dgtxtZT.HelpCode = "";
            this.dgtxtZT.HelpFiscalYear = "";
            this.dgtxtZT.HelpName = "";
            this.dgtxtZT.HelpQueryWhere = "";
            this.dgtxtZT.HelpWhere = "";
            this.dgtxtZT.IsNum = false;
            this.dgtxtZT.MappingName = "BillStateName";
            this.dgtxtZT.MaxLength = 128;
            this.dgtxtZT.NeedHelp = false;
            this.dgtxtZT.NullText = "";
            this.dgtxtZT.ReadOnly = true;
            this.dgtxtZT.StandardParameter = "";
            this.dgtxtZT.Text = "状态";
            this.dgtxtZT.Visible = true;
            this.dgtxtZT.Width = 75;
            // 
            // dgtxtBHYY
            // 
            this.dgtxtBHYY.CodeField = null;
            this.dgtxtBHYY.ContextMenuEnabled = false;
            this.dgtxtBHYY.CustomFormat = "yyyy.MM.dd";
            this.dgtxtBHYY.EditText = "";
            this.dgtxtBHYY.FilterField = true;
            this.dgtxtBHYY.Format = "";
            this.dgtxtBHYY.FormatInfo = null;
            this.dgtxtBHYY.HeaderText = "驳回原因";
            this.dgtxtBHYY.HelpCode = "";
            this.dgtxtBHYY.HelpFiscalYear = "";
            this.dgtxtBHYY.HelpName = "";
            this.dgtxtBHYY.HelpQueryWhere = "";
            this.dgtxtBHYY.HelpWhere = "";
            this.dgtxtBHYY.IsNum = false;
            this.dgtxtBHYY.MappingName = "ReturnReason";
            this.dgtxtBHYY.MaxLength = 128;
            this.dgtxtBHYY.NeedHelp = false;
            this.dgtxtBHYY.NullText = "";
            this.dgtxtBHYY.StandardParameter = "";
            this.dgtxtBHYY.Text = "驳回原因";
            this.dgtxtBHYY.Visible = true;
            this.dgtxtBHYY.Width = 75;
            // 
            // panelCondition
            // 
            this.panelCondition.BackColor = System.Drawing.Color.FromArgb(243, 244, 248);
            this.panelCondition.Controls.Add(this.txtMaterial);
            this.panelCondition.Controls.Add(this.label2);
            this.panelCondition.Controls.Add(this.btnExit);
            this.panelCondition.Controls.Add(this.btnQXTJ);
            this.panelCondition.Controls.Add(this.btnTJ);
            this.panelCondition.Controls.Add(this.btnFind);
            this.panelCondition.Controls.Add(this.cmbZT);
            this.panelCondition.Controls.Add(this.label1);
            this.panelCondition.Controls.Add(this.txtWLLB);
            this.panelCondition.Controls.Add(this.label11);
            this.panelCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCondition.Location = new System.Drawing.Point(0, 0);
            this.panelCondition.Name = "panelCondition";
            this.panelCondition.Size = new System.Drawing.Size(833, 51);
            this.panelCondition.TabIndex = 6;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.DisplayBox = true;
            this.btnExit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnExit.ImageDisabled")));
            this.btnExit.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnExit.ImageEnabled")));
            this.btnExit.Location = new System.Drawing.Point(760, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(59, 19);
            this.btnExit.SizeToLabel = true;
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnQXTJ
            // 
            this.btnQXTJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQXTJ.DisplayBox = true;
            this.btnQXTJ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQXTJ.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnQXTJ.ImageDisabled")));
            this.btnQXTJ.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnQXTJ.ImageEnabled")));
            this.btnQXTJ.Location = new System.Drawing.Point(675, 14);
            this.btnQXTJ.Name = "btnQXTJ";
            this.btnQXTJ.Size = new System.Drawing.Size(78, 19);
            this.btnQXTJ.SizeToLabel = true;
            this.btnQXTJ.TabIndex = 18;
            this.btnQXTJ.Text = "驳回(&C)";
            this.btnQXTJ.UseVisualStyleBackColor = true;
            this.btnQXTJ.Click += new System.EventHandler(this.btnQXTJ_Click);
            // 
            // btnTJ
            // 
            this.btnTJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTJ.DisplayBox = true;
            this.btnTJ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTJ.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnTJ.ImageDisabled")));
            this.btnTJ.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnTJ.ImageEnabled")));
            this.btnTJ.Location = new System.Drawing.Point(610, 14);
            this.btnTJ.Name = "btnTJ";
            this.btnTJ.Size = new System.Drawing.Size(59, 19);
            this.btnTJ.SizeToLabel = true;
            this.btnTJ.TabIndex = 17;
            this.btnTJ.Text = "通过(&T)";
            this.btnTJ.UseVisualStyleBackColor = true;
            this.btnTJ.Click += new System.EventHandler(this.btnTJ_Click);
            // 
            // btnFind
            // 
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFind.DisplayBox = true;
            this.btnFind.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFind.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageDisabled")));
            this.btnFind.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageEnabled")));
            this.btnFind.Location = new System.Drawing.Point(545, 14);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(59, 19);
            this.btnFind.SizeToLabel = true;
            this.btnFind.TabIndex = 14;
            this.btnFind.Text = "查找(&F)";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // cmbZT
            // 
            this.cmbZT.FormattingEnabled = true;
            this.cmbZT.Location = new System.Drawing.Point(429, 13);
            this.cmbZT.Name = "cmbZT";
            this.cmbZT.Size = new System.Drawing.Size(110, 20);
            this.cmbZT.TabIndex = 13;
            this.cmbZT.SelectedIndexChanged += new System.EventHandler(this.cmbZT_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(391, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "状态：";
            // 
            // txtWLLB
            // 
            this.txtWLLB.AcceptReturn = false;
            this.txtWLLB.AcceptTab = false;
            this.txtWLLB.BackColor = System.Drawing.Color.White;
            this.txtWLLB.CodeField = "";
            this.txtWLLB.CodeValue = "";
            this.txtWLLB.ConvertNeed = true;
            this.txtWLLB.EnterKeySupport = true;
            this.txtWLLB.HelpImage = null;
            this.txtWLLB.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.BackEndHelp;
            this.txtWLLB.Location = new System.Drawing.Point(85, 10);
            this.txtWLLB.MaskFormat = "";
            this.txtWLLB.MaxLength = 1024;
            this.txtWLLB.Multiline = false;
            this.txtWLLB.Name = "txtWLLB";
            this.txtWLLB.NameField = "";
            this.txtWLLB.NameValue = "";
            this.txtWLLB.NeedValid = true;
            this.txtWLLB.OidField = "";
            this.txtWLLB.OidValue = "";
            this.txtWLLB.PasswordChar = '\0';
            this.txtWLLB.PromptChar = "";
            this.txtWLLB.ReadOnly = false;
            this.txtWLLB.Size = new System.Drawing.Size(106, 21);
            this.txtWLLB.StandardParameterCodeValue = "";
            this.txtWLLB.StandardParameterNameValue = "";
            this.txtWLLB.StandardParameterOidValue = "";
            this.txtWLLB.StandardParameterTextValue = "";
            this.txtWLLB.TabIndex = 11;
            this.txtWLLB.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWLLB.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.Character;
            this.txtWLLB.UseValue = true;
            this.txtWLLB.ValidString = "['=<>%\"]|[-]{2}";
            this.txtWLLB.NeedHelpNow += new System.EventHandler(this.txtWLLB_NeedHelpNow);
            this.txtWLLB.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtWLLB_LostFocusBefore);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "物料类别：";
            // 
            // txtMaterial
            // 
            this.txtMaterial.AcceptReturn = false;
            this.txtMaterial.AcceptTab = false;
            this.txtMaterial.BackColor = System.Drawing.Color.White;
            this.txtMaterial.CodeField = "";
            this.txtMaterial.CodeValue = "";
            this.txtMaterial.ConvertNeed = true;
            this.txtMaterial.EnterKeySupport = true;
            this.txtMaterial.HelpImage = null;
            this.txtMaterial.HelpType = Zalsatix.GS.Public.Biz.Control.EnumHelpType.BackEndHelp;
            this.txtMaterial.Location = new System.Drawing.Point(264, 10);
            this.txtMaterial.MaskFormat = "";
            this.txtMaterial.MaxLength = 1024;
            this.txtMaterial.Multiline = false;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.NameField = "";
            this.txtMaterial.NameValue = "";
            this.txtMaterial.NeedValid = true;
            this.txtMaterial.OidField = "";
            this.txtMaterial.OidValue = "";
            this.txtMaterial.PasswordChar = '\0';
            this.txtMaterial.PromptChar = "";
            this.txtMaterial.ReadOnly = false;
            this.txtMaterial.Size = new System.Drawing.Size(106, 21);
            this.txtMaterial.StandardParameterCodeValue = "";
            this.txtMaterial.StandardParameterNameValue = "";
            this.txtMaterial.StandardParameterOidValue = "";
            this.txtMaterial.StandardParameterTextValue = "";
            this.txtMaterial.TabIndex = 21;
            this.txtMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMaterial.Type = Zalsatix.GS.Public.Focus.GuiControl.TextboxType.Character;
            this.txtMaterial.UseValue = true;
            this.txtMaterial.ValidString = "['=<>%\"]|[-]{2}";
            this.txtMaterial.NeedHelpNow += new System.EventHandler(this.txtMaterial_NeedHelpNow);
            this.txtMaterial.LostFocusBefore += new Zalsatix.GS.Public.Biz.Control.ActionContinueEventHandler(this.txtMaterial_LostFocusBefore);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "物料编号：";
            // 
            // MaterialConfirmMgr
            // 
            this.ClientSize = new System.Drawing.Size(833, 449);
            this.Controls.Add(this.pnlAll);
            this.Name = "MaterialConfirmMgr";
            this.Text = "计划定价维护";
            this.Load += new System.EventHandler(this.MaterialConfirmMgr_Load);
            this.pnlAll.ResumeLayout(false);
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataList)).EndInit();
            this.panelCondition.ResumeLayout(false);
            this.panelCondition.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Panel panelCondition;
        private Zalsatix.GS.Public.Biz.Control.DataGridEx DataList;
        private Zalsatix.GS.Public.Biz.Control.DataGridExTableStyle dataGridExTableStyle1;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtMaterialCode;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtMaterialName;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtWLLB;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtGGXH;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtJLDW;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtBHSDJ;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtSL;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtHSDJ;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtZT;
        private Zalsatix.GS.Public.Biz.Control.DataGridTextBoxColumnEx dgtxtBHYY;
        private System.Windows.Forms.DataGridBoolColumn dgtxtIsSelected;
        private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtWLLB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbZT;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnQXTJ;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnTJ;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnFind;
        private Zalsatix.GS.Public.Focus.GuiControl.ButtonEx btnExit;
        private Zalsatix.GS.Public.Biz.Control.TextBoxEx txtMaterial;
        private System.Windows.Forms.Label label2;
    }
}
