using System;
using System.Windows.Forms;
using tsToolOpt;
using tsMultiColumnComboBoxEx;
using tsPublicFun;

namespace tsSellUI
{
    /// <summary>
    /// Condition-entry form for the tsellret table. It builds a filter from the controls, hands it
    /// back through Where on OK, and sets Where to "1" on any other close.
    /// </summary>
    public class frmSRetABrow : tsFormSingle.clsFormSingleTs
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the filter definitions built in SetSaveClsIni. It is shared with the base form
        /// through SaveDataCls.
        /// </summary>
        private tsSaveData.clsSaveData mSaveData = new tsSaveData.clsSaveData();

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSRetABrow()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ToolState must be set before Close, because FormClosing checks it. If the order is
        /// reversed, Where is overwritten with "1" and the built filter is lost.
        /// </summary>
        public override string OkClick()
        {
            this.ToolState = clsToolOpt.tsToolButEnum.Ok;
            this.Where = mSaveData.GetWhere();
            this.Close();
            this.Dispose();
            return "0";
        }

        /// <summary>
        /// Closing this way leaves ToolState unchanged, so FormClosing sets Where to "1".
        /// </summary>
        public override string CloseClick()
        {
            this.Close();            
            return "0";
        }

        private void tlsTs_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // Separators and the untagged E1–E7 buttons have no Tag and are ignored. Every other
            // button's Tag letter goes to the shared handler.
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
        }

        /// <summary>
        /// The three setup steps each return "0" on success or an error text. The first failure is
        /// shown, and the remaining steps are skipped.
        /// </summary>
        private void frmSRetABrow_Load(object sender, System.EventArgs e)
        {
            string flag = "0";
            try
            {
                this.BackColor = clsPublicFun.PictureColor;             
                flag = SetCoboBoxIni();                                         //设置下拉列表串
                if (flag != "0")
                {
                    clsPublicFun.MessageBoxShow(flag,MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                flag = SetSelectText();                                         //值参输入
                if (flag != "0")
                {
                    clsPublicFun.MessageBoxShow(flag, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                flag = SetSaveClsIni();                                         //设置传参
                if (flag != "0")
                {
                    clsPublicFun.MessageBoxShow(flag, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Registers one filter condition per control and then binds the controls. Returns "0" or
        /// the first error text.
        /// </summary>
        private string SetSaveClsIni()
        {
            string flag = "0";
            try
            {
                // Each AddFields call names a column, its type, the control to read, and the
                // comparison operator.
                mSaveData.Table = "[tsellret]";
                mSaveData.AddFields("tsellret_no", tsSaveData.clsSaveData.tsFieldType.tsString, stxtsellret_no, "like", "", "", "", null, 0, 1, "", lbltsellret_no, "单号", 0, 0, 0);
                // The state combo is disabled in the designer, so the user cannot change this
                // condition.
                mSaveData.AddFields("tsellret_state", tsSaveData.clsSaveData.tsFieldType.tsInteger, cbotsellret_state, "=", "", "", "", null, 0, 1, 0, lbltsellret_state, "状态", 1, 0, 0);
                // The date and audit-time columns are each added twice, with >= and <=, so the
                // Begin and End pickers give an inclusive range.
                mSaveData.AddFields("tsellret_date", tsSaveData.clsSaveData.tsFieldType.tsDate, dtetsellret_dateBegin, ">=", "", "", "", null, 0, 1, null, lbltsellret_dateBegin, "日期", 2, 0, 0);
                mSaveData.AddFields("tsellret_date", tsSaveData.clsSaveData.tsFieldType.tsDate, dtetsellret_dateEnd, "<=", "", "", "", null, 0, 1, null, lbltsellret_dateEnd, "至", 3, 0, 0);
                mSaveData.AddFields("tsellret_time", tsSaveData.clsSaveData.tsFieldType.tsDate, dtetsellret_timeBegin, ">=", "", "", "", null, 0, 1, null, lbltsellret_timeBegin, "审核时间", 4, 0, 0);
                mSaveData.AddFields("tsellret_time", tsSaveData.clsSaveData.tsFieldType.tsDate, dtetsellret_timeEnd, "<=", "", "", "", null, 0, 1, null, lbltsellret_timeEnd, "至", 5, 0, 0);
                // Text fields that use "like" and name a lookup table with its code and name
                // columns match against that table. Here that means customer, employe and depart.
                mSaveData.AddFields("tsellret_ctno", tsSaveData.clsSaveData.tsFieldType.tsString, stxtsellret_ctno, "like", "customer", "customer_no", "customer_name", null, 0, 1, "", lbltsellret_ctno, "客户", 6, 0, 0);
                mSaveData.AddFields("tsellret_type", tsSaveData.clsSaveData.tsFieldType.tsInteger, cbotsellret_type, "=", "", "", "", null, 0, 1, -1, lbltsellret_type, "退款类型", 7, 0, 0);
                mSaveData.AddFields("tsellret_approve", tsSaveData.clsSaveData.tsFieldType.tsString, stxtsellret_approve, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellret_approve, "审核人", 8, 0, 0);
                mSaveData.AddFields("tsellret_made", tsSaveData.clsSaveData.tsFieldType.tsString, stxtsellret_made, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellret_made, "制单人", 9, 0, 0);
                mSaveData.AddFields("tsellret_employe", tsSaveData.clsSaveData.tsFieldType.tsString, stxtsellret_employe, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellret_employe, "业务员", 10, 0, 0);
                mSaveData.AddFields("tsellret_depart", tsSaveData.clsSaveData.tsFieldType.tsString, stxtsellret_depart, "like", "depart", "depart_no", "depart_name", null, 0, 1, "", lbltsellret_depart, "部门", 11, 0, 0);
                mSaveData.AddFields("tsellret_clearing", tsSaveData.clsSaveData.tsFieldType.tsInteger, cbotsellret_clearing, "=", "", "", "", null, 0, 1, -1, lbltsellret_clearing, "结算方式", 12, 0, 0);

                // SaveDataCls is assigned only after binding succeeds, so a failed bind leaves it
                // unset.
                flag = mSaveData.RebindControl();
                if (flag != "0")
                {
                    return flag;
                }
                this.SaveDataCls = mSaveData;
                // Defaults are applied only after the object is handed to the base form.
                flag=mSaveData.SetDefaultData();
                if (flag != "0")
                {
                    return flag;
                }
                return flag;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Fills the state, settlement and refund-type combos from the code table. An exception
        /// returns its message, and any combo not yet reached stays empty.
        /// </summary>
        private string SetCoboBoxIni()
        {
            string strSql = "";
            try
            {
                strSql = "Select code_seq,code_value1 from code where code_id='A02003010_2' ";                                                
                clsMultiColumnComboBox IESCom = new clsMultiColumnComboBox();
                IESCom.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellret_state, lbltsellret_state.Text);
                // Clearing Text and SelectedIndex after the fill means no item starts out
                // selected.
                cbotsellret_state.Text="";
                cbotsellret_state.SelectedIndex = -1;
                                
                strSql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                clsMultiColumnComboBox IESCom1 = new clsMultiColumnComboBox();
                IESCom1.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellret_clearing, lbltsellret_clearing.Text);
                cbotsellret_clearing.Text = "";
                cbotsellret_clearing.SelectedIndex = -1;

                strSql = "Select code_seq,code_value1 from code where code_id='A02003010_1' ";                
                clsMultiColumnComboBox IESCom3 = new clsMultiColumnComboBox();
                IESCom3.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellret_type, lbltsellret_type.Text);
                cbotsellret_type.Text = "";
                cbotsellret_type.SelectedIndex = -1;
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Configures the lookup lists for the text fields. Returns "0" or the exception message.
        /// </summary>
        private string SetSelectText()
        {
            string filter = "";
            string orderStr = "";
            try
            {
                // The document-number lookup lists only rows with state 0.
                filter = " where tsellret_state=0 ";
                orderStr = " order by tsellret_no asc ";
                SetSelectParam(stxtsellret_no, "A02003050", "tsellret_no", "tsellret_no", filter, orderStr, true,false);

                filter = "";
                orderStr = " order by customer_idno asc ";
                SetSelectParam(stxtsellret_ctno, "B01010000", "customer_name", "customer_no", filter, orderStr, true, false);

                filter = "";
                orderStr = " order by employe_no asc ";
                // The approver, salesperson and maker fields all use the same employee lookup with
                // the same ordering.
                SetSelectParam(stxtsellret_approve, "B02000000", "employe_name", "employe_no", filter, orderStr, true, false);

                filter = "";
                orderStr = " order by depart_no asc ";
                SetSelectParam(stxtsellret_depart, "B04015000", "depart_name", "depart_no", filter, orderStr, true, false);

                filter = "";
                orderStr = " order by employe_no asc ";
                SetSelectParam(stxtsellret_employe, "B02000000", "employe_name", "employe_no", filter, orderStr, true, false);

                filter = "";
                orderStr = " order by employe_no asc ";
                SetSelectParam(stxtsellret_made, "B02000000", "employe_name", "employe_no", filter, orderStr, true, false);
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// This runs for every close path. Unless OK was pressed, Where becomes "1".
        /// </summary>
        private void frmSRetABrow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.ToolState != clsToolOpt.tsToolButEnum.Ok)
            {
                this.Where = "1";
            }
            // The close is never cancelled, and the form is disposed here on every close.
            e.Cancel = false;
            this.Dispose();
        }

        private void frmSRetABrow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            FormKey(e, tlsTs);
        }

        /// <summary>
        /// When an employee is chosen, this copies that employee's department name and number into
        /// the department field.
        /// </summary>
        private void stxtsellret_employe_DropDownReted(object sender)
        {
            try
            {
                // CurrentRowIndex indexes DtblData. A bad index, a missing column or a null table
                // throws, and the empty catch then leaves the department field unchanged.
                int i = stxtsellret_employe.CurrentRowIndex;
                stxtsellret_depart.Text = stxtsellret_employe.DtblData.Rows[i]["employe_dept"].ToString();
                stxtsellret_depart.Value = stxtsellret_employe.DtblData.Rows[i]["employe_deptNo"].ToString();
            }
            catch
            {
            }
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSRetABrow));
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
            this.stxtsellret_ctno = new tsSelectText.clsSelectText();
            this.lbltsellret_ctno = new System.Windows.Forms.Label();
            this.lbltsellret_employe = new System.Windows.Forms.Label();
            this.lbltsellret_no = new System.Windows.Forms.Label();
            this.lbltsellret_state = new System.Windows.Forms.Label();
            this.cbotsellret_state = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.stxtsellret_employe = new tsSelectText.clsSelectText();
            this.stxtsellret_depart = new tsSelectText.clsSelectText();
            this.lbltsellret_depart = new System.Windows.Forms.Label();
            this.cbotsellret_clearing = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellret_clearing = new System.Windows.Forms.Label();
            this.lbltsellret_timeBegin = new System.Windows.Forms.Label();
            this.dtetsellret_timeBegin = new System.Windows.Forms.DateTimePicker();
            this.stxtsellret_approve = new tsSelectText.clsSelectText();
            this.lbltsellret_approve = new System.Windows.Forms.Label();
            this.lbltsellret_made = new System.Windows.Forms.Label();
            this.stxtsellret_made = new tsSelectText.clsSelectText();
            this.dtetsellret_dateEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellret_dateEnd = new System.Windows.Forms.Label();
            this.dtetsellret_dateBegin = new System.Windows.Forms.DateTimePicker();
            this.lbltsellret_dateBegin = new System.Windows.Forms.Label();
            this.stxtsellret_no = new tsSelectText.clsSelectText();
            this.lbltsellret_type = new System.Windows.Forms.Label();
            this.cbotsellret_type = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.dtetsellret_timeEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellret_timeEnd = new System.Windows.Forms.Label();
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
            // stxtsellret_ctno
            // 
            this.stxtsellret_ctno.AmountPoint = 3;
            this.stxtsellret_ctno.CurrentRowIndex = 0;
            this.stxtsellret_ctno.DateFormatString = null;
            this.stxtsellret_ctno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellret_ctno.DropDownHeight = 1;
            this.stxtsellret_ctno.DropDownWidth = 121;
            this.stxtsellret_ctno.DtblData = null;
            this.stxtsellret_ctno.DtblDataSave = null;
            this.stxtsellret_ctno.FormattingEnabled = true;
            this.stxtsellret_ctno.FrmID = "";
            this.stxtsellret_ctno.IntegralHeight = false;
            this.stxtsellret_ctno.ItemHeight = 17;
            this.stxtsellret_ctno.Location = new System.Drawing.Point(81, 132);
            this.stxtsellret_ctno.Name = "stxtsellret_ctno";
            this.stxtsellret_ctno.Orderby = null;
            this.stxtsellret_ctno.PricePoint = 4;
            this.stxtsellret_ctno.QuantityPoint = 2;
            this.stxtsellret_ctno.SetTitle = null;
            this.stxtsellret_ctno.ShowSelect = false;
            this.stxtsellret_ctno.Size = new System.Drawing.Size(188, 23);
            this.stxtsellret_ctno.Spacious = false;
            this.stxtsellret_ctno.SpMenu_FG = "";
            this.stxtsellret_ctno.TabIndex = 513;
            this.stxtsellret_ctno.UserLogin = null;
            this.stxtsellret_ctno.UserName = null;
            this.stxtsellret_ctno.UserPas = null;
            this.stxtsellret_ctno.Where = null;
            // 
            // lbltsellret_ctno
            // 
            this.lbltsellret_ctno.AutoSize = true;
            this.lbltsellret_ctno.Location = new System.Drawing.Point(14, 138);
            this.lbltsellret_ctno.Name = "lbltsellret_ctno";
            this.lbltsellret_ctno.Size = new System.Drawing.Size(35, 14);
            this.lbltsellret_ctno.TabIndex = 512;
            this.lbltsellret_ctno.Text = "客户";
            // 
            // lbltsellret_employe
            // 
            this.lbltsellret_employe.AutoSize = true;
            this.lbltsellret_employe.Location = new System.Drawing.Point(14, 195);
            this.lbltsellret_employe.Name = "lbltsellret_employe";
            this.lbltsellret_employe.Size = new System.Drawing.Size(49, 14);
            this.lbltsellret_employe.TabIndex = 509;
            this.lbltsellret_employe.Text = "业务员";
            // 
            // lbltsellret_no
            // 
            this.lbltsellret_no.AutoSize = true;
            this.lbltsellret_no.Location = new System.Drawing.Point(14, 50);
            this.lbltsellret_no.Name = "lbltsellret_no";
            this.lbltsellret_no.Size = new System.Drawing.Size(35, 14);
            this.lbltsellret_no.TabIndex = 503;
            this.lbltsellret_no.Text = "单号";
            // 
            // lbltsellret_state
            // 
            this.lbltsellret_state.AutoSize = true;
            this.lbltsellret_state.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellret_state.Location = new System.Drawing.Point(282, 50);
            this.lbltsellret_state.Name = "lbltsellret_state";
            this.lbltsellret_state.Size = new System.Drawing.Size(35, 14);
            this.lbltsellret_state.TabIndex = 506;
            this.lbltsellret_state.Text = "状态";
            // 
            // cbotsellret_state
            // 
            this.cbotsellret_state.ComboBoxHeight = 17;
            this.cbotsellret_state.DropDownHeight = 138;
            this.cbotsellret_state.DropDownWidth = 121;
            this.cbotsellret_state.Enabled = false;
            this.cbotsellret_state.FormattingEnabled = true;
            this.cbotsellret_state.ItemDropDownHeight = 17;
            this.cbotsellret_state.Location = new System.Drawing.Point(351, 47);
            this.cbotsellret_state.Name = "cbotsellret_state";
            this.cbotsellret_state.Size = new System.Drawing.Size(188, 23);
            this.cbotsellret_state.TabIndex = 507;
            // 
            // stxtsellret_employe
            // 
            this.stxtsellret_employe.AmountPoint = 3;
            this.stxtsellret_employe.CurrentRowIndex = 0;
            this.stxtsellret_employe.DateFormatString = null;
            this.stxtsellret_employe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellret_employe.DropDownHeight = 1;
            this.stxtsellret_employe.DropDownWidth = 121;
            this.stxtsellret_employe.DtblData = null;
            this.stxtsellret_employe.DtblDataSave = null;
            this.stxtsellret_employe.FormattingEnabled = true;
            this.stxtsellret_employe.FrmID = "";
            this.stxtsellret_employe.IntegralHeight = false;
            this.stxtsellret_employe.ItemHeight = 17;
            this.stxtsellret_employe.Location = new System.Drawing.Point(81, 188);
            this.stxtsellret_employe.Name = "stxtsellret_employe";
            this.stxtsellret_employe.Orderby = null;
            this.stxtsellret_employe.PricePoint = 4;
            this.stxtsellret_employe.QuantityPoint = 2;
            this.stxtsellret_employe.SetTitle = null;
            this.stxtsellret_employe.ShowSelect = false;
            this.stxtsellret_employe.Size = new System.Drawing.Size(188, 23);
            this.stxtsellret_employe.Spacious = false;
            this.stxtsellret_employe.SpMenu_FG = "";
            this.stxtsellret_employe.TabIndex = 511;
            this.stxtsellret_employe.UserLogin = null;
            this.stxtsellret_employe.UserName = null;
            this.stxtsellret_employe.UserPas = null;
            this.stxtsellret_employe.Where = null;
            this.stxtsellret_employe.DropDownReted += new tsSelectText.clsSelectText.DropDownRet(this.stxtsellret_employe_DropDownReted);
            // 
            // stxtsellret_depart
            // 
            this.stxtsellret_depart.AmountPoint = 3;
            this.stxtsellret_depart.CurrentRowIndex = 0;
            this.stxtsellret_depart.DateFormatString = null;
            this.stxtsellret_depart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellret_depart.DropDownHeight = 1;
            this.stxtsellret_depart.DropDownWidth = 121;
            this.stxtsellret_depart.DtblData = null;
            this.stxtsellret_depart.DtblDataSave = null;
            this.stxtsellret_depart.FormattingEnabled = true;
            this.stxtsellret_depart.FrmID = "";
            this.stxtsellret_depart.IntegralHeight = false;
            this.stxtsellret_depart.ItemHeight = 17;
            this.stxtsellret_depart.Location = new System.Drawing.Point(351, 189);
            this.stxtsellret_depart.Name = "stxtsellret_depart";
            this.stxtsellret_depart.Orderby = null;
            this.stxtsellret_depart.PricePoint = 4;
            this.stxtsellret_depart.QuantityPoint = 2;
            this.stxtsellret_depart.SetTitle = null;
            this.stxtsellret_depart.ShowSelect = false;
            this.stxtsellret_depart.Size = new System.Drawing.Size(188, 23);
            this.stxtsellret_depart.Spacious = false;
            this.stxtsellret_depart.SpMenu_FG = "";
            this.stxtsellret_depart.TabIndex = 510;
            this.stxtsellret_depart.UserLogin = null;
            this.stxtsellret_depart.UserName = null;
            this.stxtsellret_depart.UserPas = null;
            this.stxtsellret_depart.Where = null;
            // 
            // lbltsellret_depart
            // 
            this.lbltsellret_depart.AutoSize = true;
            this.lbltsellret_depart.Location = new System.Drawing.Point(282, 191);
            this.lbltsellret_depart.Name = "lbltsellret_depart";
            this.lbltsellret_depart.Size = new System.Drawing.Size(35, 14);
            this.lbltsellret_depart.TabIndex = 508;
            this.lbltsellret_depart.Text = "部门";
            // 
            // cbotsellret_clearing
            // 
            this.cbotsellret_clearing.ComboBoxHeight = 17;
            this.cbotsellret_clearing.DropDownHeight = 138;
            this.cbotsellret_clearing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotsellret_clearing.DropDownWidth = 121;
            this.cbotsellret_clearing.FormattingEnabled = true;
            this.cbotsellret_clearing.ItemDropDownHeight = 17;
            this.cbotsellret_clearing.Location = new System.Drawing.Point(81, 216);
            this.cbotsellret_clearing.Name = "cbotsellret_clearing";
            this.cbotsellret_clearing.Size = new System.Drawing.Size(188, 23);
            this.cbotsellret_clearing.TabIndex = 515;
            // 
            // lbltsellret_clearing
            // 
            this.lbltsellret_clearing.AutoSize = true;
            this.lbltsellret_clearing.Location = new System.Drawing.Point(14, 219);
            this.lbltsellret_clearing.Name = "lbltsellret_clearing";
            this.lbltsellret_clearing.Size = new System.Drawing.Size(63, 14);
            this.lbltsellret_clearing.TabIndex = 514;
            this.lbltsellret_clearing.Text = "结算方式";
            // 
            // lbltsellret_timeBegin
            // 
            this.lbltsellret_timeBegin.AutoSize = true;
            this.lbltsellret_timeBegin.BackColor = System.Drawing.Color.Transparent;
            this.lbltsellret_timeBegin.Location = new System.Drawing.Point(14, 107);
            this.lbltsellret_timeBegin.Name = "lbltsellret_timeBegin";
            this.lbltsellret_timeBegin.Size = new System.Drawing.Size(63, 14);
            this.lbltsellret_timeBegin.TabIndex = 516;
            this.lbltsellret_timeBegin.Text = "审核时间";
            // 
            // dtetsellret_timeBegin
            // 
            this.dtetsellret_timeBegin.Location = new System.Drawing.Point(81, 103);
            this.dtetsellret_timeBegin.Name = "dtetsellret_timeBegin";
            this.dtetsellret_timeBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellret_timeBegin.TabIndex = 519;
            // 
            // stxtsellret_approve
            // 
            this.stxtsellret_approve.AmountPoint = 3;
            this.stxtsellret_approve.CurrentRowIndex = 0;
            this.stxtsellret_approve.DateFormatString = null;
            this.stxtsellret_approve.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellret_approve.DropDownHeight = 1;
            this.stxtsellret_approve.DropDownWidth = 121;
            this.stxtsellret_approve.DtblData = null;
            this.stxtsellret_approve.DtblDataSave = null;
            this.stxtsellret_approve.FormattingEnabled = true;
            this.stxtsellret_approve.FrmID = "";
            this.stxtsellret_approve.IntegralHeight = false;
            this.stxtsellret_approve.ItemHeight = 17;
            this.stxtsellret_approve.Location = new System.Drawing.Point(81, 160);
            this.stxtsellret_approve.Name = "stxtsellret_approve";
            this.stxtsellret_approve.Orderby = null;
            this.stxtsellret_approve.PricePoint = 4;
            this.stxtsellret_approve.QuantityPoint = 2;
            this.stxtsellret_approve.SetTitle = null;
            this.stxtsellret_approve.ShowSelect = false;
            this.stxtsellret_approve.Size = new System.Drawing.Size(188, 23);
            this.stxtsellret_approve.Spacious = false;
            this.stxtsellret_approve.SpMenu_FG = "";
            this.stxtsellret_approve.TabIndex = 518;
            this.stxtsellret_approve.UserLogin = null;
            this.stxtsellret_approve.UserName = null;
            this.stxtsellret_approve.UserPas = null;
            this.stxtsellret_approve.Where = null;
            // 
            // lbltsellret_approve
            // 
            this.lbltsellret_approve.AutoSize = true;
            this.lbltsellret_approve.Location = new System.Drawing.Point(14, 165);
            this.lbltsellret_approve.Name = "lbltsellret_approve";
            this.lbltsellret_approve.Size = new System.Drawing.Size(49, 14);
            this.lbltsellret_approve.TabIndex = 517;
            this.lbltsellret_approve.Text = "审核人";
            // 
            // lbltsellret_made
            // 
            this.lbltsellret_made.AutoSize = true;
            this.lbltsellret_made.Location = new System.Drawing.Point(282, 163);
            this.lbltsellret_made.Name = "lbltsellret_made";
            this.lbltsellret_made.Size = new System.Drawing.Size(49, 14);
            this.lbltsellret_made.TabIndex = 520;
            this.lbltsellret_made.Text = "制单人";
            // 
            // stxtsellret_made
            // 
            this.stxtsellret_made.AmountPoint = 3;
            this.stxtsellret_made.CurrentRowIndex = 0;
            this.stxtsellret_made.DateFormatString = null;
            this.stxtsellret_made.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellret_made.DropDownHeight = 1;
            this.stxtsellret_made.DropDownWidth = 121;
            this.stxtsellret_made.DtblData = null;
            this.stxtsellret_made.DtblDataSave = null;
            this.stxtsellret_made.FormattingEnabled = true;
            this.stxtsellret_made.FrmID = "";
            this.stxtsellret_made.IntegralHeight = false;
            this.stxtsellret_made.ItemHeight = 17;
            this.stxtsellret_made.Location = new System.Drawing.Point(351, 160);
            this.stxtsellret_made.Name = "stxtsellret_made";
            this.stxtsellret_made.Orderby = null;
            this.stxtsellret_made.PricePoint = 4;
            this.stxtsellret_made.QuantityPoint = 2;
            this.stxtsellret_made.SetTitle = null;
            this.stxtsellret_made.ShowSelect = false;
            this.stxtsellret_made.Size = new System.Drawing.Size(188, 23);
            this.stxtsellret_made.Spacious = false;
            this.stxtsellret_made.SpMenu_FG = "";
            this.stxtsellret_made.TabIndex = 521;
            this.stxtsellret_made.UserLogin = null;
            this.stxtsellret_made.UserName = null;
            this.stxtsellret_made.UserPas = null;
            this.stxtsellret_made.Where = null;
            // 
            // dtetsellret_dateEnd
            // 
            this.dtetsellret_dateEnd.Location = new System.Drawing.Point(351, 75);
            this.dtetsellret_dateEnd.Name = "dtetsellret_dateEnd";
            this.dtetsellret_dateEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellret_dateEnd.TabIndex = 525;
            // 
            // lbltsellret_dateEnd
            // 
            this.lbltsellret_dateEnd.AutoSize = true;
            this.lbltsellret_dateEnd.Location = new System.Drawing.Point(282, 78);
            this.lbltsellret_dateEnd.Name = "lbltsellret_dateEnd";
            this.lbltsellret_dateEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellret_dateEnd.TabIndex = 524;
            this.lbltsellret_dateEnd.Text = "至";
            // 
            // dtetsellret_dateBegin
            // 
            this.dtetsellret_dateBegin.Location = new System.Drawing.Point(81, 75);
            this.dtetsellret_dateBegin.Name = "dtetsellret_dateBegin";
            this.dtetsellret_dateBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellret_dateBegin.TabIndex = 523;
            // 
            // lbltsellret_dateBegin
            // 
            this.lbltsellret_dateBegin.AutoSize = true;
            this.lbltsellret_dateBegin.Location = new System.Drawing.Point(14, 79);
            this.lbltsellret_dateBegin.Name = "lbltsellret_dateBegin";
            this.lbltsellret_dateBegin.Size = new System.Drawing.Size(35, 14);
            this.lbltsellret_dateBegin.TabIndex = 522;
            this.lbltsellret_dateBegin.Text = "日期";
            // 
            // stxtsellret_no
            // 
            this.stxtsellret_no.AmountPoint = 3;
            this.stxtsellret_no.CurrentRowIndex = 0;
            this.stxtsellret_no.DateFormatString = null;
            this.stxtsellret_no.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellret_no.DropDownHeight = 1;
            this.stxtsellret_no.DropDownWidth = 121;
            this.stxtsellret_no.DtblData = null;
            this.stxtsellret_no.DtblDataSave = null;
            this.stxtsellret_no.FormattingEnabled = true;
            this.stxtsellret_no.FrmID = "";
            this.stxtsellret_no.IntegralHeight = false;
            this.stxtsellret_no.ItemHeight = 17;
            this.stxtsellret_no.Location = new System.Drawing.Point(81, 47);
            this.stxtsellret_no.Name = "stxtsellret_no";
            this.stxtsellret_no.Orderby = null;
            this.stxtsellret_no.PricePoint = 4;
            this.stxtsellret_no.QuantityPoint = 2;
            this.stxtsellret_no.SetTitle = null;
            this.stxtsellret_no.ShowSelect = false;
            this.stxtsellret_no.Size = new System.Drawing.Size(188, 23);
            this.stxtsellret_no.Spacious = false;
            this.stxtsellret_no.SpMenu_FG = "";
            this.stxtsellret_no.TabIndex = 526;
            this.stxtsellret_no.UserLogin = null;
            this.stxtsellret_no.UserName = null;
            this.stxtsellret_no.UserPas = null;
            this.stxtsellret_no.Where = null;
            // 
            // lbltsellret_type
            // 
            this.lbltsellret_type.AutoSize = true;
            this.lbltsellret_type.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellret_type.Location = new System.Drawing.Point(282, 135);
            this.lbltsellret_type.Name = "lbltsellret_type";
            this.lbltsellret_type.Size = new System.Drawing.Size(63, 14);
            this.lbltsellret_type.TabIndex = 527;
            this.lbltsellret_type.Text = "退款类型";
            // 
            // cbotsellret_type
            // 
            this.cbotsellret_type.ComboBoxHeight = 17;
            this.cbotsellret_type.DropDownHeight = 138;
            this.cbotsellret_type.DropDownWidth = 121;
            this.cbotsellret_type.FormattingEnabled = true;
            this.cbotsellret_type.ItemDropDownHeight = 17;
            this.cbotsellret_type.Location = new System.Drawing.Point(351, 132);
            this.cbotsellret_type.Name = "cbotsellret_type";
            this.cbotsellret_type.Size = new System.Drawing.Size(188, 23);
            this.cbotsellret_type.TabIndex = 528;
            // 
            // dtetsellret_timeEnd
            // 
            this.dtetsellret_timeEnd.Location = new System.Drawing.Point(351, 104);
            this.dtetsellret_timeEnd.Name = "dtetsellret_timeEnd";
            this.dtetsellret_timeEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellret_timeEnd.TabIndex = 570;
            // 
            // lbltsellret_timeEnd
            // 
            this.lbltsellret_timeEnd.AutoSize = true;
            this.lbltsellret_timeEnd.Location = new System.Drawing.Point(282, 107);
            this.lbltsellret_timeEnd.Name = "lbltsellret_timeEnd";
            this.lbltsellret_timeEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellret_timeEnd.TabIndex = 569;
            this.lbltsellret_timeEnd.Text = "至";
            // 
            // frmSRetABrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 349);
            this.Controls.Add(this.dtetsellret_timeEnd);
            this.Controls.Add(this.lbltsellret_timeEnd);
            this.Controls.Add(this.lbltsellret_type);
            this.Controls.Add(this.cbotsellret_type);
            this.Controls.Add(this.stxtsellret_no);
            this.Controls.Add(this.dtetsellret_dateEnd);
            this.Controls.Add(this.lbltsellret_dateEnd);
            this.Controls.Add(this.dtetsellret_dateBegin);
            this.Controls.Add(this.lbltsellret_dateBegin);
            this.Controls.Add(this.lbltsellret_made);
            this.Controls.Add(this.stxtsellret_made);
            this.Controls.Add(this.lbltsellret_timeBegin);
            this.Controls.Add(this.dtetsellret_timeBegin);
            this.Controls.Add(this.stxtsellret_approve);
            this.Controls.Add(this.lbltsellret_approve);
            this.Controls.Add(this.cbotsellret_clearing);
            this.Controls.Add(this.lbltsellret_clearing);
            this.Controls.Add(this.stxtsellret_ctno);
            this.Controls.Add(this.lbltsellret_ctno);
            this.Controls.Add(this.lbltsellret_employe);
            this.Controls.Add(this.lbltsellret_no);
            this.Controls.Add(this.lbltsellret_state);
            this.Controls.Add(this.cbotsellret_state);
            this.Controls.Add(this.stxtsellret_employe);
            this.Controls.Add(this.stxtsellret_depart);
            this.Controls.Add(this.lbltsellret_depart);
            this.Controls.Add(this.tlsTs);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSRetABrow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条件输入";
            this.Load += new System.EventHandler(this.frmSRetABrow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSRetABrow_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSRetABrow_KeyDown);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.lbltsellret_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellret_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellret_employe, 0);
            this.Controls.SetChildIndex(this.cbotsellret_state, 0);
            this.Controls.SetChildIndex(this.lbltsellret_state, 0);
            this.Controls.SetChildIndex(this.lbltsellret_no, 0);
            this.Controls.SetChildIndex(this.lbltsellret_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellret_ctno, 0);
            this.Controls.SetChildIndex(this.stxtsellret_ctno, 0);
            this.Controls.SetChildIndex(this.lbltsellret_clearing, 0);
            this.Controls.SetChildIndex(this.cbotsellret_clearing, 0);
            this.Controls.SetChildIndex(this.lbltsellret_approve, 0);
            this.Controls.SetChildIndex(this.stxtsellret_approve, 0);
            this.Controls.SetChildIndex(this.dtetsellret_timeBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellret_timeBegin, 0);
            this.Controls.SetChildIndex(this.stxtsellret_made, 0);
            this.Controls.SetChildIndex(this.lbltsellret_made, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.lbltsellret_dateBegin, 0);
            this.Controls.SetChildIndex(this.dtetsellret_dateBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellret_dateEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellret_dateEnd, 0);
            this.Controls.SetChildIndex(this.stxtsellret_no, 0);
            this.Controls.SetChildIndex(this.cbotsellret_type, 0);
            this.Controls.SetChildIndex(this.lbltsellret_type, 0);
            this.Controls.SetChildIndex(this.lbltsellret_timeEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellret_timeEnd, 0);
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
        private tsSelectText.clsSelectText stxtsellret_ctno;
        private System.Windows.Forms.Label lbltsellret_ctno;
        private System.Windows.Forms.Label lbltsellret_employe;
        private System.Windows.Forms.Label lbltsellret_no;
        private System.Windows.Forms.Label lbltsellret_state;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellret_state;
        private tsSelectText.clsSelectText stxtsellret_employe;
        private tsSelectText.clsSelectText stxtsellret_depart;
        private System.Windows.Forms.Label lbltsellret_depart;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellret_clearing;
        private System.Windows.Forms.Label lbltsellret_clearing;
        private System.Windows.Forms.Label lbltsellret_timeBegin;
        private System.Windows.Forms.DateTimePicker dtetsellret_timeBegin;
        private tsSelectText.clsSelectText stxtsellret_approve;
        private System.Windows.Forms.Label lbltsellret_approve;
        private System.Windows.Forms.Label lbltsellret_made;
        private tsSelectText.clsSelectText stxtsellret_made;
        private System.Windows.Forms.DateTimePicker dtetsellret_dateEnd;
        private System.Windows.Forms.Label lbltsellret_dateEnd;
        private System.Windows.Forms.DateTimePicker dtetsellret_dateBegin;
        private System.Windows.Forms.Label lbltsellret_dateBegin;
        private tsSelectText.clsSelectText stxtsellret_no;
        private System.Windows.Forms.Label lbltsellret_type;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellret_type;
        private System.Windows.Forms.DateTimePicker dtetsellret_timeEnd;
        private System.Windows.Forms.Label lbltsellret_timeEnd;
    }
}
