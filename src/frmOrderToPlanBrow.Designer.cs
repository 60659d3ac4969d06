namespace tsSellUI
{
    partial class frmOrderToPlanBrow
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderToPlanBrow));
            this.tlsTs = new System.Windows.Forms.ToolStrip();
            this.tlsTsAdd = new System.Windows.Forms.ToolStripButton();
            this.tlsTsChanged = new System.Windows.Forms.ToolStripButton();
            this.tlsTsDelete = new System.Windows.Forms.ToolStripButton();
            this.tlsTsBrow = new System.Windows.Forms.ToolStripButton();
            this.tlsPrint = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsSave = new System.Windows.Forms.ToolStripButton();
            this.tlsTsOk = new System.Windows.Forms.ToolStripButton();
            this.tlsTsCancel = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsInvalid = new System.Windows.Forms.ToolStripButton();
            this.tlsTsApproval = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsClose = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE1 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE2 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE3 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE4 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE5 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE6 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE7 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsFirst = new System.Windows.Forms.ToolStripButton();
            this.tlsTsProve = new System.Windows.Forms.ToolStripButton();
            this.tlsTsNext = new System.Windows.Forms.ToolStripButton();
            this.tlsTsLast = new System.Windows.Forms.ToolStripButton();
            this.lbltsellplan_branch = new System.Windows.Forms.Label();
            this.stxtsellplan_branch = new tsSelectText.clsSelectText();
            this.lbltsellplan_actuator = new System.Windows.Forms.Label();
            this.stxtsellplan_actuator = new tsSelectText.clsSelectText();
            this.lbltsellplan_employe = new System.Windows.Forms.Label();
            this.stxtsellplan_employe = new tsSelectText.clsSelectText();
            this.stxtsellplan_depart = new tsSelectText.clsSelectText();
            this.lbltsellplan_depart = new System.Windows.Forms.Label();
            this.cbotsellplan_year = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.cbotsellplan_type = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellplan_year = new System.Windows.Forms.Label();
            this.lbltsellplan_type = new System.Windows.Forms.Label();
            this.cbotsellplan_region = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellplan_region = new System.Windows.Forms.Label();
            this.dtetsellplan_dateEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellplan_dateEnd = new System.Windows.Forms.Label();
            this.dtetsellplan_dateBegin = new System.Windows.Forms.DateTimePicker();
            this.lbltsellplan_dateBegin = new System.Windows.Forms.Label();
            this.lbltsellplan_no = new System.Windows.Forms.Label();
            this.stxtsellplan_no = new tsSelectText.clsSelectText();
            this.cbotsellplan_state = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellplan_state = new System.Windows.Forms.Label();
            this.tlsTs.SuspendLayout();
            this.SuspendLayout();
            // 
            // dteGridDateTime
            // 
            this.dteGridDateTime.Size = new System.Drawing.Size(0, 23);
            // 
            // tlsTs
            // 
            this.tlsTs.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsTsAdd,
            this.tlsTsChanged,
            this.tlsTsDelete,
            this.tlsTsBrow,
            this.tlsPrint,
            this.tlsTsSp1,
            this.tlsTsSave,
            this.tlsTsOk,
            this.tlsTsCancel,
            this.tlsTsSp2,
            this.tlsTsInvalid,
            this.tlsTsApproval,
            this.tlsTsSp4,
            this.tlsTsClear,
            this.toolStripSeparator1,
            this.tlsTsClose,
            this.tlsTsE1,
            this.tlsTsE2,
            this.tlsTsE3,
            this.tlsTsE4,
            this.tlsTsE5,
            this.tlsTsE6,
            this.tlsTsE7,
            this.tlsTsSp3,
            this.tlsTsFirst,
            this.tlsTsProve,
            this.tlsTsNext,
            this.tlsTsLast});
            this.tlsTs.Location = new System.Drawing.Point(0, 0);
            this.tlsTs.Name = "tlsTs";
            this.tlsTs.Size = new System.Drawing.Size(555, 37);
            this.tlsTs.TabIndex = 26;
            this.tlsTs.TabStop = true;
            this.tlsTs.Text = "toolStrip1";
            this.tlsTs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlsTs_ItemClicked);
            // 
            // tlsTsAdd
            // 
            this.tlsTsAdd.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsAdd.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsAdd.Image")));
            this.tlsTsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsAdd.Name = "tlsTsAdd";
            this.tlsTsAdd.Size = new System.Drawing.Size(39, 34);
            this.tlsTsAdd.Tag = "a";
            this.tlsTsAdd.Text = "新增";
            this.tlsTsAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsAdd.ToolTipText = "新增--[F2]";
            this.tlsTsAdd.Visible = false;
            // 
            // tlsTsChanged
            // 
            this.tlsTsChanged.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsChanged.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsChanged.Image")));
            this.tlsTsChanged.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsChanged.Name = "tlsTsChanged";
            this.tlsTsChanged.Size = new System.Drawing.Size(39, 34);
            this.tlsTsChanged.Tag = "b";
            this.tlsTsChanged.Text = "修改";
            this.tlsTsChanged.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsChanged.ToolTipText = "修改--[F3]";
            this.tlsTsChanged.Visible = false;
            // 
            // tlsTsDelete
            // 
            this.tlsTsDelete.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsDelete.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsDelete.Image")));
            this.tlsTsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsDelete.Name = "tlsTsDelete";
            this.tlsTsDelete.Size = new System.Drawing.Size(39, 34);
            this.tlsTsDelete.Tag = "c";
            this.tlsTsDelete.Text = "删除";
            this.tlsTsDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsDelete.ToolTipText = "删除--[F4]";
            this.tlsTsDelete.Visible = false;
            // 
            // tlsTsBrow
            // 
            this.tlsTsBrow.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsBrow.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsBrow.Image")));
            this.tlsTsBrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsBrow.Name = "tlsTsBrow";
            this.tlsTsBrow.Size = new System.Drawing.Size(39, 34);
            this.tlsTsBrow.Tag = "d";
            this.tlsTsBrow.Text = "浏览";
            this.tlsTsBrow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsBrow.ToolTipText = "浏览--[F5]";
            this.tlsTsBrow.Visible = false;
            // 
            // tlsPrint
            // 
            this.tlsPrint.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsPrint.Image = ((System.Drawing.Image)(resources.GetObject("tlsPrint.Image")));
            this.tlsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsPrint.Name = "tlsPrint";
            this.tlsPrint.Size = new System.Drawing.Size(39, 34);
            this.tlsPrint.Tag = "e";
            this.tlsPrint.Text = "打印";
            this.tlsPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsPrint.ToolTipText = "打印--[F7]";
            this.tlsPrint.Visible = false;
            // 
            // tlsTsSp1
            // 
            this.tlsTsSp1.Name = "tlsTsSp1";
            this.tlsTsSp1.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp1.Visible = false;
            // 
            // tlsTsSave
            // 
            this.tlsTsSave.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsSave.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsSave.Image")));
            this.tlsTsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsSave.Name = "tlsTsSave";
            this.tlsTsSave.Size = new System.Drawing.Size(39, 34);
            this.tlsTsSave.Tag = "f";
            this.tlsTsSave.Text = "保存";
            this.tlsTsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsSave.ToolTipText = "保存--[F9]";
            this.tlsTsSave.Visible = false;
            // 
            // tlsTsOk
            // 
            this.tlsTsOk.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsOk.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsOk.Image")));
            this.tlsTsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsOk.Name = "tlsTsOk";
            this.tlsTsOk.Size = new System.Drawing.Size(39, 34);
            this.tlsTsOk.Tag = "g";
            this.tlsTsOk.Text = "确定";
            this.tlsTsOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsOk.ToolTipText = "确定--[F9]";
            // 
            // tlsTsCancel
            // 
            this.tlsTsCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsCancel.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsCancel.Image")));
            this.tlsTsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsCancel.Name = "tlsTsCancel";
            this.tlsTsCancel.Size = new System.Drawing.Size(39, 34);
            this.tlsTsCancel.Tag = "h";
            this.tlsTsCancel.Text = "放弃";
            this.tlsTsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsCancel.ToolTipText = "放弃--[ESC]";
            this.tlsTsCancel.Visible = false;
            // 
            // tlsTsSp2
            // 
            this.tlsTsSp2.Name = "tlsTsSp2";
            this.tlsTsSp2.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp2.Visible = false;
            // 
            // tlsTsInvalid
            // 
            this.tlsTsInvalid.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsInvalid.Image")));
            this.tlsTsInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsInvalid.Name = "tlsTsInvalid";
            this.tlsTsInvalid.Size = new System.Drawing.Size(39, 34);
            this.tlsTsInvalid.Tag = "n";
            this.tlsTsInvalid.Text = "作废";
            this.tlsTsInvalid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsInvalid.ToolTipText = "作废--[F8]";
            this.tlsTsInvalid.Visible = false;
            // 
            // tlsTsApproval
            // 
            this.tlsTsApproval.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsApproval.Image")));
            this.tlsTsApproval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsApproval.Name = "tlsTsApproval";
            this.tlsTsApproval.Size = new System.Drawing.Size(39, 34);
            this.tlsTsApproval.Tag = "o";
            this.tlsTsApproval.Text = "审批";
            this.tlsTsApproval.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsApproval.ToolTipText = "审批--[F9]";
            this.tlsTsApproval.Visible = false;
            // 
            // tlsTsSp4
            // 
            this.tlsTsSp4.Name = "tlsTsSp4";
            this.tlsTsSp4.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClear
            // 
            this.tlsTsClear.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsClear.Image")));
            this.tlsTsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClear.Name = "tlsTsClear";
            this.tlsTsClear.Size = new System.Drawing.Size(81, 34);
            this.tlsTsClear.Tag = "p";
            this.tlsTsClear.Text = "还原默认值";
            this.tlsTsClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClose
            // 
            this.tlsTsClose.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsClose.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsClose.Image")));
            this.tlsTsClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClose.Name = "tlsTsClose";
            this.tlsTsClose.Size = new System.Drawing.Size(39, 34);
            this.tlsTsClose.Tag = "i";
            this.tlsTsClose.Text = "离开";
            this.tlsTsClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsClose.ToolTipText = "离开--[ESC]";
            // 
            // tlsTsE1
            // 
            this.tlsTsE1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE1.Enabled = false;
            this.tlsTsE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE1.Name = "tlsTsE1";
            this.tlsTsE1.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE1.Visible = false;
            // 
            // tlsTsE2
            // 
            this.tlsTsE2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE2.Enabled = false;
            this.tlsTsE2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE2.Name = "tlsTsE2";
            this.tlsTsE2.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE2.Visible = false;
            // 
            // tlsTsE3
            // 
            this.tlsTsE3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE3.Enabled = false;
            this.tlsTsE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE3.Name = "tlsTsE3";
            this.tlsTsE3.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE3.Visible = false;
            // 
            // tlsTsE4
            // 
            this.tlsTsE4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE4.Enabled = false;
            this.tlsTsE4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE4.Name = "tlsTsE4";
            this.tlsTsE4.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE4.Visible = false;
            // 
            // tlsTsE5
            // 
            this.tlsTsE5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE5.Enabled = false;
            this.tlsTsE5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE5.Name = "tlsTsE5";
            this.tlsTsE5.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE5.Visible = false;
            // 
            // tlsTsE6
            // 
            this.tlsTsE6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE6.Enabled = false;
            this.tlsTsE6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE6.Name = "tlsTsE6";
            this.tlsTsE6.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE6.Visible = false;
            // 
            // tlsTsE7
            // 
            this.tlsTsE7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE7.Enabled = false;
            this.tlsTsE7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE7.Name = "tlsTsE7";
            this.tlsTsE7.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE7.Visible = false;
            // 
            // tlsTsSp3
            // 
            this.tlsTsSp3.Name = "tlsTsSp3";
            this.tlsTsSp3.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp3.Visible = false;
            // 
            // tlsTsFirst
            // 
            this.tlsTsFirst.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsFirst.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsFirst.Image")));
            this.tlsTsFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsFirst.Name = "tlsTsFirst";
            this.tlsTsFirst.Size = new System.Drawing.Size(39, 34);
            this.tlsTsFirst.Tag = "j";
            this.tlsTsFirst.Text = "首笔";
            this.tlsTsFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsFirst.ToolTipText = "首笔--[Alt+Left]";
            this.tlsTsFirst.Visible = false;
            // 
            // tlsTsProve
            // 
            this.tlsTsProve.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsProve.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsProve.Image")));
            this.tlsTsProve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsProve.Name = "tlsTsProve";
            this.tlsTsProve.Size = new System.Drawing.Size(39, 34);
            this.tlsTsProve.Tag = "k";
            this.tlsTsProve.Text = "上笔";
            this.tlsTsProve.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsProve.ToolTipText = "上笔--[Alt+Up]";
            this.tlsTsProve.Visible = false;
            // 
            // tlsTsNext
            // 
            this.tlsTsNext.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsNext.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsNext.Image")));
            this.tlsTsNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsNext.Name = "tlsTsNext";
            this.tlsTsNext.Size = new System.Drawing.Size(39, 34);
            this.tlsTsNext.Tag = "l";
            this.tlsTsNext.Text = "下笔";
            this.tlsTsNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsNext.ToolTipText = "下笔--[Alt+Down]";
            this.tlsTsNext.Visible = false;
            // 
            // tlsTsLast
            // 
            this.tlsTsLast.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsLast.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsLast.Image")));
            this.tlsTsLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsLast.Name = "tlsTsLast";
            this.tlsTsLast.Size = new System.Drawing.Size(39, 34);
            this.tlsTsLast.Tag = "m";
            this.tlsTsLast.Text = "尾笔";
            this.tlsTsLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsLast.ToolTipText = "尾笔--[Alt+Right]";
            this.tlsTsLast.Visible = false;
            // 
            // lbltsellplan_branch
            // 
            this.lbltsellplan_branch.AutoSize = true;
            this.lbltsellplan_branch.Location = new System.Drawing.Point(14, 110);
            this.lbltsellplan_branch.Name = "lbltsellplan_branch";
            this.lbltsellplan_branch.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_branch.TabIndex = 527;
            this.lbltsellplan_branch.Text = "分支机构";
            // 
            // stxtsellplan_branch
            // 
            this.stxtsellplan_branch.AmountPoint = 3;
            this.stxtsellplan_branch.CurrentRowIndex = 0;
            this.stxtsellplan_branch.DateFormatString = null;
            this.stxtsellplan_branch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellplan_branch.DropDownHeight = 1;
            this.stxtsellplan_branch.DropDownWidth = 121;
            this.stxtsellplan_branch.DtblData = null;
            this.stxtsellplan_branch.DtblDataSave = null;
            this.stxtsellplan_branch.FormattingEnabled = true;
            this.stxtsellplan_branch.FrmID = "";
            this.stxtsellplan_branch.IntegralHeight = false;
            this.stxtsellplan_branch.ItemHeight = 17;
            this.stxtsellplan_branch.Location = new System.Drawing.Point(83, 107);
            this.stxtsellplan_branch.Name = "stxtsellplan_branch";
            this.stxtsellplan_branch.Orderby = null;
            this.stxtsellplan_branch.PricePoint = 4;
            this.stxtsellplan_branch.QuantityPoint = 2;
            this.stxtsellplan_branch.SetTitle = null;
            this.stxtsellplan_branch.ShowSelect = false;
            this.stxtsellplan_branch.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_branch.Spacious = false;
            this.stxtsellplan_branch.SpMenu_FG = "";
            this.stxtsellplan_branch.TabIndex = 528;
            this.stxtsellplan_branch.UserLogin = null;
            this.stxtsellplan_branch.UserName = null;
            this.stxtsellplan_branch.UserPas = null;
            this.stxtsellplan_branch.Where = null;
            // 
            // lbltsellplan_actuator
            // 
            this.lbltsellplan_actuator.AutoSize = true;
            this.lbltsellplan_actuator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_actuator.Location = new System.Drawing.Point(284, 52);
            this.lbltsellplan_actuator.Name = "lbltsellplan_actuator";
            this.lbltsellplan_actuator.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_actuator.TabIndex = 545;
            this.lbltsellplan_actuator.Text = "执行机构";
            // 
            // stxtsellplan_actuator
            // 
            this.stxtsellplan_actuator.AmountPoint = 3;
            this.stxtsellplan_actuator.CurrentRowIndex = 0;
            this.stxtsellplan_actuator.DateFormatString = null;
            this.stxtsellplan_actuator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellplan_actuator.DropDownHeight = 1;
            this.stxtsellplan_actuator.DropDownWidth = 121;
            this.stxtsellplan_actuator.DtblData = null;
            this.stxtsellplan_actuator.DtblDataSave = null;
            this.stxtsellplan_actuator.FormattingEnabled = true;
            this.stxtsellplan_actuator.FrmID = "";
            this.stxtsellplan_actuator.IntegralHeight = false;
            this.stxtsellplan_actuator.ItemHeight = 17;
            this.stxtsellplan_actuator.Location = new System.Drawing.Point(353, 49);
            this.stxtsellplan_actuator.Name = "stxtsellplan_actuator";
            this.stxtsellplan_actuator.Orderby = null;
            this.stxtsellplan_actuator.PricePoint = 4;
            this.stxtsellplan_actuator.QuantityPoint = 2;
            this.stxtsellplan_actuator.SetTitle = null;
            this.stxtsellplan_actuator.ShowSelect = false;
            this.stxtsellplan_actuator.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_actuator.Spacious = false;
            this.stxtsellplan_actuator.SpMenu_FG = "";
            this.stxtsellplan_actuator.TabIndex = 546;
            this.stxtsellplan_actuator.UserLogin = null;
            this.stxtsellplan_actuator.UserName = null;
            this.stxtsellplan_actuator.UserPas = null;
            this.stxtsellplan_actuator.Where = null;
            // 
            // lbltsellplan_employe
            // 
            this.lbltsellplan_employe.AutoSize = true;
            this.lbltsellplan_employe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_employe.Location = new System.Drawing.Point(14, 168);
            this.lbltsellplan_employe.Name = "lbltsellplan_employe";
            this.lbltsellplan_employe.Size = new System.Drawing.Size(49, 14);
            this.lbltsellplan_employe.TabIndex = 540;
            this.lbltsellplan_employe.Text = "业务员";
            // 
            // stxtsellplan_employe
            // 
            this.stxtsellplan_employe.AmountPoint = 3;
            this.stxtsellplan_employe.CurrentRowIndex = 0;
            this.stxtsellplan_employe.DateFormatString = null;
            this.stxtsellplan_employe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellplan_employe.DropDownHeight = 1;
            this.stxtsellplan_employe.DropDownWidth = 121;
            this.stxtsellplan_employe.DtblData = null;
            this.stxtsellplan_employe.DtblDataSave = null;
            this.stxtsellplan_employe.FormattingEnabled = true;
            this.stxtsellplan_employe.FrmID = "";
            this.stxtsellplan_employe.IntegralHeight = false;
            this.stxtsellplan_employe.ItemHeight = 17;
            this.stxtsellplan_employe.Location = new System.Drawing.Point(83, 165);
            this.stxtsellplan_employe.Name = "stxtsellplan_employe";
            this.stxtsellplan_employe.Orderby = null;
            this.stxtsellplan_employe.PricePoint = 4;
            this.stxtsellplan_employe.QuantityPoint = 2;
            this.stxtsellplan_employe.SetTitle = null;
            this.stxtsellplan_employe.ShowSelect = false;
            this.stxtsellplan_employe.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_employe.Spacious = false;
            this.stxtsellplan_employe.SpMenu_FG = "";
            this.stxtsellplan_employe.TabIndex = 542;
            this.stxtsellplan_employe.UserLogin = null;
            this.stxtsellplan_employe.UserName = null;
            this.stxtsellplan_employe.UserPas = null;
            this.stxtsellplan_employe.Where = null;
            this.stxtsellplan_employe.DropDownReted += new tsSelectText.clsSelectText.DropDownRet(this.stxtsellplan_employe_DropDownReted);
            // 
            // stxtsellplan_depart
            // 
            this.stxtsellplan_depart.AmountPoint = 3;
            this.stxtsellplan_depart.CurrentRowIndex = 0;
            this.stxtsellplan_depart.DateFormatString = null;
            this.stxtsellplan_depart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellplan_depart.DropDownHeight = 1;
            this.stxtsellplan_depart.DropDownWidth = 121;
            this.stxtsellplan_depart.DtblData = null;
            this.stxtsellplan_depart.DtblDataSave = null;
            this.stxtsellplan_depart.FormattingEnabled = true;
            this.stxtsellplan_depart.FrmID = "";
            this.stxtsellplan_depart.IntegralHeight = false;
            this.stxtsellplan_depart.ItemHeight = 17;
            this.stxtsellplan_depart.Location = new System.Drawing.Point(353, 165);
            this.stxtsellplan_depart.Name = "stxtsellplan_depart";
            this.stxtsellplan_depart.Orderby = null;
            this.stxtsellplan_depart.PricePoint = 4;
            this.stxtsellplan_depart.QuantityPoint = 2;
            this.stxtsellplan_depart.SetTitle = null;
            this.stxtsellplan_depart.ShowSelect = false;
            this.stxtsellplan_depart.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_depart.Spacious = false;
            this.stxtsellplan_depart.SpMenu_FG = "";
            this.stxtsellplan_depart.TabIndex = 541;
            this.stxtsellplan_depart.UserLogin = null;
            this.stxtsellplan_depart.UserName = null;
            this.stxtsellplan_depart.UserPas = null;
            this.stxtsellplan_depart.Where = null;
            // 
            // lbltsellplan_depart
            // 
            this.lbltsellplan_depart.AutoSize = true;
            this.lbltsellplan_depart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_depart.Location = new System.Drawing.Point(284, 168);
            this.lbltsellplan_depart.Name = "lbltsellplan_depart";
            this.lbltsellplan_depart.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_depart.TabIndex = 539;
            this.lbltsellplan_depart.Text = "部门";
            // 
            // cbotsellplan_year
            // 
            this.cbotsellplan_year.ComboBoxHeight = 17;
            this.cbotsellplan_year.DropDownHeight = 138;
            this.cbotsellplan_year.DropDownWidth = 121;
            this.cbotsellplan_year.FormattingEnabled = true;
            this.cbotsellplan_year.ItemDropDownHeight = 17;
            this.cbotsellplan_year.Location = new System.Drawing.Point(83, 136);
            this.cbotsellplan_year.Name = "cbotsellplan_year";
            this.cbotsellplan_year.Size = new System.Drawing.Size(188, 23);
            this.cbotsellplan_year.TabIndex = 534;
            // 
            // cbotsellplan_type
            // 
            this.cbotsellplan_type.ComboBoxHeight = 17;
            this.cbotsellplan_type.DropDownHeight = 138;
            this.cbotsellplan_type.DropDownWidth = 121;
            this.cbotsellplan_type.FormattingEnabled = true;
            this.cbotsellplan_type.ItemDropDownHeight = 17;
            this.cbotsellplan_type.Location = new System.Drawing.Point(353, 107);
            this.cbotsellplan_type.Name = "cbotsellplan_type";
            this.cbotsellplan_type.Size = new System.Drawing.Size(188, 23);
            this.cbotsellplan_type.TabIndex = 532;
            // 
            // lbltsellplan_year
            // 
            this.lbltsellplan_year.AutoSize = true;
            this.lbltsellplan_year.Location = new System.Drawing.Point(14, 139);
            this.lbltsellplan_year.Name = "lbltsellplan_year";
            this.lbltsellplan_year.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_year.TabIndex = 530;
            this.lbltsellplan_year.Text = "计划年度";
            // 
            // lbltsellplan_type
            // 
            this.lbltsellplan_type.AutoSize = true;
            this.lbltsellplan_type.Location = new System.Drawing.Point(284, 110);
            this.lbltsellplan_type.Name = "lbltsellplan_type";
            this.lbltsellplan_type.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_type.TabIndex = 529;
            this.lbltsellplan_type.Text = "计划类型";
            // 
            // cbotsellplan_region
            // 
            this.cbotsellplan_region.ComboBoxHeight = 17;
            this.cbotsellplan_region.DropDownHeight = 138;
            this.cbotsellplan_region.DropDownWidth = 121;
            this.cbotsellplan_region.FormattingEnabled = true;
            this.cbotsellplan_region.ItemDropDownHeight = 17;
            this.cbotsellplan_region.Location = new System.Drawing.Point(353, 136);
            this.cbotsellplan_region.Name = "cbotsellplan_region";
            this.cbotsellplan_region.Size = new System.Drawing.Size(188, 23);
            this.cbotsellplan_region.TabIndex = 548;
            // 
            // lbltsellplan_region
            // 
            this.lbltsellplan_region.AutoSize = true;
            this.lbltsellplan_region.Location = new System.Drawing.Point(284, 139);
            this.lbltsellplan_region.Name = "lbltsellplan_region";
            this.lbltsellplan_region.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_region.TabIndex = 547;
            this.lbltsellplan_region.Text = "计划区间";
            // 
            // dtetsellplan_dateEnd
            // 
            this.dtetsellplan_dateEnd.Location = new System.Drawing.Point(353, 78);
            this.dtetsellplan_dateEnd.Name = "dtetsellplan_dateEnd";
            this.dtetsellplan_dateEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellplan_dateEnd.TabIndex = 556;
            // 
            // lbltsellplan_dateEnd
            // 
            this.lbltsellplan_dateEnd.AutoSize = true;
            this.lbltsellplan_dateEnd.Location = new System.Drawing.Point(284, 81);
            this.lbltsellplan_dateEnd.Name = "lbltsellplan_dateEnd";
            this.lbltsellplan_dateEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellplan_dateEnd.TabIndex = 555;
            this.lbltsellplan_dateEnd.Text = "至";
            // 
            // dtetsellplan_dateBegin
            // 
            this.dtetsellplan_dateBegin.Location = new System.Drawing.Point(83, 78);
            this.dtetsellplan_dateBegin.Name = "dtetsellplan_dateBegin";
            this.dtetsellplan_dateBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellplan_dateBegin.TabIndex = 554;
            // 
            // lbltsellplan_dateBegin
            // 
            this.lbltsellplan_dateBegin.AutoSize = true;
            this.lbltsellplan_dateBegin.Location = new System.Drawing.Point(14, 81);
            this.lbltsellplan_dateBegin.Name = "lbltsellplan_dateBegin";
            this.lbltsellplan_dateBegin.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_dateBegin.TabIndex = 553;
            this.lbltsellplan_dateBegin.Text = "日期";
            // 
            // lbltsellplan_no
            // 
            this.lbltsellplan_no.AutoSize = true;
            this.lbltsellplan_no.Location = new System.Drawing.Point(14, 52);
            this.lbltsellplan_no.Name = "lbltsellplan_no";
            this.lbltsellplan_no.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_no.TabIndex = 549;
            this.lbltsellplan_no.Text = "单号";
            // 
            // stxtsellplan_no
            // 
            this.stxtsellplan_no.AmountPoint = 3;
            this.stxtsellplan_no.CurrentRowIndex = 0;
            this.stxtsellplan_no.DateFormatString = null;
            this.stxtsellplan_no.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellplan_no.DropDownHeight = 1;
            this.stxtsellplan_no.DropDownWidth = 121;
            this.stxtsellplan_no.DtblData = null;
            this.stxtsellplan_no.DtblDataSave = null;
            this.stxtsellplan_no.FormattingEnabled = true;
            this.stxtsellplan_no.FrmID = "";
            this.stxtsellplan_no.IntegralHeight = false;
            this.stxtsellplan_no.ItemHeight = 17;
            this.stxtsellplan_no.Location = new System.Drawing.Point(83, 49);
            this.stxtsellplan_no.Name = "stxtsellplan_no";
            this.stxtsellplan_no.Orderby = null;
            this.stxtsellplan_no.PricePoint = 4;
            this.stxtsellplan_no.QuantityPoint = 2;
            this.stxtsellplan_no.SetTitle = null;
            this.stxtsellplan_no.ShowSelect = false;
            this.stxtsellplan_no.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_no.Spacious = false;
            this.stxtsellplan_no.SpMenu_FG = "";
            this.stxtsellplan_no.TabIndex = 550;
            this.stxtsellplan_no.UserLogin = null;
            this.stxtsellplan_no.UserName = null;
            this.stxtsellplan_no.UserPas = null;
            this.stxtsellplan_no.Where = null;
            // 
            // cbotsellplan_state
            // 
            this.cbotsellplan_state.ComboBoxHeight = 17;
            this.cbotsellplan_state.DropDownHeight = 138;
            this.cbotsellplan_state.DropDownWidth = 121;
            this.cbotsellplan_state.Enabled = false;
            this.cbotsellplan_state.FormattingEnabled = true;
            this.cbotsellplan_state.ItemDropDownHeight = 17;
            this.cbotsellplan_state.Location = new System.Drawing.Point(83, 194);
            this.cbotsellplan_state.Name = "cbotsellplan_state";
            this.cbotsellplan_state.Size = new System.Drawing.Size(188, 23);
            this.cbotsellplan_state.TabIndex = 558;
            this.cbotsellplan_state.Text = "已审核";
            // 
            // lbltsellplan_state
            // 
            this.lbltsellplan_state.AutoSize = true;
            this.lbltsellplan_state.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_state.Location = new System.Drawing.Point(14, 197);
            this.lbltsellplan_state.Name = "lbltsellplan_state";
            this.lbltsellplan_state.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_state.TabIndex = 557;
            this.lbltsellplan_state.Text = "状态";
            // 
            // frmOrderToPlanBrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 349);
            this.Controls.Add(this.cbotsellplan_state);
            this.Controls.Add(this.lbltsellplan_state);
            this.Controls.Add(this.dtetsellplan_dateEnd);
            this.Controls.Add(this.lbltsellplan_dateEnd);
            this.Controls.Add(this.dtetsellplan_dateBegin);
            this.Controls.Add(this.lbltsellplan_dateBegin);
            this.Controls.Add(this.lbltsellplan_no);
            this.Controls.Add(this.stxtsellplan_no);
            this.Controls.Add(this.cbotsellplan_region);
            this.Controls.Add(this.lbltsellplan_region);
            this.Controls.Add(this.lbltsellplan_actuator);
            this.Controls.Add(this.stxtsellplan_actuator);
            this.Controls.Add(this.lbltsellplan_employe);
            this.Controls.Add(this.stxtsellplan_employe);
            this.Controls.Add(this.stxtsellplan_depart);
            this.Controls.Add(this.lbltsellplan_depart);
            this.Controls.Add(this.cbotsellplan_year);
            this.Controls.Add(this.cbotsellplan_type);
            this.Controls.Add(this.lbltsellplan_year);
            this.Controls.Add(this.lbltsellplan_type);
            this.Controls.Add(this.lbltsellplan_branch);
            this.Controls.Add(this.stxtsellplan_branch);
            this.Controls.Add(this.tlsTs);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmOrderToPlanBrow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "引用销售计划条件输入";
            this.Load += new System.EventHandler(this.frmOrderToPlanBrow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderToPlanBrow_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOrderToPlanBrow_KeyDown);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_branch, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_branch, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_type, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_year, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_type, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_year, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_employe, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_actuator, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_actuator, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_region, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_region, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_no, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_no, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_dateBegin, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_dateBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_dateEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_dateEnd, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_state, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_state, 0);
            this.tlsTs.ResumeLayout(false);
            this.tlsTs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tlsTs;
        private System.Windows.Forms.ToolStripButton tlsTsAdd;
        private System.Windows.Forms.ToolStripButton tlsTsChanged;
        private System.Windows.Forms.ToolStripButton tlsTsDelete;
        private System.Windows.Forms.ToolStripButton tlsTsBrow;
        private System.Windows.Forms.ToolStripButton tlsPrint;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp1;
        private System.Windows.Forms.ToolStripButton tlsTsSave;
        private System.Windows.Forms.ToolStripButton tlsTsOk;
        private System.Windows.Forms.ToolStripButton tlsTsCancel;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp2;
        private System.Windows.Forms.ToolStripButton tlsTsClose;
        private System.Windows.Forms.ToolStripButton tlsTsE1;
        private System.Windows.Forms.ToolStripButton tlsTsE2;
        private System.Windows.Forms.ToolStripButton tlsTsE3;
        private System.Windows.Forms.ToolStripButton tlsTsE4;
        private System.Windows.Forms.ToolStripButton tlsTsE5;
        private System.Windows.Forms.ToolStripButton tlsTsE6;
        private System.Windows.Forms.ToolStripButton tlsTsE7;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp3;
        private System.Windows.Forms.ToolStripButton tlsTsFirst;
        private System.Windows.Forms.ToolStripButton tlsTsProve;
        private System.Windows.Forms.ToolStripButton tlsTsNext;
        private System.Windows.Forms.ToolStripButton tlsTsLast;
        private System.Windows.Forms.ToolStripButton tlsTsInvalid;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp4;
        private System.Windows.Forms.ToolStripButton tlsTsApproval;
        private System.Windows.Forms.ToolStripButton tlsTsClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lbltsellplan_branch;
        private tsSelectText.clsSelectText stxtsellplan_branch;
        private System.Windows.Forms.Label lbltsellplan_actuator;
        private tsSelectText.clsSelectText stxtsellplan_actuator;
        private System.Windows.Forms.Label lbltsellplan_employe;
        private tsSelectText.clsSelectText stxtsellplan_employe;
        private tsSelectText.clsSelectText stxtsellplan_depart;
        private System.Windows.Forms.Label lbltsellplan_depart;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellplan_year;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellplan_type;
        private System.Windows.Forms.Label lbltsellplan_year;
        private System.Windows.Forms.Label lbltsellplan_type;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellplan_region;
        private System.Windows.Forms.Label lbltsellplan_region;
        private System.Windows.Forms.DateTimePicker dtetsellplan_dateEnd;
        private System.Windows.Forms.Label lbltsellplan_dateEnd;
        private System.Windows.Forms.DateTimePicker dtetsellplan_dateBegin;
        private System.Windows.Forms.Label lbltsellplan_dateBegin;
        private System.Windows.Forms.Label lbltsellplan_no;
        private tsSelectText.clsSelectText stxtsellplan_no;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellplan_state;
        private System.Windows.Forms.Label lbltsellplan_state;
    }
}
