/*
 * Shows a search-condition dialog for the tsellsend table and, when confirmed, hands a condition
 * string back to its caller through Where. On Load, three steps run in order: fill the three
 * code-table combo boxes, configure the six lookup text boxes, then register every input with
 * mSaveData and bind it. OkClick sets ToolState and takes Where from mSaveData.GetWhere() before
 * closing. Any other close goes through FormClosing, which sees ToolState is not OkButton and sets
 * Where to "1" instead. Toolbar clicks and shortcut keys are routed to the base form's handlers by
 * each button's Tag.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tsForm;
using tsMultiColumnComboBoxEx;
using tsOperationalData;
using tsPlusunlock;
using tsPublicFun;
using tsSaveData;
using tsSelectText;
using tsToolOpt;

#endregion

namespace tsSellUI
{
    public class frmSSendABrow : tsFormSingle.clsFormSingleTs
    {
#region 控件

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private IContainer components = null;
        private ToolStrip tlsTs;
        private ToolStripButton tlsTsAdd;
        private ToolStripButton tlsTsChanged;
        private ToolStripButton tlsTsDelete;
        private ToolStripButton tlsTsBrow;
        private ToolStripButton tlsPrint;
        private ToolStripSeparator tlsTsSp1;
        private ToolStripButton tlsTsSave;
        private ToolStripButton tlsTsOk;
        private ToolStripButton tlsTsCancel;
        private ToolStripSeparator tlsTsSp2;
        private ToolStripButton tlsTsClose;
        private ToolStripButton tlsTsE1;
        private ToolStripButton tlsTsE2;
        private ToolStripButton tlsTsE3;
        private ToolStripButton tlsTsE4;
        private ToolStripButton tlsTsE5;
        private ToolStripButton tlsTsE6;
        private ToolStripButton tlsTsE7;
        private ToolStripSeparator tlsTsSp3;
        private ToolStripButton tlsTsFirst;
        private ToolStripButton tlsTsProve;
        private ToolStripButton tlsTsNext;
        private ToolStripButton tlsTsLast;
        private ToolStripButton tlsTsInvalid;
        private ToolStripSeparator tlsTsSp4;
        private ToolStripButton tlsTsApproval;
        private ToolStripButton tlsTsClear;
        private ToolStripSeparator toolStripSeparator1;
        private Label lbltsellsend_no;
        private Label lbltsellsend_state;
        private clsMultiColumnComboBoxEx cbotsellsend_state;
        private DateTimePicker dtetsellsend_dateEnd;
        private Label lbltsellsend_dateEnd;
        private DateTimePicker dtetsellsend_dateBegin;
        private Label lbltsellsend_dateBegin;
        private clsSelectText stxtsellsend_no;
        private DateTimePicker dtetsellsend_timeEnd;
        private Label lbltsellsend_timeEnd;
        private Label lbltsellsend_type;
        private clsMultiColumnComboBoxEx cbotsellsend_type;
        private Label lbltsellsend_made;
        private clsSelectText stxtsellsend_made;
        private Label lbltsellsend_timeBegin;
        private DateTimePicker dtetsellsend_timeBegin;
        private clsSelectText stxtsellsend_approve;
        private Label lbltsellsend_approve;
        private clsMultiColumnComboBoxEx cbotsellsend_clearing;
        private Label lbltsellsend_clearing;
        private clsSelectText stxtsellsend_ctno;
        private Label lbltsellsend_ctno;
        private Label lbltsellsend_employe;
        private clsSelectText stxtsellsend_employe;
        private clsSelectText stxtsellsend_depart;
        private Label lbltsellsend_depart;

#endregion

#region 通用变量

        /// <summary>
        /// Holds the field-to-control bindings registered in SetSaveClsIni; OkClick reads the
        /// finished condition from it, and it is also exposed to the base form as SaveDataCls.
        /// </summary>
        private clsSaveData mSaveData = new clsSaveData();

#endregion

#region 自定义函数

        protected override void Dispose(bool disposing)
        {
            //清理所有正在使用的资源。
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

#endregion

#region 窗体初始化

        /// <summary>
        /// Builds the toolbar and the condition controls and wires the Load, FormClosing, KeyDown,
        /// ItemClicked and employee DropDownReted handlers. KeyPreview is set so the form sees keys
        /// before the focused control. The state combo is created disabled. dteGridDateTime and the
        /// stxGridSelect controls are inherited from the base form and are only resized or
        /// reordered here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmSSendABrow ) );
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
            
            // dteGridDateTime
            this.dteGridDateTime.Size = new System.Drawing.Size( 0, 23 );
            
            // tlsTs
            this.tlsTs.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTs.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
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
            this.tlsTsLast} );
            this.tlsTs.Location = new System.Drawing.Point( 0, 0 );
            this.tlsTs.Name = "tlsTs";
            this.tlsTs.Size = new System.Drawing.Size( 555, 37 );
            this.tlsTs.TabIndex = 26;
            this.tlsTs.TabStop = true;
            this.tlsTs.Text = "toolStrip1";
            this.tlsTs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler( this.tlsTs_ItemClicked );
            
            // tlsTsAdd
            this.tlsTsAdd.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsAdd.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsAdd.Image" ) ) );
            this.tlsTsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsAdd.Name = "tlsTsAdd";
            this.tlsTsAdd.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsAdd.Tag = "a";
            this.tlsTsAdd.Text = "新增";
            this.tlsTsAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsAdd.ToolTipText = "新增--[F2]";
            this.tlsTsAdd.Visible = false;
            
            // tlsTsChanged
            this.tlsTsChanged.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsChanged.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsChanged.Image" ) ) );
            this.tlsTsChanged.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsChanged.Name = "tlsTsChanged";
            this.tlsTsChanged.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsChanged.Tag = "b";
            this.tlsTsChanged.Text = "修改";
            this.tlsTsChanged.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsChanged.ToolTipText = "修改--[F3]";
            this.tlsTsChanged.Visible = false;
            
            // tlsTsDelete
            this.tlsTsDelete.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsDelete.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsDelete.Image" ) ) );
            this.tlsTsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsDelete.Name = "tlsTsDelete";
            this.tlsTsDelete.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsDelete.Tag = "c";
            this.tlsTsDelete.Text = "删除";
            this.tlsTsDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsDelete.ToolTipText = "删除--[F4]";
            this.tlsTsDelete.Visible = false;
            
            // tlsTsBrow
            this.tlsTsBrow.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsBrow.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsBrow.Image" ) ) );
            this.tlsTsBrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsBrow.Name = "tlsTsBrow";
            this.tlsTsBrow.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsBrow.Tag = "d";
            this.tlsTsBrow.Text = "浏览";
            this.tlsTsBrow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsBrow.ToolTipText = "浏览--[F5]";
            this.tlsTsBrow.Visible = false;
            
            // tlsPrint
            this.tlsPrint.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsPrint.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsPrint.Image" ) ) );
            this.tlsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsPrint.Name = "tlsPrint";
            this.tlsPrint.Size = new System.Drawing.Size( 39, 34 );
            this.tlsPrint.Tag = "e";
            this.tlsPrint.Text = "打印";
            this.tlsPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsPrint.ToolTipText = "打印--[F7]";
            this.tlsPrint.Visible = false;
            
            // tlsTsSp1
            this.tlsTsSp1.Name = "tlsTsSp1";
            this.tlsTsSp1.Size = new System.Drawing.Size( 6, 37 );
            this.tlsTsSp1.Visible = false;
            
            // tlsTsSave
            this.tlsTsSave.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsSave.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsSave.Image" ) ) );
            this.tlsTsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsSave.Name = "tlsTsSave";
            this.tlsTsSave.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsSave.Tag = "f";
            this.tlsTsSave.Text = "保存";
            this.tlsTsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsSave.ToolTipText = "保存--[F9]";
            this.tlsTsSave.Visible = false;
            
            // tlsTsOk
            this.tlsTsOk.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsOk.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsOk.Image" ) ) );
            this.tlsTsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsOk.Name = "tlsTsOk";
            this.tlsTsOk.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsOk.Tag = "g";
            this.tlsTsOk.Text = "确定";
            this.tlsTsOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsOk.ToolTipText = "确定--[F9]";
            
            // tlsTsCancel
            this.tlsTsCancel.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsCancel.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsCancel.Image" ) ) );
            this.tlsTsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsCancel.Name = "tlsTsCancel";
            this.tlsTsCancel.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsCancel.Tag = "h";
            this.tlsTsCancel.Text = "放弃";
            this.tlsTsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsCancel.ToolTipText = "放弃--[ESC]";
            this.tlsTsCancel.Visible = false;
            
            // tlsTsSp2
            this.tlsTsSp2.Name = "tlsTsSp2";
            this.tlsTsSp2.Size = new System.Drawing.Size( 6, 37 );
            this.tlsTsSp2.Visible = false;
            
            // tlsTsInvalid
            this.tlsTsInvalid.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsInvalid.Image" ) ) );
            this.tlsTsInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsInvalid.Name = "tlsTsInvalid";
            this.tlsTsInvalid.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsInvalid.Tag = "n";
            this.tlsTsInvalid.Text = "作废";
            this.tlsTsInvalid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsInvalid.ToolTipText = "作废--[F8]";
            this.tlsTsInvalid.Visible = false;
            
            // tlsTsApproval
            this.tlsTsApproval.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsApproval.Image" ) ) );
            this.tlsTsApproval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsApproval.Name = "tlsTsApproval";
            this.tlsTsApproval.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsApproval.Tag = "o";
            this.tlsTsApproval.Text = "审批";
            this.tlsTsApproval.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsApproval.ToolTipText = "审批--[F9]";
            this.tlsTsApproval.Visible = false;
            
            // tlsTsSp4
            this.tlsTsSp4.Name = "tlsTsSp4";
            this.tlsTsSp4.Size = new System.Drawing.Size( 6, 37 );
            
            // tlsTsClear
            this.tlsTsClear.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsClear.Image" ) ) );
            this.tlsTsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClear.Name = "tlsTsClear";
            this.tlsTsClear.Size = new System.Drawing.Size( 81, 34 );
            this.tlsTsClear.Tag = "p";
            this.tlsTsClear.Text = "还原默认值";
            this.tlsTsClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 37 );
            
            // tlsTsClose
            this.tlsTsClose.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsClose.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsClose.Image" ) ) );
            this.tlsTsClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClose.Name = "tlsTsClose";
            this.tlsTsClose.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsClose.Tag = "i";
            this.tlsTsClose.Text = "离开";
            this.tlsTsClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsClose.ToolTipText = "离开--[ESC]";
            
            // tlsTsE1
            this.tlsTsE1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE1.Enabled = false;
            this.tlsTsE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE1.Name = "tlsTsE1";
            this.tlsTsE1.Size = new System.Drawing.Size( 23, 34 );
            this.tlsTsE1.Visible = false;
            
            // tlsTsE2
            this.tlsTsE2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE2.Enabled = false;
            this.tlsTsE2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE2.Name = "tlsTsE2";
            this.tlsTsE2.Size = new System.Drawing.Size( 23, 34 );
            this.tlsTsE2.Visible = false;
            
            // tlsTsE3
            this.tlsTsE3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE3.Enabled = false;
            this.tlsTsE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE3.Name = "tlsTsE3";
            this.tlsTsE3.Size = new System.Drawing.Size( 23, 34 );
            this.tlsTsE3.Visible = false;
            
            // tlsTsE4
            this.tlsTsE4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE4.Enabled = false;
            this.tlsTsE4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE4.Name = "tlsTsE4";
            this.tlsTsE4.Size = new System.Drawing.Size( 23, 34 );
            this.tlsTsE4.Visible = false;
            
            // tlsTsE5
            this.tlsTsE5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE5.Enabled = false;
            this.tlsTsE5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE5.Name = "tlsTsE5";
            this.tlsTsE5.Size = new System.Drawing.Size( 23, 34 );
            this.tlsTsE5.Visible = false;
            
            // tlsTsE6
            this.tlsTsE6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE6.Enabled = false;
            this.tlsTsE6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE6.Name = "tlsTsE6";
            this.tlsTsE6.Size = new System.Drawing.Size( 23, 34 );
            this.tlsTsE6.Visible = false;
            
            // tlsTsE7
            this.tlsTsE7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE7.Enabled = false;
            this.tlsTsE7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE7.Name = "tlsTsE7";
            this.tlsTsE7.Size = new System.Drawing.Size( 23, 34 );
            this.tlsTsE7.Visible = false;
            
            // tlsTsSp3
            this.tlsTsSp3.Name = "tlsTsSp3";
            this.tlsTsSp3.Size = new System.Drawing.Size( 6, 37 );
            this.tlsTsSp3.Visible = false;
            
            // tlsTsFirst
            this.tlsTsFirst.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsFirst.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsFirst.Image" ) ) );
            this.tlsTsFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsFirst.Name = "tlsTsFirst";
            this.tlsTsFirst.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsFirst.Tag = "j";
            this.tlsTsFirst.Text = "首笔";
            this.tlsTsFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsFirst.ToolTipText = "首笔--[Alt+Left]";
            this.tlsTsFirst.Visible = false;
            
            // tlsTsProve
            this.tlsTsProve.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsProve.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsProve.Image" ) ) );
            this.tlsTsProve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsProve.Name = "tlsTsProve";
            this.tlsTsProve.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsProve.Tag = "k";
            this.tlsTsProve.Text = "上笔";
            this.tlsTsProve.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsProve.ToolTipText = "上笔--[Alt+Up]";
            this.tlsTsProve.Visible = false;
            
            // tlsTsNext
            this.tlsTsNext.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsNext.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsNext.Image" ) ) );
            this.tlsTsNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsNext.Name = "tlsTsNext";
            this.tlsTsNext.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsNext.Tag = "l";
            this.tlsTsNext.Text = "下笔";
            this.tlsTsNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsNext.ToolTipText = "下笔--[Alt+Down]";
            this.tlsTsNext.Visible = false;
            
            // tlsTsLast
            this.tlsTsLast.Font = new System.Drawing.Font( "宋体", 10F );
            this.tlsTsLast.Image = ( ( System.Drawing.Image )( resources.GetObject( "tlsTsLast.Image" ) ) );
            this.tlsTsLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsLast.Name = "tlsTsLast";
            this.tlsTsLast.Size = new System.Drawing.Size( 39, 34 );
            this.tlsTsLast.Tag = "m";
            this.tlsTsLast.Text = "尾笔";
            this.tlsTsLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsLast.ToolTipText = "尾笔--[Alt+Right]";
            this.tlsTsLast.Visible = false;
            
            // lbltsellsend_no
            this.lbltsellsend_no.AutoSize = true;
            this.lbltsellsend_no.Location = new System.Drawing.Point( 14, 50 );
            this.lbltsellsend_no.Name = "lbltsellsend_no";
            this.lbltsellsend_no.Size = new System.Drawing.Size( 35, 14 );
            this.lbltsellsend_no.TabIndex = 503;
            this.lbltsellsend_no.Text = "单号";
            
            // lbltsellsend_state
            this.lbltsellsend_state.AutoSize = true;
            this.lbltsellsend_state.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellsend_state.Location = new System.Drawing.Point( 282, 50 );
            this.lbltsellsend_state.Name = "lbltsellsend_state";
            this.lbltsellsend_state.Size = new System.Drawing.Size( 35, 14 );
            this.lbltsellsend_state.TabIndex = 506;
            this.lbltsellsend_state.Text = "状态";
            
            // cbotsellsend_state
            this.cbotsellsend_state.ComboBoxHeight = 17;
            this.cbotsellsend_state.DropDownHeight = 138;
            this.cbotsellsend_state.DropDownWidth = 121;
            this.cbotsellsend_state.Enabled = false;
            this.cbotsellsend_state.FormattingEnabled = true;
            this.cbotsellsend_state.ItemDropDownHeight = 17;
            this.cbotsellsend_state.Location = new System.Drawing.Point( 351, 47 );
            this.cbotsellsend_state.Name = "cbotsellsend_state";
            this.cbotsellsend_state.Size = new System.Drawing.Size( 188, 23 );
            this.cbotsellsend_state.TabIndex = 507;
            
            // dtetsellsend_dateEnd
            this.dtetsellsend_dateEnd.Location = new System.Drawing.Point( 351, 75 );
            this.dtetsellsend_dateEnd.Name = "dtetsellsend_dateEnd";
            this.dtetsellsend_dateEnd.Size = new System.Drawing.Size( 188, 23 );
            this.dtetsellsend_dateEnd.TabIndex = 525;
            
            // lbltsellsend_dateEnd
            this.lbltsellsend_dateEnd.AutoSize = true;
            this.lbltsellsend_dateEnd.Location = new System.Drawing.Point( 282, 78 );
            this.lbltsellsend_dateEnd.Name = "lbltsellsend_dateEnd";
            this.lbltsellsend_dateEnd.Size = new System.Drawing.Size( 21, 14 );
            this.lbltsellsend_dateEnd.TabIndex = 524;
            this.lbltsellsend_dateEnd.Text = "至";
            
            // dtetsellsend_dateBegin
            this.dtetsellsend_dateBegin.Location = new System.Drawing.Point( 81, 75 );
            this.dtetsellsend_dateBegin.Name = "dtetsellsend_dateBegin";
            this.dtetsellsend_dateBegin.Size = new System.Drawing.Size( 188, 23 );
            this.dtetsellsend_dateBegin.TabIndex = 523;
            
            // lbltsellsend_dateBegin
            this.lbltsellsend_dateBegin.AutoSize = true;
            this.lbltsellsend_dateBegin.Location = new System.Drawing.Point( 14, 79 );
            this.lbltsellsend_dateBegin.Name = "lbltsellsend_dateBegin";
            this.lbltsellsend_dateBegin.Size = new System.Drawing.Size( 35, 14 );
            this.lbltsellsend_dateBegin.TabIndex = 522;
            this.lbltsellsend_dateBegin.Text = "日期";
            
            // stxtsellsend_no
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
            this.stxtsellsend_no.Location = new System.Drawing.Point( 81, 47 );
            this.stxtsellsend_no.Name = "stxtsellsend_no";
            this.stxtsellsend_no.Orderby = null;
            this.stxtsellsend_no.PricePoint = 4;
            this.stxtsellsend_no.QuantityPoint = 2;
            this.stxtsellsend_no.SetTitle = null;
            this.stxtsellsend_no.Size = new System.Drawing.Size( 188, 23 );
            this.stxtsellsend_no.Spacious = false;
            this.stxtsellsend_no.SpMenu_FG = "";
            this.stxtsellsend_no.TabIndex = 526;
            this.stxtsellsend_no.UserLogin = null;
            this.stxtsellsend_no.UserName = null;
            this.stxtsellsend_no.UserPas = null;
            this.stxtsellsend_no.Where = null;
            
            // dtetsellsend_timeEnd
            this.dtetsellsend_timeEnd.Location = new System.Drawing.Point( 351, 104 );
            this.dtetsellsend_timeEnd.Name = "dtetsellsend_timeEnd";
            this.dtetsellsend_timeEnd.Size = new System.Drawing.Size( 188, 23 );
            this.dtetsellsend_timeEnd.TabIndex = 606;
            
            // lbltsellsend_timeEnd
            this.lbltsellsend_timeEnd.AutoSize = true;
            this.lbltsellsend_timeEnd.Location = new System.Drawing.Point( 282, 107 );
            this.lbltsellsend_timeEnd.Name = "lbltsellsend_timeEnd";
            this.lbltsellsend_timeEnd.Size = new System.Drawing.Size( 21, 14 );
            this.lbltsellsend_timeEnd.TabIndex = 605;
            this.lbltsellsend_timeEnd.Text = "至";
            
            // lbltsellsend_type
            this.lbltsellsend_type.AutoSize = true;
            this.lbltsellsend_type.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellsend_type.Location = new System.Drawing.Point( 282, 135 );
            this.lbltsellsend_type.Name = "lbltsellsend_type";
            this.lbltsellsend_type.Size = new System.Drawing.Size( 63, 14 );
            this.lbltsellsend_type.TabIndex = 603;
            this.lbltsellsend_type.Text = "收款类型";
            
            // cbotsellsend_type
            this.cbotsellsend_type.ComboBoxHeight = 17;
            this.cbotsellsend_type.DropDownHeight = 138;
            this.cbotsellsend_type.DropDownWidth = 121;
            this.cbotsellsend_type.FormattingEnabled = true;
            this.cbotsellsend_type.ItemDropDownHeight = 17;
            this.cbotsellsend_type.Location = new System.Drawing.Point( 351, 132 );
            this.cbotsellsend_type.Name = "cbotsellsend_type";
            this.cbotsellsend_type.Size = new System.Drawing.Size( 188, 23 );
            this.cbotsellsend_type.TabIndex = 604;
            
            // lbltsellsend_made
            this.lbltsellsend_made.AutoSize = true;
            this.lbltsellsend_made.Location = new System.Drawing.Point( 282, 163 );
            this.lbltsellsend_made.Name = "lbltsellsend_made";
            this.lbltsellsend_made.Size = new System.Drawing.Size( 49, 14 );
            this.lbltsellsend_made.TabIndex = 601;
            this.lbltsellsend_made.Text = "制单人";
            
            // stxtsellsend_made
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
            this.stxtsellsend_made.Location = new System.Drawing.Point( 351, 160 );
            this.stxtsellsend_made.Name = "stxtsellsend_made";
            this.stxtsellsend_made.Orderby = null;
            this.stxtsellsend_made.PricePoint = 4;
            this.stxtsellsend_made.QuantityPoint = 2;
            this.stxtsellsend_made.SetTitle = null;
            this.stxtsellsend_made.Size = new System.Drawing.Size( 188, 23 );
            this.stxtsellsend_made.Spacious = false;
            this.stxtsellsend_made.SpMenu_FG = "";
            this.stxtsellsend_made.TabIndex = 602;
            this.stxtsellsend_made.UserLogin = null;
            this.stxtsellsend_made.UserName = null;
            this.stxtsellsend_made.UserPas = null;
            this.stxtsellsend_made.Where = null;
            
            // lbltsellsend_timeBegin
            this.lbltsellsend_timeBegin.AutoSize = true;
            this.lbltsellsend_timeBegin.BackColor = System.Drawing.Color.Transparent;
            this.lbltsellsend_timeBegin.Location = new System.Drawing.Point( 14, 107 );
            this.lbltsellsend_timeBegin.Name = "lbltsellsend_timeBegin";
            this.lbltsellsend_timeBegin.Size = new System.Drawing.Size( 63, 14 );
            this.lbltsellsend_timeBegin.TabIndex = 597;
            this.lbltsellsend_timeBegin.Text = "审核时间";
            
            // dtetsellsend_timeBegin
            this.dtetsellsend_timeBegin.Location = new System.Drawing.Point( 81, 103 );
            this.dtetsellsend_timeBegin.Name = "dtetsellsend_timeBegin";
            this.dtetsellsend_timeBegin.Size = new System.Drawing.Size( 188, 23 );
            this.dtetsellsend_timeBegin.TabIndex = 600;
            
            // stxtsellsend_approve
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
            this.stxtsellsend_approve.Location = new System.Drawing.Point( 81, 160 );
            this.stxtsellsend_approve.Name = "stxtsellsend_approve";
            this.stxtsellsend_approve.Orderby = null;
            this.stxtsellsend_approve.PricePoint = 4;
            this.stxtsellsend_approve.QuantityPoint = 2;
            this.stxtsellsend_approve.SetTitle = null;
            this.stxtsellsend_approve.Size = new System.Drawing.Size( 188, 23 );
            this.stxtsellsend_approve.Spacious = false;
            this.stxtsellsend_approve.SpMenu_FG = "";
            this.stxtsellsend_approve.TabIndex = 599;
            this.stxtsellsend_approve.UserLogin = null;
            this.stxtsellsend_approve.UserName = null;
            this.stxtsellsend_approve.UserPas = null;
            this.stxtsellsend_approve.Where = null;
            
            // lbltsellsend_approve
            this.lbltsellsend_approve.AutoSize = true;
            this.lbltsellsend_approve.Location = new System.Drawing.Point( 14, 165 );
            this.lbltsellsend_approve.Name = "lbltsellsend_approve";
            this.lbltsellsend_approve.Size = new System.Drawing.Size( 49, 14 );
            this.lbltsellsend_approve.TabIndex = 598;
            this.lbltsellsend_approve.Text = "审核人";
            
            // cbotsellsend_clearing
            this.cbotsellsend_clearing.ComboBoxHeight = 17;
            this.cbotsellsend_clearing.DropDownHeight = 138;
            this.cbotsellsend_clearing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotsellsend_clearing.DropDownWidth = 121;
            this.cbotsellsend_clearing.FormattingEnabled = true;
            this.cbotsellsend_clearing.ItemDropDownHeight = 17;
            this.cbotsellsend_clearing.Location = new System.Drawing.Point( 81, 216 );
            this.cbotsellsend_clearing.Name = "cbotsellsend_clearing";
            this.cbotsellsend_clearing.Size = new System.Drawing.Size( 188, 23 );
            this.cbotsellsend_clearing.TabIndex = 596;
            
            // lbltsellsend_clearing
            this.lbltsellsend_clearing.AutoSize = true;
            this.lbltsellsend_clearing.Location = new System.Drawing.Point( 14, 219 );
            this.lbltsellsend_clearing.Name = "lbltsellsend_clearing";
            this.lbltsellsend_clearing.Size = new System.Drawing.Size( 63, 14 );
            this.lbltsellsend_clearing.TabIndex = 595;
            this.lbltsellsend_clearing.Text = "结算方式";
            
            // stxtsellsend_ctno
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
            this.stxtsellsend_ctno.Location = new System.Drawing.Point( 81, 132 );
            this.stxtsellsend_ctno.Name = "stxtsellsend_ctno";
            this.stxtsellsend_ctno.Orderby = null;
            this.stxtsellsend_ctno.PricePoint = 4;
            this.stxtsellsend_ctno.QuantityPoint = 2;
            this.stxtsellsend_ctno.SetTitle = null;
            this.stxtsellsend_ctno.Size = new System.Drawing.Size( 188, 23 );
            this.stxtsellsend_ctno.Spacious = false;
            this.stxtsellsend_ctno.SpMenu_FG = "";
            this.stxtsellsend_ctno.TabIndex = 594;
            this.stxtsellsend_ctno.UserLogin = null;
            this.stxtsellsend_ctno.UserName = null;
            this.stxtsellsend_ctno.UserPas = null;
            this.stxtsellsend_ctno.Where = null;
            
            // lbltsellsend_ctno
            this.lbltsellsend_ctno.AutoSize = true;
            this.lbltsellsend_ctno.Location = new System.Drawing.Point( 14, 138 );
            this.lbltsellsend_ctno.Name = "lbltsellsend_ctno";
            this.lbltsellsend_ctno.Size = new System.Drawing.Size( 35, 14 );
            this.lbltsellsend_ctno.TabIndex = 593;
            this.lbltsellsend_ctno.Text = "客户";
            
            // lbltsellsend_employe
            this.lbltsellsend_employe.AutoSize = true;
            this.lbltsellsend_employe.Location = new System.Drawing.Point( 14, 195 );
            this.lbltsellsend_employe.Name = "lbltsellsend_employe";
            this.lbltsellsend_employe.Size = new System.Drawing.Size( 49, 14 );
            this.lbltsellsend_employe.TabIndex = 590;
            this.lbltsellsend_employe.Text = "业务员";
            
            // stxtsellsend_employe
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
            this.stxtsellsend_employe.Location = new System.Drawing.Point( 81, 188 );
            this.stxtsellsend_employe.Name = "stxtsellsend_employe";
            this.stxtsellsend_employe.Orderby = null;
            this.stxtsellsend_employe.PricePoint = 4;
            this.stxtsellsend_employe.QuantityPoint = 2;
            this.stxtsellsend_employe.SetTitle = null;
            this.stxtsellsend_employe.Size = new System.Drawing.Size( 188, 23 );
            this.stxtsellsend_employe.Spacious = false;
            this.stxtsellsend_employe.SpMenu_FG = "";
            this.stxtsellsend_employe.TabIndex = 592;
            this.stxtsellsend_employe.UserLogin = null;
            this.stxtsellsend_employe.UserName = null;
            this.stxtsellsend_employe.UserPas = null;
            this.stxtsellsend_employe.Where = null;
            this.stxtsellsend_employe.DropDownReted += new tsSelectText.clsSelectText.DropDownRet( this.stxtsellsend_employe_DropDownReted );
            
            // stxtsellsend_depart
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
            this.stxtsellsend_depart.Location = new System.Drawing.Point( 351, 189 );
            this.stxtsellsend_depart.Name = "stxtsellsend_depart";
            this.stxtsellsend_depart.Orderby = null;
            this.stxtsellsend_depart.PricePoint = 4;
            this.stxtsellsend_depart.QuantityPoint = 2;
            this.stxtsellsend_depart.SetTitle = null;
            this.stxtsellsend_depart.Size = new System.Drawing.Size( 188, 23 );
            this.stxtsellsend_depart.Spacious = false;
            this.stxtsellsend_depart.SpMenu_FG = "";
            this.stxtsellsend_depart.TabIndex = 591;
            this.stxtsellsend_depart.UserLogin = null;
            this.stxtsellsend_depart.UserName = null;
            this.stxtsellsend_depart.UserPas = null;
            this.stxtsellsend_depart.Where = null;
            
            // lbltsellsend_depart
            this.lbltsellsend_depart.AutoSize = true;
            this.lbltsellsend_depart.Location = new System.Drawing.Point( 282, 191 );
            this.lbltsellsend_depart.Name = "lbltsellsend_depart";
            this.lbltsellsend_depart.Size = new System.Drawing.Size( 35, 14 );
            this.lbltsellsend_depart.TabIndex = 589;
            this.lbltsellsend_depart.Text = "部门";
            
            // frmSSendABrow
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 555, 349 );
            this.Controls.Add( this.dtetsellsend_timeEnd );
            this.Controls.Add( this.lbltsellsend_timeEnd );
            this.Controls.Add( this.lbltsellsend_type );
            this.Controls.Add( this.cbotsellsend_type );
            this.Controls.Add( this.lbltsellsend_made );
            this.Controls.Add( this.stxtsellsend_made );
            this.Controls.Add( this.lbltsellsend_timeBegin );
            this.Controls.Add( this.dtetsellsend_timeBegin );
            this.Controls.Add( this.stxtsellsend_approve );
            this.Controls.Add( this.lbltsellsend_approve );
            this.Controls.Add( this.cbotsellsend_clearing );
            this.Controls.Add( this.lbltsellsend_clearing );
            this.Controls.Add( this.stxtsellsend_ctno );
            this.Controls.Add( this.lbltsellsend_ctno );
            this.Controls.Add( this.lbltsellsend_employe );
            this.Controls.Add( this.stxtsellsend_employe );
            this.Controls.Add( this.stxtsellsend_depart );
            this.Controls.Add( this.lbltsellsend_depart );
            this.Controls.Add( this.stxtsellsend_no );
            this.Controls.Add( this.dtetsellsend_dateEnd );
            this.Controls.Add( this.lbltsellsend_dateEnd );
            this.Controls.Add( this.dtetsellsend_dateBegin );
            this.Controls.Add( this.lbltsellsend_dateBegin );
            this.Controls.Add( this.lbltsellsend_no );
            this.Controls.Add( this.lbltsellsend_state );
            this.Controls.Add( this.cbotsellsend_state );
            this.Controls.Add( this.tlsTs );
            this.Font = new System.Drawing.Font( "宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSSendABrow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条件输入";
            this.Load += new System.EventHandler( this.frmSSendABrow_Load );
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmSSendABrow_FormClosing );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.frmSSendABrow_KeyDown );
            this.Controls.SetChildIndex( this.tlsTs, 0 );
            this.Controls.SetChildIndex( this.cbotsellsend_state, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_state, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_no, 0 );
            this.Controls.SetChildIndex( this.stxGridSelect, 0 );
            this.Controls.SetChildIndex( this.stxGridSelect1, 0 );
            this.Controls.SetChildIndex( this.stxGridSelect2, 0 );
            this.Controls.SetChildIndex( this.stxGridSelect3, 0 );
            this.Controls.SetChildIndex( this.stxGridSelect4, 0 );
            this.Controls.SetChildIndex( this.dteGridDateTime, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_dateBegin, 0 );
            this.Controls.SetChildIndex( this.dtetsellsend_dateBegin, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_dateEnd, 0 );
            this.Controls.SetChildIndex( this.dtetsellsend_dateEnd, 0 );
            this.Controls.SetChildIndex( this.stxtsellsend_no, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_depart, 0 );
            this.Controls.SetChildIndex( this.stxtsellsend_depart, 0 );
            this.Controls.SetChildIndex( this.stxtsellsend_employe, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_employe, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_ctno, 0 );
            this.Controls.SetChildIndex( this.stxtsellsend_ctno, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_clearing, 0 );
            this.Controls.SetChildIndex( this.cbotsellsend_clearing, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_approve, 0 );
            this.Controls.SetChildIndex( this.stxtsellsend_approve, 0 );
            this.Controls.SetChildIndex( this.dtetsellsend_timeBegin, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_timeBegin, 0 );
            this.Controls.SetChildIndex( this.stxtsellsend_made, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_made, 0 );
            this.Controls.SetChildIndex( this.cbotsellsend_type, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_type, 0 );
            this.Controls.SetChildIndex( this.lbltsellsend_timeEnd, 0 );
            this.Controls.SetChildIndex( this.dtetsellsend_timeEnd, 0 );
            this.tlsTs.ResumeLayout( false );
            this.tlsTs.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

#endregion

        #region 通用函数

        public frmSSendABrow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 确定
        /// </summary>
        public override string OkClick()
        {
            // ToolState must be set before Close, because FormClosing checks it; set afterwards,
            // the Where assigned on the next line would be replaced with "1".
            ToolState = clsToolOpt.tsToolButEnum.OkButton;
            Where = mSaveData.GetWhere();
            Close();
            Dispose();
            return "0";
        }

        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        public override string CloseClick()
        {
            Close();
            return "0";
        }
        #endregion

		#region 工具条

		/// <summary>
		/// The E1 to E7 buttons and the separators have no Tag, so clicks on them are ignored. Each
		/// tagged button passes its letter, for example "g" for 确定, to the base handler.
		/// </summary>
		private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ( e.ClickedItem.Tag != null )
			{
				tlsTsItemClicked( tlsTs, e.ClickedItem.Tag.ToString() );
			}
		}

		#endregion
		/// <summary>
		/// Each setup step returns "0" on success or an error text; the first failure is shown and
		/// the remaining steps are skipped. For example, if a combo query throws, no lookups or
		/// bindings are set up.
		/// </summary>
		private void frmSSendABrow_Load(object sender, EventArgs e)
		{
			string ret = "0";

			try
			{
				BackColor = clsPublicFun.PictureColor;

				//设置下拉框初始化
				ret = SetCoboBoxIni();
				if (ret != "0")
				{
					clsPublicFun.MessageBoxShow( ret, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}

				//初始化Texted控件
				ret = SetSelectText();
				if ( ret != "0" )
				{
					clsPublicFun.MessageBoxShow( ret, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}

				//初始化保存类
				ret = SetSaveClsIni();
				if ( ret != "0" )
				{
					clsPublicFun.MessageBoxShow( ret, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}
			}
			catch ( Exception ex )
			{
				clsPublicFun.MessageBoxShow( ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		#region 函数

		/// <summary>
		/// 设置保存类初始化
		/// </summary>
		/// <returns></returns>
		private string SetSaveClsIni()
		{
			string ret = "0";

			try
			{
				#region 加入主表保存控件

				// Each AddFields call ties a column to a control and a comparison operator. String
				// lookups use like, combo boxes use =, and date pickers use >= or <=.
				mSaveData.Table = "[tsellsend]";
				mSaveData.AddFields( "tsellsend_no", clsSaveData.tsFieldType.lstString, stxtsellsend_no, "like", "", "", "", null, 0, 1, "", lbltsellsend_no, "单号", 0, 0, 0 );
				mSaveData.AddFields( "tsellsend_state", clsSaveData.tsFieldType.lstCombox, cbotsellsend_state, "=", "", "", "", null, 0, 1, 0, lbltsellsend_state, "状态", 1, 0, 0 );
				// tsellsend_date is registered twice, once from the begin picker with >= and once
				// from the end picker with <=, so together they give an inclusive range.
				// tsellsend_time below follows the same pattern.
				mSaveData.AddFields( "tsellsend_date", clsSaveData.tsFieldType.lstDatetime, dtetsellsend_dateBegin, ">=", "", "", "", null, 0, 1, null, lbltsellsend_dateBegin, "日期", 2, 0, 0 );
				mSaveData.AddFields( "tsellsend_date", clsSaveData.tsFieldType.lstDatetime, dtetsellsend_dateEnd, "<=", "", "", "", null, 0, 1, null, lbltsellsend_dateEnd, "至", 3, 0, 0 );
				mSaveData.AddFields( "tsellsend_time", clsSaveData.tsFieldType.lstDatetime, dtetsellsend_timeBegin, ">=", "", "", "", null, 0, 1, null, lbltsellsend_timeBegin, "审核时间", 4, 0, 0 );
				mSaveData.AddFields( "tsellsend_time", clsSaveData.tsFieldType.lstDatetime, dtetsellsend_timeEnd, "<=", "", "", "", null, 0, 1, null, lbltsellsend_timeEnd, "至", 5, 0, 0 );
				// The customer, employe and depart entries name a lookup table with its number and
				// name columns; the plain entries leave these three arguments empty.
				mSaveData.AddFields( "tsellsend_ctno", clsSaveData.tsFieldType.lstString, stxtsellsend_ctno, "like", "customer", "customer_no", "customer_name", null, 0, 1, "", lbltsellsend_ctno, "客户", 6, 0, 0 );
				mSaveData.AddFields( "tsellsend_type", clsSaveData.tsFieldType.lstCombox, cbotsellsend_type, "=", "", "", "", null, 0, 1, -1, lbltsellsend_type, "收款类型", 7, 0, 0 );
				mSaveData.AddFields( "tsellsend_approve", clsSaveData.tsFieldType.lstString, stxtsellsend_approve, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellsend_approve, "审核人", 8, 0, 0 );
				mSaveData.AddFields( "tsellsend_made", clsSaveData.tsFieldType.lstString, stxtsellsend_made, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellsend_made, "制单人", 9, 0, 0 );
				mSaveData.AddFields( "tsellsend_employe", clsSaveData.tsFieldType.lstString, stxtsellsend_employe, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellsend_employe, "业务员", 10, 0, 0 );
				mSaveData.AddFields( "tsellsend_depart", clsSaveData.tsFieldType.lstString, stxtsellsend_depart, "like", "depart", "depart_no", "depart_name", null, 0, 1, "", lbltsellsend_depart, "部门", 11, 0, 0 );
				mSaveData.AddFields( "tsellsend_clearing", clsSaveData.tsFieldType.lstCombox, cbotsellsend_clearing, "=", "", "", "", null, 0, 1, -1, lbltsellsend_clearing, "结算方式", 12, 0, 0 );

				#endregion

				//将主表绑定到控件
				ret = mSaveData.RebindControl();
				if ( ret != "0" )
				{
					return ret;
				}
				SaveDataCls = mSaveData;

				//设置初始化值
				ret = mSaveData.SetDefaultData();
				if ( ret != "0" )
				{
					return ret;
				}

				return ret;
			}
			catch ( Exception ex )
			{
				return ex.Message;
			}
		}

		/// <summary>
		/// 设置下拉框初始化
		/// </summary>
		/// <returns></returns>
		private string SetCoboBoxIni()
		{
			string sql = "";

			try
			{
				#region 初始化单据状态A02003010_2

				// Each combo box is filled from the code table rows for one code_id. It is then
				// cleared with SelectedIndex -1 so that no value is preselected when the form
				// opens.
				sql = "Select code_seq,code_value1 from code where code_id='A02003010_2' ";
				var fls = new clsMultiColumnComboBox();
				fls.GetMultiColumnComboBoxDataSource( sql, "code_value1", "code_value1", "code_seq", ref cbotsellsend_state, lbltsellsend_state.Text );
				cbotsellsend_state.Text = "";
				cbotsellsend_state.SelectedIndex = -1;
                #endregion


                #region 结算方式

                sql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                var fls1 = new clsMultiColumnComboBox();
                fls1.GetMultiColumnComboBoxDataSource( sql, "code_value1", "code_value1", "code_seq", ref cbotsellsend_clearing, lbltsellsend_clearing.Text );
                cbotsellsend_clearing.Text = "";
                cbotsellsend_clearing.SelectedIndex = -1;

				#endregion

				#region 收款类型A02003010_1

				sql = "Select code_seq,code_value1 from code where code_id='A02003010_1' ";
				var fls2 = new clsMultiColumnComboBox();
				fls2.GetMultiColumnComboBoxDataSource( sql, "code_value1", "code_value1", "code_seq", ref cbotsellsend_type, lbltsellsend_type.Text );
				cbotsellsend_type.Text = "";
				cbotsellsend_type.SelectedIndex = -1;

				#endregion

				return "0";
			}
			catch ( Exception ex )
			{
				return ex.Message;
			}
		}

		#region 初始化输入检索控件

		/// <summary>
		/// 初始化输入框下拉框
		/// </summary>
		/// <returns></returns>
		private string SetSelectText()
		{
			string whe = "";
			string Orderby = "";

			try
			{
				#region 单号

                // The order-number lookup offers only rows whose tsellsend_state is 0. The other
                // lookups have no filter and only set a sort order.
                whe = " where tsellsend_state=0 ";
				Orderby = " order by tsellsend_no asc ";

				SetSelectParam( stxtsellsend_no, "A02003010", "tsellsend_no", "tsellsend_no", whe, Orderby, true, false );

				#endregion

				#region 客户

				whe = "";
				Orderby = " order by customer_idno asc ";

				SetSelectParam( stxtsellsend_ctno, "B01010000", "customer_name", "customer_no", whe, Orderby, true, false );

				#endregion

				#region 审核人

				whe = "";
				Orderby = " order by employe_no asc ";

				// The approver, salesperson and maker lookups use identical employee settings and
				// differ only in the control they configure.
				SetSelectParam( stxtsellsend_approve, "B02000000", "employe_name", "employe_no", whe, Orderby, true, false );

				#endregion

				#region 部门

				whe = "";
				Orderby = " order by depart_no asc ";

				SetSelectParam( stxtsellsend_depart, "B04015000", "depart_name", "depart_no", whe, Orderby, true, false );

				#endregion

				#region 业务员

				whe = "";
				Orderby = " order by employe_no asc ";

				SetSelectParam( stxtsellsend_employe, "B02000000", "employe_name", "employe_no", whe, Orderby, true, false );

				#endregion

				#region 制单人

				whe = "";
				Orderby = " order by employe_no asc ";

				SetSelectParam( stxtsellsend_made, "B02000000", "employe_name", "employe_no", whe, Orderby, true, false );

				#endregion

				return "0";
			}
			catch ( Exception ex )
			{
				return ex.Message;
			}
		}

		#endregion


		//窗体关闭时执行
		private void frmSSendABrow_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any close that did not come through OkClick, such as the close button or ESC, leaves
			// ToolState unchanged, so Where is set to "1" here instead of the condition built from
			// the inputs.
			if ( ToolState != clsToolOpt.tsToolButEnum.OkButton)
			{
				Where = "1";
			}
			// Clearing Cancel ensures the close always goes ahead.
			e.Cancel = false;
			Dispose();
		}

		#endregion

		//设定快捷键
		private void frmSSendABrow_KeyDown(object sender, KeyEventArgs e)
		{
			// The base FormKey maps the pressed key to a button on tlsTs, which is how the tooltip
			// shortcuts such as F9 and ESC take effect.
			FormKey( e, tlsTs );
		}

		//选择业务员后带出所属部门
		private void stxtsellsend_employe_DropDownReted(object sender)
		{
			try
			{
				// Uses the row the lookup just returned. employe_dept fills the visible department
				// text and employe_deptNo fills its value, so the 部门 condition follows the chosen
				// salesperson. Any exception, such as null data or a bad row index, is swallowed,
				// and the department keeps whatever had been assigned before the failure.
				int row = stxtsellsend_employe.CurrentRowIndex;
				stxtsellsend_depart.Text = stxtsellsend_employe.DtblData.Rows[row]["employe_dept"].ToString();
				stxtsellsend_depart.Value = stxtsellsend_employe.DtblData.Rows[row]["employe_deptNo"].ToString();
			}
			catch
			{
			}
		}
	}
}
