/*
 * Collects filter conditions for picking sales plans. On load it fills the type, region and year
 * combo boxes from the code table, sets up the lookup text boxes, and then registers each input
 * control with one clsSaveData that maps it to a tsellplan column and a comparison operator. The
 * load steps must run in that order, because the controls are bound and given their defaults only
 * after their data sources exist. Confirming sets ToolState to query and stores the built where
 * clause in Where. Closing any other way makes FormClosing set Where to "1" instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using tsSaveData ;
using tsToolOpt ;
using tsMultiColumnComboBoxEx;
using tsPublicFun;
using System.Data.OleDb;
namespace tsSellUI
{
    public partial class frmOrderToPlanBrow : tsFormSingle.clsFormSingleTs
    {
        #region 窗体设计及初始化
        /// <summary>
        /// Disposed together with the form when disposing is true and this container has been set.
        /// </summary>
        private IContainer components = null;
        
        public frmOrderToPlanBrow()
        {
            InitializeComponent();
        }
        #region   析构方法
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region 类成员变量
        
        /// <summary>
        /// Holds the mapping from controls to columns. SetSaveClsIni fills it, it is handed to the
        /// base as SaveDataCls, and OkClick reads its where clause.
        /// </summary>
        tsSaveData.clsSaveData mSaveData = new clsSaveData();
        
        #endregion

        #region 工具栏、状态栏及相应功能实现

        /// <summary>
        /// Only items with a Tag are passed on. The tag letter set in the designer (for example "g"
        /// on tlsTsOk, "i" on tlsTsClose) goes to the base handler. Separators and the untagged
        /// E1–E7 buttons do nothing here.
        /// </summary>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked((ToolStrip)sender, e.ClickedItem.Tag.ToString());
            }
        }
        #endregion

        #region 窗体初始化
        #region 窗体初始化

        private void frmOrderToPlanBrow_Load(object sender, EventArgs e)
        {
            // Each setup step returns "0" on success or an error message otherwise.
            string ret = "0";
            try
            {
                this.BackColor = tsPublicFun.clsPublicFun.PictureColor;

                // The first failing step shows its message and returns, so the later steps never
                // run and the form stays only partly configured.
                ret = SetCoboBoxIni();
                if (ret != "0")
                {
                  tsPublicFun.clsPublicFun.MessageBoxShow(ret, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ;
                }
                ret = SetSelectText();
                if (ret != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(ret, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ret = SetSaveClsIni();
                if (ret != "0")
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow(ret, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ;
                }

            }
            catch (System.Exception ex)
            {
                tsPublicFun.clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private string SetSaveClsIni()
        {
            string ret = "0";
            try
            {
                // The current year is the default value for the year combo box.
                string strYear = System.DateTime.Now.Year.ToString();

                mSaveData.Table = "[tsellplan]";

                // Each call links a column, its field type, the input control, the comparison
                // operator, the lookup table with its key and name columns (empty when there is
                // none), a default value, the label and its caption. Text defaults are "", combo
                // defaults are -1 and date defaults are null. The second-to-last number runs from
                // 0 to 9 in registration order.
                mSaveData.AddFields("tsellplan_no", tsSaveData.clsSaveData.tsFieldType.Field_String
                    , stxtsellplan_no, "like", "", "", "", null, 0, 1, "", lbltsellplan_no, "单号", 0, 0, 0);
                mSaveData.AddFields("tsellplan_actuator", tsSaveData.clsSaveData.tsFieldType.Field_String
                    , stxtsellplan_actuator, "like", "branch", "branch_no", "branch_name", null, 0, 1, "", lbltsellplan_actuator, "执行机构", 1, 0, 0);
                // tsellplan_date is registered twice, with >= on the begin picker and <= on the
                // end picker, which gives an inclusive date range.
                mSaveData.AddFields("tsellplan_date", tsSaveData.clsSaveData.tsFieldType.Field_DateTime
                    , dtetsellplan_dateBegin, ">=", "", "", "", null, 0, 1, null, lbltsellplan_dateBegin, "日期", 2, 0, 0);
                mSaveData.AddFields("tsellplan_date", tsSaveData.clsSaveData.tsFieldType.Field_DateTime
                    , dtetsellplan_dateEnd, "<=", "", "", "", null, 0, 1, null, lbltsellplan_dateEnd, "至", 3, 0, 0);
                mSaveData.AddFields("tsellplan_branch", tsSaveData.clsSaveData.tsFieldType.Field_String
                    , stxtsellplan_branch, "like", "branch", "branch_no", "branch_name", null, 0, 1, "", lbltsellplan_branch, "分支机构", 4, 0, 0);
                mSaveData.AddFields("tsellplan_type", tsSaveData.clsSaveData.tsFieldType.Field_Combox
                   , cbotsellplan_type, "=", "", "", "", null, 0, 1, -1, lbltsellplan_type, "计划类型", 5, 0, 0);
                mSaveData.AddFields("tsellplan_year", tsSaveData.clsSaveData.tsFieldType.Field_String
                   , cbotsellplan_year, "=", "", "", "", null, 0, 1, strYear, lbltsellplan_year, "计划年度", 6, 0, 0);
                mSaveData.AddFields("tsellplan_region", tsSaveData.clsSaveData.tsFieldType.Field_Combox
                    , cbotsellplan_region, "=", "", "", "", null, 0, 1, -1, lbltsellplan_region, "计划区间", 7, 0, 0);
                mSaveData.AddFields("tsellplan_employe", tsSaveData.clsSaveData.tsFieldType.Field_String
                   , stxtsellplan_employe, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellplan_employe, "业务员", 8, 0, 0);
                mSaveData.AddFields("tsellplan_depart", tsSaveData.clsSaveData.tsFieldType.Field_String
                    , stxtsellplan_depart, "like", "depart", "depart_no", "depart_name", null, 0, 1, "", lbltsellplan_depart, "部门", 9, 0, 0);
                // Rebinding must succeed before the object is handed to the base and its defaults
                // are applied. On an error it returns early, and SaveDataCls stays unset.
                ret = mSaveData.RebindControl();
                if (ret != "0")
                {
                    return ret;
                }
                this.SaveDataCls = mSaveData;
                ret = mSaveData.SetDefaultData();
                if (ret != "0")
                {
                    return ret;
                }

                return ret;
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion   
        #endregion   
        #region 绑定Gird及工具事件

        public override string OkClick()
        {
            // ToolState is set before Close because FormClosing checks it. If it were not query at
            // that point, the built Where would be overwritten with "1".
            base.ToolState = tsToolOpt.clsToolOpt.tsToolButEnum.Tsbutquery;
            // Adds the plan state condition to the built clause. If GetWhere returns X, Where
            // becomes "X and tsellplan_state='1'".
            base.Where = this.mSaveData.GetWhere()+" and tsellplan_state='1'";
            this.Close();
            this.Dispose();
            return "0";
        }
        public override string CloseClick()
        {
            // ToolState is left unchanged, so FormClosing replaces Where with "1".
            this.Close();
            return "0";
        }
        #endregion

        #region 辅助方法---下拉框设置及数据绑定
        
        private string SetCoboBoxIni()
        {
            string strSql = "";
            try
            {

                // The type and region combos show code_value1 and use code_seq as their third
                // column. The year combo uses code_value1 for all three. Each Text is then cleared
                // so no entry appears selected until the defaults are applied.
                strSql = "Select code_seq,code_value1 from code where code_id='plan_type' ";
                clsMultiColumnComboBox cbo = new clsMultiColumnComboBox();
                cbo.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellplan_type, lbltsellplan_type.Text);
                cbotsellplan_type.Text = "";

                strSql = "Select code_seq,code_value1 from code where code_id='plan_between' ";
                clsMultiColumnComboBox cbo1 = new clsMultiColumnComboBox();
                cbo1.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellplan_region, lbltsellplan_region.Text);
                cbotsellplan_region.Text = "";

                strSql = "Select code_seq,code_value1 from code where code_id='plan_year' ";
                clsMultiColumnComboBox cbo2 = new clsMultiColumnComboBox();
                cbo2.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref cbotsellplan_year, lbltsellplan_year.Text);
                cbotsellplan_year.Text = "";


                return "0";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }

        private string SetSelectText()
        {
            string strWhere = "";
            string strOrderby = "";
            try
            {

                // Only the plan-number lookup is filtered, to plans whose state is 1 and sorted by
                // number. The other lookups have an empty filter and only set a sort order.
                strWhere = " where tsellplan_state=1 ";
                strOrderby = " order by tsellplan_no asc ";

                base.SetSelectParam(this.stxtsellplan_no, "A02001010", "tsellplan_no",
                    "tsellplan_no", strWhere, strOrderby, true, false);


                strWhere = "";
                strOrderby = " order by branch_idno asc ";
                // The executing-organization and branch lookups share the same settings, so both
                // list the same organizations.
                base.SetSelectParam(this.stxtsellplan_actuator, "B05000000", "branch_name",
                    "branch_no", strWhere, strOrderby, true, false);

                strWhere = "";
                strOrderby = " order by depart_no asc ";
                base.SetSelectParam(this.stxtsellplan_depart, "B04015000", "depart_name",
                    "depart_no", strWhere, strOrderby, true, false);

                strWhere = "";
                strOrderby = " order by employe_no asc ";
                base.SetSelectParam(this.stxtsellplan_employe, "B02000000", "employe_name",
                    "employe_no", strWhere, strOrderby, true, false);

                strWhere = "";
                strOrderby = " order by branch_idno asc ";
                base.SetSelectParam(this.stxtsellplan_branch, "B05000000", "branch_name",
                    "branch_no", strWhere, strOrderby, true, false);

                return "0";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }


        #endregion

        private void frmOrderToPlanBrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ToolState != tsToolOpt.clsToolOpt.tsToolButEnum.Tsbutquery)
            {
                // Any close without confirming stores "1" as the where value.
                this.Where = "1";
            }
            // The close is never blocked. The form is disposed here, which covers closes that do
            // not come through OkClick.
            e.Cancel = false;
            this.Dispose();
        }
        private void frmOrderToPlanBrow_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses are handled by the base against this toolbar. KeyPreview lets the form
            // see them before the child controls do.
            FormKey(e, tlsTs);      
        }

        private void stxtsellplan_employe_DropDownReted(object sender)
        {
            try
            {
                // Copies the chosen employee's department name and number into the department
                // lookup. Any failure, such as a missing row, column or table, is swallowed, and
                // the department field is left unchanged.
                int i = stxtsellplan_employe.CurrentRowIndex;
                this.stxtsellplan_depart.Text= stxtsellplan_employe.DtblData.Rows[i]["employe_dept"].ToString();
                this.stxtsellplan_depart.Value = stxtsellplan_employe.DtblData.Rows[i]["employe_deptNo"].ToString();
            }
            catch { }
        }


    }


}
