namespace tsSellUI
{
    partial class frmSOrderSBrow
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSOrderSBrow));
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
            this.lbltsellorder_no = new System.Windows.Forms.Label();
            this.lbltsellorder_state = new System.Windows.Forms.Label();
            this.cbotsellorder_state = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.dtetsellorder_dateEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellorder_dateEnd = new System.Windows.Forms.Label();
            this.dtetsellorder_dateBegin = new System.Windows.Forms.DateTimePicker();
            this.lbltsellorder_dateBegin = new System.Windows.Forms.Label();
            this.stxtsellorder_no = new tsSelectText.clsSelectText();
            this.dtetsellorder_timeEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellorder_timeEnd = new System.Windows.Forms.Label();
            this.lbltsellorder_made = new System.Windows.Forms.Label();
            this.stxtsellorder_made = new tsSelectText.clsSelectText();
            this.lbltsellorder_timeBegin = new System.Windows.Forms.Label();
            this.dtetsellorder_timeBegin = new System.Windows.Forms.DateTimePicker();
            this.stxtsellorder_approver = new tsSelectText.clsSelectText();
            this.lbltsellorder_approver = new System.Windows.Forms.Label();
            this.cbotsellorder_clearing = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellorder_clearing = new System.Windows.Forms.Label();
            this.stxtsellorder_customer = new tsSelectText.clsSelectText();
            this.lbltsellorder_customer = new System.Windows.Forms.Label();
            this.lbltsellorder_employe = new System.Windows.Forms.Label();
            this.stxtsellorder_employe = new tsSelectText.clsSelectText();
            this.stxtsellorder_depart = new tsSelectText.clsSelectText();
            this.lbltsellorder_depart = new System.Windows.Forms.Label();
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
            // lbltsellorder_no
            // 
            this.lbltsellorder_no.AutoSize = true;
            this.lbltsellorder_no.Location = new System.Drawing.Point(14, 50);
            this.lbltsellorder_no.Name = "lbltsellorder_no";
            this.lbltsellorder_no.Size = new System.Drawing.Size(35, 14);
            this.lbltsellorder_no.TabIndex = 503;
            this.lbltsellorder_no.Text = "单号";
            // 
            // lbltsellorder_state
            // 
            this.lbltsellorder_state.AutoSize = true;
            this.lbltsellorder_state.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellorder_state.Location = new System.Drawing.Point(282, 50);
            this.lbltsellorder_state.Name = "lbltsellorder_state";
            this.lbltsellorder_state.Size = new System.Drawing.Size(35, 14);
            this.lbltsellorder_state.TabIndex = 506;
            this.lbltsellorder_state.Text = "状态";
            // 
            // cbotsellorder_state
            // 
            this.cbotsellorder_state.ComboBoxHeight = 17;
            this.cbotsellorder_state.DropDownHeight = 138;
            this.cbotsellorder_state.DropDownWidth = 121;
            this.cbotsellorder_state.FormattingEnabled = true;
            this.cbotsellorder_state.ItemDropDownHeight = 17;
            this.cbotsellorder_state.Location = new System.Drawing.Point(351, 47);
            this.cbotsellorder_state.Name = "cbotsellorder_state";
            this.cbotsellorder_state.Size = new System.Drawing.Size(188, 23);
            this.cbotsellorder_state.TabIndex = 507;
            // 
            // dtetsellorder_dateEnd
            // 
            this.dtetsellorder_dateEnd.Location = new System.Drawing.Point(351, 75);
            this.dtetsellorder_dateEnd.Name = "dtetsellorder_dateEnd";
            this.dtetsellorder_dateEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellorder_dateEnd.TabIndex = 525;
            // 
            // lbltsellorder_dateEnd
            // 
            this.lbltsellorder_dateEnd.AutoSize = true;
            this.lbltsellorder_dateEnd.Location = new System.Drawing.Point(282, 78);
            this.lbltsellorder_dateEnd.Name = "lbltsellorder_dateEnd";
            this.lbltsellorder_dateEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellorder_dateEnd.TabIndex = 524;
            this.lbltsellorder_dateEnd.Text = "至";
            // 
            // dtetsellorder_dateBegin
            // 
            this.dtetsellorder_dateBegin.Location = new System.Drawing.Point(81, 75);
            this.dtetsellorder_dateBegin.Name = "dtetsellorder_dateBegin";
            this.dtetsellorder_dateBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellorder_dateBegin.TabIndex = 523;
            // 
            // lbltsellorder_dateBegin
            // 
            this.lbltsellorder_dateBegin.AutoSize = true;
            this.lbltsellorder_dateBegin.Location = new System.Drawing.Point(14, 79);
            this.lbltsellorder_dateBegin.Name = "lbltsellorder_dateBegin";
            this.lbltsellorder_dateBegin.Size = new System.Drawing.Size(35, 14);
            this.lbltsellorder_dateBegin.TabIndex = 522;
            this.lbltsellorder_dateBegin.Text = "日期";
            // 
            // stxtsellorder_no
            // 
            this.stxtsellorder_no.AmountPoint = 3;
            this.stxtsellorder_no.CurrentRowIndex = 0;
            this.stxtsellorder_no.DateFormatString = null;
            this.stxtsellorder_no.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellorder_no.DropDownHeight = 1;
            this.stxtsellorder_no.DropDownWidth = 121;
            this.stxtsellorder_no.DtblData = null;
            this.stxtsellorder_no.DtblDataSave = null;
            this.stxtsellorder_no.FormattingEnabled = true;
            this.stxtsellorder_no.FrmID = "";
            this.stxtsellorder_no.IntegralHeight = false;
            this.stxtsellorder_no.ItemHeight = 17;
            this.stxtsellorder_no.Location = new System.Drawing.Point(81, 47);
            this.stxtsellorder_no.Name = "stxtsellorder_no";
            this.stxtsellorder_no.Orderby = null;
            this.stxtsellorder_no.PricePoint = 4;
            this.stxtsellorder_no.QuantityPoint = 2;
            this.stxtsellorder_no.SetTitle = null;
            this.stxtsellorder_no.Size = new System.Drawing.Size(188, 23);
            this.stxtsellorder_no.Spacious = false;
            this.stxtsellorder_no.SpMenu_FG = "";
            this.stxtsellorder_no.TabIndex = 526;
            this.stxtsellorder_no.UserLogin = null;
            this.stxtsellorder_no.UserName = null;
            this.stxtsellorder_no.UserPas = null;
            this.stxtsellorder_no.Where = null;
            // 
            // dtetsellorder_timeEnd
            // 
            this.dtetsellorder_timeEnd.Location = new System.Drawing.Point(351, 104);
            this.dtetsellorder_timeEnd.Name = "dtetsellorder_timeEnd";
            this.dtetsellorder_timeEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellorder_timeEnd.TabIndex = 563;
            // 
            // lbltsellorder_timeEnd
            // 
            this.lbltsellorder_timeEnd.AutoSize = true;
            this.lbltsellorder_timeEnd.Location = new System.Drawing.Point(282, 109);
            this.lbltsellorder_timeEnd.Name = "lbltsellorder_timeEnd";
            this.lbltsellorder_timeEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellorder_timeEnd.TabIndex = 562;
            this.lbltsellorder_timeEnd.Text = "至";
            // 
            // lbltsellorder_made
            // 
            this.lbltsellorder_made.AutoSize = true;
            this.lbltsellorder_made.Location = new System.Drawing.Point(282, 136);
            this.lbltsellorder_made.Name = "lbltsellorder_made";
            this.lbltsellorder_made.Size = new System.Drawing.Size(49, 14);
            this.lbltsellorder_made.TabIndex = 560;
            this.lbltsellorder_made.Text = "制单人";
            // 
            // stxtsellorder_made
            // 
            this.stxtsellorder_made.AmountPoint = 3;
            this.stxtsellorder_made.CurrentRowIndex = 0;
            this.stxtsellorder_made.DateFormatString = null;
            this.stxtsellorder_made.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellorder_made.DropDownHeight = 1;
            this.stxtsellorder_made.DropDownWidth = 121;
            this.stxtsellorder_made.DtblData = null;
            this.stxtsellorder_made.DtblDataSave = null;
            this.stxtsellorder_made.FormattingEnabled = true;
            this.stxtsellorder_made.FrmID = "";
            this.stxtsellorder_made.IntegralHeight = false;
            this.stxtsellorder_made.ItemHeight = 17;
            this.stxtsellorder_made.Location = new System.Drawing.Point(351, 133);
            this.stxtsellorder_made.Name = "stxtsellorder_made";
            this.stxtsellorder_made.Orderby = null;
            this.stxtsellorder_made.PricePoint = 4;
            this.stxtsellorder_made.QuantityPoint = 2;
            this.stxtsellorder_made.SetTitle = null;
            this.stxtsellorder_made.Size = new System.Drawing.Size(188, 23);
            this.stxtsellorder_made.Spacious = false;
            this.stxtsellorder_made.SpMenu_FG = "";
            this.stxtsellorder_made.TabIndex = 561;
            this.stxtsellorder_made.UserLogin = null;
            this.stxtsellorder_made.UserName = null;
            this.stxtsellorder_made.UserPas = null;
            this.stxtsellorder_made.Where = null;
            // 
            // lbltsellorder_timeBegin
            // 
            this.lbltsellorder_timeBegin.AutoSize = true;
            this.lbltsellorder_timeBegin.BackColor = System.Drawing.Color.Transparent;
            this.lbltsellorder_timeBegin.Location = new System.Drawing.Point(14, 109);
            this.lbltsellorder_timeBegin.Name = "lbltsellorder_timeBegin";
            this.lbltsellorder_timeBegin.Size = new System.Drawing.Size(63, 14);
            this.lbltsellorder_timeBegin.TabIndex = 556;
            this.lbltsellorder_timeBegin.Text = "审核时间";
            // 
            // dtetsellorder_timeBegin
            // 
            this.dtetsellorder_timeBegin.Location = new System.Drawing.Point(81, 104);
            this.dtetsellorder_timeBegin.Name = "dtetsellorder_timeBegin";
            this.dtetsellorder_timeBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellorder_timeBegin.TabIndex = 559;
            // 
            // stxtsellorder_approver
            // 
            this.stxtsellorder_approver.AmountPoint = 3;
            this.stxtsellorder_approver.CurrentRowIndex = 0;
            this.stxtsellorder_approver.DateFormatString = null;
            this.stxtsellorder_approver.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellorder_approver.DropDownHeight = 1;
            this.stxtsellorder_approver.DropDownWidth = 121;
            this.stxtsellorder_approver.DtblData = null;
            this.stxtsellorder_approver.DtblDataSave = null;
            this.stxtsellorder_approver.FormattingEnabled = true;
            this.stxtsellorder_approver.FrmID = "";
            this.stxtsellorder_approver.IntegralHeight = false;
            this.stxtsellorder_approver.ItemHeight = 17;
            this.stxtsellorder_approver.Location = new System.Drawing.Point(81, 133);
            this.stxtsellorder_approver.Name = "stxtsellorder_approver";
            this.stxtsellorder_approver.Orderby = null;
            this.stxtsellorder_approver.PricePoint = 4;
            this.stxtsellorder_approver.QuantityPoint = 2;
            this.stxtsellorder_approver.SetTitle = null;
            this.stxtsellorder_approver.Size = new System.Drawing.Size(188, 23);
            this.stxtsellorder_approver.Spacious = false;
            this.stxtsellorder_approver.SpMenu_FG = "";
            this.stxtsellorder_approver.TabIndex = 558;
            this.stxtsellorder_approver.UserLogin = null;
            this.stxtsellorder_approver.UserName = null;
            this.stxtsellorder_approver.UserPas = null;
            this.stxtsellorder_approver.Where = null;
            // 
            // lbltsellorder_approver
            // 
            this.lbltsellorder_approver.AutoSize = true;
            this.lbltsellorder_approver.Location = new System.Drawing.Point(14, 138);
            this.lbltsellorder_approver.Name = "lbltsellorder_approver";
            this.lbltsellorder_approver.Size = new System.Drawing.Size(49, 14);
            this.lbltsellorder_approver.TabIndex = 557;
            this.lbltsellorder_approver.Text = "审核人";
            // 
            // cbotsellorder_clearing
            // 
            this.cbotsellorder_clearing.ComboBoxHeight = 17;
            this.cbotsellorder_clearing.DropDownHeight = 138;
            this.cbotsellorder_clearing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotsellorder_clearing.DropDownWidth = 121;
            this.cbotsellorder_clearing.FormattingEnabled = true;
            this.cbotsellorder_clearing.ItemDropDownHeight = 17;
            this.cbotsellorder_clearing.Location = new System.Drawing.Point(351, 162);
            this.cbotsellorder_clearing.Name = "cbotsellorder_clearing";
            this.cbotsellorder_clearing.Size = new System.Drawing.Size(188, 23);
            this.cbotsellorder_clearing.TabIndex = 555;
            // 
            // lbltsellorder_clearing
            // 
            this.lbltsellorder_clearing.AutoSize = true;
            this.lbltsellorder_clearing.Location = new System.Drawing.Point(282, 165);
            this.lbltsellorder_clearing.Name = "lbltsellorder_clearing";
            this.lbltsellorder_clearing.Size = new System.Drawing.Size(63, 14);
            this.lbltsellorder_clearing.TabIndex = 554;
            this.lbltsellorder_clearing.Text = "结算方式";
            // 
            // stxtsellorder_customer
            // 
            this.stxtsellorder_customer.AmountPoint = 3;
            this.stxtsellorder_customer.CurrentRowIndex = 0;
            this.stxtsellorder_customer.DateFormatString = null;
            this.stxtsellorder_customer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellorder_customer.DropDownHeight = 1;
            this.stxtsellorder_customer.DropDownWidth = 121;
            this.stxtsellorder_customer.DtblData = null;
            this.stxtsellorder_customer.DtblDataSave = null;
            this.stxtsellorder_customer.FormattingEnabled = true;
            this.stxtsellorder_customer.FrmID = "";
            this.stxtsellorder_customer.IntegralHeight = false;
            this.stxtsellorder_customer.ItemHeight = 17;
            this.stxtsellorder_customer.Location = new System.Drawing.Point(81, 162);
            this.stxtsellorder_customer.Name = "stxtsellorder_customer";
            this.stxtsellorder_customer.Orderby = null;
            this.stxtsellorder_customer.PricePoint = 4;
            this.stxtsellorder_customer.QuantityPoint = 2;
            this.stxtsellorder_customer.SetTitle = null;
            this.stxtsellorder_customer.Size = new System.Drawing.Size(188, 23);
            this.stxtsellorder_customer.Spacious = false;
            this.stxtsellorder_customer.SpMenu_FG = "";
            this.stxtsellorder_customer.TabIndex = 553;
            this.stxtsellorder_customer.UserLogin = null;
            this.stxtsellorder_customer.UserName = null;
            this.stxtsellorder_customer.UserPas = null;
            this.stxtsellorder_customer.Where = null;
            // 
            // lbltsellorder_customer
            // 
            this.lbltsellorder_customer.AutoSize = true;
            this.lbltsellorder_customer.Location = new System.Drawing.Point(14, 168);
            this.lbltsellorder_customer.Name = "lbltsellorder_customer";
            this.lbltsellorder_customer.Size = new System.Drawing.Size(35, 14);
            this.lbltsellorder_customer.TabIndex = 552;
            this.lbltsellorder_customer.Text = "客户";
            // 
            // lbltsellorder_employe
            // 
            this.lbltsellorder_employe.AutoSize = true;
            this.lbltsellorder_employe.Location = new System.Drawing.Point(14, 197);
            this.lbltsellorder_employe.Name = "lbltsellorder_employe";
            this.lbltsellorder_employe.Size = new System.Drawing.Size(49, 14);
            this.lbltsellorder_employe.TabIndex = 549;
            this.lbltsellorder_employe.Text = "业务员";
            // 
            // stxtsellorder_employe
            // 
            this.stxtsellorder_employe.AmountPoint = 3;
            this.stxtsellorder_employe.CurrentRowIndex = 0;
            this.stxtsellorder_employe.DateFormatString = null;
            this.stxtsellorder_employe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellorder_employe.DropDownHeight = 1;
            this.stxtsellorder_employe.DropDownWidth = 121;
            this.stxtsellorder_employe.DtblData = null;
            this.stxtsellorder_employe.DtblDataSave = null;
            this.stxtsellorder_employe.FormattingEnabled = true;
            this.stxtsellorder_employe.FrmID = "";
            this.stxtsellorder_employe.IntegralHeight = false;
            this.stxtsellorder_employe.ItemHeight = 17;
            this.stxtsellorder_employe.Location = new System.Drawing.Point(81, 190);
            this.stxtsellorder_employe.Name = "stxtsellorder_employe";
            this.stxtsellorder_employe.Orderby = null;
            this.stxtsellorder_employe.PricePoint = 4;
            this.stxtsellorder_employe.QuantityPoint = 2;
            this.stxtsellorder_employe.SetTitle = null;
            this.stxtsellorder_employe.Size = new System.Drawing.Size(188, 23);
            this.stxtsellorder_employe.Spacious = false;
            this.stxtsellorder_employe.SpMenu_FG = "";
            this.stxtsellorder_employe.TabIndex = 551;
            this.stxtsellorder_employe.UserLogin = null;
            this.stxtsellorder_employe.UserName = null;
            this.stxtsellorder_employe.UserPas = null;
            this.stxtsellorder_employe.Where = null;
            this.stxtsellorder_employe.DropDownReted += new tsSelectText.clsSelectText.DropDownRet(this.stxtsellorder_employe_DropDownReted);
            // 
            // stxtsellorder_depart
            // 
            this.stxtsellorder_depart.AmountPoint = 3;
            this.stxtsellorder_depart.CurrentRowIndex = 0;
            this.stxtsellorder_depart.DateFormatString = null;
            this.stxtsellorder_depart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellorder_depart.DropDownHeight = 1;
            this.stxtsellorder_depart.DropDownWidth = 121;
            this.stxtsellorder_depart.DtblData = null;
            this.stxtsellorder_depart.DtblDataSave = null;
            this.stxtsellorder_depart.FormattingEnabled = true;
            this.stxtsellorder_depart.FrmID = "";
            this.stxtsellorder_depart.IntegralHeight = false;
            this.stxtsellorder_depart.ItemHeight = 17;
            this.stxtsellorder_depart.Location = new System.Drawing.Point(351, 191);
            this.stxtsellorder_depart.Name = "stxtsellorder_depart";
            this.stxtsellorder_depart.Orderby = null;
            this.stxtsellorder_depart.PricePoint = 4;
            this.stxtsellorder_depart.QuantityPoint = 2;
            this.stxtsellorder_depart.SetTitle = null;
            this.stxtsellorder_depart.Size = new System.Drawing.Size(188, 23);
            this.stxtsellorder_depart.Spacious = false;
            this.stxtsellorder_depart.SpMenu_FG = "";
            this.stxtsellorder_depart.TabIndex = 550;
            this.stxtsellorder_depart.UserLogin = null;
            this.stxtsellorder_depart.UserName = null;
            this.stxtsellorder_depart.UserPas = null;
            this.stxtsellorder_depart.Where = null;
            // 
            // lbltsellorder_depart
            // 
            this.lbltsellorder_depart.AutoSize = true;
            this.lbltsellorder_depart.Location = new System.Drawing.Point(282, 193);
            this.lbltsellorder_depart.Name = "lbltsellorder_depart";
            this.lbltsellorder_depart.Size = new System.Drawing.Size(35, 14);
            this.lbltsellorder_depart.TabIndex = 548;
            this.lbltsellorder_depart.Text = "部门";
            // 
            // frmSOrderSBrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 349);
            this.Controls.Add(this.dtetsellorder_timeEnd);
            this.Controls.Add(this.lbltsellorder_timeEnd);
            this.Controls.Add(this.lbltsellorder_made);
            this.Controls.Add(this.stxtsellorder_made);
            this.Controls.Add(this.lbltsellorder_timeBegin);
            this.Controls.Add(this.dtetsellorder_timeBegin);
            this.Controls.Add(this.stxtsellorder_approver);
            this.Controls.Add(this.lbltsellorder_approver);
            this.Controls.Add(this.cbotsellorder_clearing);
            this.Controls.Add(this.lbltsellorder_clearing);
            this.Controls.Add(this.stxtsellorder_customer);
            this.Controls.Add(this.lbltsellorder_customer);
            this.Controls.Add(this.lbltsellorder_employe);
            this.Controls.Add(this.stxtsellorder_employe);
            this.Controls.Add(this.stxtsellorder_depart);
            this.Controls.Add(this.lbltsellorder_depart);
            this.Controls.Add(this.stxtsellorder_no);
            this.Controls.Add(this.dtetsellorder_dateEnd);
            this.Controls.Add(this.lbltsellorder_dateEnd);
            this.Controls.Add(this.dtetsellorder_dateBegin);
            this.Controls.Add(this.lbltsellorder_dateBegin);
            this.Controls.Add(this.lbltsellorder_no);
            this.Controls.Add(this.lbltsellorder_state);
            this.Controls.Add(this.cbotsellorder_state);
            this.Controls.Add(this.tlsTs);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSOrderSBrow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条件输入";
            this.Load += new System.EventHandler(this.frmSOrderSBrow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSOrderSBrow_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSOrderSBrow_KeyDown);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.cbotsellorder_state, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_state, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_no, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_dateBegin, 0);
            this.Controls.SetChildIndex(this.dtetsellorder_dateBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_dateEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellorder_dateEnd, 0);
            this.Controls.SetChildIndex(this.stxtsellorder_no, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellorder_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellorder_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_customer, 0);
            this.Controls.SetChildIndex(this.stxtsellorder_customer, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_clearing, 0);
            this.Controls.SetChildIndex(this.cbotsellorder_clearing, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_approver, 0);
            this.Controls.SetChildIndex(this.stxtsellorder_approver, 0);
            this.Controls.SetChildIndex(this.dtetsellorder_timeBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_timeBegin, 0);
            this.Controls.SetChildIndex(this.stxtsellorder_made, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_made, 0);
            this.Controls.SetChildIndex(this.lbltsellorder_timeEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellorder_timeEnd, 0);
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
        private System.Windows.Forms.Label lbltsellorder_no;
        private System.Windows.Forms.Label lbltsellorder_state;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellorder_state;
        private System.Windows.Forms.DateTimePicker dtetsellorder_dateEnd;
        private System.Windows.Forms.Label lbltsellorder_dateEnd;
        private System.Windows.Forms.DateTimePicker dtetsellorder_dateBegin;
        private System.Windows.Forms.Label lbltsellorder_dateBegin;
        private tsSelectText.clsSelectText stxtsellorder_no;
        private System.Windows.Forms.DateTimePicker dtetsellorder_timeEnd;
        private System.Windows.Forms.Label lbltsellorder_timeEnd;
        private System.Windows.Forms.Label lbltsellorder_made;
        private tsSelectText.clsSelectText stxtsellorder_made;
        private System.Windows.Forms.Label lbltsellorder_timeBegin;
        private System.Windows.Forms.DateTimePicker dtetsellorder_timeBegin;
        private tsSelectText.clsSelectText stxtsellorder_approver;
        private System.Windows.Forms.Label lbltsellorder_approver;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellorder_clearing;
        private System.Windows.Forms.Label lbltsellorder_clearing;
        private tsSelectText.clsSelectText stxtsellorder_customer;
        private System.Windows.Forms.Label lbltsellorder_customer;
        private System.Windows.Forms.Label lbltsellorder_employe;
        private tsSelectText.clsSelectText stxtsellorder_employe;
        private tsSelectText.clsSelectText stxtsellorder_depart;
        private System.Windows.Forms.Label lbltsellorder_depart;
    }
}
