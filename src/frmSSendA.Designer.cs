using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tsMultiColumnComboBoxEx;
using tsNumTextBox;
using tsSelectText;

namespace tsSellUI
{
    public partial class frmSSendA
    {
        // components, Dispose and the control fields are declared in frmSSendA.cs / frmSSendA.Commands.cs.

        /// <summary>
        /// 设计器：建立销售发货单的工具栏、表头栏位、库存数字框与明细表格，并挂上事件
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSSendA));
            this.tlsTs = new ToolStrip();
            this.tlsTsAdd = new ToolStripButton();
            this.tlsTsChanged = new ToolStripButton();
            this.tlsTsDelete = new ToolStripButton();
            this.tlsTsBrow = new ToolStripButton();
            this.tlsPrint = new ToolStripButton();
            this.tlsTsSp1 = new ToolStripSeparator();
            this.tlsTsSave = new ToolStripButton();
            this.tlsTsOk = new ToolStripButton();
            this.tlsTsCancel = new ToolStripButton();
            this.tlsTsSp2 = new ToolStripSeparator();
            this.tlsTsInvalid = new ToolStripButton();
            this.tlsTsApproval = new ToolStripButton();
            this.tlsTsUnApproval = new ToolStripButton();
            this.tlsTsSp4 = new ToolStripSeparator();
            this.tlsTsClear = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tlsTsClose = new ToolStripButton();
            this.tlsTsE1 = new ToolStripButton();
            this.tlsTsE2 = new ToolStripButton();
            this.tlsTsE3 = new ToolStripButton();
            this.tlsTsE4 = new ToolStripButton();
            this.tlsTsE5 = new ToolStripButton();
            this.tlsTsE6 = new ToolStripButton();
            this.tlsTsE7 = new ToolStripButton();
            this.tlsTsSp3 = new ToolStripSeparator();
            this.tlsTsFirst = new ToolStripButton();
            this.tlsTsProve = new ToolStripButton();
            this.tlsTsNext = new ToolStripButton();
            this.tlsTsLast = new ToolStripButton();
            this.picTitle = new PictureBox();
            this.lblTitle = new Label();
            this.lblState = new Label();
            this.lblStateValue = new Label();
            this.label2 = new Label();
            this.lblLine = new Label();
            this.dgbData = new DataGridView();
            this.lbltsellsend_ctno = new Label();
            this.stxtsellsend_ctno = new clsSelectText();
            this.lbltsellsend_linkman = new Label();
            this.txttsellsend_linkman = new TextBox();
            this.lbltsellsend_Mobile = new Label();
            this.ntxtsellsend_Mobile = new clsNumTextBox();
            this.lbltsellsend_fax = new Label();
            this.ntxtsellsend_fax = new clsNumTextBox();
            this.lbltsellsend_type = new Label();
            this.cbotsellsend_type = new clsMultiColumnComboBoxEx();
            this.lbltsellsend_discount = new Label();
            this.ntxtsellsend_discount = new clsNumTextBox();
            this.lbltsellsend_debt = new Label();
            this.ntxtsellsend_debt = new clsNumTextBox();
            this.lbltsellsend_clearing = new Label();
            this.cbotsellsend_clearing = new clsMultiColumnComboBoxEx();
            this.lbltsellsend_collect = new Label();
            this.ntxtsellsend_collect = new clsNumTextBox();
            this.lbltsellsend_accounts = new Label();
            this.ntxtsellsend_accounts = new clsNumTextBox();
            this.lbltsellsend_bill = new Label();
            this.txttsellsend_bill = new TextBox();
            this.lbltsellsend_check = new Label();
            this.txttsellsend_check = new TextBox();
            this.lbltsellsend_date = new Label();
            this.dtetsellsend_date = new DateTimePicker();
            this.lbltsellsend_transport = new Label();
            this.stxtsellsend_transport = new clsSelectText();
            this.lbltsellsend_no = new Label();
            this.txttsellsend_no = new TextBox();
            this.lbltsellsend_state = new Label();
            this.cbotsellsend_state = new clsMultiColumnComboBoxEx();
            this.lbltsellsend_deadline = new Label();
            this.dtetsellsend_deadline = new DateTimePicker();
            this.lbltsellsend_proof = new Label();
            this.txttsellsend_proof = new TextBox();
            this.lbltsellsend_add = new Label();
            this.txttsellsend_add = new TextBox();
            this.lbltsellsend_summary = new Label();
            this.stxtsellsend_summary = new clsSelectText();
            this.lbltsellsend_employe = new Label();
            this.stxtsellsend_employe = new clsSelectText();
            this.lbltsellsend_depart = new Label();
            this.stxtsellsend_depart = new clsSelectText();
            this.lbltsellsend_made = new Label();
            this.stxtsellsend_made = new clsSelectText();
            this.lbltsellsend_approve = new Label();
            this.stxtsellsend_approve = new clsSelectText();
            this.lbltsellsend_time = new Label();
            this.dtetsellsend_time = new DateTimePicker();
            this.lbltsellsend_branch = new Label();
            this.stxtsellsend_branch = new clsSelectText();
            this.lbltsellsend_text = new Label();
            this.txttsellsend_text = new TextBox();
            this.lbltpartstock_stosys = new Label();
            this.ntxtpartstock_stosys = new clsNumTextBox();
            this.lbltpartstock_storeal = new Label();
            this.ntxtpartstock_storeal = new clsNumTextBox();
            this.lbltpartstock_occu = new Label();
            this.ntxtpartstock_occu = new clsNumTextBox();
            this.lblnum = new Label();
            this.ntxnum = new clsNumTextBox();
            this.label1 = new Label();
            this.cboOther = new clsMultiColumnComboBoxEx();
            this.lbltsellsend_idno = new Label();
            this.txttsellsend_idno = new TextBox();
            this.tlsTs.SuspendLayout();
            ((ISupportInitialize)(this.picTitle)).BeginInit();
            ((ISupportInitialize)(this.dgbData)).BeginInit();
            this.SuspendLayout();
            // 
            // dteGridDateTime
            // 
            this.dteGridDateTime.Size = new Size(0, 23);
            // 
            // tlsTs
            // 
            this.tlsTs.Font = new Font("宋体", 10F);
            this.tlsTs.Items.AddRange(new ToolStripItem[] {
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
                this.tlsTsUnApproval,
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
            this.tlsTs.Location = new Point(0, 0);
            this.tlsTs.Name = "tlsTs";
            this.tlsTs.Size = new Size(1144, 37);
            this.tlsTs.TabIndex = 0;
            this.tlsTs.TabStop = true;
            this.tlsTs.Text = "toolStrip1";
            this.tlsTs.ItemClicked += new ToolStripItemClickedEventHandler(this.tlsTs_ItemClicked);
            // 
            // tlsTsAdd
            // 
            this.tlsTsAdd.Font = new Font("宋体", 10F);
            this.tlsTsAdd.Image = ((Image)(resources.GetObject("tlsTsAdd.Image")));
            this.tlsTsAdd.ImageTransparentColor = Color.Magenta;
            this.tlsTsAdd.Name = "tlsTsAdd";
            this.tlsTsAdd.Size = new Size(39, 34);
            this.tlsTsAdd.Tag = "a";
            this.tlsTsAdd.Text = "新增";
            this.tlsTsAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsAdd.ToolTipText = "新增--[F2]";
            // 
            // tlsTsChanged
            // 
            this.tlsTsChanged.Font = new Font("宋体", 10F);
            this.tlsTsChanged.Image = ((Image)(resources.GetObject("tlsTsChanged.Image")));
            this.tlsTsChanged.ImageTransparentColor = Color.Magenta;
            this.tlsTsChanged.Name = "tlsTsChanged";
            this.tlsTsChanged.Size = new Size(39, 34);
            this.tlsTsChanged.Tag = "b";
            this.tlsTsChanged.Text = "修改";
            this.tlsTsChanged.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsChanged.ToolTipText = "修改--[F3]";
            // 
            // tlsTsDelete
            // 
            this.tlsTsDelete.Font = new Font("宋体", 10F);
            this.tlsTsDelete.Image = ((Image)(resources.GetObject("tlsTsDelete.Image")));
            this.tlsTsDelete.ImageTransparentColor = Color.Magenta;
            this.tlsTsDelete.Name = "tlsTsDelete";
            this.tlsTsDelete.Size = new Size(39, 34);
            this.tlsTsDelete.Tag = "c";
            this.tlsTsDelete.Text = "删除";
            this.tlsTsDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsDelete.ToolTipText = "删除--[F4]";
            // 
            // tlsTsBrow
            // 
            this.tlsTsBrow.Font = new Font("宋体", 10F);
            this.tlsTsBrow.Image = ((Image)(resources.GetObject("tlsTsBrow.Image")));
            this.tlsTsBrow.ImageTransparentColor = Color.Magenta;
            this.tlsTsBrow.Name = "tlsTsBrow";
            this.tlsTsBrow.Size = new Size(39, 34);
            this.tlsTsBrow.Tag = "d";
            this.tlsTsBrow.Text = "浏览";
            this.tlsTsBrow.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsBrow.ToolTipText = "浏览--[F5]";
            // 
            // tlsPrint
            // 
            this.tlsPrint.Font = new Font("宋体", 10F);
            this.tlsPrint.Image = ((Image)(resources.GetObject("tlsPrint.Image")));
            this.tlsPrint.ImageTransparentColor = Color.Magenta;
            this.tlsPrint.Name = "tlsPrint";
            this.tlsPrint.Size = new Size(39, 34);
            this.tlsPrint.Tag = "e";
            this.tlsPrint.Text = "打印";
            this.tlsPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsPrint.ToolTipText = "打印--[F7]";
            // 
            // tlsTsSp1
            // 
            this.tlsTsSp1.Name = "tlsTsSp1";
            this.tlsTsSp1.Size = new Size(6, 37);
            // 
            // tlsTsSave
            // 
            this.tlsTsSave.Font = new Font("宋体", 10F);
            this.tlsTsSave.Image = ((Image)(resources.GetObject("tlsTsSave.Image")));
            this.tlsTsSave.ImageTransparentColor = Color.Magenta;
            this.tlsTsSave.Name = "tlsTsSave";
            this.tlsTsSave.Size = new Size(39, 34);
            this.tlsTsSave.Tag = "f";
            this.tlsTsSave.Text = "保存";
            this.tlsTsSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsSave.ToolTipText = "保存--[F9]";
            // 
            // tlsTsOk
            // 
            this.tlsTsOk.Font = new Font("宋体", 10F);
            this.tlsTsOk.Image = ((Image)(resources.GetObject("tlsTsOk.Image")));
            this.tlsTsOk.ImageTransparentColor = Color.Magenta;
            this.tlsTsOk.Name = "tlsTsOk";
            this.tlsTsOk.Size = new Size(39, 34);
            this.tlsTsOk.Tag = "g";
            this.tlsTsOk.Text = "确定";
            this.tlsTsOk.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsOk.ToolTipText = "确定--[F9]";
            this.tlsTsOk.Visible = false;
            // 
            // tlsTsCancel
            // 
            this.tlsTsCancel.Font = new Font("宋体", 10F);
            this.tlsTsCancel.Image = ((Image)(resources.GetObject("tlsTsCancel.Image")));
            this.tlsTsCancel.ImageTransparentColor = Color.Magenta;
            this.tlsTsCancel.Name = "tlsTsCancel";
            this.tlsTsCancel.Size = new Size(39, 34);
            this.tlsTsCancel.Tag = "h";
            this.tlsTsCancel.Text = "放弃";
            this.tlsTsCancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsCancel.ToolTipText = "放弃--[Esc]";
            // 
            // tlsTsSp2
            // 
            this.tlsTsSp2.Name = "tlsTsSp2";
            this.tlsTsSp2.Size = new Size(6, 37);
            // 
            // tlsTsInvalid
            // 
            this.tlsTsInvalid.Font = new Font("宋体", 10F);
            this.tlsTsInvalid.Image = ((Image)(resources.GetObject("tlsTsInvalid.Image")));
            this.tlsTsInvalid.ImageTransparentColor = Color.Magenta;
            this.tlsTsInvalid.Name = "tlsTsInvalid";
            this.tlsTsInvalid.Size = new Size(39, 34);
            this.tlsTsInvalid.Tag = "n";
            this.tlsTsInvalid.Text = "作废";
            this.tlsTsInvalid.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsInvalid.ToolTipText = "作废--[F8]";
            // 
            // tlsTsApproval
            // 
            this.tlsTsApproval.Font = new Font("宋体", 10F);
            this.tlsTsApproval.Image = ((Image)(resources.GetObject("tlsTsApproval.Image")));
            this.tlsTsApproval.ImageTransparentColor = Color.Magenta;
            this.tlsTsApproval.Name = "tlsTsApproval";
            this.tlsTsApproval.Size = new Size(39, 34);
            this.tlsTsApproval.Tag = "o";
            this.tlsTsApproval.Text = "审批";
            this.tlsTsApproval.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsApproval.ToolTipText = "审批--[F9]";
            // 
            // tlsTsUnApproval
            // 
            this.tlsTsUnApproval.Font = new Font("宋体", 10F);
            this.tlsTsUnApproval.Image = ((Image)(resources.GetObject("tlsTsUnApproval.Image")));
            this.tlsTsUnApproval.ImageTransparentColor = Color.Magenta;
            this.tlsTsUnApproval.Name = "tlsTsUnApproval";
            this.tlsTsUnApproval.Size = new Size(53, 34);
            this.tlsTsUnApproval.Tag = "s";
            this.tlsTsUnApproval.Text = "反审批";
            this.tlsTsUnApproval.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsUnApproval.ToolTipText = "反审批--[Ctrl+F9]";
            // 
            // tlsTsSp4
            // 
            this.tlsTsSp4.Name = "tlsTsSp4";
            this.tlsTsSp4.Size = new Size(6, 37);
            // 
            // tlsTsClear
            // 
            this.tlsTsClear.Font = new Font("宋体", 10F);
            this.tlsTsClear.Image = ((Image)(resources.GetObject("tlsTsClear.Image")));
            this.tlsTsClear.ImageTransparentColor = Color.Magenta;
            this.tlsTsClear.Name = "tlsTsClear";
            this.tlsTsClear.Size = new Size(81, 34);
            this.tlsTsClear.Tag = "p";
            this.tlsTsClear.Text = "还原默认值";
            this.tlsTsClear.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsClear.Enabled = false;
            this.tlsTsClear.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 37);
            this.toolStripSeparator1.Visible = false;
            // 
            // tlsTsClose
            // 
            this.tlsTsClose.Font = new Font("宋体", 10F);
            this.tlsTsClose.Image = ((Image)(resources.GetObject("tlsTsClose.Image")));
            this.tlsTsClose.ImageTransparentColor = Color.Magenta;
            this.tlsTsClose.Name = "tlsTsClose";
            this.tlsTsClose.Size = new Size(39, 34);
            this.tlsTsClose.Tag = "i";
            this.tlsTsClose.Text = "离开";
            this.tlsTsClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsClose.ToolTipText = "离开--[Esc]";
            // 
            // tlsTsE1
            // 
            this.tlsTsE1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE1.Enabled = false;
            this.tlsTsE1.ImageTransparentColor = Color.Magenta;
            this.tlsTsE1.Name = "tlsTsE1";
            this.tlsTsE1.Size = new Size(23, 34);
            // 
            // tlsTsE2
            // 
            this.tlsTsE2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE2.Enabled = false;
            this.tlsTsE2.ImageTransparentColor = Color.Magenta;
            this.tlsTsE2.Name = "tlsTsE2";
            this.tlsTsE2.Size = new Size(23, 34);
            this.tlsTsE2.Visible = false;
            // 
            // tlsTsE3
            // 
            this.tlsTsE3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE3.Enabled = false;
            this.tlsTsE3.ImageTransparentColor = Color.Magenta;
            this.tlsTsE3.Name = "tlsTsE3";
            this.tlsTsE3.Size = new Size(23, 34);
            // 
            // tlsTsE4
            // 
            this.tlsTsE4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE4.Enabled = false;
            this.tlsTsE4.ImageTransparentColor = Color.Magenta;
            this.tlsTsE4.Name = "tlsTsE4";
            this.tlsTsE4.Size = new Size(23, 34);
            // 
            // tlsTsE5
            // 
            this.tlsTsE5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE5.Enabled = false;
            this.tlsTsE5.ImageTransparentColor = Color.Magenta;
            this.tlsTsE5.Name = "tlsTsE5";
            this.tlsTsE5.Size = new Size(23, 34);
            // 
            // tlsTsE6
            // 
            this.tlsTsE6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE6.Enabled = false;
            this.tlsTsE6.ImageTransparentColor = Color.Magenta;
            this.tlsTsE6.Name = "tlsTsE6";
            this.tlsTsE6.Size = new Size(23, 34);
            // 
            // tlsTsE7
            // 
            this.tlsTsE7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE7.Enabled = false;
            this.tlsTsE7.ImageTransparentColor = Color.Magenta;
            this.tlsTsE7.Name = "tlsTsE7";
            this.tlsTsE7.Size = new Size(23, 34);
            // 
            // tlsTsSp3
            // 
            this.tlsTsSp3.Name = "tlsTsSp3";
            this.tlsTsSp3.Size = new Size(6, 37);
            // 
            // tlsTsFirst
            // 
            this.tlsTsFirst.Font = new Font("宋体", 10F);
            this.tlsTsFirst.Image = ((Image)(resources.GetObject("tlsTsFirst.Image")));
            this.tlsTsFirst.ImageTransparentColor = Color.Magenta;
            this.tlsTsFirst.Name = "tlsTsFirst";
            this.tlsTsFirst.Size = new Size(39, 34);
            this.tlsTsFirst.Tag = "j";
            this.tlsTsFirst.Text = "首笔";
            this.tlsTsFirst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsFirst.ToolTipText = "首笔--[Alt+Left]";
            // 
            // tlsTsProve
            // 
            this.tlsTsProve.Font = new Font("宋体", 10F);
            this.tlsTsProve.Image = ((Image)(resources.GetObject("tlsTsProve.Image")));
            this.tlsTsProve.ImageTransparentColor = Color.Magenta;
            this.tlsTsProve.Name = "tlsTsProve";
            this.tlsTsProve.Size = new Size(39, 34);
            this.tlsTsProve.Tag = "k";
            this.tlsTsProve.Text = "上笔";
            this.tlsTsProve.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsProve.ToolTipText = "上笔--[Alt+Up]";
            // 
            // tlsTsNext
            // 
            this.tlsTsNext.Font = new Font("宋体", 10F);
            this.tlsTsNext.Image = ((Image)(resources.GetObject("tlsTsNext.Image")));
            this.tlsTsNext.ImageTransparentColor = Color.Magenta;
            this.tlsTsNext.Name = "tlsTsNext";
            this.tlsTsNext.Size = new Size(39, 34);
            this.tlsTsNext.Tag = "l";
            this.tlsTsNext.Text = "下笔";
            this.tlsTsNext.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsNext.ToolTipText = "下笔--[Alt+Down]";
            // 
            // tlsTsLast
            // 
            this.tlsTsLast.Font = new Font("宋体", 10F);
            this.tlsTsLast.Image = ((Image)(resources.GetObject("tlsTsLast.Image")));
            this.tlsTsLast.ImageTransparentColor = Color.Magenta;
            this.tlsTsLast.Name = "tlsTsLast";
            this.tlsTsLast.Size = new Size(39, 34);
            this.tlsTsLast.Tag = "m";
            this.tlsTsLast.Text = "尾笔";
            this.tlsTsLast.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsLast.ToolTipText = "尾笔--[Alt+Right]";
            // 
            // picTitle
            // 
            this.picTitle.BackColor = SystemColors.Window;
            this.picTitle.Dock = DockStyle.Top;
            this.picTitle.Location = new Point(0, 37);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new Size(1144, 78);
            this.picTitle.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picTitle.TabIndex = 91;
            this.picTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = SystemColors.Window;
            this.lblTitle.FlatStyle = FlatStyle.Flat;
            this.lblTitle.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new Point(520, 52);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(106, 24);
            this.lblTitle.TabIndex = 92;
            this.lblTitle.Text = "销售发货单";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = SystemColors.Window;
            this.lblState.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblState.Location = new Point(500, 84);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(80, 16);
            this.lblState.TabIndex = 93;
            this.lblState.Text = "表单状态:";
            // 
            // lblStateValue
            // 
            this.lblStateValue.AutoSize = true;
            this.lblStateValue.BackColor = SystemColors.Window;
            this.lblStateValue.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblStateValue.ForeColor = Color.Tomato;
            this.lblStateValue.Location = new Point(582, 84);
            this.lblStateValue.Name = "lblStateValue";
            this.lblStateValue.Size = new Size(40, 16);
            this.lblStateValue.TabIndex = 94;
            this.lblStateValue.Text = "初始";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Blue;
            this.label2.Location = new Point(10, 343);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 14);
            this.label2.TabIndex = 95;
            this.label2.Text = "当前行库存：";
            // 
            // lbltsellsend_ctno
            // 
            this.lbltsellsend_ctno.AutoSize = true;
            this.lbltsellsend_ctno.Location = new Point(10, 127);
            this.lbltsellsend_ctno.Name = "lbltsellsend_ctno";
            this.lbltsellsend_ctno.Size = new Size(35, 14);
            this.lbltsellsend_ctno.TabIndex = 1;
            this.lbltsellsend_ctno.Text = "客户";
            // 
            // stxtsellsend_ctno
            // 
            this.stxtsellsend_ctno.AmountPoint = 3;
            this.stxtsellsend_ctno.CurrentRowIndex = 0;
            this.stxtsellsend_ctno.DateFormatString = null;
            this.stxtsellsend_ctno.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellsend_ctno.DropDownHeight = 1;
            this.stxtsellsend_ctno.DropDownWidth = 121;
            this.stxtsellsend_ctno.DtblData = null;
            this.stxtsellsend_ctno.DtblDataSave = null;
            this.stxtsellsend_ctno.FormattingEnabled = true;
            this.stxtsellsend_ctno.FrmID = "";
            this.stxtsellsend_ctno.IntegralHeight = false;
            this.stxtsellsend_ctno.ItemHeight = 17;
            this.stxtsellsend_ctno.Location = new Point(92, 124);
            this.stxtsellsend_ctno.Name = "stxtsellsend_ctno";
            this.stxtsellsend_ctno.Orderby = null;
            this.stxtsellsend_ctno.PricePoint = 4;
            this.stxtsellsend_ctno.QuantityPoint = 2;
            this.stxtsellsend_ctno.SetTitle = null;
            this.stxtsellsend_ctno.ShowSelect = false;
            this.stxtsellsend_ctno.Size = new Size(180, 23);
            this.stxtsellsend_ctno.Spacious = false;
            this.stxtsellsend_ctno.SpMenu_FG = "";
            this.stxtsellsend_ctno.TabIndex = 2;
            this.stxtsellsend_ctno.UserLogin = null;
            this.stxtsellsend_ctno.UserName = null;
            this.stxtsellsend_ctno.UserPas = null;
            this.stxtsellsend_ctno.Where = null;
            this.stxtsellsend_ctno.DropDownReted += new clsSelectText.DropDownRet(this.stxtsellsend_ctno_DropDownReted);
            // 
            // lbltsellsend_linkman
            // 
            this.lbltsellsend_linkman.AutoSize = true;
            this.lbltsellsend_linkman.Location = new Point(286, 127);
            this.lbltsellsend_linkman.Name = "lbltsellsend_linkman";
            this.lbltsellsend_linkman.Size = new Size(49, 14);
            this.lbltsellsend_linkman.TabIndex = 3;
            this.lbltsellsend_linkman.Text = "联系人";
            // 
            // txttsellsend_linkman
            // 
            this.txttsellsend_linkman.CausesValidation = false;
            this.txttsellsend_linkman.Enabled = false;
            this.txttsellsend_linkman.Location = new Point(368, 124);
            this.txttsellsend_linkman.Name = "txttsellsend_linkman";
            this.txttsellsend_linkman.Size = new Size(180, 23);
            this.txttsellsend_linkman.TabIndex = 4;
            // 
            // lbltsellsend_Mobile
            // 
            this.lbltsellsend_Mobile.AutoSize = true;
            this.lbltsellsend_Mobile.Location = new Point(562, 127);
            this.lbltsellsend_Mobile.Name = "lbltsellsend_Mobile";
            this.lbltsellsend_Mobile.Size = new Size(63, 14);
            this.lbltsellsend_Mobile.TabIndex = 5;
            this.lbltsellsend_Mobile.Text = "联系电话";
            // 
            // ntxtsellsend_Mobile
            // 
            this.ntxtsellsend_Mobile.Enabled = false;
            this.ntxtsellsend_Mobile.isPbln = false;
            this.ntxtsellsend_Mobile.IsString = 1;
            this.ntxtsellsend_Mobile.Location = new Point(644, 124);
            this.ntxtsellsend_Mobile.Name = "ntxtsellsend_Mobile";
            this.ntxtsellsend_Mobile.PointInt = 0;
            this.ntxtsellsend_Mobile.Size = new Size(180, 23);
            this.ntxtsellsend_Mobile.TabIndex = 6;
            // 
            // lbltsellsend_fax
            // 
            this.lbltsellsend_fax.AutoSize = true;
            this.lbltsellsend_fax.Location = new Point(838, 127);
            this.lbltsellsend_fax.Name = "lbltsellsend_fax";
            this.lbltsellsend_fax.Size = new Size(35, 14);
            this.lbltsellsend_fax.TabIndex = 7;
            this.lbltsellsend_fax.Text = "传真";
            // 
            // ntxtsellsend_fax
            // 
            this.ntxtsellsend_fax.Enabled = false;
            this.ntxtsellsend_fax.isPbln = false;
            this.ntxtsellsend_fax.IsString = 1;
            this.ntxtsellsend_fax.Location = new Point(920, 124);
            this.ntxtsellsend_fax.Name = "ntxtsellsend_fax";
            this.ntxtsellsend_fax.PointInt = 0;
            this.ntxtsellsend_fax.Size = new Size(180, 23);
            this.ntxtsellsend_fax.TabIndex = 8;
            // 
            // lbltsellsend_type
            // 
            this.lbltsellsend_type.AutoSize = true;
            this.lbltsellsend_type.Location = new Point(10, 154);
            this.lbltsellsend_type.Name = "lbltsellsend_type";
            this.lbltsellsend_type.Size = new Size(63, 14);
            this.lbltsellsend_type.TabIndex = 9;
            this.lbltsellsend_type.Text = "收款类型";
            // 
            // cbotsellsend_type
            // 
            this.cbotsellsend_type.ComboBoxHeight = ((uint)(17u));
            this.cbotsellsend_type.DropDownHeight = 138;
            this.cbotsellsend_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbotsellsend_type.DropDownWidth = 121;
            this.cbotsellsend_type.FormattingEnabled = true;
            this.cbotsellsend_type.ItemDropDownHeight = ((uint)(17u));
            this.cbotsellsend_type.Location = new Point(92, 151);
            this.cbotsellsend_type.Name = "cbotsellsend_type";
            this.cbotsellsend_type.Size = new Size(180, 23);
            this.cbotsellsend_type.TabIndex = 10;
            this.cbotsellsend_type.SelectedIndexChanged += new System.EventHandler(this.cbotsellsend_type_SelectedIndexChanged);
            // 
            // lbltsellsend_discount
            // 
            this.lbltsellsend_discount.AutoSize = true;
            this.lbltsellsend_discount.Location = new Point(286, 154);
            this.lbltsellsend_discount.Name = "lbltsellsend_discount";
            this.lbltsellsend_discount.Size = new Size(63, 14);
            this.lbltsellsend_discount.TabIndex = 11;
            this.lbltsellsend_discount.Text = "整单折扣";
            // 
            // ntxtsellsend_discount
            // 
            this.ntxtsellsend_discount.isPbln = false;
            this.ntxtsellsend_discount.IsString = 0;
            this.ntxtsellsend_discount.Location = new Point(368, 151);
            this.ntxtsellsend_discount.Name = "ntxtsellsend_discount";
            this.ntxtsellsend_discount.PointInt = 0;
            this.ntxtsellsend_discount.Size = new Size(180, 23);
            this.ntxtsellsend_discount.TabIndex = 12;
            this.ntxtsellsend_discount.TextChanged += new System.EventHandler(this.ntxtsellsend_discount_TextChanged);
            // 
            // lbltsellsend_debt
            // 
            this.lbltsellsend_debt.AutoSize = true;
            this.lbltsellsend_debt.Location = new Point(562, 154);
            this.lbltsellsend_debt.Name = "lbltsellsend_debt";
            this.lbltsellsend_debt.Size = new Size(63, 14);
            this.lbltsellsend_debt.TabIndex = 13;
            this.lbltsellsend_debt.Text = "客户欠款";
            // 
            // ntxtsellsend_debt
            // 
            this.ntxtsellsend_debt.Enabled = false;
            this.ntxtsellsend_debt.isPbln = false;
            this.ntxtsellsend_debt.IsString = 0;
            this.ntxtsellsend_debt.Location = new Point(644, 151);
            this.ntxtsellsend_debt.Name = "ntxtsellsend_debt";
            this.ntxtsellsend_debt.PointInt = 0;
            this.ntxtsellsend_debt.Size = new Size(180, 23);
            this.ntxtsellsend_debt.TabIndex = 14;
            // 
            // lbltsellsend_clearing
            // 
            this.lbltsellsend_clearing.AutoSize = true;
            this.lbltsellsend_clearing.Location = new Point(838, 154);
            this.lbltsellsend_clearing.Name = "lbltsellsend_clearing";
            this.lbltsellsend_clearing.Size = new Size(63, 14);
            this.lbltsellsend_clearing.TabIndex = 15;
            this.lbltsellsend_clearing.Text = "结算方式";
            // 
            // cbotsellsend_clearing
            // 
            this.cbotsellsend_clearing.ComboBoxHeight = ((uint)(17u));
            this.cbotsellsend_clearing.DropDownHeight = 138;
            this.cbotsellsend_clearing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbotsellsend_clearing.DropDownWidth = 121;
            this.cbotsellsend_clearing.FormattingEnabled = true;
            this.cbotsellsend_clearing.ItemDropDownHeight = ((uint)(17u));
            this.cbotsellsend_clearing.Location = new Point(920, 151);
            this.cbotsellsend_clearing.Name = "cbotsellsend_clearing";
            this.cbotsellsend_clearing.Size = new Size(180, 23);
            this.cbotsellsend_clearing.TabIndex = 16;
            // 
            // lbltsellsend_collect
            // 
            this.lbltsellsend_collect.AutoSize = true;
            this.lbltsellsend_collect.Location = new Point(10, 181);
            this.lbltsellsend_collect.Name = "lbltsellsend_collect";
            this.lbltsellsend_collect.Size = new Size(63, 14);
            this.lbltsellsend_collect.TabIndex = 17;
            this.lbltsellsend_collect.Text = "本次现收";
            // 
            // ntxtsellsend_collect
            // 
            this.ntxtsellsend_collect.isPbln = false;
            this.ntxtsellsend_collect.IsString = 0;
            this.ntxtsellsend_collect.Location = new Point(92, 178);
            this.ntxtsellsend_collect.Name = "ntxtsellsend_collect";
            this.ntxtsellsend_collect.PointInt = 0;
            this.ntxtsellsend_collect.Size = new Size(180, 23);
            this.ntxtsellsend_collect.TabIndex = 18;
            // 
            // lbltsellsend_accounts
            // 
            this.lbltsellsend_accounts.AutoSize = true;
            this.lbltsellsend_accounts.Location = new Point(286, 181);
            this.lbltsellsend_accounts.Name = "lbltsellsend_accounts";
            this.lbltsellsend_accounts.Size = new Size(77, 14);
            this.lbltsellsend_accounts.TabIndex = 19;
            this.lbltsellsend_accounts.Text = "已结算金额";
            // 
            // ntxtsellsend_accounts
            // 
            this.ntxtsellsend_accounts.Enabled = false;
            this.ntxtsellsend_accounts.isPbln = false;
            this.ntxtsellsend_accounts.IsString = 0;
            this.ntxtsellsend_accounts.Location = new Point(368, 178);
            this.ntxtsellsend_accounts.Name = "ntxtsellsend_accounts";
            this.ntxtsellsend_accounts.PointInt = 0;
            this.ntxtsellsend_accounts.Size = new Size(180, 23);
            this.ntxtsellsend_accounts.TabIndex = 20;
            // 
            // lbltsellsend_bill
            // 
            this.lbltsellsend_bill.AutoSize = true;
            this.lbltsellsend_bill.Location = new Point(562, 181);
            this.lbltsellsend_bill.Name = "lbltsellsend_bill";
            this.lbltsellsend_bill.Size = new Size(49, 14);
            this.lbltsellsend_bill.TabIndex = 21;
            this.lbltsellsend_bill.Text = "发票号";
            // 
            // txttsellsend_bill
            // 
            this.txttsellsend_bill.CausesValidation = false;
            this.txttsellsend_bill.Location = new Point(644, 178);
            this.txttsellsend_bill.Name = "txttsellsend_bill";
            this.txttsellsend_bill.Size = new Size(180, 23);
            this.txttsellsend_bill.TabIndex = 22;
            // 
            // lbltsellsend_check
            // 
            this.lbltsellsend_check.AutoSize = true;
            this.lbltsellsend_check.Location = new Point(838, 181);
            this.lbltsellsend_check.Name = "lbltsellsend_check";
            this.lbltsellsend_check.Size = new Size(49, 14);
            this.lbltsellsend_check.TabIndex = 23;
            this.lbltsellsend_check.Text = "支票号";
            // 
            // txttsellsend_check
            // 
            this.txttsellsend_check.CausesValidation = false;
            this.txttsellsend_check.Location = new Point(920, 178);
            this.txttsellsend_check.Name = "txttsellsend_check";
            this.txttsellsend_check.Size = new Size(180, 23);
            this.txttsellsend_check.TabIndex = 24;
            // 
            // lbltsellsend_date
            // 
            this.lbltsellsend_date.AutoSize = true;
            this.lbltsellsend_date.Location = new Point(10, 208);
            this.lbltsellsend_date.Name = "lbltsellsend_date";
            this.lbltsellsend_date.Size = new Size(35, 14);
            this.lbltsellsend_date.TabIndex = 25;
            this.lbltsellsend_date.Text = "日期";
            // 
            // dtetsellsend_date
            // 
            this.dtetsellsend_date.Enabled = false;
            this.dtetsellsend_date.CustomFormat = "yyyy-MM-dd";
            this.dtetsellsend_date.Format = DateTimePickerFormat.Custom;
            this.dtetsellsend_date.Location = new Point(92, 205);
            this.dtetsellsend_date.Name = "dtetsellsend_date";
            this.dtetsellsend_date.Size = new Size(180, 23);
            this.dtetsellsend_date.TabIndex = 26;
            // 
            // lbltsellsend_transport
            // 
            this.lbltsellsend_transport.AutoSize = true;
            this.lbltsellsend_transport.Location = new Point(286, 208);
            this.lbltsellsend_transport.Name = "lbltsellsend_transport";
            this.lbltsellsend_transport.Size = new Size(63, 14);
            this.lbltsellsend_transport.TabIndex = 27;
            this.lbltsellsend_transport.Text = "运输方式";
            // 
            // stxtsellsend_transport
            // 
            this.stxtsellsend_transport.AmountPoint = 3;
            this.stxtsellsend_transport.CurrentRowIndex = 0;
            this.stxtsellsend_transport.DateFormatString = null;
            this.stxtsellsend_transport.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellsend_transport.DropDownHeight = 1;
            this.stxtsellsend_transport.DropDownWidth = 121;
            this.stxtsellsend_transport.DtblData = null;
            this.stxtsellsend_transport.DtblDataSave = null;
            this.stxtsellsend_transport.FormattingEnabled = true;
            this.stxtsellsend_transport.FrmID = "";
            this.stxtsellsend_transport.IntegralHeight = false;
            this.stxtsellsend_transport.ItemHeight = 17;
            this.stxtsellsend_transport.Location = new Point(368, 205);
            this.stxtsellsend_transport.Name = "stxtsellsend_transport";
            this.stxtsellsend_transport.Orderby = null;
            this.stxtsellsend_transport.PricePoint = 4;
            this.stxtsellsend_transport.QuantityPoint = 2;
            this.stxtsellsend_transport.SetTitle = null;
            this.stxtsellsend_transport.ShowSelect = false;
            this.stxtsellsend_transport.Size = new Size(180, 23);
            this.stxtsellsend_transport.Spacious = false;
            this.stxtsellsend_transport.SpMenu_FG = "";
            this.stxtsellsend_transport.TabIndex = 28;
            this.stxtsellsend_transport.UserLogin = null;
            this.stxtsellsend_transport.UserName = null;
            this.stxtsellsend_transport.UserPas = null;
            this.stxtsellsend_transport.Where = null;
            // 
            // lbltsellsend_no
            // 
            this.lbltsellsend_no.AutoSize = true;
            this.lbltsellsend_no.Location = new Point(562, 208);
            this.lbltsellsend_no.Name = "lbltsellsend_no";
            this.lbltsellsend_no.Size = new Size(35, 14);
            this.lbltsellsend_no.TabIndex = 29;
            this.lbltsellsend_no.Text = "单号";
            // 
            // txttsellsend_no
            // 
            this.txttsellsend_no.CausesValidation = false;
            this.txttsellsend_no.Enabled = false;
            this.txttsellsend_no.Location = new Point(644, 205);
            this.txttsellsend_no.Name = "txttsellsend_no";
            this.txttsellsend_no.Size = new Size(180, 23);
            this.txttsellsend_no.TabIndex = 30;
            // 
            // lbltsellsend_state
            // 
            this.lbltsellsend_state.AutoSize = true;
            this.lbltsellsend_state.ForeColor = SystemColors.ControlText;
            this.lbltsellsend_state.Location = new Point(838, 208);
            this.lbltsellsend_state.Name = "lbltsellsend_state";
            this.lbltsellsend_state.Size = new Size(35, 14);
            this.lbltsellsend_state.TabIndex = 31;
            this.lbltsellsend_state.Text = "状态";
            // 
            // cbotsellsend_state
            // 
            this.cbotsellsend_state.ComboBoxHeight = ((uint)(17u));
            this.cbotsellsend_state.DropDownHeight = 138;
            this.cbotsellsend_state.DropDownWidth = 121;
            this.cbotsellsend_state.Enabled = false;
            this.cbotsellsend_state.FormattingEnabled = true;
            this.cbotsellsend_state.ItemDropDownHeight = ((uint)(17u));
            this.cbotsellsend_state.Location = new Point(920, 205);
            this.cbotsellsend_state.Name = "cbotsellsend_state";
            this.cbotsellsend_state.Size = new Size(180, 23);
            this.cbotsellsend_state.TabIndex = 32;
            // 
            // lbltsellsend_deadline
            // 
            this.lbltsellsend_deadline.AutoSize = true;
            this.lbltsellsend_deadline.Location = new Point(10, 235);
            this.lbltsellsend_deadline.Name = "lbltsellsend_deadline";
            this.lbltsellsend_deadline.Size = new Size(63, 14);
            this.lbltsellsend_deadline.TabIndex = 33;
            this.lbltsellsend_deadline.Text = "收款期限";
            // 
            // dtetsellsend_deadline
            // 
            this.dtetsellsend_deadline.CustomFormat = "yyyy-MM-dd";
            this.dtetsellsend_deadline.Format = DateTimePickerFormat.Custom;
            this.dtetsellsend_deadline.Location = new Point(92, 232);
            this.dtetsellsend_deadline.Name = "dtetsellsend_deadline";
            this.dtetsellsend_deadline.ShowCheckBox = true;
            this.dtetsellsend_deadline.Size = new Size(180, 23);
            this.dtetsellsend_deadline.TabIndex = 34;
            // 
            // lbltsellsend_proof
            // 
            this.lbltsellsend_proof.AutoSize = true;
            this.lbltsellsend_proof.Location = new Point(286, 235);
            this.lbltsellsend_proof.Name = "lbltsellsend_proof";
            this.lbltsellsend_proof.Size = new Size(49, 14);
            this.lbltsellsend_proof.TabIndex = 35;
            this.lbltsellsend_proof.Text = "凭证号";
            // 
            // txttsellsend_proof
            // 
            this.txttsellsend_proof.CausesValidation = false;
            this.txttsellsend_proof.Enabled = false;
            this.txttsellsend_proof.Location = new Point(368, 232);
            this.txttsellsend_proof.Name = "txttsellsend_proof";
            this.txttsellsend_proof.Size = new Size(180, 23);
            this.txttsellsend_proof.TabIndex = 36;
            // 
            // lbltsellsend_add
            // 
            this.lbltsellsend_add.AutoSize = true;
            this.lbltsellsend_add.Location = new Point(562, 235);
            this.lbltsellsend_add.Name = "lbltsellsend_add";
            this.lbltsellsend_add.Size = new Size(63, 14);
            this.lbltsellsend_add.TabIndex = 37;
            this.lbltsellsend_add.Text = "送货地址";
            // 
            // txttsellsend_add
            // 
            this.txttsellsend_add.CausesValidation = false;
            this.txttsellsend_add.Location = new Point(644, 232);
            this.txttsellsend_add.Name = "txttsellsend_add";
            this.txttsellsend_add.Size = new Size(456, 23);
            this.txttsellsend_add.TabIndex = 38;
            // 
            // lbltsellsend_summary
            // 
            this.lbltsellsend_summary.AutoSize = true;
            this.lbltsellsend_summary.Location = new Point(10, 262);
            this.lbltsellsend_summary.Name = "lbltsellsend_summary";
            this.lbltsellsend_summary.Size = new Size(35, 14);
            this.lbltsellsend_summary.TabIndex = 39;
            this.lbltsellsend_summary.Text = "摘要";
            // 
            // stxtsellsend_summary
            // 
            this.stxtsellsend_summary.AmountPoint = 3;
            this.stxtsellsend_summary.CurrentRowIndex = 0;
            this.stxtsellsend_summary.DateFormatString = null;
            this.stxtsellsend_summary.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellsend_summary.DropDownHeight = 1;
            this.stxtsellsend_summary.DropDownWidth = 121;
            this.stxtsellsend_summary.DtblData = null;
            this.stxtsellsend_summary.DtblDataSave = null;
            this.stxtsellsend_summary.FormattingEnabled = true;
            this.stxtsellsend_summary.FrmID = "";
            this.stxtsellsend_summary.IntegralHeight = false;
            this.stxtsellsend_summary.ItemHeight = 17;
            this.stxtsellsend_summary.Location = new Point(92, 259);
            this.stxtsellsend_summary.Name = "stxtsellsend_summary";
            this.stxtsellsend_summary.Orderby = null;
            this.stxtsellsend_summary.PricePoint = 4;
            this.stxtsellsend_summary.QuantityPoint = 2;
            this.stxtsellsend_summary.SetTitle = null;
            this.stxtsellsend_summary.ShowSelect = false;
            this.stxtsellsend_summary.Size = new Size(456, 23);
            this.stxtsellsend_summary.Spacious = false;
            this.stxtsellsend_summary.SpMenu_FG = "";
            this.stxtsellsend_summary.TabIndex = 40;
            this.stxtsellsend_summary.UserLogin = null;
            this.stxtsellsend_summary.UserName = null;
            this.stxtsellsend_summary.UserPas = null;
            this.stxtsellsend_summary.Where = null;
            // 
            // lbltsellsend_employe
            // 
            this.lbltsellsend_employe.AutoSize = true;
            this.lbltsellsend_employe.Location = new Point(562, 262);
            this.lbltsellsend_employe.Name = "lbltsellsend_employe";
            this.lbltsellsend_employe.Size = new Size(49, 14);
            this.lbltsellsend_employe.TabIndex = 41;
            this.lbltsellsend_employe.Text = "业务员";
            // 
            // stxtsellsend_employe
            // 
            this.stxtsellsend_employe.AmountPoint = 3;
            this.stxtsellsend_employe.CurrentRowIndex = 0;
            this.stxtsellsend_employe.DateFormatString = null;
            this.stxtsellsend_employe.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellsend_employe.DropDownHeight = 1;
            this.stxtsellsend_employe.DropDownWidth = 121;
            this.stxtsellsend_employe.DtblData = null;
            this.stxtsellsend_employe.DtblDataSave = null;
            this.stxtsellsend_employe.FormattingEnabled = true;
            this.stxtsellsend_employe.FrmID = "";
            this.stxtsellsend_employe.IntegralHeight = false;
            this.stxtsellsend_employe.ItemHeight = 17;
            this.stxtsellsend_employe.Location = new Point(644, 259);
            this.stxtsellsend_employe.Name = "stxtsellsend_employe";
            this.stxtsellsend_employe.Orderby = null;
            this.stxtsellsend_employe.PricePoint = 4;
            this.stxtsellsend_employe.QuantityPoint = 2;
            this.stxtsellsend_employe.SetTitle = null;
            this.stxtsellsend_employe.ShowSelect = false;
            this.stxtsellsend_employe.Size = new Size(180, 23);
            this.stxtsellsend_employe.Spacious = false;
            this.stxtsellsend_employe.SpMenu_FG = "";
            this.stxtsellsend_employe.TabIndex = 42;
            this.stxtsellsend_employe.UserLogin = null;
            this.stxtsellsend_employe.UserName = null;
            this.stxtsellsend_employe.UserPas = null;
            this.stxtsellsend_employe.Where = null;
            this.stxtsellsend_employe.DropDownReted += new clsSelectText.DropDownRet(this.stxtsellsend_employe_DropDownReted);
            // 
            // lbltsellsend_depart
            // 
            this.lbltsellsend_depart.AutoSize = true;
            this.lbltsellsend_depart.Location = new Point(838, 262);
            this.lbltsellsend_depart.Name = "lbltsellsend_depart";
            this.lbltsellsend_depart.Size = new Size(35, 14);
            this.lbltsellsend_depart.TabIndex = 43;
            this.lbltsellsend_depart.Text = "部门";
            // 
            // stxtsellsend_depart
            // 
            this.stxtsellsend_depart.AmountPoint = 3;
            this.stxtsellsend_depart.CurrentRowIndex = 0;
            this.stxtsellsend_depart.DateFormatString = null;
            this.stxtsellsend_depart.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellsend_depart.DropDownHeight = 1;
            this.stxtsellsend_depart.DropDownWidth = 121;
            this.stxtsellsend_depart.DtblData = null;
            this.stxtsellsend_depart.DtblDataSave = null;
            this.stxtsellsend_depart.FormattingEnabled = true;
            this.stxtsellsend_depart.FrmID = "";
            this.stxtsellsend_depart.IntegralHeight = false;
            this.stxtsellsend_depart.ItemHeight = 17;
            this.stxtsellsend_depart.Location = new Point(920, 259);
            this.stxtsellsend_depart.Name = "stxtsellsend_depart";
            this.stxtsellsend_depart.Orderby = null;
            this.stxtsellsend_depart.PricePoint = 4;
            this.stxtsellsend_depart.QuantityPoint = 2;
            this.stxtsellsend_depart.SetTitle = null;
            this.stxtsellsend_depart.ShowSelect = false;
            this.stxtsellsend_depart.Size = new Size(180, 23);
            this.stxtsellsend_depart.Spacious = false;
            this.stxtsellsend_depart.SpMenu_FG = "";
            this.stxtsellsend_depart.TabIndex = 44;
            this.stxtsellsend_depart.UserLogin = null;
            this.stxtsellsend_depart.UserName = null;
            this.stxtsellsend_depart.UserPas = null;
            this.stxtsellsend_depart.Where = null;
            // 
            // lbltsellsend_made
            // 
            this.lbltsellsend_made.AutoSize = true;
            this.lbltsellsend_made.Location = new Point(10, 289);
            this.lbltsellsend_made.Name = "lbltsellsend_made";
            this.lbltsellsend_made.Size = new Size(49, 14);
            this.lbltsellsend_made.TabIndex = 45;
            this.lbltsellsend_made.Text = "制单人";
            // 
            // stxtsellsend_made
            // 
            this.stxtsellsend_made.AmountPoint = 3;
            this.stxtsellsend_made.CurrentRowIndex = 0;
            this.stxtsellsend_made.DateFormatString = null;
            this.stxtsellsend_made.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellsend_made.DropDownHeight = 1;
            this.stxtsellsend_made.DropDownWidth = 121;
            this.stxtsellsend_made.DtblData = null;
            this.stxtsellsend_made.DtblDataSave = null;
            this.stxtsellsend_made.Enabled = false;
            this.stxtsellsend_made.FormattingEnabled = true;
            this.stxtsellsend_made.FrmID = "";
            this.stxtsellsend_made.IntegralHeight = false;
            this.stxtsellsend_made.ItemHeight = 17;
            this.stxtsellsend_made.Location = new Point(92, 286);
            this.stxtsellsend_made.Name = "stxtsellsend_made";
            this.stxtsellsend_made.Orderby = null;
            this.stxtsellsend_made.PricePoint = 4;
            this.stxtsellsend_made.QuantityPoint = 2;
            this.stxtsellsend_made.SetTitle = null;
            this.stxtsellsend_made.ShowSelect = false;
            this.stxtsellsend_made.Size = new Size(180, 23);
            this.stxtsellsend_made.Spacious = false;
            this.stxtsellsend_made.SpMenu_FG = "";
            this.stxtsellsend_made.TabIndex = 46;
            this.stxtsellsend_made.UserLogin = null;
            this.stxtsellsend_made.UserName = null;
            this.stxtsellsend_made.UserPas = null;
            this.stxtsellsend_made.Where = null;
            // 
            // lbltsellsend_approve
            // 
            this.lbltsellsend_approve.AutoSize = true;
            this.lbltsellsend_approve.Location = new Point(286, 289);
            this.lbltsellsend_approve.Name = "lbltsellsend_approve";
            this.lbltsellsend_approve.Size = new Size(49, 14);
            this.lbltsellsend_approve.TabIndex = 47;
            this.lbltsellsend_approve.Text = "审核人";
            // 
            // stxtsellsend_approve
            // 
            this.stxtsellsend_approve.AmountPoint = 3;
            this.stxtsellsend_approve.CurrentRowIndex = 0;
            this.stxtsellsend_approve.DateFormatString = null;
            this.stxtsellsend_approve.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellsend_approve.DropDownHeight = 1;
            this.stxtsellsend_approve.DropDownWidth = 121;
            this.stxtsellsend_approve.DtblData = null;
            this.stxtsellsend_approve.DtblDataSave = null;
            this.stxtsellsend_approve.Enabled = false;
            this.stxtsellsend_approve.FormattingEnabled = true;
            this.stxtsellsend_approve.FrmID = "";
            this.stxtsellsend_approve.IntegralHeight = false;
            this.stxtsellsend_approve.ItemHeight = 17;
            this.stxtsellsend_approve.Location = new Point(368, 286);
            this.stxtsellsend_approve.Name = "stxtsellsend_approve";
            this.stxtsellsend_approve.Orderby = null;
            this.stxtsellsend_approve.PricePoint = 4;
            this.stxtsellsend_approve.QuantityPoint = 2;
            this.stxtsellsend_approve.SetTitle = null;
            this.stxtsellsend_approve.ShowSelect = false;
            this.stxtsellsend_approve.Size = new Size(180, 23);
            this.stxtsellsend_approve.Spacious = false;
            this.stxtsellsend_approve.SpMenu_FG = "";
            this.stxtsellsend_approve.TabIndex = 48;
            this.stxtsellsend_approve.UserLogin = null;
            this.stxtsellsend_approve.UserName = null;
            this.stxtsellsend_approve.UserPas = null;
            this.stxtsellsend_approve.Where = null;
            // 
            // lbltsellsend_time
            // 
            this.lbltsellsend_time.AutoSize = true;
            this.lbltsellsend_time.BackColor = Color.Transparent;
            this.lbltsellsend_time.Location = new Point(562, 289);
            this.lbltsellsend_time.Name = "lbltsellsend_time";
            this.lbltsellsend_time.Size = new Size(63, 14);
            this.lbltsellsend_time.TabIndex = 49;
            this.lbltsellsend_time.Text = "审核时间";
            // 
            // dtetsellsend_time
            // 
            this.dtetsellsend_time.Checked = false;
            this.dtetsellsend_time.Enabled = false;
            this.dtetsellsend_time.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtetsellsend_time.Format = DateTimePickerFormat.Custom;
            this.dtetsellsend_time.Location = new Point(644, 286);
            this.dtetsellsend_time.Name = "dtetsellsend_time";
            this.dtetsellsend_time.ShowCheckBox = true;
            this.dtetsellsend_time.Size = new Size(180, 23);
            this.dtetsellsend_time.TabIndex = 50;
            // 
            // lbltsellsend_branch
            // 
            this.lbltsellsend_branch.AutoSize = true;
            this.lbltsellsend_branch.Location = new Point(838, 289);
            this.lbltsellsend_branch.Name = "lbltsellsend_branch";
            this.lbltsellsend_branch.Size = new Size(63, 14);
            this.lbltsellsend_branch.TabIndex = 51;
            this.lbltsellsend_branch.Text = "分支机构";
            // 
            // stxtsellsend_branch
            // 
            this.stxtsellsend_branch.AmountPoint = 3;
            this.stxtsellsend_branch.CurrentRowIndex = 0;
            this.stxtsellsend_branch.DateFormatString = null;
            this.stxtsellsend_branch.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellsend_branch.DropDownHeight = 1;
            this.stxtsellsend_branch.DropDownWidth = 121;
            this.stxtsellsend_branch.DtblData = null;
            this.stxtsellsend_branch.DtblDataSave = null;
            this.stxtsellsend_branch.FormattingEnabled = true;
            this.stxtsellsend_branch.FrmID = "";
            this.stxtsellsend_branch.IntegralHeight = false;
            this.stxtsellsend_branch.ItemHeight = 17;
            this.stxtsellsend_branch.Location = new Point(920, 286);
            this.stxtsellsend_branch.Name = "stxtsellsend_branch";
            this.stxtsellsend_branch.Orderby = null;
            this.stxtsellsend_branch.PricePoint = 4;
            this.stxtsellsend_branch.QuantityPoint = 2;
            this.stxtsellsend_branch.SetTitle = null;
            this.stxtsellsend_branch.ShowSelect = false;
            this.stxtsellsend_branch.Size = new Size(180, 23);
            this.stxtsellsend_branch.Spacious = false;
            this.stxtsellsend_branch.SpMenu_FG = "";
            this.stxtsellsend_branch.TabIndex = 52;
            this.stxtsellsend_branch.UserLogin = null;
            this.stxtsellsend_branch.UserName = null;
            this.stxtsellsend_branch.UserPas = null;
            this.stxtsellsend_branch.Where = null;
            // 
            // lbltsellsend_text
            // 
            this.lbltsellsend_text.AutoSize = true;
            this.lbltsellsend_text.Location = new Point(10, 316);
            this.lbltsellsend_text.Name = "lbltsellsend_text";
            this.lbltsellsend_text.Size = new Size(35, 14);
            this.lbltsellsend_text.TabIndex = 53;
            this.lbltsellsend_text.Text = "备注";
            // 
            // txttsellsend_text
            // 
            this.txttsellsend_text.CausesValidation = false;
            this.txttsellsend_text.Location = new Point(92, 313);
            this.txttsellsend_text.Name = "txttsellsend_text";
            this.txttsellsend_text.Size = new Size(456, 23);
            this.txttsellsend_text.TabIndex = 54;
            this.txttsellsend_text.Click += new System.EventHandler(this.txttsellsend_text_Click);
            // 
            // lbltpartstock_stosys
            // 
            this.lbltpartstock_stosys.AutoSize = true;
            this.lbltpartstock_stosys.Location = new Point(100, 343);
            this.lbltpartstock_stosys.Name = "lbltpartstock_stosys";
            this.lbltpartstock_stosys.Size = new Size(63, 14);
            this.lbltpartstock_stosys.TabIndex = 55;
            this.lbltpartstock_stosys.Text = "账面库存";
            // 
            // ntxtpartstock_stosys
            // 
            this.ntxtpartstock_stosys.isPbln = false;
            this.ntxtpartstock_stosys.IsString = 0;
            this.ntxtpartstock_stosys.Location = new Point(170, 340);
            this.ntxtpartstock_stosys.Name = "ntxtpartstock_stosys";
            this.ntxtpartstock_stosys.PointInt = 0;
            this.ntxtpartstock_stosys.Size = new Size(120, 23);
            this.ntxtpartstock_stosys.TabIndex = 56;
            // 
            // lbltpartstock_storeal
            // 
            this.lbltpartstock_storeal.AutoSize = true;
            this.lbltpartstock_storeal.Location = new Point(305, 343);
            this.lbltpartstock_storeal.Name = "lbltpartstock_storeal";
            this.lbltpartstock_storeal.Size = new Size(63, 14);
            this.lbltpartstock_storeal.TabIndex = 57;
            this.lbltpartstock_storeal.Text = "可用库存";
            // 
            // ntxtpartstock_storeal
            // 
            this.ntxtpartstock_storeal.isPbln = false;
            this.ntxtpartstock_storeal.IsString = 0;
            this.ntxtpartstock_storeal.Location = new Point(375, 340);
            this.ntxtpartstock_storeal.Name = "ntxtpartstock_storeal";
            this.ntxtpartstock_storeal.PointInt = 0;
            this.ntxtpartstock_storeal.Size = new Size(120, 23);
            this.ntxtpartstock_storeal.TabIndex = 58;
            // 
            // lbltpartstock_occu
            // 
            this.lbltpartstock_occu.AutoSize = true;
            this.lbltpartstock_occu.Location = new Point(510, 343);
            this.lbltpartstock_occu.Name = "lbltpartstock_occu";
            this.lbltpartstock_occu.Size = new Size(63, 14);
            this.lbltpartstock_occu.TabIndex = 59;
            this.lbltpartstock_occu.Text = "占用数量";
            // 
            // ntxtpartstock_occu
            // 
            this.ntxtpartstock_occu.isPbln = false;
            this.ntxtpartstock_occu.IsString = 0;
            this.ntxtpartstock_occu.Location = new Point(580, 340);
            this.ntxtpartstock_occu.Name = "ntxtpartstock_occu";
            this.ntxtpartstock_occu.PointInt = 0;
            this.ntxtpartstock_occu.Size = new Size(120, 23);
            this.ntxtpartstock_occu.TabIndex = 60;
            // 
            // lblnum
            // 
            this.lblnum.AutoSize = true;
            this.lblnum.Location = new Point(715, 343);
            this.lblnum.Name = "lblnum";
            this.lblnum.Size = new Size(63, 14);
            this.lblnum.TabIndex = 61;
            this.lblnum.Text = "本单数量";
            // 
            // ntxnum
            // 
            this.ntxnum.isPbln = false;
            this.ntxnum.IsString = 0;
            this.ntxnum.Location = new Point(785, 340);
            this.ntxnum.Name = "ntxnum";
            this.ntxnum.PointInt = 0;
            this.ntxnum.Size = new Size(120, 23);
            this.ntxnum.TabIndex = 62;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(562, 316);
            this.label1.Name = "label1";
            this.label1.Size = new Size(161, 14);
            this.label1.TabIndex = 63;
            this.label1.Text = "选择下拉框中的相应功能";
            // 
            // cboOther
            // 
            this.cboOther.ComboBoxHeight = ((uint)(17u));
            this.cboOther.DropDownHeight = 138;
            this.cboOther.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOther.DropDownWidth = 121;
            this.cboOther.FormattingEnabled = true;
            this.cboOther.ItemDropDownHeight = ((uint)(17u));
            this.cboOther.Location = new Point(730, 313);
            this.cboOther.Name = "cboOther";
            this.cboOther.Size = new Size(370, 23);
            this.cboOther.TabIndex = 64;
            this.cboOther.SelectedIndexChanged += new System.EventHandler(this.cboOther_SelectedIndexChanged);
            // 
            // lbltsellsend_idno
            // 
            this.lbltsellsend_idno.AutoSize = true;
            this.lbltsellsend_idno.BackColor = Color.Transparent;
            this.lbltsellsend_idno.Location = new Point(838, 316);
            this.lbltsellsend_idno.Name = "lbltsellsend_idno";
            this.lbltsellsend_idno.Size = new Size(35, 14);
            this.lbltsellsend_idno.TabIndex = 65;
            this.lbltsellsend_idno.Text = "标识";
            this.lbltsellsend_idno.Visible = false;
            // 
            // txttsellsend_idno
            // 
            this.txttsellsend_idno.Location = new Point(920, 313);
            this.txttsellsend_idno.Name = "txttsellsend_idno";
            this.txttsellsend_idno.Size = new Size(180, 23);
            this.txttsellsend_idno.TabIndex = 66;
            this.txttsellsend_idno.Visible = false;
            // 
            // lblLine
            // 
            this.lblLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblLine.Location = new Point(0, 370);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1144, 2);
            this.lblLine.TabIndex = 96;
            // 
            // dgbData
            // 
            this.dgbData.BorderStyle = BorderStyle.Fixed3D;
            this.dgbData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgbData.Location = new Point(1, 373);
            this.dgbData.Name = "dgbData";
            this.dgbData.RowTemplate.Height = 23;
            this.dgbData.Size = new Size(1134, 280);
            this.dgbData.TabIndex = 67;
            this.dgbData.RowEnter += new DataGridViewCellEventHandler(this.dgbData_RowEnter);
            // 
            // frmSSendA
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(1144, 655);
            this.Controls.Add(this.lbltsellsend_idno);
            this.Controls.Add(this.txttsellsend_idno);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboOther);
            this.Controls.Add(this.ntxnum);
            this.Controls.Add(this.lblnum);
            this.Controls.Add(this.ntxtpartstock_occu);
            this.Controls.Add(this.lbltpartstock_occu);
            this.Controls.Add(this.ntxtpartstock_storeal);
            this.Controls.Add(this.lbltpartstock_storeal);
            this.Controls.Add(this.ntxtpartstock_stosys);
            this.Controls.Add(this.lbltpartstock_stosys);
            this.Controls.Add(this.txttsellsend_text);
            this.Controls.Add(this.lbltsellsend_text);
            this.Controls.Add(this.stxtsellsend_branch);
            this.Controls.Add(this.lbltsellsend_branch);
            this.Controls.Add(this.dtetsellsend_time);
            this.Controls.Add(this.lbltsellsend_time);
            this.Controls.Add(this.stxtsellsend_approve);
            this.Controls.Add(this.lbltsellsend_approve);
            this.Controls.Add(this.stxtsellsend_made);
            this.Controls.Add(this.lbltsellsend_made);
            this.Controls.Add(this.stxtsellsend_depart);
            this.Controls.Add(this.lbltsellsend_depart);
            this.Controls.Add(this.stxtsellsend_employe);
            this.Controls.Add(this.lbltsellsend_employe);
            this.Controls.Add(this.stxtsellsend_summary);
            this.Controls.Add(this.lbltsellsend_summary);
            this.Controls.Add(this.txttsellsend_add);
            this.Controls.Add(this.lbltsellsend_add);
            this.Controls.Add(this.txttsellsend_proof);
            this.Controls.Add(this.lbltsellsend_proof);
            this.Controls.Add(this.dtetsellsend_deadline);
            this.Controls.Add(this.lbltsellsend_deadline);
            this.Controls.Add(this.cbotsellsend_state);
            this.Controls.Add(this.lbltsellsend_state);
            this.Controls.Add(this.txttsellsend_no);
            this.Controls.Add(this.lbltsellsend_no);
            this.Controls.Add(this.stxtsellsend_transport);
            this.Controls.Add(this.lbltsellsend_transport);
            this.Controls.Add(this.dtetsellsend_date);
            this.Controls.Add(this.lbltsellsend_date);
            this.Controls.Add(this.txttsellsend_check);
            this.Controls.Add(this.lbltsellsend_check);
            this.Controls.Add(this.txttsellsend_bill);
            this.Controls.Add(this.lbltsellsend_bill);
            this.Controls.Add(this.ntxtsellsend_accounts);
            this.Controls.Add(this.lbltsellsend_accounts);
            this.Controls.Add(this.ntxtsellsend_collect);
            this.Controls.Add(this.lbltsellsend_collect);
            this.Controls.Add(this.cbotsellsend_clearing);
            this.Controls.Add(this.lbltsellsend_clearing);
            this.Controls.Add(this.ntxtsellsend_debt);
            this.Controls.Add(this.lbltsellsend_debt);
            this.Controls.Add(this.ntxtsellsend_discount);
            this.Controls.Add(this.lbltsellsend_discount);
            this.Controls.Add(this.cbotsellsend_type);
            this.Controls.Add(this.lbltsellsend_type);
            this.Controls.Add(this.ntxtsellsend_fax);
            this.Controls.Add(this.lbltsellsend_fax);
            this.Controls.Add(this.ntxtsellsend_Mobile);
            this.Controls.Add(this.lbltsellsend_Mobile);
            this.Controls.Add(this.txttsellsend_linkman);
            this.Controls.Add(this.lbltsellsend_linkman);
            this.Controls.Add(this.stxtsellsend_ctno);
            this.Controls.Add(this.lbltsellsend_ctno);
            this.Controls.Add(this.dgbData);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStateValue);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.tlsTs);
            this.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "frmSSendA";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "销售发货单";
            this.Load += new System.EventHandler(this.frmSSendA_Load);
            this.Shown += new System.EventHandler(this.frmSSendA_Shown);
            this.Activated += new System.EventHandler(this.frmSSendA_Activated);
            this.FormClosing += new FormClosingEventHandler(this.frmSSendA_FormClosing);
            this.Resize += new System.EventHandler(this.frmSSendA_Resize);
            this.KeyDown += new KeyEventHandler(this.frmSSendA_KeyDown);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.lblStateValue, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lblLine, 0);
            this.Controls.SetChildIndex(this.dgbData, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_ctno, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_ctno, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_linkman, 0);
            this.Controls.SetChildIndex(this.txttsellsend_linkman, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_Mobile, 0);
            this.Controls.SetChildIndex(this.ntxtsellsend_Mobile, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_fax, 0);
            this.Controls.SetChildIndex(this.ntxtsellsend_fax, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_type, 0);
            this.Controls.SetChildIndex(this.cbotsellsend_type, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_discount, 0);
            this.Controls.SetChildIndex(this.ntxtsellsend_discount, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_debt, 0);
            this.Controls.SetChildIndex(this.ntxtsellsend_debt, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_clearing, 0);
            this.Controls.SetChildIndex(this.cbotsellsend_clearing, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_collect, 0);
            this.Controls.SetChildIndex(this.ntxtsellsend_collect, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_accounts, 0);
            this.Controls.SetChildIndex(this.ntxtsellsend_accounts, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_bill, 0);
            this.Controls.SetChildIndex(this.txttsellsend_bill, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_check, 0);
            this.Controls.SetChildIndex(this.txttsellsend_check, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_date, 0);
            this.Controls.SetChildIndex(this.dtetsellsend_date, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_transport, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_transport, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_no, 0);
            this.Controls.SetChildIndex(this.txttsellsend_no, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_state, 0);
            this.Controls.SetChildIndex(this.cbotsellsend_state, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_deadline, 0);
            this.Controls.SetChildIndex(this.dtetsellsend_deadline, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_proof, 0);
            this.Controls.SetChildIndex(this.txttsellsend_proof, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_add, 0);
            this.Controls.SetChildIndex(this.txttsellsend_add, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_summary, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_summary, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_employe, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_depart, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_made, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_made, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_approve, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_approve, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_time, 0);
            this.Controls.SetChildIndex(this.dtetsellsend_time, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_branch, 0);
            this.Controls.SetChildIndex(this.stxtsellsend_branch, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_text, 0);
            this.Controls.SetChildIndex(this.txttsellsend_text, 0);
            this.Controls.SetChildIndex(this.lbltpartstock_stosys, 0);
            this.Controls.SetChildIndex(this.ntxtpartstock_stosys, 0);
            this.Controls.SetChildIndex(this.lbltpartstock_storeal, 0);
            this.Controls.SetChildIndex(this.ntxtpartstock_storeal, 0);
            this.Controls.SetChildIndex(this.lbltpartstock_occu, 0);
            this.Controls.SetChildIndex(this.ntxtpartstock_occu, 0);
            this.Controls.SetChildIndex(this.lblnum, 0);
            this.Controls.SetChildIndex(this.ntxnum, 0);
            this.Controls.SetChildIndex(this.cboOther, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txttsellsend_idno, 0);
            this.Controls.SetChildIndex(this.lbltsellsend_idno, 0);
            this.tlsTs.ResumeLayout(false);
            this.tlsTs.PerformLayout();
            ((ISupportInitialize)(this.picTitle)).EndInit();
            ((ISupportInitialize)(this.dgbData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
