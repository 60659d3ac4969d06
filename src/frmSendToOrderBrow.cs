/*
 * Gathers filter conditions for sales orders and hands them back to the calling form as a
 * where-condition string. On load, four setup steps run in a fixed order: the settlement combo is
 * filled, the lookup boxes are configured, each filter control is bound to a tsellorder column in
 * mSaveData, and the customer box is given the text of Sql. OkClick sets ToolState to otherBrow
 * and stores mSaveData.GetWhere() in Where. Any other way of closing leaves ToolState unchanged,
 * and FormClosing then overwrites Where with "1".
 */
using System;
using System.Windows.Forms;
using tsFormSingle;
using tsPublicFun;
using tsSaveData;
using tsToolOpt;

namespace tsSellUI
{
    public partial class frmSendToOrderBrow : clsFormSingleTs
    {
        public frmSendToOrderBrow()
        {
            InitializeComponent();
        }
        #region "跟踪数据"
        /// <summary>
        /// Holds the column-to-control bindings built in SetSaveClsIni. The form base also receives
        /// it through SaveDataCls, and OkClick reads the final condition from it.
        /// </summary>
        clsSaveData mSaveData = new clsSaveData();
        #endregion

        #region "从窗体中取出数据返回主窗体主调类"
        /// <summary>
        /// 从窗体中取出数据返回主窗体主调类
        /// </summary>
        /// <returns>返回sql语句</returns>
        /// <remarks>此类由主窗体自动调用</remarks>
        public override string OkClick()
        {
            //ToolState定义调用增加修改等方法
            ToolState = clsToolOpt.tsToolButEnum.otherBrow;

            // ToolState is set to otherBrow just above and before Close, so FormClosing sees
            // otherBrow and keeps this condition instead of replacing it with "1".
            Where = mSaveData.GetWhere();
            //窗体卸载
            this.Close();
            //清除窗体
            this.Dispose();

            // A result of "0" reports success to the caller, the same convention used by every
            // setup method in this form.
            return "0";
        }
        #endregion

        #region "取消按钮点下的方法"
        /// <summary>
        /// “取消按钮”点下的方法
        /// </summary>
        /// <returns></returns>
        public override string CloseClick()
        {
            //“取消button”不做任何事情
            //不能为"-1",否则主窗体有删除行为发生
            //窗体卸载
            this.Close();
            // ToolState is not changed here, so FormClosing replaces Where with "1" unless
            // ToolState was already otherBrow.
            return "0";
        }
        #endregion

        #region "工具栏"

        /// <summary>
        /// 工具栏触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separators and the tlsTsE1 to tlsTsE7 buttons have no Tag, so clicks on them are
            // ignored. Tagged items pass their letter as the action code, for example "g" for
            // tlsTsOk, "i" for tlsTsClose and "p" for tlsTsClear.
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
        }

        #endregion

        #region "窗体"

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSendToOrderBrow_Load(object sender, EventArgs e)
        {
            // Each setup step returns "0" or an error message. The first failure is shown and ends
            // the load early, so later steps, including the customer default, never run.
            string sRet = "0";
            try
            {
                this.BackColor = clsPublicFun.PictureColor;
                //设置当前组合输入框默认数据

                sRet = SetCoboBoxIni();
                if (sRet != "0")
                {
                    clsPublicFun.MessageBoxShow(sRet, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                //设置当前输入检索框格式
                sRet = SetSelectText();
                if (sRet != "0")
                {
                    clsPublicFun.MessageBoxShow(sRet, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                //运用的默认类进行数据替换(数据保存的类)
                sRet = SetSaveClsIni();
                if (sRet != "0")
                {
                    clsPublicFun.MessageBoxShow(sRet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //默认客户只包括报价客户
                stxtsellorder_customer.Text = this.Sql;

            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 数据保存的类
        /// </summary>
        /// <returns></returns>
        private string SetSaveClsIni()
        {
            string sRet = "0";

            try
            {
                // Every condition added below is built against this table.
                mSaveData.Table = "[tsellorder]";  //表的名

                // Each AddFields call binds one column to one control with a comparison operator
                // and a caption label. The integer after the caption counts up from 0 to 9 across
                // the ten calls.
                mSaveData.AddFields("tsellorder_no", clsSaveData.tsFieldType.tsText,
                                     stxtsellorder_no, "like", "", "", "",
                                     null, 0, 1, "", lbltsellorder_no, "单号",
                                     0, 0, 0);
                mSaveData.AddFields("tsellorder_clearing", clsSaveData.tsFieldType.tsCombox, cbotsellorder_clearing,
                                "=", "", "", "", null, 0, 1, -1, lbltsellorder_clearing, "结算方式", 1, 0, 0);

                // The same column is registered twice, with ">=" from the begin picker and "<="
                // from the end picker, which gives an inclusive date range between the two chosen
                // values.
                mSaveData.AddFields("tsellorder_date", clsSaveData.tsFieldType.tsDate, dtetsellorder_dateBegin,
                                    ">=", "", "", "", null, 0, 1, null, lbltsellorder_dateBegin, "日期",
                                    2, 0, 0);
                mSaveData.AddFields("tsellorder_date", clsSaveData.tsFieldType.tsDate, dtetsellorder_dateEnd,
                                     "<=", "", "", "", null, 0, 1, null, lbltsellorder_dateEnd, "至",
                                     3, 0, 0);

                // The approval time uses the same pairing on tsellorder_time, with its begin and
                // end pickers.
                mSaveData.AddFields("tsellorder_time", clsSaveData.tsFieldType.tsDate, dtetsellorder_timeBegin,
                                    ">=", "", "", "", null, 0, 1, null, lbltsellorder_timeBegin, "审核时间",
                                    4, 0, 0);
                mSaveData.AddFields("tsellorder_time", clsSaveData.tsFieldType.tsDate, dtetsellorder_timeEnd,
                                     "<=", "", "", "", null, 0, 1, null, lbltsellorder_timeEnd, "至",
                                     5, 0, 0);

                // "employe", "employe_no" and "employe_name" name the lookup table, key column and
                // display column for this box. The made-by and salesman conditions reuse them, and
                // the department condition uses the matching depart columns.
                mSaveData.AddFields("tsellorder_approver", clsSaveData.tsFieldType.tsText, stxtsellorder_approver,
                                   "like", "employe", "employe_no", "employe_name", null, 0, 1, "",
                                   lbltsellorder_approver, "审核人", 6, 0, 0);

                mSaveData.AddFields("tsellorder_made", clsSaveData.tsFieldType.tsText, stxtsellorder_made,
                                    "like", "employe", "employe_no", "employe_name", null, 0, 1, "",
                                    lbltsellorder_made, "制单人", 7, 0, 0);

                mSaveData.AddFields("tsellorder_employe", clsSaveData.tsFieldType.tsText, stxtsellorder_employe,
                                              "like", "employe", "employe_no", "employe_name", null, 0, 1, "",
                                              lbltsellorder_employe, "业务员", 8, 0, 0);

                mSaveData.AddFields("tsellorder_depart", clsSaveData.tsFieldType.tsText, stxtsellorder_depart,
                                              "like", "depart", "depart_no", "depart_name", null, 0, 1, "",
                                              lbltsellorder_depart, "部门", 9, 0, 0);

                // RebindControl runs only after all fields are registered. A non-"0" result is
                // returned to the load handler, which shows it to the user.
                sRet = mSaveData.RebindControl();

                if (sRet != "0")
                {
                    return sRet;
                }

                // SaveDataCls is assigned only after a successful rebind, and before the defaults
                // are applied.
                this.SaveDataCls = mSaveData;

                //初始化采集数据的条件(为不设置成默认值）
                sRet = mSaveData.SetDefaultData();

                if (sRet != "0")
                {
                    return sRet;
                }

                return sRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


        #region "公共方法"

        /// <summary>
        /// 对可选组合框进行数据初始化
        /// </summary>
        /// <returns></returns>
        private string SetCoboBoxIni()
        {
            string sSql = "";
            try
            {
                //结算方式
                sSql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                tsMultiColumnComboBoxEx.clsMultiColumnComboBox cls
                      = new tsMultiColumnComboBoxEx.clsMultiColumnComboBox();
                // This fills the settlement combo with the code-table rows whose code_id is
                // settleway, using code_value1 and code_seq as its columns.
                cls.GetMultiColumnComboBoxDataSource(sSql, "code_value1",
                                                          "code_value1", "code_seq", ref cbotsellorder_clearing,
                                                          this.lbltsellorder_clearing.Text);
                //显示出空格
                cbotsellorder_clearing.Text = "";
                // Binding data to a combo selects its first row. Clearing the text and setting the
                // index to -1 leaves the box empty, so no settlement method is preselected.
                cbotsellorder_clearing.SelectedIndex = -1;
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion

        #region "类设置"

        /// <summary>
        /// 设置可选组合框属性
        /// </summary> 
        private string SetSelectText()
        {
            string sWhere = "";
            string orderBy = "";

            try
            {
                //单号

                sWhere = " where tsellorder_state=1 and tsellorder_customer in ('" + this.AccessibleName + "') ";
                orderBy = " order by tsellorder_no asc ";

                // The order-number lookup lists only rows with tsellorder_state=1 whose customer
                // equals AccessibleName, which is placed inside the quotes. For example, an
                // AccessibleName of C001 yields "tsellorder_customer in ('C001')".
                SetSelectParam(stxtsellorder_no, "A02002010", "tsellorder_no", "tsellorder_no", sWhere,
                                        orderBy, true, false);

                sWhere = "";
                orderBy = " order by employe_no asc ";
                // The approver, salesman and made-by boxes share the same lookup code, display and
                // key columns, and employe_no ordering. Only the department box uses its own
                // settings.
                SetSelectParam(stxtsellorder_approver, "B02000000", "employe_name", "employe_no", sWhere,
                                       orderBy, true, false);
                sWhere = "";
                orderBy = " order by depart_no asc ";
                SetSelectParam(stxtsellorder_depart, "B04015000", "depart_name", "depart_no", sWhere,
                                       orderBy, true, false);
                sWhere = "";
                orderBy = " order by employe_no asc ";
                SetSelectParam(stxtsellorder_employe, "B02000000", "employe_name", "employe_no", sWhere,
                                       orderBy, true, false);
                sWhere = "";
                orderBy = " order by employe_no asc ";
                SetSelectParam(stxtsellorder_made, "B02000000", "employe_name", "employe_no", sWhere,
                                       orderBy, true, false);
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion
        /// <summary>
        /// 窗体关闭时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSendToOrderBrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            //主要是窗体被强关时调用了
            if (!(ToolState == clsToolOpt.tsToolButEnum.otherBrow))
            {

                // Closing without OK, such as by the window close box or CloseClick, leaves "1" in
                // Where instead of a built condition.
                this.Where = "1";
            }

            e.Cancel = false;
            //清除窗体
            this.Dispose();

        }

        private void frmSendToOrderBrow_KeyDown(object sender, KeyEventArgs e)
        {
            // FormKey handles keystrokes against tlsTs. KeyPreview is on, so the form receives
            // these keys before the focused control.
            FormKey(e, tlsTs);
        }

        #endregion

        /// <summary>
        /// 当销售员改变时。自动替换销售部门
        /// </summary>
        private void stxtsellorder_employe_DropDownReted(object sender)
        {
            try
            {
                // CurrentRowIndex selects the chosen row in the salesman lookup's DtblData. Its
                // employe_dept and employe_deptNo values become the department box's text and
                // value. Any exception, such as a null table or an out-of-range index, is
                // swallowed and leaves the department unchanged.
                int iRowIndex = stxtsellorder_employe.CurrentRowIndex;
                stxtsellorder_depart.Text = stxtsellorder_employe.DtblData.Rows[iRowIndex]["employe_dept"].ToString();
                stxtsellorder_depart.Value = stxtsellorder_employe.DtblData.Rows[iRowIndex]["employe_deptNo"].ToString();
            }
            catch { }
        }


    }
}
