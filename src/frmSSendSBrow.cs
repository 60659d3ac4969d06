/*
 * A query-condition dialog for the tsellsend table. On load it fills three combo boxes from the
 * code table and configures six lookup fields. It then binds each control to a tsellsend column
 * and a comparison operator through mSaveData, which is handed to the base form as SaveDataCls.
 * Confirming stores the WHERE clause built from those controls in Where and closes the form;
 * closing any other way sets Where to "1". Helper methods return "0" on success and otherwise
 * return the error message text.
 */
using System;
using System.Windows.Forms; 
using tsPublicFun;
using tsSelectText;
using tsToolOpt;
using tsFormSingle;
using tsMultiColumnComboBoxEx;
using tsSaveData;

namespace tsSellUI
{
    public partial class frmSSendSBrow : clsFormSingleTs
    {  
        /// <summary>
        /// The one instance used for the life of the form. SetSaveClsIni registers fields on it and
        /// OkClick reads the WHERE clause from it.
        /// </summary>
        clsSaveData mSaveData = new clsSaveData();
         
        public frmSSendSBrow()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  确定调用之前
        ///【调用查询数据处理】1)根据表单数据集成SQL条件
        ///【false】false)不做处理
        /// </summary>
        public override string OkClick()
        {  
            // This must be set before Close, because FormClosing replaces Where with "1" whenever
            // ToolState is not ts_Inquire.
            ToolState = clsToolOpt.tsToolButEnum.ts_Inquire;
            // GetWhere builds the condition from the controls registered in SetSaveClsIni, using
            // each field's operator, for example "like" for the number field and ">=" for the
            // start date.
            this.Where = mSaveData.GetWhere();
            this.Close();
            this.Dispose();
            return "0";
        }
        /// <summary>
        ///  离开确定调用之前
        ///【调用查询数据处理】1)根据表单数据集成SQL条件
        ///【false】false)不做处理
        /// </summary>
        public override string CloseClick()
        {  
            // ToolState is left unchanged here, so FormClosing overwrites Where with "1".
            this.Close();
            return "0";
        }   
         
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        { 
            // Items with no Tag, such as tlsTsE1 to tlsTsE7, do nothing. Every other button is
            // dispatched to tlsTsItemClicked by its one-letter Tag.
            if (e.ClickedItem.Tag == null)
            {
                return;
            }
            this.tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
 
        }
        private void frmSSendSBrow_Load(object sender, EventArgs e)
        {
            string strReturn = "0";
            try
            {
                this.BackColor = clsPublicFun.PictureColor;
                //设置下拉框绑定和属性
                strReturn = SetCoboBoxIni();
                // Each setup step stops at the first failure after showing the message. For
                // example, if SetCoboBoxIni fails, the lookups and field bindings are never set
                // up.
                if (strReturn != "0")
                {
                    //绑定下拉框失败
                    clsPublicFun.MessageBoxShow(strReturn, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //设置选择框属性
                strReturn = SetSelectText();
                if (strReturn != "0")
                {
                    clsPublicFun.MessageBoxShow(strReturn, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //设置控件与字段绑定
                strReturn = SetSaveClsIni();
                // Field binding runs only after the combo boxes are filled and the lookups are
                // configured.
                if (strReturn != "0")
                {
                    //控件与字段绑定不成功
                    clsPublicFun.MessageBoxShow(strReturn, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///   设置保存类
        /// </summary>
        /// <returns>是否调用成功，成功返回 "0"</returns>
        private string SetSaveClsIni()
        {
            string strReturn = "0";
            try
            {
                mSaveData.Table = "[tsellsend]";  
                // Each AddFields call pairs a tsellsend column with its control, its label, its
                // caption and a comparison operator. Text lookups use "like" and pass an empty
                // string, while combo boxes use "=" and pass -1 in the same position. Every call
                // after this one also carries a trailing sequence number from 1 to 12.
                mSaveData.AddFields("tsellsend_no", clsSaveData.tsFieldType.tsVarchar, stxtsellsend_no, "like", "", "", "", null, 0, 1, "", lbltsellsend_no, "单号");
                mSaveData.AddFields("tsellsend_state", clsSaveData.tsFieldType.tsString, cbotsellsend_state, "=", "", "", "", null, 0, 1, -1, lbltsellsend_state, "状态",1);
                // The same column is registered twice, with ">=" for the start picker and "<=" for
                // the end picker, which gives an inclusive date range. tsellsend_time below
                // follows the same pattern.
                mSaveData.AddFields("tsellsend_date", clsSaveData.tsFieldType.tsDate, dtetsellsend_dateBegin, ">=", "", "", "",  null, 0, 1,null, lbltsellsend_dateBegin, "日期",2);
                mSaveData.AddFields("tsellsend_date", clsSaveData.tsFieldType.tsDate, dtetsellsend_dateEnd, "<=", "", "", "", null, 0, 1, null, lbltsellsend_dateEnd, "至",3);
                mSaveData.AddFields("tsellsend_time", clsSaveData.tsFieldType.tsDate, dtetsellsend_timeBegin, ">=", "", "", "", null, 0, 1, null, lbltsellsend_timeBegin, "审核时间", 4);
                mSaveData.AddFields("tsellsend_time", clsSaveData.tsFieldType.tsDate, dtetsellsend_timeEnd, "<=", "", "", "", null, 0, 1, null, lbltsellsend_timeEnd, "至", 5);
                // Lookup fields also name a source table, a code column and a name column, here
                // customer, customer_no and customer_name.
                mSaveData.AddFields("tsellsend_ctno", clsSaveData.tsFieldType.tsVarchar, stxtsellsend_ctno, "like", "customer", "customer_no", "customer_name", null, 0, 1, "", lbltsellsend_ctno, "客户",6);
                mSaveData.AddFields("tsellsend_type", clsSaveData.tsFieldType.tsString, cbotsellsend_type, "=", "", "", "", null, 0, 1, -1, lbltsellsend_type, "收款类型",7);
                mSaveData.AddFields("tsellsend_approve", clsSaveData.tsFieldType.tsVarchar, stxtsellsend_approve, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellsend_approve, "审核人",8);
                mSaveData.AddFields("tsellsend_made", clsSaveData.tsFieldType.tsVarchar, stxtsellsend_made, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellsend_made, "制单人",9);
                mSaveData.AddFields("tsellsend_employe", clsSaveData.tsFieldType.tsVarchar, stxtsellsend_employe, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", lbltsellsend_employe, "业务员",10);
                mSaveData.AddFields("tsellsend_depart", clsSaveData.tsFieldType.tsVarchar, stxtsellsend_depart, "like", "depart", "depart_no", "depart_name", null, 0, 1, "", lbltsellsend_depart, "部门",11);
                mSaveData.AddFields("tsellsend_clearing", clsSaveData.tsFieldType.tsString, cbotsellsend_clearing, "=", "", "", "", null, 0, 1, -1, lbltsellsend_clearing, "结算方式",12);
                // Any failure from RebindControl or SetDefaultData is returned as its message, and
                // the remaining steps are skipped.
                strReturn = mSaveData.RebindControl();
                if (strReturn != "0")
                {
                    return strReturn;
                }

                // SaveDataCls is assigned only after RebindControl returns "0". If rebinding
                // fails, the base form never receives mSaveData.
                this.SaveDataCls = mSaveData;

                strReturn = mSaveData.SetDefaultData();
                if (strReturn != "0")
                {
                    return strReturn;
                }
                 
                return strReturn;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        ///  设置下拉数据
        /// </summary>
        /// <returns>是否调用成功，成功返回 "0"</returns>
        private string SetCoboBoxIni()
        {
            string strSql = "";
            try
            {
                // Each combo box is loaded with code_seq and code_value1 rows for one code_id.
                // Afterwards its Text is cleared and SelectedIndex is set to -1, so the dialog
                // opens with no state, settlement method or collection type chosen.
                strSql = "Select code_seq,code_value1 from code where code_id='A02003010_2' ";//状态
                clsMultiColumnComboBox objcls = new clsMultiColumnComboBox();
                objcls.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellsend_state, this.lbltsellsend_state.Text);
                this.cbotsellsend_state.Text = "";
                this.cbotsellsend_state.SelectedIndex = -1; 
              
                //结算方式  
                strSql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                // A new clsMultiColumnComboBox is created for each combo box rather than reusing
                // the previous one.
                objcls = new clsMultiColumnComboBox();
                objcls.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellsend_clearing, this.lbltsellsend_clearing.Text);
                this.cbotsellsend_clearing.Text = "";
                this.cbotsellsend_clearing.SelectedIndex = -1;  
                 
                strSql = "Select code_seq,code_value1 from code where code_id='A02003010_1' ";//收款类型
                objcls = new clsMultiColumnComboBox();
                objcls.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellsend_type, this.lbltsellsend_type.Text);
                this.cbotsellsend_type.Text = "";
                this.cbotsellsend_type.SelectedIndex = -1;  
                 
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// 设置选择框
        /// </summary>
        /// <returns>是否调用成功，成功返回 "0"</returns>
        private string SetSelectText()
        {
            string strSql = "";
            string strOrderBy = ""; 
            try
            {
                strOrderBy = " order by tsellsend_no asc "; 
                // strSql stays empty for every lookup, so the calls differ only in control, form
                // code, display column, value column and order clause. The three employe lookups
                // share B02000000 and employe_no ordering. The customer lookup orders by
                // customer_idno while returning customer_no.
                SetSelectParam(stxtsellsend_no, "A02003010", "tsellsend_no", "tsellsend_no", strSql,strOrderBy, true, false);
                strOrderBy = " order by customer_idno asc "; 
                SetSelectParam(stxtsellsend_ctno, "B01010000", "customer_name", "customer_no", strSql, strOrderBy, true, false);
                strOrderBy = " order by employe_no asc ";
                SetSelectParam(stxtsellsend_approve, "B02000000", "employe_name", "employe_no", strSql, strOrderBy, true, false);
                strOrderBy = " order by depart_no asc "; 
                SetSelectParam(stxtsellsend_depart, "B04015000", "depart_name", "depart_no", strSql, strOrderBy, true, false);
                strOrderBy = " order by employe_no asc ";
                SetSelectParam(stxtsellsend_employe, "B02000000", "employe_name", "employe_no", strSql, strOrderBy, true, false);
                strOrderBy = " order by employe_no asc "; 
                SetSelectParam(stxtsellsend_made, "B02000000", "employe_name", "employe_no", strSql, strOrderBy, true, false); 
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 窗体 FormClosing 的摘要说明
        /// </summary>
        private void frmSSendSBrow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OkClick sets ts_Inquire before closing. The close button, ESC and the window's
            // close box all reach this branch and set Where to "1".
            if (ToolState != clsToolOpt.tsToolButEnum.ts_Inquire)
            {
                this.Where = "1";
            }
            e.Cancel = false;
            
            // Dispose is called here while the form is still closing.
            this.Dispose();
        }

        private void frmSSendSBrow_KeyDown(object sender, KeyEventArgs e)
        { 
            // Key handling is passed to the base form together with the toolbar. KeyPreview, set
            // in InitializeComponent, lets the form see keys before the focused control does.
            FormKey(e, tlsTs);
        }

		private void stxtsellsend_employe_DropDownReted(object sender)
		{
            try
            {
                // After an employee is picked, CurrentRowIndex finds that row in the lookup's
                // DtblData. Its employe_dept and employe_deptNo columns then fill the department
                // lookup's text and value. Any exception, such as a missing column or an
                // out-of-range index, is swallowed, which can leave the department unchanged or
                // with only its Text updated.
                int index = stxtsellsend_employe.CurrentRowIndex;
                this.stxtsellsend_depart.Text = this.stxtsellsend_employe.DtblData.Rows[index]["employe_dept"].ToString();
                this.stxtsellsend_depart.Value = this.stxtsellsend_employe.DtblData.Rows[index]["employe_deptNo"].ToString();
            }
            catch
            {
                
            }
		}
	}
}
