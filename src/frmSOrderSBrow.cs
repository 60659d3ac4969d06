/*
 * Lets the user enter filter conditions for sell orders and turns them into a query condition
 * string. On load it fills the state and settlement combo boxes from the code table, sets up the
 * lookup text boxes, then registers every filter control with mSaveData against a tsellorder
 * column and a comparison operator, binds them and applies defaults. Confirming sets ToolState to
 * tsToolRef and copies the condition built by mSaveData into Where. Closing any other way leaves
 * Where as "1". Picking a salesperson also fills the department box from that employee's row.
 */
using System;
using System.Windows.Forms;
using tsMultiColumnComboBoxEx;
using tsPublicFun;
using tsSaveData;
using tsSelectText;
using tsToolOpt;


namespace tsSellUI
{
    /// <summary>
    /// 条件输入
    /// </summary>
    public partial class frmSOrderSBrow : tsFormSingle.clsFormSingleTs
    {
        /// <summary>
        /// Holds the field list built by SetSaveClsIni. OkClick reads the condition from it, so the
        /// load sequence must have completed first.
        /// </summary>
        private clsSaveData mSaveData = new clsSaveData();

        #region "自定义函数"

        #region "退出"
        /// <summary>
        /// 退出
        /// </summary>
        /// <returns>错误信息</returns>
        public override string CloseClick()
        {
            // Methods here report success as the string "0" and failure as an error message.
            this.Close();

            return "0";
        }
        #endregion

        #region "确定"
        /// <summary>
        /// 确定
        /// </summary>
        /// <returns>错误信息</returns> 
        public override string OkClick()
        {
            // This must be set before Close, because FormClosing checks it. Without it, the
            // condition taken from mSaveData would be replaced by "1".
            this.ToolState = tsToolOpt.clsToolOpt.tsToolButEnum.tsToolRef;

            //条件
            this.Where = mSaveData.GetWhere();

            this.Close();

            this.Dispose();

            return "0";
        }
        #endregion

        #region "界面初始化"
        /// <summary>
        /// 设置下拉框
        /// </summary>
        /// <returns></returns>
        private string SetCoboBoxIni()
        {
            string sSql = "";
            try
            {
                //状态
                sSql = "Select code_seq,code_value1 from code where code_id='A02002010_1' ";
                // Each combo is filled from the code table rows for one code_id, selecting
                // code_seq and code_value1. The label text is passed along with the column names.
                clsMultiColumnComboBox mClsCobo = new clsMultiColumnComboBox();
                mClsCobo.GetMultiColumnComboBoxDataSource(sSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellorder_state, this.lbltsellorder_state.Text);
                // Clearing the text and setting the index to -1 leaves no state preselected, so
                // the combo adds no filter unless the user picks one.
                this.cbotsellorder_state.Text = "";
                this.cbotsellorder_state.SelectedIndex = -1;

                //结算方式
                sSql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                mClsCobo = new clsMultiColumnComboBox();
                mClsCobo.GetMultiColumnComboBoxDataSource(sSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellorder_clearing, this.lbltsellorder_clearing.Text);
                this.cbotsellorder_clearing.Text = "";
                this.cbotsellorder_clearing.SelectedIndex = -1;

                // Any exception from either query returns its message instead, which makes Load
                // show it and stop.
                return "0";

            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }

        /// <summary>
        /// 设置选择文本框
        /// </summary>
        /// <returns></returns>
        private string SetSelectText()
        {
            // SelectSql stays empty for every lookup. Only the form code, the name and number
            // columns, and the ordering differ between calls.
            string SelectSql = "";
            string sOrderby = "";

            try
            {
                //销售订单号
                sOrderby = " order by tsellorder_no asc ";
                SetSelectParam(stxtsellorder_no, "A02002010", "tsellorder_no", "tsellorder_no", SelectSql, sOrderby, true);

                //客户
                sOrderby = " order by customer_idno asc ";
                SetSelectParam(stxtsellorder_customer, "B01010000", "customer_name", "customer_no", SelectSql, sOrderby, true);

                //审核人
                sOrderby = " order by employe_no asc ";
                SetSelectParam(stxtsellorder_approver, "B02000000", "employe_name", "employe_no", SelectSql, sOrderby, true);

                //部门
                sOrderby = " order by depart_no asc ";
                SetSelectParam(stxtsellorder_depart, "B04015000", "depart_name", "depart_no", SelectSql, sOrderby, true);

                //业务员
                sOrderby = " order by employe_no asc ";
                // The approver, salesperson and creator lookups share the same employee source
                // (B02000000) and ordering.
                SetSelectParam(stxtsellorder_employe, "B02000000", "employe_name", "employe_no", SelectSql, sOrderby, true);

                //制单人
                sOrderby = " order by employe_no asc ";
                SetSelectParam(stxtsellorder_made, "B02000000", "employe_name", "employe_no", SelectSql, sOrderby, true);

                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 初始化数据保存类
        /// </summary>
        /// <returns></returns>
        private string SetSaveClsIni()
        {
            string sMsg = "0";

            try
            {
                mSaveData.Table = "[tsellorder]";

                //单号
                mSaveData.AddFields("tsellorder_no", clsSaveData.tsFieldType.tsCtls, this.stxtsellorder_no, "like", "", "", "", null, 0, 1, "", this.lbltsellorder_no, "单号", 0);

                //状态
                mSaveData.AddFields("tsellorder_state", clsSaveData.tsFieldType.tsCobo, this.cbotsellorder_state, "=", "", "", "", null, 0, 1, -1, this.lbltsellorder_state, "状态", 1);

                //日期
                mSaveData.AddFields("tsellorder_date", clsSaveData.tsFieldType.tsDates, this.dtetsellorder_dateBegin, ">=", "", "", "", null, 0, 1, null, this.lbltsellorder_dateBegin, "日期", 2);

                // A date range uses two entries on the same column, >= for the begin picker and <=
                // for the end picker, so both bounds apply together.
                mSaveData.AddFields("tsellorder_date", clsSaveData.tsFieldType.tsDates, this.dtetsellorder_dateEnd, "<=", "", "", "", null, 0, 1, null, this.lbltsellorder_dateEnd, "至", 3);

                //审核时间
                mSaveData.AddFields("tsellorder_time", clsSaveData.tsFieldType.tsDates, this.dtetsellorder_timeBegin, ">=", "", "", "", null, 0, 1, null, this.lbltsellorder_timeBegin, "审核时间", 4);

                mSaveData.AddFields("tsellorder_time", clsSaveData.tsFieldType.tsDates, this.dtetsellorder_timeEnd, "<=", "", "", "", null, 0, 1, null, this.lbltsellorder_timeEnd, "至", 5);

                //审核人
                mSaveData.AddFields("tsellorder_approver", clsSaveData.tsFieldType.tsCtls, this.stxtsellorder_approver, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", this.lbltsellorder_approver, "审核人", 6);

                //制单人
                mSaveData.AddFields("tsellorder_made", clsSaveData.tsFieldType.tsCtls, this.stxtsellorder_made, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", this.lbltsellorder_made, "制单人", 7);

                //客户
                mSaveData.AddFields("tsellorder_customer", clsSaveData.tsFieldType.tsCtls, this.stxtsellorder_customer, "like", "customer", "customer_no", "customer_name", null, 0, 1, "", this.lbltsellorder_customer, "客户", 8);

                //结算方式
                mSaveData.AddFields("tsellorder_clearing", clsSaveData.tsFieldType.tsCobo, this.cbotsellorder_clearing, "=", "", "", "", null, 0, 1, -1, this.lbltsellorder_clearing, "结算方式", 9);

                //业务员
                mSaveData.AddFields("tsellorder_employe", clsSaveData.tsFieldType.tsCtls, this.stxtsellorder_employe, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", this.lbltsellorder_employe, "业务员", 10);

                //部门
                mSaveData.AddFields("tsellorder_depart", clsSaveData.tsFieldType.tsCtls, this.stxtsellorder_depart, "like", "depart", "depart_no", "depart_name", null, 0, 1, "", this.lbltsellorder_depart, "部门", 11);



                //绑定对象
                sMsg = mSaveData.RebindControl();
                // Binding has to succeed before the form is given mSaveData and before defaults
                // are written into the controls.
                if (sMsg != "0")
                {
                    return sMsg;
                }

                //数据绑定对象
                this.SaveDataCls = mSaveData;

                //设置默认数据
                sMsg = mSaveData.SetDefaultData();
                if (sMsg != "0")
                {
                    return sMsg;
                }

                return sMsg;

            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }


        /// <summary>
        /// 显示初始化
        /// </summary>
        private void frmSOrderSBrow_Load(object sender, EventArgs e)
        {
            // The steps run in a fixed order: combos, lookups, then the save class. The first one
            // that fails shows its message and the remaining steps are skipped.
            string sMsg = "0";

            try
            {
                this.BackColor = clsPublicFun.PictureColor;

                //设置下拉框
                sMsg = SetCoboBoxIni();
                if (sMsg != "0")
                {
                    clsPublicFun.MessageBoxShow(sMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //选择文本框
                sMsg = SetSelectText();
                if (sMsg != "0")
                {
                    clsPublicFun.MessageBoxShow(sMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //设置保存对象
                sMsg = SetSaveClsIni();
                if (sMsg != "0")
                {
                    clsPublicFun.MessageBoxShow(sMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "关闭窗口"
        /// <summary>
        /// 关闭子窗体
        /// </summary>
        private void frmSOrderSBrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In the shown code, only OkClick sets tsToolRef. So closing through the close button,
            // Escape or the window frame replaces Where with "1".
            if (this.ToolState != clsToolOpt.tsToolButEnum.tsToolRef)
            {
                this.Where = "1";
            }

            // Closing is never cancelled here.
            e.Cancel = false;
            this.Dispose();
        }
        #endregion

        #region "按钮"

        /// <summary>
        /// 工具按钮
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only items with a Tag are forwarded. The separators and the E1–E7 buttons have none,
            // so clicks on them do nothing. The tag letter (a to p) tells tlsTsItemClicked which
            // action to run.
            if (e.ClickedItem.Tag != null)
            {
                this.tlsTsItemClicked(this.tlsTs, e.ClickedItem.Tag.ToString());
            }
        }
        #endregion

        #region "窗体键盘"
        /// <summary>
        /// 窗体键盘
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void frmSOrderSBrow_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees key presses before the focused control. This lets
            // the shortcut keys listed in the button tooltips reach FormKey.
            this.FormKey(e, this.tlsTs);

        }
        #endregion

        #endregion


        public frmSOrderSBrow()
        {
            InitializeComponent();
        }

        private void stxtsellorder_employe_DropDownReted(object sender)
        {
            try
            {
                // CurrentRowIndex points at the row just chosen in the employee lookup's DtblData.
                int iRow = this.stxtsellorder_employe.CurrentRowIndex;

                //设置 部门
                this.stxtsellorder_depart.Text = this.stxtsellorder_employe.DtblData.Rows[iRow]["employe_dept"].ToString();
                // Any exception is swallowed. If the second column read fails, Text may already be
                // changed while Value keeps its previous content.
                this.stxtsellorder_depart.Value = this.stxtsellorder_employe.DtblData.Rows[iRow]["employe_deptNo"].ToString();
            }
            catch
            { }
        }


    }
}
