/*
 * Builds a filter for sell-return records in the [tsellret] table. On load, three dropdowns are
 * filled from the code table and six lookup boxes are configured. Each input is then registered
 * with mSaveData as a field, comparison operator and control. Toolbar clicks and keys go to the
 * base form, which acts on each button's Tag. Confirming sets ToolState to tsbPass and copies
 * mSaveData's where clause into base.Where; any other close leaves Where as "1".
 */
using System;
using System.Windows.Forms;
using tsPublicFun;
using tsSaveData;
using tsSelectText;
using tsToolOpt;
using tsMultiColumnComboBoxEx;
using tsFormSingle;

namespace tsSellUI
{
    public partial class frmSRetSBrow : tsFormSingle.clsFormSingleTs
    {
        /// <summary>
        /// One instance holds the field-to-control mapping and is also handed to the base form
        /// through SaveDataCls, so both read the same filter state.
        /// </summary>
        private clsSaveData mSaveData = new clsSaveData();

        public frmSRetSBrow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ToolState is set before Close because Close raises FormClosing, which replaces Where
        /// with "1" unless the state is already tsbPass. The clause is read from mSaveData before
        /// the form is closed and disposed.
        /// </summary>
        public override string OkClick()
        {
            base.ToolState = clsToolOpt.tsToolButEnum.tsbPass;
            base.Where = mSaveData.GetWhere();
            Close();
            Dispose();
            return "0";
        }

        public override string CloseClick()
        {
            Close();
            return "0";
        }

        /// <summary>
        /// Items with no Tag, such as the separators and the tlsTsE buttons, are skipped. For the
        /// rest, the Tag letter is what the base handler receives.
        /// </summary>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                 base.tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
        }

        private void frmSRetSBrow_Load(object sender, EventArgs e)
        {
            // Each setup step returns "0" on success or an error message. The first failure is
            // shown and the later steps are skipped, so the form stays open without its filter
            // mapping.
            string strRet = "0";
            try
            {
                // 设置颜色
                this.BackColor = clsPublicFun.PictureColor;
  
                strRet = SetCoboBoxIni();
                if (strRet != "0")
                {
                    clsPublicFun.MessageBoxShow(strRet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                strRet = SetSelectText();
                if (strRet != "0")
                {
                    clsPublicFun.MessageBoxShow(strRet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                strRet = SetSaveClsIni();
                if (strRet != "0")
                {
                    clsPublicFun.MessageBoxShow(strRet, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (System.Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string SetSaveClsIni()
        {
            string strRet = "0";
            try
            {
                // Registration order sets each entry's position, given as the trailing index 0 to
                // 12.
                mSaveData.Table = "[tsellret]";

                mSaveData.AddFields("tsellret_no", clsSaveData.tsFieldType.tsNormal, stxtsellret_no,
                  "like", "", "", "", null, 0, 1, "", lbltsellret_no, "单号", 0, 0, 0);

                mSaveData.AddFields("tsellret_state", clsSaveData.tsFieldType.tsSelect, cbotsellret_state, 
                     "=", "", "", "", null, 0, 1, -1, lbltsellret_state, "状态", 1, 0, 0);

                // The same column is registered twice, once with the begin picker and ">=" and
                // once with the end picker and "<=". Together they form an inclusive range, and
                // the same pattern is used for tsellret_time.
                mSaveData.AddFields("tsellret_date", clsSaveData.tsFieldType.tsDate, dtetsellret_dateBegin, 
                     ">=", "", "", "", null, 0, 1, null, lbltsellret_dateBegin, "日期", 2, 0, 0);

                mSaveData.AddFields("tsellret_date", clsSaveData.tsFieldType.tsDate, dtetsellret_dateEnd,
                     "<=", "", "", "", null, 0, 1, null, lbltsellret_dateEnd, "至", 3, 0, 0);

                mSaveData.AddFields("tsellret_time", clsSaveData.tsFieldType.tsDate, dtetsellret_timeBegin,
                     ">=", "", "", "", null, 0, 1, null, lbltsellret_timeBegin, "审核时间", 4, 0, 0);

                mSaveData.AddFields("tsellret_time", clsSaveData.tsFieldType.tsDate, dtetsellret_timeEnd,
                     "<=", "", "", "", null, 0, 1, null, lbltsellret_timeEnd, "至", 5, 0, 0);

                // Lookup fields name a source table and its number and name columns, for example
                // customer with customer_no and customer_name, and compare with "like". Dropdown
                // fields compare with "=".
                mSaveData.AddFields("tsellret_ctno", clsSaveData.tsFieldType.tsNormal, stxtsellret_ctno,
                     "like", "customer", "customer_no", "customer_name", null, 0, 1, "", lbltsellret_ctno, "客户", 6, 0, 0);

                mSaveData.AddFields("tsellret_type", clsSaveData.tsFieldType.tsSelect, cbotsellret_type,
                     "=", "", "", "", null, 0, 1, -1, lbltsellret_type, "退款类型", 7, 0, 0);

                mSaveData.AddFields("tsellret_approve", clsSaveData.tsFieldType.tsNormal, stxtsellret_approve,
                     "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellret_approve, "审核人", 8, 0, 0);

                mSaveData.AddFields("tsellret_made", clsSaveData.tsFieldType.tsNormal, stxtsellret_made,
                     "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellret_made, "制单人", 9, 0, 0);

                mSaveData.AddFields("tsellret_employe", clsSaveData.tsFieldType.tsNormal, stxtsellret_employe,
                     "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellret_employe, "业务员", 10, 0, 0);

                mSaveData.AddFields("tsellret_depart", clsSaveData.tsFieldType.tsNormal, stxtsellret_depart,
                     "like", "depart", "depart_no", "depart_name", null, 0, 1, "", lbltsellret_depart, "部门", 11, 0, 0);

                mSaveData.AddFields("tsellret_clearing", clsSaveData.tsFieldType.tsSelect, cbotsellret_clearing,
                     "=", "", "", "", null, 0, 1, -1, lbltsellret_clearing, "结算方式", 12, 0, 0);

                // RebindControl runs only after every AddFields call. SaveDataCls is assigned
                // before SetDefaultData, so the base form already holds this instance when the
                // defaults are applied.
                strRet = mSaveData.RebindControl();
                if (strRet != "0") { return strRet; }

                this.SaveDataCls = mSaveData;
                strRet = mSaveData.SetDefaultData();
                if (strRet != "0") { return strRet; }

                return strRet;
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }

        private string SetCoboBoxIni()
        {
            string strSql = "";
            try
            {
                // Each dropdown loads code_seq and code_value1 rows for one code_id and uses
                // code_value1 for both display and value. The label text is passed along with
                // them.
                strSql = "Select code_seq,code_value1 from code where code_id='A02003010_2' ";
                clsMultiColumnComboBox clsMColumnComboBox = new clsMultiColumnComboBox();
                clsMColumnComboBox.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellret_state, lbltsellret_state.Text);

                // Text and SelectedIndex are cleared after loading, so the form opens with no
                // state, type or settlement filter chosen.
                this.cbotsellret_state.Text = "";
                this.cbotsellret_state.SelectedIndex = -1;

                strSql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                // A fresh helper is created for each dropdown rather than reusing the previous
                // one.
                clsMColumnComboBox = new clsMultiColumnComboBox();
                clsMColumnComboBox.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellret_clearing, lbltsellret_clearing.Text);

                this.cbotsellret_clearing.Text = "";
                this.cbotsellret_clearing.SelectedIndex = -1;

                strSql = "Select code_seq,code_value1 from code where code_id='A02003010_1' ";
                clsMColumnComboBox = new clsMultiColumnComboBox();
                clsMColumnComboBox.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellret_type, lbltsellret_type.Text);
                this.cbotsellret_type.Text = "";
                this.cbotsellret_type.SelectedIndex = -1;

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
            string strSql = "";
            try
            {

                // strSql holds only an ORDER BY tail and strWhere stays empty, so every lookup
                // lists all rows in that order. The approver, salesperson and maker boxes share
                // the same lookup id and columns.
                strSql = " order by tsellret_no asc ";
                SetSelectParam(stxtsellret_no, "A02003050", "tsellret_no", "tsellret_no", strWhere, strSql, true, false);

                strSql = " order by customer_idno asc ";
                SetSelectParam(stxtsellret_ctno, "B01010000", "customer_name", "customer_no", strWhere, strSql, true, false);

                strSql = " order by employe_no asc ";
                SetSelectParam(stxtsellret_approve, "B02000000", "employe_name", "employe_no", strWhere, strSql, true, false);

                strSql = " order by depart_no asc ";
                SetSelectParam(stxtsellret_depart, "B04015000", "depart_name", "depart_no", strWhere, strSql, true, false);

                strSql = " order by employe_no asc ";
                SetSelectParam(stxtsellret_employe, "B02000000", "employe_name", "employe_no", strWhere, strSql, true, false);

                strSql = " order by employe_no asc ";
                SetSelectParam(stxtsellret_made, "B02000000", "employe_name", "employe_no", strWhere, strSql, true, false);

                return "0";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }

        private void frmSRetSBrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than a confirmed one sets Where to "1", so the caller never receives
            // a clause from a cancelled dialog.
            if (base.ToolState != clsToolOpt.tsToolButEnum.tsbPass)
            {
                this.Where = "1";
            }

            // Closing is never blocked, and the form is disposed on every close path.
            e.Cancel = false;
            Dispose();
        }

        private void frmSRetSBrow_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcut keys reach this handler before the focused control because the form has
            // KeyPreview enabled.
            base.FormKey(e, tlsTs);
        }

        private void stxtsellret_employe_DropDownReted(object sender)
        {
            try
            {
                // The row at CurrentRowIndex in the salesperson lookup's data supplies
                // employe_dept as the department text and employe_deptNo as its value, so the
                // department box follows the chosen salesperson.
                int i = this.stxtsellret_employe.CurrentRowIndex;
                this.stxtsellret_depart.Text = this.stxtsellret_employe.DtblData.Rows[i]["employe_dept"].ToString();
                this.stxtsellret_depart.Value = this.stxtsellret_employe.DtblData.Rows[i]["employe_deptNo"].ToString();
            }
            catch { }
        }
    }
}
