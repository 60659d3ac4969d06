/*
 * Shows a filter dialog for sales plans and turns what the user enters into a query condition for
 * the calling form. On load it runs three setup steps in order: it fills the code-table combo
 * boxes, configures the lookup text boxes, and then registers every control with a clsSaveData
 * object, which applies the default values. Each step returns "0" on success or an error message,
 * and the first failure is shown and ends loading. Confirming stores the condition from
 * clsSaveData in the inherited Where property. Any other way of closing leaves Where set to "1"
 * through the FormClosing handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tsPublicFun;
using tsDbgridOpt;
using tsSaveData;


namespace tsSellUI
{
    /// <summary>
    /// 条件输入
    /// </summary>
    public class frmSPlanSBrow : tsFormSingle.clsFormSingleTs
    {
        /// <summary>
        /// 条件数据对象
        /// </summary>
        clsSaveData mSaveData = new clsSaveData();

        /// <summary>
        /// 条件输入
        /// </summary>
        public frmSPlanSBrow()
        {
            // Builds the toolbar and the filter controls. Data binding is deferred to the Load
            // handler.
            InitializeComponent();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <returns></returns>
        public override string OkClick()
        {
            // ToolState must be set before Close, because Close raises FormClosing, and that
            // handler replaces Where with "1" whenever ToolState is not the OK state.
            ToolState = tsToolOpt.clsToolOpt.tsToolButEnum.ltsTsOk;
            // The condition is taken from the current control values through the fields registered
            // in SetSaveClsIni.
            Where = mSaveData.GetWhere();

            this.Close();
            this.Dispose();
            // "0" follows the same success convention as the other string-returning steps in this
            // form.
            return "0";
        }

        /// <summary>
        /// 放弃
        /// </summary>
        /// <returns></returns>
        public override string CloseClick()
        {
            // Leaves ToolState as it is, so FormClosing resets Where to "1" unless OK was already
            // pressed.
            this.Close();
            return "0";
        }

        /// <summary>
        /// 按钮，触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separators and the untagged E1–E7 buttons carry no Tag and are ignored here.
            if (e.ClickedItem.Tag != null)
            {
                // Passes the button's letter tag to the inherited dispatcher; for example, the OK
                // button sends "g" and the restore-defaults button sends "p".
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
        }

        /// <summary>
        /// 载入初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSPlanSBrow_Load(object sender, EventArgs e)
        {
            // Holds the status of each step: "0" means success, and anything else is the message
            // to display.
            string stt = "0";

            try
            {
                // The background colour comes from the shared public settings, not from the
                // designer.
                this.BackColor = clsPublicFun.PictureColor;
                // Combo lists are filled first, so they already hold their data when SetSaveClsIni
                // registers and defaults them.
                stt = SetCoboBoxIni();
                if (stt != "0")
                {
                    clsPublicFun.MessageBoxShow(stt, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Later steps are skipped after a failure, so the form stays open with its
                    // controls only partly initialised.
                    return;
                }

                // Lookup text boxes are configured before they are registered with clsSaveData.
                stt = SetSelectText();
                if (stt != "0")
                {
                    clsPublicFun.MessageBoxShow(stt, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Registration runs last; it also sets the default values shown to the user.
                stt = SetSaveClsIni();
                if (stt != "0")
                {
                    clsPublicFun.MessageBoxShow(stt, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }



            }
            catch (Exception ex)
            {
                // Exceptions not caught inside the steps are shown in the same error box.
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 对象类初始化
        /// </summary>
        /// <returns></returns>
        string SetSaveClsIni()
        {
            // Returns "0", the first non-"0" status from clsSaveData, or an exception message.
            string stt = "0";

            try
            {
                // The current year as text becomes the initial value of the plan-year field below.
                string strYear = DateTime.Now.Year.ToString();

                // The table name is bracket-quoted as an SQL identifier.
                mSaveData.Table = "[tsellplan]";

                // Each AddFields call links a column of tsellplan to a control, a comparison
                // operator, a label and caption, and a running sequence number from 0 to 13.
                mSaveData.AddFields("tsellplan_no", clsSaveData.tsFieldType.sLookUpEdit,
                    stxtsellplan_no, "like", "", "", "", null, 0, 1, "",
                    lbltsellplan_no, "单号", 0);
                // Combo fields use "=" and pass -1 in the slot where text fields pass "".
                mSaveData.AddFields("tsellplan_state", clsSaveData.tsFieldType.sCboBoxEx,
                    cbotsellplan_state, "=", "", "", "", null, 0, 1, -1,
                    lbltsellplan_state, "状态", 1);
                // tsellplan_date is registered twice, with ">=" on the begin picker and "<=" on
                // the end picker, so both bounds apply to one column.
                mSaveData.AddFields("tsellplan_date", clsSaveData.tsFieldType.sDateEdit,
                    dtetsellplan_dateBegin, ">=", "", "", "", null, 0, 1, null,
                    lbltsellplan_dateBegin, "日期", 2);
                mSaveData.AddFields("tsellplan_date", clsSaveData.tsFieldType.sDateEdit,
                    dtetsellplan_dateEnd, "<=", "", "", "", null, 0, 1, null,
                    lbltsellplan_dateEnd, "至", 3);
                // tsellplan_time uses the same begin/end pairing as the date range above.
                mSaveData.AddFields("tsellplan_time", clsSaveData.tsFieldType.sDateEdit,
                    dtetsellplan_timeBegin, ">=", "", "", "", null, 0, 1, null,
                    lbltsellplan_timeBegin, "审核时间", 4);
                mSaveData.AddFields("tsellplan_time", clsSaveData.tsFieldType.sDateEdit,
                    dtetsellplan_timeEnd, "<=", "", "", "", null, 0, 1, null,
                    lbltsellplan_timeEnd, "至", 5);
                // Lookup fields also name a source table and its code and name columns; here they
                // are employe, employe_no and employe_name.
                mSaveData.AddFields("tsellplan_approve", clsSaveData.tsFieldType.sLookUpEdit,
                    stxtsellplan_approve, "like", "employe", "employe_no", "employe_name", null, 0, 1, "",
                    lbltsellplan_approve, "审核人", 6);
                mSaveData.AddFields("tsellplan_made", clsSaveData.tsFieldType.sLookUpEdit,
                    stxtsellplan_made, "like", "employe", "employe_no", "employe_name", null, 0, 1, "",
                    lbltsellplan_made, "制单人", 7);
                // The executing unit is looked up in the branch table instead of employe.
                mSaveData.AddFields("tsellplan_actuator", clsSaveData.tsFieldType.sLookUpEdit,
                    stxtsellplan_actuator, "like", "branch", "branch_no", "branch_name", null, 0, 1, "",
                    lbltsellplan_actuator, "执行机构", 8);
                mSaveData.AddFields("tsellplan_type", clsSaveData.tsFieldType.sCboBoxEx,
                    cbotsellplan_type, "=", "", "", "", null, 0, 1, -1,
                    lbltsellplan_type, "计划类型", 9);
                // The year field differs from the other combos: it passes strYear where they pass
                // -1.
                mSaveData.AddFields("tsellplan_year", clsSaveData.tsFieldType.sLookUpEdit,
                    cbotsellplan_year, "=", "", "", "", null, 0, 1, strYear,
                    lbltsellplan_year, "计划年度", 10);
                mSaveData.AddFields("tsellplan_region", clsSaveData.tsFieldType.sCboBoxEx,
                    cbotsellplan_region, "=", "", "", "", null, 0, 1, -1,
                    lbltsellplan_region, "计划区间", 11);
                // The salesman field uses the employe lookup; choosing an entry also fills the
                // department field through its drop-down handler.
                mSaveData.AddFields("tsellplan_employe", clsSaveData.tsFieldType.sLookUpEdit,
                    stxtsellplan_employe, "like", "employe", "employe_no", "employe_name",
                    null, 0, 1, "",
                    lbltsellplan_employe, "业务员", 12);
                mSaveData.AddFields("tsellplan_depart", clsSaveData.tsFieldType.sLookUpEdit,
                   stxtsellplan_depart, "like", "depart", "depart_no",
                   "depart_name", null, 0, 1, "", lbltsellplan_depart,
                   "部门", 13);

                // Rebinding runs only after all fourteen fields are added.
                stt = mSaveData.RebindControl();
                if (stt != "0")
                {
                    return stt;
                }
                // The base form receives the same clsSaveData instance, so it works on this field
                // set.
                base.SaveDataCls = mSaveData;
                // Defaults are applied after binding, which puts strYear into the year combo.
                stt = mSaveData.SetDefaultData();
                if (stt != "0")
                {
                    return stt;
                }

                return stt;
            }
            catch (Exception ex)
            {
                // Exceptions come back as text, matching the string status convention.
                return ex.Message;
            }
        }

        /// <summary>
        /// 下拉框数据绑定
        /// </summary>
        /// <returns></returns>
        string SetCoboBoxIni()
        {
            // The method returns "0" on success or the exception message on failure.
            string strSql = "";

            try
            {
                // Every code-table query returns code_seq and code_value1 for one code_id.
                strSql = "Select code_seq,code_value1 from code where code_id='plan_state' ";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox cboStlTyp
                    = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                // code_value1 is displayed and code_seq is the value; the label text is passed
                // along with the combo.
                cboStlTyp.GetMultiColumnComboBoxDataSource(strSql, "code_value1",
                   "code_value1", "code_seq", ref cbotsellplan_state,
                   lbltsellplan_state.Text);
                // Clearing the text means no entry appears selected until defaults are applied.
                cbotsellplan_state.Text = "";

                strSql = "Select code_seq,code_value1 from code where code_id='plan_type' ";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox cboBiTyp
                    = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                cboBiTyp.GetMultiColumnComboBoxDataSource(strSql, "code_value1",
                   "code_value1", "code_seq", ref cbotsellplan_type,
                   lbltsellplan_type.Text);
                cbotsellplan_type.Text = "";

                strSql = "Select code_seq,code_value1 from code where code_id='plan_between' ";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox cboPlaBet
                    = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                cboPlaBet.GetMultiColumnComboBoxDataSource(strSql, "code_value1",
                   "code_value1", "code_seq", ref cbotsellplan_region,
                   lbltsellplan_region.Text);
                cbotsellplan_region.Text = "";

                strSql = "Select code_seq,code_value1 from code where code_id='plan_year' ";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox cboPlaYea
                    = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                // Unlike the other combos, the year uses code_value1 as its value, so the value is
                // the year text itself and can match strYear.
                cboPlaYea.GetMultiColumnComboBoxDataSource(strSql, "code_value1",
                   "code_value1", "code_value1", ref cbotsellplan_year,
                   lbltsellplan_year.Text);
                cbotsellplan_year.Text = "";


                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// lookupeditor设置
        /// </summary>
        /// <returns></returns>
        string SetSelectText()
        {
            // An empty where string means no extra filter is applied to any lookup.
            string sWhere = "";
            string sOrderby = "";

            try
            {
                // Each lookup gets its own ordering clause before SetSelectParam is called.
                sOrderby = " order by tsellplan_no asc ";
                // The plan-number lookup displays and returns the same column, tsellplan_no.
                SetSelectParam(stxtsellplan_no, "A02001010", "tsellplan_no",
                   "tsellplan_no", sWhere, sOrderby, true, false);


                sOrderby = " order by employe_no asc ";
                // The employee lookups display employe_name and return employe_no, sorted by
                // employe_no.
                SetSelectParam(stxtsellplan_approve, "B02000000", "employe_name",
                   "employe_no", sWhere, sOrderby, true, false);

                sOrderby = " order by branch_idno asc ";
                // Branches are sorted by branch_idno but return branch_no.
                SetSelectParam(stxtsellplan_actuator, "B05000000", "branch_name",
                   "branch_no", sWhere, sOrderby, true, false);

                sOrderby = " order by depart_no asc ";
                // Departments display depart_name and return depart_no.
                SetSelectParam(stxtsellplan_depart, "B04015000", "depart_name",
                   "depart_no", sWhere, sOrderby, true, false);


                sOrderby = " order by employe_no asc ";
                SetSelectParam(stxtsellplan_employe, "B02000000", "employe_name",
                   "employe_no", sWhere, sOrderby, true, false);

                sOrderby = " order by employe_no asc ";
                // The maker lookup repeats the approver and salesman settings.
                SetSelectParam(stxtsellplan_made, "B02000000", "employe_name",
                   "employe_no", sWhere, sOrderby, true, false);


                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSPlanSBrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without OK, including the window's close box and CloseClick, yields Where
            // "1".
            if (this.ToolState != tsToolOpt.clsToolOpt.tsToolButEnum.ltsTsOk)
            {
                Where = "1";
            }
            // Closing is never cancelled here.
            e.Cancel = false;
            this.Dispose();
        }

        /// <summary>
        /// 快键操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSPlanSBrow_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so keys reach this handler before the focused
            // control, and FormKey maps them against the toolbar.
            FormKey(e, tlsTs);
        }


        /// <summary>
        /// 获取部门
        /// </summary>
        /// <param name="sender"></param>
        private void stxtsellplan_employe_DropDownReted(object sender)
        {
            try
            {
                // CurrentRowIndex is the row chosen in the salesman drop-down.
                int i = this.stxtsellplan_employe.CurrentRowIndex;

                // Copies the salesman's department name and number into the department lookup as
                // its Text and Value.
                this.stxtsellplan_depart.Text
                    = this.stxtsellplan_employe.DtblData.Rows[i]["employe_dept"].ToString();
                // If the data table is null or the index is out of range, the empty catch leaves
                // the department field unchanged.
                this.stxtsellplan_depart.Value
                    = this.stxtsellplan_employe.DtblData.Rows[i]["employe_deptNo"].ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// This method is called by the Dispose method to delete the resources used by this instance using the specified Disposing parameter.
        /// </summary>
        /// <remarks>
        /// This method is overridden by any objects that inherit from the basic component object to take care of deleting resources used by their particular implementation of components. The method is called by the Dispose method.
        /// </remarks>
        /// <param name="disposing">true if the managed resources are to be released; false to release unmanaged resources only.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体单页字段定义
        /// <summary>
        /// Of the toolbar items, only OK, restore defaults and leave are visible, together with two
        /// separators.
        /// </summary>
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
        /// <summary>
        /// E1 to E7 are disabled, hidden buttons without tags.
        /// </summary>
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
        /// <summary>
        /// The state combo gets its list from the plan_state codes at load time.
        /// </summary>
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellplan_state;
        private System.Windows.Forms.Label lbltsellplan_state;
        private System.Windows.Forms.Label lbltsellplan_no;
        private tsSelectText.clsSelectText stxtsellplan_no;
        /// <summary>
        /// The two date pickers bound the plan date range, and the two time pickers bound the
        /// approval time range.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtetsellplan_dateEnd;
        private System.Windows.Forms.Label lbltsellplan_dateEnd;
        private System.Windows.Forms.DateTimePicker dtetsellplan_dateBegin;
        private System.Windows.Forms.Label lbltsellplan_dateBegin;
        private System.Windows.Forms.DateTimePicker dtetsellplan_timeEnd;
        private System.Windows.Forms.Label lbltsellplan_timeEnd;
        private System.Windows.Forms.Label lbltsellplan_actuator;
        private tsSelectText.clsSelectText stxtsellplan_actuator;
        private System.Windows.Forms.Label lbltsellplan_employe;
        /// <summary>
        /// Its DropDownReted event is wired to the handler that fills the department field.
        /// </summary>
        private tsSelectText.clsSelectText stxtsellplan_employe;
        private tsSelectText.clsSelectText stxtsellplan_depart;
        private System.Windows.Forms.Label lbltsellplan_depart;
        private tsSelectText.clsSelectText stxtsellplan_made;
        private System.Windows.Forms.Label lbltsellplan_made;
        private System.Windows.Forms.Label lbltsellplan_timeBegin;
        private System.Windows.Forms.DateTimePicker dtetsellplan_timeBegin;
        private tsSelectText.clsSelectText stxtsellplan_approve;
        private System.Windows.Forms.Label lbltsellplan_approve;
        /// <summary>
        /// The year, region and type combos are filled from the plan_year, plan_between and
        /// plan_type codes.
        /// </summary>
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellplan_year;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellplan_region;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx cbotsellplan_type;
        private System.Windows.Forms.Label lbltsellplan_region;
        private System.Windows.Forms.Label lbltsellplan_year;
        private System.Windows.Forms.Label lbltsellplan_type;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPlanSBrow));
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
            this.cbotsellplan_state = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellplan_state = new System.Windows.Forms.Label();
            this.lbltsellplan_no = new System.Windows.Forms.Label();
            this.stxtsellplan_no = new tsSelectText.clsSelectText();
            this.dtetsellplan_dateEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellplan_dateEnd = new System.Windows.Forms.Label();
            this.dtetsellplan_dateBegin = new System.Windows.Forms.DateTimePicker();
            this.lbltsellplan_dateBegin = new System.Windows.Forms.Label();
            this.dtetsellplan_timeEnd = new System.Windows.Forms.DateTimePicker();
            this.lbltsellplan_timeEnd = new System.Windows.Forms.Label();
            this.lbltsellplan_actuator = new System.Windows.Forms.Label();
            this.stxtsellplan_actuator = new tsSelectText.clsSelectText();
            this.lbltsellplan_employe = new System.Windows.Forms.Label();
            this.stxtsellplan_employe = new tsSelectText.clsSelectText();
            this.stxtsellplan_depart = new tsSelectText.clsSelectText();
            this.lbltsellplan_depart = new System.Windows.Forms.Label();
            this.stxtsellplan_made = new tsSelectText.clsSelectText();
            this.lbltsellplan_made = new System.Windows.Forms.Label();
            this.lbltsellplan_timeBegin = new System.Windows.Forms.Label();
            this.dtetsellplan_timeBegin = new System.Windows.Forms.DateTimePicker();
            this.stxtsellplan_approve = new tsSelectText.clsSelectText();
            this.lbltsellplan_approve = new System.Windows.Forms.Label();
            this.cbotsellplan_year = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.cbotsellplan_region = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.cbotsellplan_type = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.lbltsellplan_region = new System.Windows.Forms.Label();
            this.lbltsellplan_year = new System.Windows.Forms.Label();
            this.lbltsellplan_type = new System.Windows.Forms.Label();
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
            // cbotsellplan_state
            // 
            this.cbotsellplan_state.ComboBoxHeight = 17;
            this.cbotsellplan_state.DropDownHeight = 138;
            this.cbotsellplan_state.DropDownWidth = 121;
            this.cbotsellplan_state.FormattingEnabled = true;
            this.cbotsellplan_state.ItemDropDownHeight = 17;
            this.cbotsellplan_state.Location = new System.Drawing.Point(353, 42);
            this.cbotsellplan_state.Name = "cbotsellplan_state";
            this.cbotsellplan_state.Size = new System.Drawing.Size(188, 23);
            this.cbotsellplan_state.TabIndex = 468;
            // 
            // lbltsellplan_state
            // 
            this.lbltsellplan_state.AutoSize = true;
            this.lbltsellplan_state.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_state.Location = new System.Drawing.Point(284, 45);
            this.lbltsellplan_state.Name = "lbltsellplan_state";
            this.lbltsellplan_state.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_state.TabIndex = 467;
            this.lbltsellplan_state.Text = "状态";
            // 
            // lbltsellplan_no
            // 
            this.lbltsellplan_no.AutoSize = true;
            this.lbltsellplan_no.Location = new System.Drawing.Point(14, 45);
            this.lbltsellplan_no.Name = "lbltsellplan_no";
            this.lbltsellplan_no.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_no.TabIndex = 465;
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
            this.stxtsellplan_no.Location = new System.Drawing.Point(83, 42);
            this.stxtsellplan_no.Name = "stxtsellplan_no";
            this.stxtsellplan_no.Orderby = null;
            this.stxtsellplan_no.PricePoint = 4;
            this.stxtsellplan_no.QuantityPoint = 2;
            this.stxtsellplan_no.SetTitle = null;
            this.stxtsellplan_no.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_no.Spacious = false;
            this.stxtsellplan_no.SpMenu_FG = "";
            this.stxtsellplan_no.TabIndex = 466;
            this.stxtsellplan_no.UserLogin = null;
            this.stxtsellplan_no.UserName = null;
            this.stxtsellplan_no.UserPas = null;
            this.stxtsellplan_no.Where = null;
            // 
            // dtetsellplan_dateEnd
            // 
            this.dtetsellplan_dateEnd.Location = new System.Drawing.Point(353, 70);
            this.dtetsellplan_dateEnd.Name = "dtetsellplan_dateEnd";
            this.dtetsellplan_dateEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellplan_dateEnd.TabIndex = 480;
            // 
            // lbltsellplan_dateEnd
            // 
            this.lbltsellplan_dateEnd.AutoSize = true;
            this.lbltsellplan_dateEnd.Location = new System.Drawing.Point(284, 73);
            this.lbltsellplan_dateEnd.Name = "lbltsellplan_dateEnd";
            this.lbltsellplan_dateEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellplan_dateEnd.TabIndex = 479;
            this.lbltsellplan_dateEnd.Text = "至";
            // 
            // dtetsellplan_dateBegin
            // 
            this.dtetsellplan_dateBegin.Location = new System.Drawing.Point(83, 70);
            this.dtetsellplan_dateBegin.Name = "dtetsellplan_dateBegin";
            this.dtetsellplan_dateBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellplan_dateBegin.TabIndex = 478;
            // 
            // lbltsellplan_dateBegin
            // 
            this.lbltsellplan_dateBegin.AutoSize = true;
            this.lbltsellplan_dateBegin.Location = new System.Drawing.Point(14, 73);
            this.lbltsellplan_dateBegin.Name = "lbltsellplan_dateBegin";
            this.lbltsellplan_dateBegin.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_dateBegin.TabIndex = 477;
            this.lbltsellplan_dateBegin.Text = "日期";
            // 
            // dtetsellplan_timeEnd
            // 
            this.dtetsellplan_timeEnd.Location = new System.Drawing.Point(353, 99);
            this.dtetsellplan_timeEnd.Name = "dtetsellplan_timeEnd";
            this.dtetsellplan_timeEnd.Size = new System.Drawing.Size(188, 23);
            this.dtetsellplan_timeEnd.TabIndex = 566;
            // 
            // lbltsellplan_timeEnd
            // 
            this.lbltsellplan_timeEnd.AutoSize = true;
            this.lbltsellplan_timeEnd.Location = new System.Drawing.Point(284, 102);
            this.lbltsellplan_timeEnd.Name = "lbltsellplan_timeEnd";
            this.lbltsellplan_timeEnd.Size = new System.Drawing.Size(21, 14);
            this.lbltsellplan_timeEnd.TabIndex = 565;
            this.lbltsellplan_timeEnd.Text = "至";
            // 
            // lbltsellplan_actuator
            // 
            this.lbltsellplan_actuator.AutoSize = true;
            this.lbltsellplan_actuator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_actuator.Location = new System.Drawing.Point(14, 156);
            this.lbltsellplan_actuator.Name = "lbltsellplan_actuator";
            this.lbltsellplan_actuator.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_actuator.TabIndex = 563;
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
            this.stxtsellplan_actuator.Location = new System.Drawing.Point(83, 153);
            this.stxtsellplan_actuator.Name = "stxtsellplan_actuator";
            this.stxtsellplan_actuator.Orderby = null;
            this.stxtsellplan_actuator.PricePoint = 4;
            this.stxtsellplan_actuator.QuantityPoint = 2;
            this.stxtsellplan_actuator.SetTitle = null;
            this.stxtsellplan_actuator.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_actuator.Spacious = false;
            this.stxtsellplan_actuator.SpMenu_FG = "";
            this.stxtsellplan_actuator.TabIndex = 564;
            this.stxtsellplan_actuator.UserLogin = null;
            this.stxtsellplan_actuator.UserName = null;
            this.stxtsellplan_actuator.UserPas = null;
            this.stxtsellplan_actuator.Where = null;
            // 
            // lbltsellplan_employe
            // 
            this.lbltsellplan_employe.AutoSize = true;
            this.lbltsellplan_employe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_employe.Location = new System.Drawing.Point(14, 212);
            this.lbltsellplan_employe.Name = "lbltsellplan_employe";
            this.lbltsellplan_employe.Size = new System.Drawing.Size(49, 14);
            this.lbltsellplan_employe.TabIndex = 558;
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
            this.stxtsellplan_employe.Location = new System.Drawing.Point(83, 209);
            this.stxtsellplan_employe.Name = "stxtsellplan_employe";
            this.stxtsellplan_employe.Orderby = null;
            this.stxtsellplan_employe.PricePoint = 4;
            this.stxtsellplan_employe.QuantityPoint = 2;
            this.stxtsellplan_employe.SetTitle = null;
            this.stxtsellplan_employe.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_employe.Spacious = false;
            this.stxtsellplan_employe.SpMenu_FG = "";
            this.stxtsellplan_employe.TabIndex = 560;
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
            this.stxtsellplan_depart.Location = new System.Drawing.Point(353, 209);
            this.stxtsellplan_depart.Name = "stxtsellplan_depart";
            this.stxtsellplan_depart.Orderby = null;
            this.stxtsellplan_depart.PricePoint = 4;
            this.stxtsellplan_depart.QuantityPoint = 2;
            this.stxtsellplan_depart.SetTitle = null;
            this.stxtsellplan_depart.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_depart.Spacious = false;
            this.stxtsellplan_depart.SpMenu_FG = "";
            this.stxtsellplan_depart.TabIndex = 559;
            this.stxtsellplan_depart.UserLogin = null;
            this.stxtsellplan_depart.UserName = null;
            this.stxtsellplan_depart.UserPas = null;
            this.stxtsellplan_depart.Where = null;
            // 
            // lbltsellplan_depart
            // 
            this.lbltsellplan_depart.AutoSize = true;
            this.lbltsellplan_depart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_depart.Location = new System.Drawing.Point(284, 212);
            this.lbltsellplan_depart.Name = "lbltsellplan_depart";
            this.lbltsellplan_depart.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_depart.TabIndex = 557;
            this.lbltsellplan_depart.Text = "部门";
            // 
            // stxtsellplan_made
            // 
            this.stxtsellplan_made.AmountPoint = 3;
            this.stxtsellplan_made.CurrentRowIndex = 0;
            this.stxtsellplan_made.DateFormatString = null;
            this.stxtsellplan_made.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellplan_made.DropDownHeight = 1;
            this.stxtsellplan_made.DropDownWidth = 121;
            this.stxtsellplan_made.DtblData = null;
            this.stxtsellplan_made.DtblDataSave = null;
            this.stxtsellplan_made.FormattingEnabled = true;
            this.stxtsellplan_made.FrmID = "";
            this.stxtsellplan_made.IntegralHeight = false;
            this.stxtsellplan_made.ItemHeight = 17;
            this.stxtsellplan_made.Location = new System.Drawing.Point(353, 127);
            this.stxtsellplan_made.Name = "stxtsellplan_made";
            this.stxtsellplan_made.Orderby = null;
            this.stxtsellplan_made.PricePoint = 4;
            this.stxtsellplan_made.QuantityPoint = 2;
            this.stxtsellplan_made.SetTitle = null;
            this.stxtsellplan_made.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_made.Spacious = false;
            this.stxtsellplan_made.SpMenu_FG = "";
            this.stxtsellplan_made.TabIndex = 562;
            this.stxtsellplan_made.UserLogin = null;
            this.stxtsellplan_made.UserName = null;
            this.stxtsellplan_made.UserPas = null;
            this.stxtsellplan_made.Where = null;
            // 
            // lbltsellplan_made
            // 
            this.lbltsellplan_made.AutoSize = true;
            this.lbltsellplan_made.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_made.Location = new System.Drawing.Point(284, 130);
            this.lbltsellplan_made.Name = "lbltsellplan_made";
            this.lbltsellplan_made.Size = new System.Drawing.Size(49, 14);
            this.lbltsellplan_made.TabIndex = 561;
            this.lbltsellplan_made.Text = "制单人";
            // 
            // lbltsellplan_timeBegin
            // 
            this.lbltsellplan_timeBegin.AutoSize = true;
            this.lbltsellplan_timeBegin.BackColor = System.Drawing.Color.Transparent;
            this.lbltsellplan_timeBegin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_timeBegin.Location = new System.Drawing.Point(14, 101);
            this.lbltsellplan_timeBegin.Name = "lbltsellplan_timeBegin";
            this.lbltsellplan_timeBegin.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_timeBegin.TabIndex = 555;
            this.lbltsellplan_timeBegin.Text = "审核时间";
            // 
            // dtetsellplan_timeBegin
            // 
            this.dtetsellplan_timeBegin.Location = new System.Drawing.Point(83, 98);
            this.dtetsellplan_timeBegin.Name = "dtetsellplan_timeBegin";
            this.dtetsellplan_timeBegin.Size = new System.Drawing.Size(188, 23);
            this.dtetsellplan_timeBegin.TabIndex = 556;
            // 
            // stxtsellplan_approve
            // 
            this.stxtsellplan_approve.AmountPoint = 3;
            this.stxtsellplan_approve.CurrentRowIndex = 0;
            this.stxtsellplan_approve.DateFormatString = null;
            this.stxtsellplan_approve.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxtsellplan_approve.DropDownHeight = 1;
            this.stxtsellplan_approve.DropDownWidth = 121;
            this.stxtsellplan_approve.DtblData = null;
            this.stxtsellplan_approve.DtblDataSave = null;
            this.stxtsellplan_approve.FormattingEnabled = true;
            this.stxtsellplan_approve.FrmID = "";
            this.stxtsellplan_approve.IntegralHeight = false;
            this.stxtsellplan_approve.ItemHeight = 17;
            this.stxtsellplan_approve.Location = new System.Drawing.Point(83, 126);
            this.stxtsellplan_approve.Name = "stxtsellplan_approve";
            this.stxtsellplan_approve.Orderby = null;
            this.stxtsellplan_approve.PricePoint = 4;
            this.stxtsellplan_approve.QuantityPoint = 2;
            this.stxtsellplan_approve.SetTitle = null;
            this.stxtsellplan_approve.Size = new System.Drawing.Size(188, 23);
            this.stxtsellplan_approve.Spacious = false;
            this.stxtsellplan_approve.SpMenu_FG = "";
            this.stxtsellplan_approve.TabIndex = 554;
            this.stxtsellplan_approve.UserLogin = null;
            this.stxtsellplan_approve.UserName = null;
            this.stxtsellplan_approve.UserPas = null;
            this.stxtsellplan_approve.Where = null;
            // 
            // lbltsellplan_approve
            // 
            this.lbltsellplan_approve.AutoSize = true;
            this.lbltsellplan_approve.Location = new System.Drawing.Point(16, 130);
            this.lbltsellplan_approve.Name = "lbltsellplan_approve";
            this.lbltsellplan_approve.Size = new System.Drawing.Size(49, 14);
            this.lbltsellplan_approve.TabIndex = 553;
            this.lbltsellplan_approve.Text = "审核人";
            // 
            // cbotsellplan_year
            // 
            this.cbotsellplan_year.ComboBoxHeight = 17;
            this.cbotsellplan_year.DropDownHeight = 138;
            this.cbotsellplan_year.DropDownWidth = 121;
            this.cbotsellplan_year.FormattingEnabled = true;
            this.cbotsellplan_year.ItemDropDownHeight = 17;
            this.cbotsellplan_year.Location = new System.Drawing.Point(83, 181);
            this.cbotsellplan_year.Name = "cbotsellplan_year";
            this.cbotsellplan_year.Size = new System.Drawing.Size(188, 23);
            this.cbotsellplan_year.TabIndex = 552;
            // 
            // cbotsellplan_region
            // 
            this.cbotsellplan_region.ComboBoxHeight = 17;
            this.cbotsellplan_region.DropDownHeight = 138;
            this.cbotsellplan_region.DropDownWidth = 121;
            this.cbotsellplan_region.FormattingEnabled = true;
            this.cbotsellplan_region.ItemDropDownHeight = 17;
            this.cbotsellplan_region.Location = new System.Drawing.Point(353, 181);
            this.cbotsellplan_region.Name = "cbotsellplan_region";
            this.cbotsellplan_region.Size = new System.Drawing.Size(188, 23);
            this.cbotsellplan_region.TabIndex = 551;
            // 
            // cbotsellplan_type
            // 
            this.cbotsellplan_type.ComboBoxHeight = 17;
            this.cbotsellplan_type.DropDownHeight = 138;
            this.cbotsellplan_type.DropDownWidth = 121;
            this.cbotsellplan_type.FormattingEnabled = true;
            this.cbotsellplan_type.ItemDropDownHeight = 17;
            this.cbotsellplan_type.Location = new System.Drawing.Point(353, 153);
            this.cbotsellplan_type.Name = "cbotsellplan_type";
            this.cbotsellplan_type.Size = new System.Drawing.Size(188, 23);
            this.cbotsellplan_type.TabIndex = 550;
            // 
            // lbltsellplan_region
            // 
            this.lbltsellplan_region.AutoSize = true;
            this.lbltsellplan_region.Location = new System.Drawing.Point(284, 184);
            this.lbltsellplan_region.Name = "lbltsellplan_region";
            this.lbltsellplan_region.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_region.TabIndex = 549;
            this.lbltsellplan_region.Text = "计划区间";
            // 
            // lbltsellplan_year
            // 
            this.lbltsellplan_year.AutoSize = true;
            this.lbltsellplan_year.Location = new System.Drawing.Point(14, 184);
            this.lbltsellplan_year.Name = "lbltsellplan_year";
            this.lbltsellplan_year.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_year.TabIndex = 548;
            this.lbltsellplan_year.Text = "计划年度";
            // 
            // lbltsellplan_type
            // 
            this.lbltsellplan_type.AutoSize = true;
            this.lbltsellplan_type.Location = new System.Drawing.Point(284, 156);
            this.lbltsellplan_type.Name = "lbltsellplan_type";
            this.lbltsellplan_type.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_type.TabIndex = 547;
            this.lbltsellplan_type.Text = "计划类型";
            // 
            // frmSPlanSBrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 349);
            this.Controls.Add(this.dtetsellplan_timeEnd);
            this.Controls.Add(this.lbltsellplan_timeEnd);
            this.Controls.Add(this.lbltsellplan_actuator);
            this.Controls.Add(this.stxtsellplan_actuator);
            this.Controls.Add(this.lbltsellplan_employe);
            this.Controls.Add(this.stxtsellplan_employe);
            this.Controls.Add(this.stxtsellplan_depart);
            this.Controls.Add(this.lbltsellplan_depart);
            this.Controls.Add(this.stxtsellplan_made);
            this.Controls.Add(this.lbltsellplan_made);
            this.Controls.Add(this.lbltsellplan_timeBegin);
            this.Controls.Add(this.dtetsellplan_timeBegin);
            this.Controls.Add(this.stxtsellplan_approve);
            this.Controls.Add(this.lbltsellplan_approve);
            this.Controls.Add(this.cbotsellplan_year);
            this.Controls.Add(this.cbotsellplan_region);
            this.Controls.Add(this.cbotsellplan_type);
            this.Controls.Add(this.lbltsellplan_region);
            this.Controls.Add(this.lbltsellplan_year);
            this.Controls.Add(this.lbltsellplan_type);
            this.Controls.Add(this.dtetsellplan_dateEnd);
            this.Controls.Add(this.lbltsellplan_dateEnd);
            this.Controls.Add(this.dtetsellplan_dateBegin);
            this.Controls.Add(this.lbltsellplan_dateBegin);
            this.Controls.Add(this.cbotsellplan_state);
            this.Controls.Add(this.lbltsellplan_state);
            this.Controls.Add(this.lbltsellplan_no);
            this.Controls.Add(this.stxtsellplan_no);
            this.Controls.Add(this.tlsTs);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSPlanSBrow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条件输入";
            this.Load += new System.EventHandler(this.frmSPlanSBrow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSPlanSBrow_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSPlanSBrow_KeyDown);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_no, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_no, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_state, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_state, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_dateBegin, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_dateBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_dateEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_dateEnd, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_type, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_year, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_region, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_type, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_region, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_year, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_approve, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_approve, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_timeBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_timeBegin, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_made, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_made, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_employe, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_actuator, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_actuator, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_timeEnd, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_timeEnd, 0);
            this.tlsTs.ResumeLayout(false);
            this.tlsTs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
