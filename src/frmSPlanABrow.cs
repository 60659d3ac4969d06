/*
 * A query-condition dialog for sell plans. On load it fills four code-table drop-downs, sets up
 * the lookup boxes, then registers every input with mSaveData so that mSaveData can build a filter
 * and apply default values. Confirming stores mSaveData.GetWhere() in the inherited Where, marks
 * ToolState as browse and closes. FormClosing overwrites Where with "1" whenever ToolState is not
 * browse. Toolbar clicks and key presses go to base-class handlers, with each button identified by
 * its Tag string. The load steps run in a fixed order and stop at the first one that returns
 * anything other than "0", showing that text as an error.
 */
using System;
using System.Windows.Forms;
using tsMultiColumnComboBoxEx;
using tsNumTextBox;
using tsPublicFun;
using tsSaveData;
using tsSelectText;
using tsToolOpt;

namespace tsSellUI
{
    public partial class frmSPlanABrow : tsFormSingle.clsFormSingleTs
    {
        public frmSPlanABrow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private tsSaveData.clsSaveData mSaveData = new clsSaveData();

        /// <summary>
        ///继承父类必须写的虚拟方法: PopendText，确定事件
        /// </summary>
        public override string OkClick()
        {
            // ToolState must be set before Close, because FormClosing replaces Where with "1" for
            // any other state; moving this line below Close would throw away the filter built on
            // the next line.
            this.ToolState = clsToolOpt.tsToolButEnum.ToolButtonBrow;

            this.Where = mSaveData.GetWhere();

            this.Close();

            this.Dispose();


            // "0" is the success code used by every string-returning method here; any other string
            // is an error message.
            return "0";

        }

        /// <summary>
        /// 继承父类必须写的虚拟方法: PopendText，离开事件
        /// </summary>
        public override string CloseClick()
        {
            // ToolState is not changed here, so FormClosing sets Where to "1" unless ToolState was
            // already browse.
            this.Close();
            return "0";
        }

        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separators and the E1–E7 buttons have no Tag, so clicks on them are ignored. Tagged
            // buttons pass their letter, for example "g" for the OK button, to tlsTsItemClicked.
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(this.tlsTs, e.ClickedItem.Tag.ToString());
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmSPlanABrow_Load(object sender, EventArgs e)
        {
            try
            {
                string ret = "0";
                this.BackColor = clsPublicFun.PictureColor;

                // The steps run in this order: combo data, then lookups, then SetSaveClsIni, which
                // binds and defaults the controls. The first result other than "0" is shown and
                // the remaining steps are skipped.
                ret = SetCoboBoxIni();

                if (ret != "0")
                {
                    clsPublicFun.MessageBoxShow(ret, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ret = SetSelectText();

                if (ret != "0")
                {
                    clsPublicFun.MessageBoxShow(ret, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ret = SetSaveClsIni();
                if (ret != "0")
                {
                    clsPublicFun.MessageBoxShow(ret, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including the BackColor assignment, end in the same
                // error box.
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 调用保存数据类
        /// </summary>
        /// <returns></returns>
        private string SetSaveClsIni()
        {
            try
            {
                // The current year as text, passed below as the argument after "0, 1" for the
                // plan-year field.
                string nowyear = DateTime.Now.Year.ToString();
                mSaveData.Table = "[tsellplan]";

                // Each call registers one column, its control, a comparison operator and its
                // label. The small integer near the end runs 0 through 13 across the calls. The
                // argument after "0, 1" varies by field: "" for text, 0 for state, -1 for type and
                // region, null for dates and nowyear for year.
                mSaveData.AddFields("tsellplan_no", clsSaveData.tsFieldType.tsStringTextBox, stxtsellplan_no, "like", "", "", "", null, 0, 1, "", lbltsellplan_no, "单号", 0, 0, 0);



                mSaveData.AddFields("tsellplan_state", clsSaveData.tsFieldType.tsInt, cbotsellplan_state, "=", "", "", "", null, 0, 1, 0, lbltsellplan_state, "状态", 1, 0, 0);
                // tsellplan_date is registered twice, with >= against the begin picker and <=
                // against the end picker, so one column carries a range. tsellplan_time below is
                // handled the same way.
                mSaveData.AddFields("tsellplan_date", clsSaveData.tsFieldType.tsDT, dtetsellplan_dateBegin, ">=", "", "", "", null, 0, 1, null, lbltsellplan_dateBegin, "日期", 2, 0, 0);
                mSaveData.AddFields("tsellplan_date", clsSaveData.tsFieldType.tsDT, dtetsellplan_dateEnd, "<=", "", "", "", null, 0, 1, null, lbltsellplan_dateEnd, "至", 3, 0, 0);
                mSaveData.AddFields("tsellplan_time", clsSaveData.tsFieldType.tsDT, dtetsellplan_timeBegin, ">=", "", "", "", null, 0, 1, null, lbltsellplan_timeBegin, "审核时间", 4, 0, 0);
                mSaveData.AddFields("tsellplan_time", clsSaveData.tsFieldType.tsDT, dtetsellplan_timeEnd, "<=", "", "", "", null, 0, 1, null, lbltsellplan_timeEnd, "至", 5, 0, 0);

                // Lookup fields pass a table and its number and name columns, here "employe",
                // "employe_no" and "employe_name"; plain fields pass empty strings in these three
                // places.
                mSaveData.AddFields("tsellplan_approve", clsSaveData.tsFieldType.tsStringTextBox, stxtsellplan_approve, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellplan_approve, "审核人", 6, 0, 0);
                mSaveData.AddFields("tsellplan_made", clsSaveData.tsFieldType.tsStringTextBox, stxtsellplan_made, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellplan_made, "制单人", 7, 0, 0);
                mSaveData.AddFields("tsellplan_actuator", clsSaveData.tsFieldType.tsStringTextBox, stxtsellplan_actuator, "like", "branch", "branch_no", "branch_name", null, 0, 1, "", lbltsellplan_actuator, "执行机构", 8, 0, 0);
                mSaveData.AddFields("tsellplan_type", clsSaveData.tsFieldType.tsInt, cbotsellplan_type, "=", "", "", "", null, 0, 1, -1, lbltsellplan_type, "计划类型", 9, 0, 0);
                mSaveData.AddFields("tsellplan_year", clsSaveData.tsFieldType.tsStringTextBox, cbotsellplan_year, "=", "", "", "", null, 0, 1, nowyear, lbltsellplan_year, "计划年度", 10, 0, 0);
                mSaveData.AddFields("tsellplan_region", clsSaveData.tsFieldType.tsInt, cbotsellplan_region, "=", "", "", "", null, 0, 1, -1, lbltsellplan_region, "计划区间", 11, 0, 0);

                mSaveData.AddFields("tsellplan_employe", clsSaveData.tsFieldType.tsStringTextBox, stxtsellplan_employe, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellplan_employe, "业务员", 12, 0, 0);
                mSaveData.AddFields("tsellplan_depart", clsSaveData.tsFieldType.tsStringTextBox, stxtsellplan_depart, "like", "depart", "depart_no", "depart_name", null, 0, 1, "", lbltsellplan_depart, "部门", 13, 0, 0);
                // On failure the message goes back to Load, and SaveDataCls is not assigned.
                string ret = mSaveData.RebindControl();
                if (ret != "0")
                {
                    return ret;
                }

                // The base form receives mSaveData before SetDefaultData runs, so it keeps the
                // object even if applying defaults fails.
                this.SaveDataCls = mSaveData;
                ret = mSaveData.SetDefaultData();
                if (ret != "0")
                {
                    return ret;
                }

                // At this point ret is always "0".
                return ret;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// 设置ComBox赋值
        /// </summary>
        /// <returns></returns>
        private string SetCoboBoxIni()
        {
            string sqlcombox = "";
            try
            {
                // Each query reads code_seq and code_value1 rows for one code_id and shows
                // code_value1.
                sqlcombox = "Select code_seq,code_value1 from code where code_id='plan_state' ";
                clsMultiColumnComboBox cls = new clsMultiColumnComboBox();
                // The fourth argument is code_seq here and for type and region, but code_value1
                // for year. This matches year being registered as a string field while the other
                // three are tsInt.
                cls.GetMultiColumnComboBoxDataSource(sqlcombox, "code_value1", "code_value1", "code_seq", ref cbotsellplan_state, lbltsellplan_state.Text);
                // Text is cleared after each fill, so the box starts blank.
                cbotsellplan_state.Text = "";

                sqlcombox = "Select code_seq,code_value1 from code where code_id='plan_type' ";
                clsMultiColumnComboBox cls1 = new clsMultiColumnComboBox();
                cls1.GetMultiColumnComboBoxDataSource(sqlcombox, "code_value1", "code_value1", "code_seq", ref cbotsellplan_type, lbltsellplan_type.Text);
                cbotsellplan_type.Text = "";

                sqlcombox = "Select code_seq,code_value1 from code where code_id='plan_between' ";
                clsMultiColumnComboBox cls2 = new clsMultiColumnComboBox();
                cls2.GetMultiColumnComboBoxDataSource(sqlcombox, "code_value1", "code_value1", "code_seq", ref cbotsellplan_region, lbltsellplan_region.Text);
                cbotsellplan_region.Text = "";

                sqlcombox = "Select code_seq,code_value1 from code where code_id='plan_year' ";
                clsMultiColumnComboBox cls3 = new clsMultiColumnComboBox();
                cls3.GetMultiColumnComboBoxDataSource(sqlcombox, "code_value1", "code_value1", "code_value1", ref cbotsellplan_year, lbltsellplan_year.Text);
                cbotsellplan_year.Text = "";
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// 设置选择控件
        /// </summary>
        /// <returns></returns>
        private string SetSelectText()
        {
            string sqlcon = "";
            string sqlorderby = "";
            try
            {

                // Only the plan-number lookup has a filter, tsellplan_state=0; the other lookups
                // pass an empty condition. Each clause starts and ends with a space.
                sqlcon = " where tsellplan_state=0 ";
                sqlorderby = " order by tsellplan_no asc ";
                this.SetSelectParam(stxtsellplan_no, "A02001010", "tsellplan_no", "tsellplan_no", sqlcon, sqlorderby, true, false);

                sqlcon = "";
                sqlorderby = " order by employe_no asc ";
                // The approver, salesperson and maker lookups use identical arguments; they differ
                // only in the control.
                this.SetSelectParam(stxtsellplan_approve, "B02000000", "employe_name", "employe_no", sqlcon, sqlorderby, true, false);

                sqlcon = "";
                sqlorderby = " order by branch_idno asc ";
                this.SetSelectParam(stxtsellplan_actuator, "B05000000", "branch_name", "branch_no", sqlcon, sqlorderby, true, false);

                sqlcon = "";
                sqlorderby = " order by depart_no asc ";
                this.SetSelectParam(stxtsellplan_depart, "B04015000", "depart_name", "depart_no", sqlcon, sqlorderby, true, false);

                sqlcon = "";
                sqlorderby = " order by employe_no asc ";
                this.SetSelectParam(stxtsellplan_employe, "B02000000", "employe_name", "employe_no", sqlcon, sqlorderby, true, false);

                sqlcon = "";
                sqlorderby = " order by employe_no asc ";
                this.SetSelectParam(stxtsellplan_made, "B02000000", "employe_name", "employe_no", sqlcon, sqlorderby, true, false);

                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// 最后事件
        /// </summary>
        private void frmSPlanABrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ToolState != clsToolOpt.tsToolButEnum.ToolButtonBrow)
            {
                // This covers every close without OK: Leave, the window's close box and closes
                // from code.
                this.Where = "1";
            }

            // Cancel is forced to false, so closing always goes ahead.
            e.Cancel = false;
            this.Dispose();
        }

        private void frmSPlanABrow_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees key presses before the focused control does, and
            // FormKey can map them to toolbar actions.
            FormKey(e, this.tlsTs);
        }
        private void stxtsellplan_employe_DropDownReted(object sender)
        {
            try
            {
                // The salesperson lookup leaves the picked row's index in CurrentRowIndex; that
                // row's employe_dept and employe_deptNo columns fill the department box's Text and
                // Value.
                int row = stxtsellplan_employe.CurrentRowIndex;
                stxtsellplan_depart.Text = stxtsellplan_employe.DtblData.Rows[row]["employe_dept"].ToString();
                stxtsellplan_depart.Value = stxtsellplan_employe.DtblData.Rows[row]["employe_deptNo"].ToString();

            }
            catch
            {

            }
        }
    }
}
