/*
 * Shows a filter dialog for sales orders. On load it fills the state and settlement combo boxes
 * from the code table, sets up the lookup boxes for order number, customer, approver, maker,
 * salesperson and department, and then registers every input with mSaveData against the tsellorder
 * table. The three steps run in that order, and loading stops at the first one that returns
 * something other than "0". Toolbar clicks are routed by each button's Tag to the base class, and
 * keys go through FormKey. On OK the form stores the condition string from mSaveData.GetWhere() in
 * Where. Any other close leaves Where as "1" through FormClosing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using tsToolOpt;
using tsPublicFun;

namespace tsSellUI
{
    public partial class frmSOrderABrow : tsFormSingle.clsFormSingleTs
    {
        /// <summary>
        /// Holds the field-to-control bindings that SetSaveClsIni builds. Once they are bound, it
        /// is also handed to the base form as SaveDataCls.
        /// </summary>
        private tsSaveData.clsSaveData mSaveData = new tsSaveData.clsSaveData();


        public frmSOrderABrow()
        {
            InitializeComponent();
        }

        #region 相应按钮

        /// <summary>
        /// ToolState is set to tsTlsOk before Close. FormClosing checks that value, so the Where
        /// set here is kept rather than replaced with "1".
        /// </summary>
        public override String OkClick()
        {
            this.ToolState = clsToolOpt.tsToolButEnum.tsTlsOk;
            // The condition is taken from the controls as they stand now, using the operators
            // registered in SetSaveClsIni.
            this.Where = this.mSaveData.GetWhere();
            this.Close();
            this.Dispose();
            return "0";
        }

        /// <summary>
        /// ToolState is not changed here, so FormClosing sets Where to "1" for this path.
        /// </summary>
        public override String CloseClick()
        {
            this.Close();
            return "0";
        }

        #endregion


        #region 单据工具栏事件

        /// <summary>
        /// Only items with a Tag are forwarded, for example "g" for OK or "i" for leave. Separators
        /// and the E1–E7 buttons have no Tag, so clicking them does nothing.
        /// </summary>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                base.tlsTsItemClicked(this.tlsTs, e.ClickedItem.Tag.ToString());
            }
        }
        #endregion

        #region 窗口初始化事件

        /// <summary>
        /// Each helper returns "0" on success or an error message. The first failure shows that
        /// message and skips the remaining setup steps. Any exception thrown is also shown as a
        /// message box.
        /// </summary>
        private void frmSOrderABrow_Load(object sender, EventArgs e)
        {
            String vRet = "0";

            try
            {
                this.BackColor = clsPublicFun.PictureColor;
                //加载下拉框数据
                vRet = SetCoboBoxIni();
                if (vRet != "0")
                {
                    clsPublicFun.MessageBoxShow(vRet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //加载SelectText控件值
                vRet = SetSelectText();
                if (vRet != "0")
                {
                    clsPublicFun.MessageBoxShow(vRet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                vRet = SetSaveClsIni();
                if (vRet != "0")
                {
                    clsPublicFun.MessageBoxShow(vRet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception err)
            {
                clsPublicFun.MessageBoxShow(err.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 绑定控件初始数据


        /// <summary>
        /// Binds one database column per filter control. The two date ranges register the same
        /// column twice, with "&gt;=" on the begin picker and "&lt;=" on the end picker, so the
        /// pair bounds it from both sides. The argument after the 1 differs by control: "" for
        /// lookups, 0 for state, -1 for settlement and null for dates. The sequence numbers run
        /// from 0 to 11 in registration order.
        /// </summary>
        private String SetSaveClsIni()
        {
            try
            {
                mSaveData.Table = "[tsellorder]";

                mSaveData.AddFields("tsellorder_no", tsSaveData.clsSaveData.tsFieldType.SelectTextFt, stxtsellorder_no, "like", "",
                    "", "", null, 0, 1, "", lbltsellorder_no, "单号", 0, 0, 0);

                mSaveData.AddFields("tsellorder_state", tsSaveData.clsSaveData.tsFieldType.CoBoBoxFt, cbotsellorder_state, "=", "",
                    "", "", null, 0, 1, 0, lbltsellorder_state, "状态", 1, 0, 0);

                mSaveData.AddFields("tsellorder_date", tsSaveData.clsSaveData.tsFieldType.DateTimeFt, dtetsellorder_dateBegin, ">=", "",
                    "", "", null, 0, 1, null, lbltsellorder_dateBegin, "日期", 2, 0, 0);

                mSaveData.AddFields("tsellorder_date", tsSaveData.clsSaveData.tsFieldType.DateTimeFt, dtetsellorder_dateEnd, "<=", "",
                    "", "", null, 0, 1, null, lbltsellorder_dateEnd, "至", 3, 0, 0);

                mSaveData.AddFields("tsellorder_time", tsSaveData.clsSaveData.tsFieldType.DateTimeFt, dtetsellorder_timeBegin, ">=", "",
                    "", "", null, 0, 1, null, lbltsellorder_timeBegin, "审核时间", 4, 0, 0);

                mSaveData.AddFields("tsellorder_time", tsSaveData.clsSaveData.tsFieldType.DateTimeFt, dtetsellorder_timeEnd, "<=", "",
                    "", "", null, 0, 1, null, lbltsellorder_timeEnd, "至", 5, 0, 0);

                mSaveData.AddFields("tsellorder_approver", tsSaveData.clsSaveData.tsFieldType.SelectTextFt, stxtsellorder_approver, "like", "employe",
                    "employe_no", "employe_name", null, 0, 1, "", lbltsellorder_approver, "审核人", 6, 0, 0);

                mSaveData.AddFields("tsellorder_made", tsSaveData.clsSaveData.tsFieldType.SelectTextFt, stxtsellorder_made, "like", "employe",
                    "employe_no", "employe_name", null, 0, 1, "", lbltsellorder_made, "制单人", 7, 0, 0);

                mSaveData.AddFields("tsellorder_customer", tsSaveData.clsSaveData.tsFieldType.SelectTextFt, stxtsellorder_customer, "like", "customer",
                    "customer_no", "customer_name", null, 0, 1, "", lbltsellorder_customer, "客户", 8, 0, 0);

                mSaveData.AddFields("tsellorder_clearing", tsSaveData.clsSaveData.tsFieldType.CoBoBoxFt, cbotsellorder_clearing, "=", "",
                    "", "", null, 0, 1, -1, lbltsellorder_clearing, "结算方式", 9, 0, 0);

                mSaveData.AddFields("tsellorder_employe", tsSaveData.clsSaveData.tsFieldType.SelectTextFt, stxtsellorder_employe, "like", "employe",
                    "employe_no", "employe_name", null, 0, 1, "", lbltsellorder_employe, "业务员", 10, 0, 0);

                mSaveData.AddFields("tsellorder_depart", tsSaveData.clsSaveData.tsFieldType.SelectTextFt, stxtsellorder_depart, "like", "depart",
                    "depart_no", "depart_name", null, 0, 1, "", lbltsellorder_depart, "部门", 11, 0, 0);

                // Runs only after every AddFields call. SaveDataCls is assigned only when
                // rebinding returns "0", and defaults are applied after that.
                String vRet = mSaveData.RebindControl();
                if (vRet != "0")
                {
                    return vRet;
                }
                SaveDataCls = mSaveData;
                //绑定保存数据类（DataGrid、CoBoBox等控件、时间等）初始默认数据 
                vRet = mSaveData.SetDefaultData();
                if (vRet != "0")
                {
                    return vRet;
                }
                return vRet;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        #endregion
        #region 下拉框加载

        /// <summary>
        /// 加载下拉框数据
        /// </summary>

        private String SetCoboBoxIni()
        {
            // Loads both combo boxes from the code table, each filtered by its own code_id. Each
            // box is cleared afterwards so that no state or settlement value starts out selected.
            String vSql = "";
            try
            {
                #region 审核状态
                vSql = "Select code_seq,code_value1 from code where code_id='A02002010_1' ";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox tcmb = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                tcmb.GetMultiColumnComboBoxDataSource(vSql, "code_value1", "code_value1", "code_seq", ref cbotsellorder_state, this.lbltsellorder_state.Text.Trim());
                // Both Text and SelectedIndex are reset, so the box shows no leftover text after
                // the data source is loaded.
                cbotsellorder_state.Text = "";
                cbotsellorder_state.SelectedIndex = -1;
                #endregion

                #region 结算方式
                vSql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox tcmb1 = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                tcmb1.GetMultiColumnComboBoxDataSource(vSql, "code_value1", "code_value1", "code_seq", ref cbotsellorder_clearing, this.lbltsellorder_clearing.Text.Trim());
                cbotsellorder_clearing.Text = "";
                cbotsellorder_clearing.SelectedIndex = -1;
                #endregion

                return "0";
            }
            catch (Exception e)
            {
                return e.Message;
            }

        }

        #endregion

        #region 设置下拉列表模块

        /// <summary>
        /// Sets up each lookup box with a module code, a display column, a value column, an
        /// optional where clause and a sort order. Only the order-number lookup is restricted, to
        /// rows with tsellorder_state=0. Approver, salesperson and maker all use the same employee
        /// module and sort by employe_no.
        /// </summary>
        private String SetSelectText()
        {
            String vSql = "";
            String vOrder = "";
            const String cRetOK = "0";

            try
            {
                //------------------------------------------------------------------------------------------
                vSql = " where tsellorder_state=0 ";
                vOrder = " order by tsellorder_no asc ";
                // The leading space in the where and order strings lets them be appended directly
                // to other SQL text.
                SetSelectParam(this.stxtsellorder_no, "A02002010", "tsellorder_no", "tsellorder_no", vSql, vOrder, true, false);

                //------------------------------------------------------------------------------------------
                vSql = "";
                vOrder = " order by customer_idno asc ";
                SetSelectParam(this.stxtsellorder_customer, "B01010000", "customer_name", "customer_no", vSql, vOrder, true, false);

                //------------------------------------------------------------------------------------------
                vSql = "";
                vOrder = " order by employe_no asc ";
                SetSelectParam(this.stxtsellorder_approver, "B02000000", "employe_name", "employe_no", vSql, vOrder, true, false);

                //------------------------------------------------------------------------------------------
                vSql = "";
                vOrder = " order by depart_no asc ";
                SetSelectParam(this.stxtsellorder_depart, "B04015000", "depart_name", "depart_no", vSql, vOrder, true, false);

                //------------------------------------------------------------------------------------------
                vSql = "";
                vOrder = " order by employe_no asc ";
                SetSelectParam(this.stxtsellorder_employe, "B02000000", "employe_name", "employe_no", vSql, vOrder, true, false);

                //------------------------------------------------------------------------------------------
                vSql = "";
                vOrder = " order by employe_no asc ";
                SetSelectParam(this.stxtsellorder_made, "B02000000", "employe_name", "employe_no", vSql, vOrder, true, false);

                //------------------------------------------------------------------------------------------

                return cRetOK;
            }
            catch (Exception err)
            {
                return err.Message;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Any close that did not come through OK sets Where to "1". Cancel is forced to false, so
        /// closing is never blocked here.
        /// </summary>
        private void frmSOrderABrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ToolState != clsToolOpt.tsToolButEnum.tsTlsOk)
            {
                this.Where = "1";
            }
            e.Cancel = false;

            this.Dispose();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form receives keys before the focused control.
        /// The base FormKey maps them against the toolbar.
        /// </summary>
        private void frmSOrderABrow_KeyDown(object sender, KeyEventArgs e)
        {
            base.FormKey(e, tlsTs);

        }

        /// <summary>
        /// After a salesperson is picked, copies that employee's department name into the
        /// department box text and the department number into its Value. The row used is
        /// CurrentRowIndex in the lookup's DtblData. Any exception, such as a missing column or
        /// empty data, is swallowed, so picking a salesperson never raises an error.
        /// </summary>
        private void stxtsellorder_employe_DropDownReted(object sender)
        {
            try
            {
                int index = this.stxtsellorder_employe.CurrentRowIndex;
                this.stxtsellorder_depart.Text = this.stxtsellorder_employe.DtblData.Rows[index]["employe_dept"].ToString();
                this.stxtsellorder_depart.Value = this.stxtsellorder_employe.DtblData.Rows[index]["employe_deptNo"].ToString();
            }
            catch
            {
            }
        }
    }
}
