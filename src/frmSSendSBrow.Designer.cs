namespace tsSellUI
{
    partial class frmSSendSBrow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSSendSBrow));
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
            this.lbltsellsend_no = new System.Windows.Forms.Label();
            this.lbltsellsend_state = new System.Windows.Forms.Label();
            this.cbotsellsend_state = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.dtetsellsend_dateEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellsend_dateEnd = new System.Windows.Forms.Label();
            this.dtetsellsend_dateBegin = new System.Windows.Forms.DateTimePicker();
            this.lbltsellsend_dateBegin = new System.Windows.Forms.Label();
            this.stxtsellsend_no = new tsSelectText.clsSelectText();
            this.dtetsellsend_timeEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellsend_timeEnd = new System.Windows.Forms.Label();
            this.lbltsellsend_type = new System.Windows.Forms.Label();
            this.cbotsellsend_type = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellsend_made = new System.Windows.Forms.Label();
            this.stxtsellsend_made = new tsSelectText.clsSelectText();
            this.lbltsellsend_timeBegin = new System.Windows.Forms.Label();
            this.dtetsellsend_timeBegin = new System.Windows.Forms.DateTimePicker();
            this.stxtsellsend_approve = new tsSelectText.clsSelectText();
            this.lbltsellsend_approve = new System.Windows.Forms.Label();
            this.cbotsellsend_clearing = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellsend_clearing = new System.Windows.Forms.Label();
            this.stxtsellsend_ctno = new tsSelectText.clsSelectText();
            this.lbltsellsend_ctno = new System.Windows.Forms.Label();
            this.lbltsellsend_employe = new System.Windows.Forms.Label();
            this.stxtsellsend_employe = new tsSelectText.clsSelectText();
            this.stxtsellsend_depart = new tsSelectText.clsSelectText();
            this.lbltsellsend_depart = new System.Windows.Forms.Label();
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
            // lbltsellsend_no
            // 
            this.lbltsellsend_no.AutoSize = true;
            this.lbltsellsend_no.Location = new System.Drawing.Point(14, 50);
            this.lbltsellsend_no.Name = "lbltsellsend_no";
            this.lbltsellsend_no.Size = new System.Drawing.Size(35, 14);
            this.lbltsellsend_no.TabIndex = 503;
            this.lbltsellsend_no.Text = "单号";
            // 
            // lbltsellsend_state
            // 
            this.lbltsellsend_state.AutoSize = true;
            this.lbltsellsend_state.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellsend_state.Location = new System.Drawing.Point(282, 50);
            this.lbltsellsend_state.Name = "lbltsellsend_state";
            this.lbltsellsend_state.Size = new System.Drawing.Size(35, 14);
            this.lbltsellsend_state.TabIndex = 506;
            this.lbltsellsend_state.Text = "状态";
            // 
            // cbotsellsend_state
            // 
            this.cbotsellsend_state.ComboBoxHeight = ((uint)(17u));
            this.cbotsellsend_state.DropDownHeight = 138;
            this.cbotsellsend_state.DropDownWidth = 121;
            this.cbotsellsend_state.FormattingEnabled = true;
            this.cbotsellsend_state.ItemDropDownHeight = ((uint)(17u));
            this.cbotsellsend_state.Location = new System.Drawing.Point(351, 47);
            this.cbotsellsend_state.Name = "cbotsellsend_state";
            this.cbotsellsend_state.Size = new System.Drawing.Size(188, 23);
            this.cbotsellsend_state.TabIndex = 507;
            // 
            // dtetsellsend_dateEnd
            // 
            this.dtetsellsend_dateEnd.Location = new System.Drawing.Point(351, 75);
            this.dtetsellsend_dateEnd.Name = "dtetsellsend_dateEnd";
            this.dtetsellsend_dateEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellsend_dateEnd.TabIndex = 525;
            // 
            // lbltsellsend_dateEnd
            // 
            this.lbltsellsend_dateEnd.AutoSize = true;
            this.lbltsellsend_dateEnd.Location = new System.Drawing.Point(282, 78);
            this.lbltsellsend_dateEnd.Name = "lbltsellsend_dateEnd";
            this.lbltsellsend_dateEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellsend_dateEnd.TabIndex = 524;
            this.lbltsellsend_dateEnd.Text = "至";
            // 
            // dtetsellsend_dateBegin
            // 
            this.dtetsellsend_dateBegin.Location = new System.Drawing.Point(81, 75);
            this.dtetsellsend_dateBegin.Name = "dtetsellsend_dateBegin";
            this.dtetsellsend_dateBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellsend_dateBegin.TabIndex = 523;
            // 
            // lbltsellsend_dateBegin
            // 
            this.lbltsellsend_dateBegin.AutoSize = true;
            this.lbltsellsend_dateBegin.Location = new System.Drawing.Point(14, 79);
            this.lbltsellsend_dateBegin.Name = "lbltsellsend_dateBegin";
            this.lbltsellsend_dateBegin.Size = new System.Drawing.Size(35, 14);
            this.lbltsellsend_dateBegin.TabIndex = 522;
            this.lbltsellsend_dateBegin.Text = "日期";
            // 
            // stxtsellsend_no
            // 
            this.stxtsellsend_no.AmountPoint = 3;
            this.stxtsellsend_no.CurrentRowIndex = 0;
            this.stxtsellsend_no.DateFormatString = null;
            this.stxtsellsend_no.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellsend_no.DropDownHeight = 1;
            this.stxtsellsend_no.DropDownWidth = 121;
            this.stxtsellsend_no.DtblData = null;
            this.stxtsellsend_no.DtblDataSave = null;
            this.stxtsellsend_no.FormattingEnabled = true;
            this.stxtsellsend_no.FrmID = "";
            this.stxtsellsend_no.IntegralHeight = false;
            this.stxtsellsend_no.ItemHeight = 17;
            this.stxtsellsend_no.Location = new System.Drawing.Point(81, 47);
            this.stxtsellsend_no.Name = "stxtsellsend_no";
            this.stxtsellsend_no.Orderby = null;
            this.stxtsellsend_no.PricePoint = 4;
            this.stxtsellsend_no.QuantityPoint = 2;
            this.stxtsellsend_no.SetTitle = null;
            this.stxtsellsend_no.Size = new System.Drawing.Size(188, 23);
            this.stxtsellsend_no.Spacious = false;
            this.stxtsellsend_no.SpMenu_FG = "";
            this.stxtsellsend_no.TabIndex = 526;
            this.stxtsellsend_no.UserLogin = null;
            this.stxtsellsend_no.UserName = null;
            this.stxtsellsend_no.UserPas = null;
            this.stxtsellsend_no.Where = null;
            // 
            // dtetsellsend_timeEnd
            // 
            this.dtetsellsend_timeEnd.Location = new System.Drawing.Point(352, 105);
            this.dtetsellsend_timeEnd.Name = "dtetsellsend_timeEnd";
            this.dtetsellsend_timeEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellsend_timeEnd.TabIndex = 624;
            // 
            // lbltsellsend_timeEnd
            // 
            this.lbltsellsend_timeEnd.AutoSize = true;
            this.lbltsellsend_timeEnd.Location = new System.Drawing.Point(283, 108);
            this.lbltsellsend_timeEnd.Name = "lbltsellsend_timeEnd";
            this.lbltsellsend_timeEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellsend_timeEnd.TabIndex = 623;
            this.lbltsellsend_timeEnd.Text = "至";
            // 
            // lbltsellsend_type
            // 
            this.lbltsellsend_type.AutoSize = true;
            this.lbltsellsend_type.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellsend_type.Location = new System.Drawing.Point(283, 136);
            this.lbltsellsend_type.Name = "lbltsellsend_type";
            this.lbltsellsend_type.Size = new System.Drawing.Size(63, 14);
            this.lbltsellsend_type.TabIndex = 621;
            this.lbltsellsend_type.Text = "收款类型";
            // 
            // cbotsellsend_type
            // 
            this.cbotsellsend_type.ComboBoxHeight = ((uint)(17u));
            this.cbotsellsend_type.DropDownHeight = 138;
            this.cbotsellsend_type.DropDownWidth = 121;
            this.cbotsellsend_type.FormattingEnabled = true;
            this.cbotsellsend_type.ItemDropDownHeight = ((uint)(17u));
            this.cbotsellsend_type.Location = new System.Drawing.Point(352, 133);
            this.cbotsellsend_type.Name = "cbotsellsend_type";
            this.cbotsellsend_type.Size = new System.Drawing.Size(188, 23);
            this.cbotsellsend_type.TabIndex = 622;
            // 
            // lbltsellsend_made
            // 
            this.lbltsellsend_made.AutoSize = true;
            this.lbltsellsend_made.Location = new System.Drawing.Point(283, 164);
            this.lbltsellsend_made.Name = "lbltsellsend_made";
            this.lbltsellsend_made.Size = new System.Drawing.Size(49, 14);
            this.lbltsellsend_made.TabIndex = 619;
            this.lbltsellsend_made.Text = "制单人";
            // 
            // stxtsellsend_made
            // 
            this.stxtsellsend_made.AmountPoint = 3;
            this.stxtsellsend_made.CurrentRowIndex = 0;
            this.stxtsellsend_made.DateFormatString = null;
            this.stxtsellsend_made.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellsend_made.DropDownHeight = 1;
            this.stxtsellsend_made.DropDownWidth = 121;
            this.stxtsellsend_made.DtblData = null;
            this.stxtsellsend_made.DtblDataSave = null;
            this.stxtsellsend_made.FormattingEnabled = true;
            this.stxtsellsend_made.FrmID = "";
            this.stxtsellsend_made.IntegralHeight = false;
            this.stxtsellsend_made.ItemHeight = 17;
            this.stxtsellsend_made.Location = new System.Drawing.Point(352, 161);
            this.stxtsellsend_made.Name = "stxtsellsend_made";
            this.stxtsellsend_made.Orderby = null;
            this.stxtsellsend_made.PricePoint = 4;
            this.stxtsellsend_made.QuantityPoint = 2;
            this.stxtsellsend_made.SetTitle = null;
            this.stxtsellsend_made.Size = new System.Drawing.Size(188, 23);
            this.stxtsellsend_made.Spacious = false;
            this.stxtsellsend_made.SpMenu_FG = "";
            this.stxtsellsend_made.TabIndex = 620;
            this.stxtsellsend_made.UserLogin = null;
            this.stxtsellsend_made.UserName = null;
            this.stxtsellsend_made.UserPas = null;
            this.stxtsellsend_made.Where = null;
            // 
            // lbltsellsend_timeBegin
            // 
            this.lbltsellsend_timeBegin.AutoSize = true;
            this.lbltsellsend_timeBegin.BackColor = System.Drawing.Color.Transparent;
            this.lbltsellsend_timeBegin.Location = new System.Drawing.Point(15, 108);
            this.lbltsellsend_timeBegin.Name = "lbltsellsend_timeBegin";
            this.lbltsellsend_timeBegin.Size = new System.Drawing.Size(63, 14);
            this.lbltsellsend_timeBegin.TabIndex = 615;
            this.lbltsellsend_timeBegin.Text = "审核时间";
            // 
            // dtetsellsend_timeBegin
            // 
            this.dtetsellsend_timeBegin.Location = new System.Drawing.Point(82, 104);
            this.dtetsellsend_timeBegin.Name = "dtetsellsend_timeBegin";
            this.dtetsellsend_timeBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellsend_timeBegin.TabIndex = 618;
            // 
            // stxtsellsend_approve
            // 
            this.stxtsellsend_approve.AmountPoint = 3;
            this.stxtsellsend_approve.CurrentRowIndex = 0;
            this.stxtsellsend_approve.DateFormatString = null;
            this.stxtsellsend_approve.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellsend_approve.DropDownHeight = 1;
            this.stxtsellsend_approve.DropDownWidth = 121;
            this.stxtsellsend_approve.DtblData = null;
            this.stxtsellsend_approve.DtblDataSave = null;
            this.stxtsellsend_approve.FormattingEnabled = true;
            this.stxtsellsend_approve.FrmID = "";
            this.stxtsellsend_approve.IntegralHeight = false;
            this.stxtsellsend_approve.ItemHeight = 17;
            this.stxtsellsend_approve.Location = new System.Drawing.Point(82, 161);
            this.stxtsellsend_approve.Name = "stxtsellsend_approve";
            this.stxtsellsend_approve.Orderby = null;
            this.stxtsellsend_approve.PricePoint = 4;
            this.stxtsellsend_approve.QuantityPoint = 2;
            this.stxtsellsend_approve.SetTitle = null;
            this.stxtsellsend_approve.Size = new System.Drawing.Size(188, 23);
            this.stxtsellsend_approve.Spacious = false;
            this.stxtsellsend_approve.SpMenu_FG = "";
            this.stxtsellsend_approve.TabIndex = 617;
            this.stxtsellsend_approve.UserLogin = null;
            this.stxtsellsend_approve.UserName = null;
            this.stxtsellsend_approve.UserPas = null;
            this.stxtsellsend_approve.Where = null;
            // 
            // lbltsellsend_approve
            // 
            this.lbltsellsend_approve.AutoSize = true;
            this.lbltsellsend_approve.Location = new System.Drawing.Point(15, 166);
            this.lbltsellsend_approve.Name = "lbltsellsend_approve";
            this.lbltsellsend_approve.Size = new System.Drawing.Size(49, 14);
            this.lbltsellsend_approve.TabIndex = 616;
            this.lbltsellsend_approve.Text = "审核人";
            // 
            // cbotsellsend_clearing
            // 
            this.cbotsellsend_clearing.ComboBoxHeight = ((uint)(17u));
            this.cbotsellsend_clearing.DropDownHeight = 138;
            this.cbotsellsend_clearing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotsellsend_clearing.DropDownWidth = 121;
            this.cbotsellsend_clearing.FormattingEnabled = true;
            this.cbotsellsend_clearing.ItemDropDownHeight = ((uint)(17u));
            this.cbotsellsend_clearing.Location = new System.Drawing.Point(82, 217);
            this.cbotsellsend_clearing.Name = "cbotsellsend_clearing";
            this.cbotsellsend_clearing.Size = new System.Drawing.Size(188, 23);
            this.cbotsellsend_clearing.TabIndex = 614;
            // 
            // lbltsellsend_clearing
            // 
            this.lbltsellsend_clearing.AutoSize = true;
            this.lbltsellsend_clearing.Location = new System.Drawing.Point(15, 220);
            this.lbltsellsend_clearing.Name = "lbltsellsend_clearing";
            this.lbltsellsend_clearing.Size = new System.Drawing.Size(63, 14);
            this.lbltsellsend_clearing.TabIndex = 613;
            this.lbltsellsend_clearing.Text = "结算方式";
            // 
            // stxtsellsend_ctno
            // 
            this.stxtsellsend_ctno.AmountPoint = 3;
            this.stxtsellsend_ctno.CurrentRowIndex = 0;
            this.stxtsellsend_ctno.DateFormatString = null;
            this.stxtsellsend_ctno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellsend_ctno.DropDownHeight = 1;
            this.stxtsellsend_ctno.DropDownWidth = 121;
            this.stxtsellsend_ctno.DtblData = null;
            this.stxtsellsend_ctno.DtblDataSave = null;
            this.stxtsellsend_ctno.FormattingEnabled = true;
            this.stxtsellsend_ctno.FrmID = "";
            this.stxtsellsend_ctno.IntegralHeight = false;
            this.stxtsellsend_ctno.ItemHeight = 17;
            this.stxtsellsend_ctno.Location = new System.Drawing.Point(82, 133);
            this.stxtsellsend_ctno.Name = "stxtsellsend_ctno";
            this.stxtsellsend_ctno.Orderby = null;
            this.stxtsellsend_ctno.PricePoint = 4;
            this.stxtsellsend_ctno.QuantityPoint = 2;
            this.stxtsellsend_ctno.SetTitle = null;
            this.stxtsellsend_ctno.Size = new System.Drawing.Size(188, 23);
            this.stxtsellsend_ctno.Spacious = false;
            this.stxtsellsend_ctno.SpMenu_FG = "";
            this.stxtsellsend_ctno.TabIndex = 612;
            this.stxtsellsend_ctno.UserLogin = null;
            this.stxtsellsend_ctno.UserName = null;
            this.stxtsellsend_ctno.UserPas = null;
            this.stxtsellsend_ctno.Where = null;
            // 
            // lbltsellsend_ctno
            // 
            this.lbltsellsend_ctno.AutoSize = true;
            this.lbltsellsend_ctno.Location = new System.Drawing.Point(15, 139);
            this.lbltsellsend_ctno.Name = "lbltsellsend_ctno";
            this.lbltsellsend_ctno.Size = new System.Drawing.Size(35, 14);
            this.lbltsellsend_ctno.TabIndex = 611;
            this.lbltsellsend_ctno.Text = "客户";
            // 
            // lbltsellsend_employe
            // 
            this.lbltsellsend_employe.AutoSize = true;
            this.lbltsellsend_employe.Location = new System.Drawing.Point(15, 196);
            this.lbltsellsend_employe.Name = "lbltsellsend_employe";
            this.lbltsellsend_employe.Size = new System.Drawing.Size(49, 14);
            this.lbltsellsend_employe.TabIndex = 608;
            this.lbltsellsend_employe.Text = "业务员";
            // 
            // stxtsellsend_employe
            // 
            this.stxtsellsend_employe.AmountPoint = 3;
            this.stxtsellsend_employe.CurrentRowIndex = 0;
            this.stxtsellsend_employe.DateFormatString = null;
            this.stxtsellsend_employe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellsend_employe.DropDownHeight = 1;
            this.stxtsellsend_employe.DropDownWidth = 121;
            this.stxtsellsend_employe.DtblData = null;
            this.stxtsellsend_employe.DtblDataSave = null;
            this.stxtsellsend_employe.FormattingEnabled = true;
            this.stxtsellsend_employe.FrmID = "";
            this.stxtsellsend_employe.IntegralHeight = false;
            this.stxtsellsend_employe.ItemHeight = 17;
            this.stxtsellsend_employe.Location = new System.Drawing.Point(82, 189);
            this.stxtsellsend_employe.Name = "stxtsellsend_employe";
            this.stxtsellsend_employe.Orderby = null;
            this.stxtsellsend_employe.PricePoint = 4;
            this.stxtsellsend_employe.QuantityPoint = 2;
            this.stxtsellsend_employe.SetTitle = null;
            this.stxtsellsend_employe.Size = new System.Drawing.Size(188, 23);
            this.stxtsellsend_employe.Spacious = false;
            this.stxtsellsend_employe.SpMenu_FG = "";
            this.stxtsellsend_employe.TabIndex = 610;
            this.stxtsellsend_employe.UserLogin = null;
            this.stxtsellsend_employe.UserName = null;
            this.stxtsellsend_employe.UserPas = null;
            this.stxtsellsend_employe.Where = null;
            this.stxtsellsend_employe.DropDownReted += new tsSelectText.clsSelectText.DropDownRet(this.stxtsellsend_employe_DropDownReted);
            // 
            // stxtsellsend_depart
            // 
            this.stxtsellsend_depart.AmountPoint = 3;
            this.stxtsellsend_depart.CurrentRowIndex = 0;
            this.stxtsellsend_depart.DateFormatString = null;
            this.stxtsellsend_depart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellsend_depart.DropDownHeight = 1;
            this.stxtsellsend_depart.DropDownWidth = 121;
            this.stxtsellsend_depart.DtblData = null;
            this.stxtsellsend_depart.DtblDataSave = null;
            this.stxtsellsend_depart.FormattingEnabled = true;
            this.stxtsellsend_depart.FrmID = "";
            this.stxtsellsend_depart.IntegralHeight = false;
            this.stxtsellsend_depart.ItemHeight = 17;
            this.stxtsellsend_depart.Location = new System.Drawing.Point(352, 190);
            this.stxtsellsend_depart.Name = "stxtsellsend_depart";
            this.stxtsellsend_depart.Orderby = null;
            this.stxtsellsend_depart.PricePoint = 4;
            this.stxtsellsend_depart.QuantityPoint = 2;
            this.stxtsellsend_depart.SetTitle = null;
            this.stxtsellsend_depart.Size = new System.Drawing.Size(188, 23);
            this.stxtsellsend_depart.Spacious = false;
            this.stxtsellsend_depart.SpMenu_FG = "";
            this.stxtsellsend_depart.TabIndex = 609;
            this.stxtsellsend_depart.UserLogin = null;
            this.stxtsellsend_depart.UserName = null;
            this.stxtsellsend_depart.UserPas = null;
            this.stxtsellsend_depart.Where = null;
            // 
            // lbltsellsend_depart
            // 
            this.lbltsellsend_depart.AutoSize = true;
            this.lbltsellsend_depart.Location = new System.Drawing.Point(283, 192);
            this.lbltsellsend_depart.Name = "lbltsellsend_depart";
            this.lbltsellsend_depart.Size = new System.Drawing.Size(35, 14);
            this.lbltsellsend_depart.TabIndex = 607;
            this.lbltsellsend_depart.Text = "部门";
            // 
            // frmSSendSBrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 349);
            this.Controls.Add(this.dtetsellsend_timeEnd);
            this.Controls.Add(this.lbltsellsend_timeEnd);
            this.Controls.Add(this.lbltsellsend_type);
            this.Controls.Add(this.cbotsellsend_type);
            this.Controls.Add(this.lbltsellsend_made);
            this.Controls.Add(this.stxtsellsend_made);
            this.Controls.Add(this.lbltsellsend_timeBegin);
            this.Controls.Add(this.dtetsellsend_timeBegin);
            this.Controls.Add(this.stxtsellsend_approve);
            this.Controls.Add(this.lbltsellsend_approve);
            this.Controls.Add(this.cbotsellsend_clearing);
            this.Controls.Add(this.lbltsellsend_clearing);
            this.Controls.Add(this.stxtsellsend_ctno);
            this.Controls.Add(this.lbltsellsend_ctno);
            this.Controls.Add(this.lbltsellsend_employe);
            this.Controls.Add(this.stxtsellsend_employe);
            this.Controls.Add(this.stxtsellsend_depart);
            this.Controls.Add(this.lbltsellsend_depart);
            this.Controls.Add(this.stxtsellsend_no);
            this.Controls.Add(this.dtetsellsend_dateEnd);
            this.Controls.Add(this.lbltsellsend_dateEnd);
            this.Controls.Add(this.dtetsellsend_dateBegin);
            this.Controls.Add(this.lbltsellsend_dateBegin);
            this.Controls.Add(this.lbltsellsend_no);
            this.Controls.Add(this.lbltsellsend_state);
            this.Controls.Add(this.cbotsellsend_state);
            this.Controls.Add(this.tlsTs);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSSendSBrow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条件输入";
            this.Load += new System.EventHandler(this.frmSSendSBrow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSSendSBrow_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSSendSBrow_KeyDown);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.cbotsellsend_state, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_state, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_no, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_dateBegin, 0);
            this.Controls.SetChildIndex(this.dtetsellsend_dateBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_dateEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellsend_dateEnd, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_no, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_ctno, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_ctno, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_clearing, 0);
            this.Controls.SetChildIndex(this.cbotsellsend_clearing, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_approve, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_approve, 0);
            this.Controls.SetChildIndex(this.dtetsellsend_timeBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_timeBegin, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_made, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_made, 0);
            this.Controls.SetChildIndex(this.cbotsellsend_type, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_type, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_timeEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellsend_timeEnd, 0);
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
        private System.Windows.Forms.Label lbltsellsend_no;
        private System.Windows.Forms.Label lbltsellsend_state;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellsend_state;
        private System.Windows.Forms.DateTimePicker dtetsellsend_dateEnd;
        private System.Windows.Forms.Label lbltsellsend_dateEnd;
        private System.Windows.Forms.DateTimePicker dtetsellsend_dateBegin;
        private System.Windows.Forms.Label lbltsellsend_dateBegin;
        private tsSelectText.clsSelectText stxtsellsend_no;
        private System.Windows.Forms.DateTimePicker dtetsellsend_timeEnd;
        private System.Windows.Forms.Label lbltsellsend_timeEnd;
        private System.Windows.Forms.Label lbltsellsend_type;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellsend_type;
        private System.Windows.Forms.Label lbltsellsend_made;
        private tsSelectText.clsSelectText stxtsellsend_made;
        private System.Windows.Forms.Label lbltsellsend_timeBegin;
        private System.Windows.Forms.DateTimePicker dtetsellsend_timeBegin;
        private tsSelectText.clsSelectText stxtsellsend_approve;
        private System.Windows.Forms.Label lbltsellsend_approve;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellsend_clearing;
        private System.Windows.Forms.Label lbltsellsend_clearing;
        private tsSelectText.clsSelectText stxtsellsend_ctno;
        private System.Windows.Forms.Label lbltsellsend_ctno;
        private System.Windows.Forms.Label lbltsellsend_employe;
        private tsSelectText.clsSelectText stxtsellsend_employe;
        private tsSelectText.clsSelectText stxtsellsend_depart;
        private System.Windows.Forms.Label lbltsellsend_depart;
    }
}
