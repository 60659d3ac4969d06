/*
 * Provides an approval screen for sales plan records. It binds the plan header fields to a
 * clsSaveData helper and shows the plan's detail rows in a grid. It overrides the base form's
 * toolbar callbacks, each of which returns "0" on success or an error message. Approval,
 * unapproval and voiding set the status combo and the approver fields before calling the base, and
 * put them back if the base call fails. Unapproval is refused while a sales or purchase order that
 * is not in state 3 still refers to the plan number. The Where filter, the grid SQL kept in
 * dgbData.Tag and mdtblGrid are shared by the callbacks, and Load must build all three before any
 * browse or navigation runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using tsPublicFun;
using tsForm;
using tsFormSingle;
using tsToolOpt;
using tsDbgridOpt;
using tsSaveData;
using tsMultiColumnComboBoxEx;
using tsOperationalData;
using tsHistoricalPrice;
using tsInvertoryPost;
using tsSelectText;

namespace tsSellUI
{
    /// <summary>
    /// 销售计划单[审批]
    /// </summary>
    public class frmSPlanA : clsFormSingleTs
    {
        /// <summary>
        /// Filled by SetSaveClsIni with one entry per header column, then handed to the base form
        /// as SaveDataCls; Load also calls it to lock the number textbox.
        /// </summary>
        private clsSaveData mSaveData = new clsSaveData();//用于保存数据主表的类
        /// <summary>
        /// Gets its number and date formats on the first SetGridDataValue call, and is then used to
        /// switch grid editing on and off and to save or clear grid rows.
        /// </summary>
        private clsDbgridOpt mDbgridOpt = new clsDbgridOpt();//用于处理DataGridView商品服务明细表的类
        /// <summary>
        /// Replaced by a new DataTable on every SetGridDataValue call, so the grid always binds to
        /// the latest query result and never to rows left from an earlier filter.
        /// </summary>
        private DataTable mdtblGrid = new DataTable();//作为商品服务明细表的的数据源

        /// <summary>
        /// Each button's Tag is a single letter that tlsTs_ItemClicked passes to the base
        /// dispatcher; items with no Tag only trigger a refresh of the button states.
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
        /// <summary>
        /// Enabled by StateShow only when the status combo is at index 0 and shows text.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tlsTsInvalid;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp4;
        /// <summary>
        /// Shares the enable rule of the void button: status index 0 with a non-empty status text.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tlsTsApproval;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblStateValue;
        /// <summary>
        /// Its Tag stores the base detail SQL built at initialisation; each later load appends a
        /// filter to that string.
        /// </summary>
        private System.Windows.Forms.DataGridView dgbData;
        private ToolStripButton tlsTsClear;
        private ToolStripSeparator toolStripSeparator1;
        private Label lblLine;
        private Label lbltsellplan_employe;
        /// <summary>
        /// Holds the plan number; it becomes TextBoxNo, appears in the notification texts, and is
        /// matched against order detail rows by the unapproval checks.
        /// </summary>
        private TextBox txttsellplan_no;
        private Label lbltsellplan_no;
        private DateTimePicker dtetsellplan_date;
        private Label lbltsellplan_date;
        private Label lbltsellplan_type;
        private Label lbltsellplan_time;
        private DateTimePicker dtetsellplan_lastdte;
        private clsMultiColumnComboBoxEx cbotsellplan_year;
        private Label lbltsellplan_lastdte;
        /// <summary>
        /// Clicking it opens a larger editor dialog instead of editing in place.
        /// </summary>
        private TextBox txttsellplan_text;
        private Label lbltsellplan_state;
        /// <summary>
        /// Its Checked flag marks whether an approval time is set; approval checks it and
        /// unapproval clears it.
        /// </summary>
        private DateTimePicker dtetsellplan_time;
        /// <summary>
        /// Its SelectedIndex drives the toolbar: 0 allows void and approve, 1 allows unapprove, and
        /// the approval and void steps move it between indexes.
        /// </summary>
        private clsMultiColumnComboBoxEx cbotsellplan_state;
        /// <summary>
        /// Set to the current user on approval and emptied on unapproval or on a failed approval.
        /// </summary>
        private clsSelectText stxtsellplan_approve;
        private Label lbltsellplan_year;
        /// <summary>
        /// Picking an employee here copies that employee's department into stxtsellplan_depart
        /// through the DropDownReted handler.
        /// </summary>
        private clsSelectText stxtsellplan_employe;
        private Label lbltsellplan_actuator;
        private clsSelectText stxtsellplan_depart;
        private clsSelectText stxtsellplan_actuator;
        private clsMultiColumnComboBoxEx cbotsellplan_region;
        private Label lbltsellplan_summary;
        private clsMultiColumnComboBoxEx cbotsellplan_type;
        private clsSelectText stxtsellplan_summary;
        private Label lbltsellplan_made;
        private Label lbltsellplan_region;
        private Label lbltsellplan_branch;
        private Label lbltsellplan_text;
        /// <summary>
        /// Its Value is the recipient passed to SendInfRoecord when the plan is approved or voided.
        /// </summary>
        private clsSelectText stxtsellplan_made;
        private Label lbltsellplan_approve;
        private clsSelectText stxtsellplan_branch;
        private Label lbltsellplan_depart;
        private Label lbltsellplan_idno;
        /// <summary>
        /// Hidden field that becomes TextBoxId; SaveClicked passes its text to SaveGridData as the
        /// key of the detail rows.
        /// </summary>
        private TextBox txttsellplan_idno;
        /// <summary>
        /// Enabled by StateShow only when the status combo is at index 1 and shows text.
        /// </summary>
        private ToolStripButton tlsTsUnApproval;
        /// <summary>
        /// Container disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components=null;

        #region frmSPlanA构造函数

        /// <summary>
        /// Only builds the controls; the data bindings, lookups and grid are set up later in the
        /// Load handler.
        /// </summary>
        public frmSPlanA()
        {
            InitializeComponent();
        }

        #endregion
        #region 表单继承方法

        /// <summary>
        /// 功能：DataGrid空记录(DataGrid点击判断是否有记录)
        /// </summary>
        /// <returns>> 出错返回非“0”字符串</returns>
        public override string GridShowCurrentClicked()
        {
            // No check is made, so every grid click is accepted and "0" is returned.
            string strErr = "0";
            try
            {
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }

        /// <summary>
        ///功能：打印。
        /// </summary>            
        /// <returns>> 出错返回非“0”字符串</returns>
        public override string PrintClick()
        {
            // Prints through the base report form using this form's FrmID and returns that call's
            // status unchanged.
            try
            {
                //出错返回的信息字符串
                string strErr = "0";

                //打印
                strErr = CallCrystalReportFrm(this.FrmID);
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }

        #region 浏览按钮

        /// <summary>
        /// 功能：浏览
        /// </summary>
        /// <returns>> 出错返回非“0”字符串,若为""则无查询条件</returns>
        public override string BrowserClicking()
        {
            //出错返回的信息字符串
            string strErr = "0";
            // The browse dialog's Where text sets this form's Where filter, which GetDeWhere later
            // turns into the SQL filter for the grid.
            try
            {
                clsFormTs frmBrw;
                string strBrwWhere;
                //若等1则直接退出,否则执行浏览过程
                if (GoList == 1)
                {
                    GoList = 0;
                    return strErr;
                }   //准备浏览用到的变量
                frmBrw = new frmSPlanABrow();
                ShowBrowOpen(frmBrw);
                //传回查询条件字符串
                strBrwWhere = frmBrw.Where;
                //判断是否进行了查询
                if (strBrwWhere.Trim() == "1")
                {
                    Where = "1";
                }
                else
                {
                    if (strBrwWhere.Trim().Length > 0)
                    {
                        strBrwWhere = " Where " + strBrwWhere;
                        Where = strBrwWhere;  //浏览查询条件
                    }
                    else
                        Where = "";
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：
        ///       完后完成后响应([浏览]后改变数控按钮和内容)
        /// </summary>
        /// <returns>> 出错返回非“0”字符串</returns>
        public override string BrowserClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                string strtsellplan;
                // Reloads the detail grid for the record now shown, using the filter from
                // GetDeWhere.
                strtsellplan = this.GetDeWhere();
                //调用表单
                strErr = SetGridDataValue(false, strtsellplan);
                //错误处理
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        #endregion
        #region 第一笔、上一笔、下一笔、最后一笔按钮
        /// <summary>
        /// 功能：移至第一笔
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string MoveFirstClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            // All four navigation callbacks have the same body: once the base has moved to another
            // record, the detail grid is reloaded with that record's filter.
            try
            {
                string strtsellplan;
                strtsellplan = this.GetDeWhere();
                //调用表单
                strErr = SetGridDataValue(false, strtsellplan);
                //错误处理
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：移至上一笔
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string MovePrevClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                string strtsellplan;
                // Same reload as the other navigation callbacks; only the base decides which
                // record is current.
                strtsellplan = this.GetDeWhere();
                //调用表单
                strErr = SetGridDataValue(false, strtsellplan);
                //错误处理
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：移至下一笔
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string MoveNextClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                string strtsellplan;
                // Same reload as the other navigation callbacks.
                strtsellplan = this.GetDeWhere();
                //调用表单
                strErr = SetGridDataValue(false, strtsellplan);
                //错误处理
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：移至最后一笔
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string MoveLastClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                string strtsellplan;
                // Same reload as the other navigation callbacks.
                strtsellplan = this.GetDeWhere();
                //调用表单
                strErr = SetGridDataValue(false, strtsellplan);
                //错误处理
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        #endregion
        #region 取消按钮
        /// <summary>
        ///功能：取消([新增],[修改]后按下取消按钮后调用)
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string CancelClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                //还原显示原表单中的内容
                string strtsellplan;
                // Reloading from the database drops any unsaved grid edits before editing is
                // switched back with true, the same flag Load uses.
                strtsellplan = this.GetDeWhere();
                //调用表单
                strErr = SetGridDataValue(false, strtsellplan);
                //错误处理
                if (strErr != "0")
                    return strErr;
                //控制表格编辑状态
                mDbgridOpt.ControlGridEdit(ref strErr, ref this.dgbData, true);
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }

        #endregion
        #region 修改按钮

        /// <summary>
        ///功能：修改([修改]按钮按下前调用)
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string ChangedClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                //控制表格编辑状态
                mDbgridOpt.ControlGridEdit(ref strErr, ref this.dgbData, false);
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        #endregion
        #region 新增按钮

        /// <summary>
        ///功能：新增([新增]按钮按下前调用)
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string AddNewClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                //显示原表单中的内容
                string strtsellplan;
                // The grid is first refreshed for the current record, then editing is switched
                // with false like in change mode.
                strtsellplan = this.GetDeWhere();
                //调用表单

                strErr = SetGridDataValue(false, strtsellplan);
                //错误处理
                if (strErr != "0")
                    return strErr;
                //控制表格编辑状态
                mDbgridOpt.ControlGridEdit(ref strErr, ref this.dgbData, false);
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }

        }
        #endregion
        #region 保存按钮

        /// <summary>
        /// 功能：[新增],[修改]后保存
        /// </summary>
        ///<returns>> 空返回成功,否则失败</returns>

        public override string SaveClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                // Grid rows are saved first, keyed by the hidden id text and run through CmdData,
                // so a grid save error stops the save before the mode-specific step.
                strErr = mDbgridOpt.SaveGridData(this.dgbData, this.FrmID, this.TextBoxId.Text, this.CmdData);
                if (strErr != "0") return strErr;
                //根据表单状态进行数据保存(只有新增和修改状态才需要保存数据)
                if (this.ToolState == clsToolOpt.tsToolButEnum.tsToolAdd)
                {
                    mDbgridOpt.ControlGridEdit(ref strErr, ref this.dgbData, true);
                }
                else
                {
                    mDbgridOpt.DelteAllRow(ref strErr, this.dgbData);
                    if (strErr != "0") return strErr;
                }
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
            return strErr;
        }
        #endregion
        #region 删除按钮
        /// <summary>
        /// 功能:删[删除]按钮按下前调用
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string DeleteClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                string strtsellplan;
                strtsellplan = this.GetDeWhere();
                // The filter from GetDeWhere carries its own WHERE keyword, the same form
                // SetGridDataValue appends, so it is joined straight after the table name.
                string strsql = "Delete From dsellplan " + strtsellplan;
                //删除表单中的记录
                strErr = DeleteRecord(strsql);
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }

        /// <summary>
        /// After a delete the base moves to another record, and this reloads the grid for it.
        /// </summary>
        public override string DeleteClickedShowNext()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                string strtsellplan;
                strtsellplan = this.GetDeWhere();
                //调用表单
                strErr = SetGridDataValue(false, strtsellplan);
                //错误处理
                if (strErr != "0")
                    return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        #endregion
        #region 作废按钮
        /// <summary>
        /// 功能：作废。[作废]按钮按下前调用
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string InvalidClick()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                int intIndex;
                // The old index is kept so it can be restored; index 2 is set before calling the
                // base so the void is saved with that status.
                intIndex = this.cbotsellplan_state.SelectedIndex;
                this.cbotsellplan_state.SelectedIndex = 2;
                strErr = base.InvalidClick();
                if (strErr != "0")
                {
                    // Restoring the index on failure keeps the combo and the toolbar state in line
                    // with the record as stored.
                    this.cbotsellplan_state.SelectedIndex = intIndex;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：作废后调用([作废]按钮按下后调用)
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string InvalidClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                // After a successful void, a notice naming the plan number is sent from the
                // current login to the plan's maker with the current time.
                string strRecordData = "销售计划单号：" + this.txttsellplan_no.Text.ToString() + "已作废，请确认！";
                strErr = base.SendInfRoecord(base.UserLogin, this.stxtsellplan_made.Value.ToString(), "销售计划单作废", strRecordData, DateTime.Now, this.CmdData);
                if (strErr != "0")
                {
                    return strErr;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        #endregion

        #region 审核按钮
        /// <summary>
        ///功能：审批。[审批]按钮按下前调用
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string ApprovalClicking()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                // Runs before the base approval: the approver name and login, the current time and
                // status index 1 are put into the controls so the base save stores them.
                this.stxtsellplan_approve.Text = base.UserName.ToString();
                this.stxtsellplan_approve.Value = base.UserLogin.ToString();
                this.dtetsellplan_time.Checked = true;
                this.dtetsellplan_time.Value = System.DateTime.Now;
                cbotsellplan_state.SelectedIndex = 1;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：审批后。[审批]按钮按下后调用
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string ApprovalClick()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                // If the base approval fails, the status goes back to index 0 and the approver and
                // time are cleared, matching a record that is not yet approved.
                strErr = base.ApprovalClick();
                if (strErr != "0")
                {
                    this.cbotsellplan_state.SelectedIndex = 0;
                    this.stxtsellplan_approve.Text = "";
                    this.stxtsellplan_approve.Value = "";
                    this.dtetsellplan_time.Checked = false;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：审批后。[审批]按钮按下后调用
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string ApprovalClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                // Sends the approval notice to the maker in the same way as the void notice.
                string strRecordData = "销售计划单号：" + this.txttsellplan_no.Text.ToString() + "已通过审核，请确认！";
                strErr = base.SendInfRoecord(base.UserLogin, this.stxtsellplan_made.Value.ToString(), "销售计划单审核", strRecordData, DateTime.Now, this.CmdData);
                if (strErr != "0")
                {
                    return strErr;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        #endregion

        #region 反审核按钮

        /// <summary>
        ///功能：反审批。[反审批]按钮按下前调用
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string UnApprovalClicking()
        {
            try
            {
                // GetOK2 sets strErr to "1" when any order still refers to this plan, so a non-"0"
                // result is returned and the unapproval does not go ahead.
                string strErr = "0";
                GetOK2(ref strErr);
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：反审批。[反审批]按钮按下后调用
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string UnApprovalClick()
        {
            try
            {//保存
                string strErr = "0";
                // Snapshot of the approver, time and status taken before they are cleared, so a
                // failed base call can put them back exactly.
                string strApproveText = this.stxtsellplan_approve.Text;
                string strApproveValue = this.stxtsellplan_approve.Value;
                DateTime dtApproveTime = this.dtetsellplan_time.Value;
                int intIndex = this.cbotsellplan_state.SelectedIndex;
                //显示空
                this.cbotsellplan_state.SelectedIndex = 0;
                this.stxtsellplan_approve.Text = "";
                this.stxtsellplan_approve.Value = "";
                this.dtetsellplan_time.Checked = false;

                // The cleared values are in the controls while the base runs, so they are what
                // gets saved on success.
                strErr = base.UnApprovalClick();
                if (strErr != "0")
                {//点击不成功值返回
                    this.stxtsellplan_approve.Text = strApproveText;
                    this.stxtsellplan_approve.Value = strApproveValue;
                    this.dtetsellplan_time.Checked = true;
                    this.dtetsellplan_time.Value = dtApproveTime;
                    this.cbotsellplan_state.SelectedIndex = intIndex;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 功能：反审批后。[反审批]按钮按下后调用
        /// </summary>
        /// <returns>> 空返回成功,否则失败</returns>
        public override string UnApprovalClicked()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                // Nothing to do after unapproval; "0" is returned.
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        #endregion
        #endregion
        #region 功能函数

        /// <summary>
        /// Setup order matters: the main table comes first, then the lookup combos and select
        /// texts, then the save helper and the grid. Each step shows its error and stops the rest.
        /// </summary>
        private void frmSPlanA_Load(object sender, System.EventArgs e)
        {
            string strErr = "0";
            try
            {
                this.lblTitle.Text = this.Text;
                //状态赋值
                this.LabelState = this.lblStateValue;
                this.LabelStateTitle = this.lblState;
                //状态下拉框绑定
                this.MultiComboStateValue = this.cbotsellplan_state;
                //表单状态默认值
                this.Where = " Where 1<>1 ";
                //设置主表
                this.Sql = "Select tsellplan_idno,tsellplan_no From [tsellplan] ";

                //设置数据主表
                strErr = this.SetDataTable();
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //初始化表单工具栏
                this.FromRefreshToolEnabledState(tlsTs, "");

                // Fills the status, type, region and year lists that the save helper binds to.
                strErr = this.SetCoboBoxIni();
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //设置可输入表格
                strErr = this.SetSelectText();
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //设置保存数据类
                strErr = this.SetSaveClsIni();
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //设置DateGrid的数据源
                strErr = this.SetGridDataValue(true, " where 1<>1 ");
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //设置Grid编辑状态
                mDbgridOpt.ControlGridEdit(ref strErr, ref this.dgbData, true);
                // TextBoxNo is assigned inside SetSaveClsIni, so this lock must come after that
                // call.
                strErr = this.mSaveData.LockControlValue(true, this.TextBoxNo, this.FrmID);
                if (strErr != "0")
                {
                    clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //初始化工具栏按钮状态
                this.SetButEnable();
            }
            catch (Exception Err)
            {
                clsPublicFun.MessageBoxShow(Err.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///设置保存数据类
        /// </summary>
        /// <returns>> 出错返回非“0”字符串</returns>

        private string SetSaveClsIni()
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                // The login becomes the maker value and the current year as text, for example
                // "2024", becomes the year value in the field list below.
                string strlogin = this.UserLogin;
                string strDateyear = System.DateTime.Now.Year.ToString();
                //指定表
                mSaveData.Table = "[tsellplan]";
                //**********表单主表字段设置***********************
                //添加字段tsellplan_idno
                mSaveData.AddFields("tsellplan_idno", clsSaveData.tsFieldType.StrTxt, this.txttsellplan_idno, "like",
                    "", "", "", null, 1, 1, "", this.lbltsellplan_idno, "标识", 50, 0, 0);
                //添加字段tsellplan_no
                mSaveData.AddFields("tsellplan_no", clsSaveData.tsFieldType.StrTxt, this.txttsellplan_no, "like",
                    "", "", "", null, 1, 1, "", this.lbltsellplan_no, "单号", 1, 0, 0);
                //添加字段tsellplan_date
                mSaveData.AddFields("tsellplan_date", clsSaveData.tsFieldType.DtTm, this.dtetsellplan_date, "=",
                    "", "", "", null, 1, 0, System.DateTime.Now, this.lbltsellplan_date, "日期", 2, 0, 0);
                //添加字段tsellplan_state
                mSaveData.AddFields("tsellplan_state", clsSaveData.tsFieldType.IntNum, this.cbotsellplan_state, "=",
                    "", "", "", null, 1, 0, 0, this.lbltsellplan_state, "状态", 3, 0, 0);
                //添加字段tsellplan_lastdte
                mSaveData.AddFields("tsellplan_lastdte", clsSaveData.tsFieldType.DtTm, this.dtetsellplan_lastdte, "=",
                    "", "", "", null, 0, 0, System.DateTime.Now, this.lbltsellplan_lastdte, "最后修改时间", 4, 0, 0);
                //添加字段tsellplan_type
                mSaveData.AddFields("tsellplan_type", clsSaveData.tsFieldType.IntNum, this.cbotsellplan_type, "=",
                    "", "", "", null, 1, 1, -1, this.lbltsellplan_type, "计划类型", 5, 0, 0);
                //添加字段tsellplan_year
                mSaveData.AddFields("tsellplan_year", clsSaveData.tsFieldType.StrTxt, this.cbotsellplan_year, "=",
                    "", "", "", null, 1, 1, strDateyear, this.lbltsellplan_year, "计划年度", 6, 0, 0);
                //添加字段tsellplan_region
                mSaveData.AddFields("tsellplan_region", clsSaveData.tsFieldType.IntNum, this.cbotsellplan_region, "=",
                    "", "", "", null, 1, 1, -1, this.lbltsellplan_region, "计划区间", 7, 0, 0);
                //添加字段tsellplan_employe
                mSaveData.AddFields("tsellplan_employe", clsSaveData.tsFieldType.StrTxt, this.stxtsellplan_employe, "like",
                    "employe", "employe_no", "employe_name", null, 0, 1, "", this.lbltsellplan_employe, "业务员", 8, 0, 0);
                //添加字段tsellplan_depart
                mSaveData.AddFields("tsellplan_depart", clsSaveData.tsFieldType.StrTxt, this.stxtsellplan_depart, "like",
                    "depart", "depart_no", "depart_name", null, 0, 1, "", this.lbltsellplan_depart, "部门", 9, 0, 0);
                //添加字段tsellplan_made
                mSaveData.AddFields("tsellplan_made", clsSaveData.tsFieldType.StrTxt, this.stxtsellplan_made, "like",
                    "employe", "employe_no", "employe_name", null, 1, 0, strlogin, this.lbltsellplan_made, "制单人", 10, 0, 0);
                //添加字段tsellplan_actuator
                mSaveData.AddFields("tsellplan_actuator", clsSaveData.tsFieldType.StrTxt, this.stxtsellplan_actuator, "like",
                    "branch", "branch_no", "branch_name", null, 1, 1, "", this.lbltsellplan_actuator, "执行机构", 11, 0, 0);
                //添加字段tsellplan_branch
                mSaveData.AddFields("tsellplan_branch", clsSaveData.tsFieldType.StrTxt, this.stxtsellplan_branch, "like",
                    "branch", "branch_no", "branch_name", null, 0, 1, "", this.lbltsellplan_branch, "分支机构", 12, 0, 0);
                //添加字段tsellplan_approve
                mSaveData.AddFields("tsellplan_approve", clsSaveData.tsFieldType.StrTxt, this.stxtsellplan_approve, "like",
                    "employe", "employe_no", "employe_name", null, 0, 0, "", this.lbltsellplan_approve, "审核人", 13, 0, 0);
                //添加字段tsellplan_time
                mSaveData.AddFields("tsellplan_time", clsSaveData.tsFieldType.DtTm, this.dtetsellplan_time, "like",
                    "", "", "", null, 0, 0, null, this.lbltsellplan_time, "审核时间", 14, 0, 0);
                //添加字段tsellplan_summary
                mSaveData.AddFields("tsellplan_summary", clsSaveData.tsFieldType.StrTxt, this.stxtsellplan_summary, "like",
                    "", "", "", null, 0, 1, "", this.lbltsellplan_summary, "摘要", 15, 0, 0);


                //添加字段tsellplan_text
                mSaveData.AddFields("tsellplan_text", clsSaveData.tsFieldType.StrTxt, this.txttsellplan_text, "like",
                    "", "", "", null, 0, 1, "", this.lbltsellplan_text, "备注", 16, 0, 0);

                // *************************************************
                mSaveData.ShabbyBln = this.Spacious;
                // Number and date formats are copied from the form before RebindControl so the
                // rebound controls use them.
                mSaveData.DateFormatString = this.DateFormatString;
                //重新绑定数据表
                strErr = mSaveData.RebindControl();
                // The form's save class and key textboxes are assigned only after a successful
                // rebind, so a failure leaves them unset.
                if (strErr != "0")
                {
                    return strErr;
                }
                else
                {
                    //窗体引用
                    this.SaveDataCls = mSaveData;
                    this.TextBoxId = this.txttsellplan_idno;
                    this.TextBoxNo = this.txttsellplan_no;
                    this.DateTimeTs = this.dtetsellplan_date;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        /// <summary>
        /// 设置cbo
        /// </summary>
        /// <returns>> 出错返回非“0”字符串</returns>
        private string SetCoboBoxIni()
        {
            // strSql holds each lookup SQL in turn. The method returns "0" explicitly, because no
            // variable here holds a status.
            string strSql = "";
            try
            {
                // Status, type and region take code_seq as their value, which matches their IntNum
                // field type in SetSaveClsIni.
                strSql = "Select code_seq,code_value1 from code where code_id='plan_state' ";
                clsMultiColumnComboBox clMultiCombState = new clsMultiColumnComboBox();
                //设置多列综合查询下拉列表框参数
                clMultiCombState.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellplan_state, this.lbltsellplan_state.Text);
                // Clearing the text and setting index -1 leaves nothing selected until a record is
                // loaded, and StateShow then disables the void, approve and unapprove buttons.
                this.cbotsellplan_state.Text = "";
                this.cbotsellplan_state.SelectedIndex = -1;
                //*****计划类型
                strSql = "Select code_seq,code_value1 from code where code_id='plan_type' ";
                clsMultiColumnComboBox clMultiCombType = new clsMultiColumnComboBox();
                //设置多列综合查询下拉列表框参数
                clMultiCombType.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellplan_type, this.lbltsellplan_type.Text);
                this.cbotsellplan_type.Text = "";
                this.cbotsellplan_type.SelectedIndex = -1;

                //*****计划区间
                strSql = "Select code_seq,code_value1 from code where code_id='plan_between' ";
                clsMultiColumnComboBox clMultiCombRegion = new clsMultiColumnComboBox();
                //设置多列综合查询下拉列表框参数
                clMultiCombRegion.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellplan_region, this.lbltsellplan_region.Text);
                this.cbotsellplan_region.Text = "";
                this.cbotsellplan_region.SelectedIndex = -1;


                //*****计划年度
                strSql = "Select code_seq,code_value1 from code where code_id='plan_year' ";
                clsMultiColumnComboBox clMultiCombYear = new clsMultiColumnComboBox();
                //设置多列综合查询下拉列表框参数
                clMultiCombYear.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value1", ref this.cbotsellplan_year, this.lbltsellplan_year.Text);
                this.cbotsellplan_year.Text = "";
                this.cbotsellplan_year.SelectedIndex = -1;

                return "0";
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }


        //功能：设置可输入表格
        private string SetSelectText()
        {
            // No extra filter is used for any lookup; only the sort order changes between calls.
            String strWhere = "";
            String strOrderby = "";
            string strErr = "0";
            try
            {
                #region 提供客户端程序的可输入表格和下拉菜单控制（2）
                //执行机构
                strOrderby = " order by branch_idno asc ";
                // Both the executing branch and the branch field read the same branch list, sorted
                // by branch_idno.
                base.SetSelectParam(this.stxtsellplan_actuator, "B05000000", "branch_name", "branch_no", strWhere, strOrderby, false, false, " branch");
                //摘要
                strOrderby = " order by digest_no asc ";
                // Unlike the others, this call passes true as the second flag and gives no table
                // name.
                base.SetSelectParam(this.stxtsellplan_summary, "B01200000", "digest_summary", "digest_no", strWhere, strOrderby, false, true);
                //部门
                strOrderby = " order by depart_no asc ";
                base.SetSelectParam(this.stxtsellplan_depart, "B04015000", "depart_name", "depart_no", strWhere, strOrderby, false, false, "depart");
                //业务员
                strOrderby = " order by employe_no asc ";
                base.SetSelectParam(this.stxtsellplan_employe, "B02000000", "employe_name", "employe_no", strWhere, strOrderby, false, false, "employe");
                //制单人
                strOrderby = " order by employe_no asc ";
                // The maker and the approver use the same employee list as the salesperson field.
                base.SetSelectParam(this.stxtsellplan_made, "B02000000", "employe_name", "employe_no", strWhere, strOrderby, false, false, "employe");
                //审核人
                strOrderby = " order by employe_no asc ";
                base.SetSelectParam(this.stxtsellplan_approve, "B02000000", "employe_name", "employe_no", strWhere, strOrderby, false, false, "employe");
                //分支机构
                strOrderby = " order by branch_idno asc ";
                base.SetSelectParam(this.stxtsellplan_branch, "B05000000", "branch_name", "branch_no", strWhere, strOrderby, false, false, "branch");
                #endregion

                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }

        }
        /// <summary>
        /// 功能：设置DateGrid的数据源和导航条状态和表格时间格式控制
        /// </summary>
        /// <param name="pblnIni"> 是否是初始化设置,true表示初始化否表示设置数据</param>
        /// <param name="pstrWhere"> 取数据用的过滤条件</param>
        /// <returns> > 出错返回非“0”字符串</returns>
        private string SetGridDataValue(bool pblnIni, string pstrWhere)
        {
            //出错返回的信息字符串
            string strErr = "0";
            string strDateTimeFormat = "";
            try
            {
                string strSql = "";

                //根据是否是初始化操作进行程序分支
                if (pblnIni)
                {
                    //==============设置表格的格式==========
                    mDbgridOpt.strDateTimeFormat = this.DateFormatString;
                    mDbgridOpt.blnIntDataTypeFormat = this.Spacious;
                    mDbgridOpt.intCountDigit = this.QuantityPoint;
                    mDbgridOpt.intPriceDigit = this.PricePoint;
                    mDbgridOpt.intTotalDigit = this.AmountPoint;

                    //设置DateTimePicker tsDbgridOpt  过渡
                    mDbgridOpt.GridDateTimePicker = this.dteGridDateTime;

                    //按列排序功能的启用
                    mDbgridOpt.ColumnsSort = true;
                    //==============设置SQL语句语句================
                    //生成查询SQL语句和获取查找出来的表格列数
                    strErr = this.ScreenCombinSQL("A02001010", ref strSql, "", "", this.DateFormatString);
                    if (strErr != "0") return strErr;
                    //保存表格的SQL语句和表名
                    dgbData.Tag = strSql;
                }
                // The filter is added as text, for example Tag plus " where 1<>1 " on load, so
                // every filter must start with its own WHERE keyword.
                strSql = dgbData.Tag + pstrWhere + strDateTimeFormat;
                //打开数据表
                mdtblGrid = new DataTable();
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGrid, ref strErr);
                if (strErr != "0") return strErr;

                //设置表格的数据源和导航条状态
                mDbgridOpt.SetDataGridViewDataSource(ref strErr, ref this.dgbData, mdtblGrid, "A02001010", pblnIni);

                if (strErr != "0")
                {
                    return strErr;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }
        private void frmSPlanA_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only add, change and browse states ask before closing; in any other state the form
            // closes without a prompt.
            if (this.ToolState == clsToolOpt.tsToolButEnum.tsToolAdd ||
                   this.ToolState == clsToolOpt.tsToolButEnum.tsToolChange ||
                   this.ToolState == clsToolOpt.tsToolButEnum.tsToolBrow)
            {

                //询问用户是否继续退出否则进行其它操作
                DialogResult dlgResult = clsPublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!",
                     System.Windows.Forms.MessageBoxButtons.YesNo,
                     System.Windows.Forms.MessageBoxIcon.Asterisk,
                     System.Windows.Forms.MessageBoxDefaultButton.Button2);
                // The No button is the default, so pressing Enter keeps the form open; Yes
                // disposes the form and lets the close proceed.
                if (dlgResult == DialogResult.Yes)
                {
                    e.Cancel = false;
                    this.Dispose();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items without a Tag, such as the blank E buttons, are not dispatched, but the button
            // states are still refreshed.
            if (e.ClickedItem.Tag != null)
            {
                this.tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
            this.SetButEnable();
        }

        private void frmSPlanA_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before its controls and FormKey can map
            // shortcuts to the toolbar.
            this.FormKey(e, this.tlsTs);
            this.SetButEnable();
        }

        private void SetButEnable()
        {
            try
            {
                // StateShow rethrows its errors; this wrapper shows them in a message box so an
                // event handler does not throw.
                this.StateShow();
            }
            catch (Exception Err)
            {
                clsPublicFun.MessageBoxShow(Err.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 功能：使窗体控件大小改变的时候表格与窗体同步变大或变小 
        /// </summary>
        private void SetLabelTitleLeft()
        {
            try
            {
                // Centres the title: with a form width of 1144 and a label width of 58, Left
                // becomes (1144-58)/2 = 543.
                this.lblTitle.Left = (this.Size.Width - lblTitle.Size.Width) / 2;
                // Centres the state caption and value as a pair: (1144-80-40)/2 = 512, so the
                // value label starts at 512+80+1 = 593.
                this.lblState.Left = (this.Size.Width - lblState.Size.Width - lblStateValue.Size.Width) / 2;
                this.lblStateValue.Left = lblState.Left + lblState.Width + 1;
                this.dgbData.Left = 1;
                this.dgbData.Width = this.Size.Width - 10;
                // The grid starts one pixel below the separator line: with the line at 300 and 2
                // high, Top is 303.
                this.dgbData.Top = this.lblLine.Top + this.lblLine.Size.Height + 1;
                // Height subtracts the line bottom and the title picture's top: with 300, 2 and
                // 37, the grid gets the form height minus 337.
                this.dgbData.Height = this.Size.Height - (this.lblLine.Top + this.lblLine.Height + this.picTitle.Top - 2);
                this.lblLine.Left = 0;
                this.lblLine.Width = this.dgbData.Width + 10;
            }
            catch
            {
            }
        }
        private void frmSPlanA_Resize(object sender, EventArgs e)
        {
            this.SetLabelTitleLeft();
        }

        private void frmSPlanA_Activated(object sender, EventArgs e)
        {
            this.SetLabelTitleLeft();
        }

        private void frmSPlanA_Shown(object sender, EventArgs e)
        {
            // GoList 0 triggers the browse button with the empty default filter; GoList 1 first
            // takes the filter passed in through listWhere.
            if (base.GoList == 0)
            {
                //触发显示空
                this.tlsTsItemClicked(this.tlsTs, "d");
            }
            else
            {
                if (base.GoList == 1)
                {
                    //查询后
                    this.Where = this.listWhere;
                    this.tlsTsItemClicked(this.tlsTs, "d");
                }
            }
            // Runs for every GoList value, so the buttons match the status even when no browse was
            // triggered.
            this.StateShow();
        }
        //*****状态显示
        private void StateShow()
        {
            try
            {//初始
                // Index 0 with text enables void and approve; index 0 with empty text, or any
                // other index including -1, disables both.
                if (this.cbotsellplan_state.SelectedIndex == 0)
                {
                    if (this.cbotsellplan_state.Text.Trim().Length > 0)
                    {
                        this.tlsTsInvalid.Enabled = true;
                        this.tlsTsApproval.Enabled = true;
                    }
                    else
                    {
                        this.tlsTsInvalid.Enabled = false;
                        this.tlsTsApproval.Enabled = false;
                    }
                }
                else
                {
                    this.tlsTsInvalid.Enabled = false;
                    this.tlsTsApproval.Enabled = false;

                }
                //审批
                if (this.cbotsellplan_state.SelectedIndex == 1)
                {
                    if (this.cbotsellplan_state.Text.Trim().Length > 0)
                    {
                        this.tlsTsUnApproval.Enabled = true;
                    }
                    else
                    {
                        this.tlsTsUnApproval.Enabled = false;
                    }
                }
                else
                {
                    this.tlsTsUnApproval.Enabled = false;

                }
            }
            catch (Exception)
            {
                // Rethrown so SetButEnable can report it.
                throw;
            }
        }


        private void stxtsellplan_employe_DropDownReted(object sender)
        {
            try
            {
                // Copies the picked employee's department name and number from the row at
                // CurrentRowIndex; any error, such as a missing column, is ignored and the
                // department stays as it was.
                int intRow = this.stxtsellplan_employe.CurrentRowIndex;
                this.stxtsellplan_depart.Text = this.stxtsellplan_employe.DtblData.Rows[intRow]["employe_dept"].ToString();
                this.stxtsellplan_depart.Value = this.stxtsellplan_employe.DtblData.Rows[intRow]["employe_deptNo"].ToString();
            }
            catch
            {
            }
        }

        private void txttsellplan_text_Click(object sender, EventArgs e)
        {
            string strErr = "0";
            try
            {
                // The editor dialog gets the current text and the form icon; the text is copied
                // back only when ExitSavebln is set.
                tsEditFormUI.frmEditForm fedt = new tsEditFormUI.frmEditForm();
                fedt.Icon = this.Icon;
                fedt.EditText = this.txttsellplan_text.Text;
                fedt.ShowDialog();
                if (fedt.ExitSavebln)
                {
                    this.txttsellplan_text.Text = fedt.EditText;
                }
                // Disposed right away because ShowDialog does not dispose a modal form on close.
                fedt.Dispose();

            }
            catch (Exception Err)
            {
                // Exceptions are caught here and kept in strErr; no message box is shown.
                strErr = Err.Message;
            }

        }
        #region  审核业务
        /// <summary>
        /// 功能:转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="pstrValue">字符串值</param>
        /// <returns>可放入SQL单引号中的字符串</returns>
        private static string SqlValue(string pstrValue)
        {
            // Doubles every single quote so the value fits inside SQL quotes, for example A'B
            // becomes A''B; null gives an empty string.
            return pstrValue == null ? "" : pstrValue.Replace("'", "''");
        }

        /// <summary>        
        /// 功能:判断单号是否被未作废的销售订单引用
        /// </summary>
        /// <param name="strNo">单号</param>
        /// <param name="blSell">true 被引用</param>
        /// <param name="strSellNo">引用的销售订单号</param>
        /// <returns>> 出错返回非“0”字符串</returns>
        private string GetblSell(string strNo, ref bool blSell, ref string strSellNo)
        {
            // blSell ends true with the number of the first sales order in any state other than 3;
            // it is false when no detail rows match or all matching orders are in state 3.
            string strErr = "0";
            try
            {
                DataTable dtblsel = new DataTable();
                strErr = Getdsellorder(strNo, ref dtblsel);
                if (strErr != "0") return strErr;
                int intr = 0;
                intr = dtblsel.Rows.Count;

                if (intr >= 1)
                {
                    // Example: detail rows pointing to orders in states 3 and 1 give false after
                    // the first row, then true with the second order's number, and the loop stops.
                    for (int r = 0; r < intr; r++)
                    {
                        string strIdno = dtblsel.Rows[r]["idno"].ToString().Trim();
                        DataTable dtblt = new DataTable();
                        strErr = Gettsellorder(strIdno, ref dtblt);
                        if (strErr != "0") return strErr;

                        int intst = 0;
                        // Only the first header row is read; an empty state stays 0, which counts
                        // as a referencing order.
                        string strst = dtblt.Rows[0]["tsellorder_state"].ToString().Trim();
                        if (strst.Length > 0)
                        {
                            intst = Convert.ToInt32(strst);
                        }
                        if (intst != 3)
                        {
                            blSell = true;
                            strSellNo = dtblt.Rows[0]["tsellorder_no"].ToString().Trim();
                            break;
                        }
                        else
                        {
                            blSell = false;
                        }
                    }
                }
                else
                {
                    blSell = false;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }

        /// <summary>
        /// Same check as GetblSell, but for purchase orders whose detail quote number equals the
        /// plan number.
        /// </summary>
        private string GetblPurch(string strNo, ref bool blPurch, ref string strPurchNo)
        {
            string strErr = "0";
            try
            {
                DataTable dtblpur = new DataTable();
                strErr = Getdpurchorder(strNo, ref dtblpur);
                if (strErr != "0") return strErr;
                int intr = 0;
                intr = dtblpur.Rows.Count;

                if (intr >= 1)
                {
                    for (int r = 0; r < intr; r++)
                    {
                        string strIdno = dtblpur.Rows[r]["idno"].ToString().Trim();
                        DataTable dtblt = new DataTable();
                        strErr = Gettpurchorder(strIdno, ref dtblt);
                        if (strErr != "0") return strErr;

                        int intst = 0;
                        // The same empty-state rule applies: a blank state is taken as 0 and the
                        // order counts as referencing.
                        string strst = dtblt.Rows[0]["tpurchorder_state"].ToString().Trim();
                        if (strst.Length > 0)
                        {
                            intst = Convert.ToInt32(strst);
                        }
                        if (intst != 3)
                        {
                            blPurch = true;
                            strPurchNo = dtblt.Rows[0]["tpurchorder_no"].ToString().Trim();
                            break;
                        }
                        else
                        {
                            blPurch = false;
                        }
                    }
                }
                else
                {
                    blPurch = false;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }
        }


        private string Getdsellorder(string strNo, ref DataTable mdtblGriddsellorder)
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                //设置sql语句
                string strsql = "";
                // Sales order detail rows point to the plan through dsellorder_number.
                strsql = "select idno from dsellorder where dsellorder_number='" + SqlValue(strNo) + "'";
                //打开数据表
                clsOperationalData.OpenSqlTable(strsql, ref mdtblGriddsellorder, ref strErr, this.CmdData);
                if (strErr != "0") return strErr;

                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }

        }

        private string Getdpurchorder(string strNo, ref DataTable mdtblGriddpurchorder)
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                //设置sql语句
                string strsql = "";
                // Purchase order detail rows point to the plan through dpurchorder_quoteno.
                strsql = "select idno from dpurchorder where dpurchorder_quoteno='" + SqlValue(strNo) + "'";
                //打开数据表
                clsOperationalData.OpenSqlTable(strsql, ref mdtblGriddpurchorder, ref strErr, this.CmdData);
                if (strErr != "0") return strErr;

                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }

        }


        private string Gettsellorder(string stridno, ref DataTable mdtblGridtsellorder)
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                //设置sql语句
                string strsql = "";
                // Fetches the order number and state of one sales order header by its id.
                strsql = "select tsellorder_no,tsellorder_state from tsellorder where tsellorder_idno='" + SqlValue(stridno) + "'";
                //打开数据表
                clsOperationalData.OpenSqlTable(strsql, ref mdtblGridtsellorder, ref strErr, this.CmdData);
                if (strErr != "0") return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }

        }


        private string Gettpurchorder(string stridno, ref DataTable mdtblGridtpurchorder)
        {
            //出错返回的信息字符串
            string strErr = "0";
            try
            {
                //设置sql语句
                string strsql = "";
                // Fetches the order number and state of one purchase order header by its id.
                strsql = "select tpurchorder_no,tpurchorder_state from tpurchorder where tpurchorder_idno='" + SqlValue(stridno) + "'";
                //打开数据表
                clsOperationalData.OpenSqlTable(strsql, ref mdtblGridtpurchorder, ref strErr, this.CmdData);
                if (strErr != "0") return strErr;
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }

        }


        #endregion
        /// <summary>
        /// 功能:判断此计划单有没有被销售和采购订单引用(反审核判断)
        /// </summary>
        /// <param name="strErr">出错或被引用时返回非“0”字符串</param>
        /// <returns>> 出错或被引用时返回非“0”字符串</returns>
        public string GetOK(ref string strErr)
        {
            // Runs the sales check and then the purchase check, and shows one message naming the
            // first referencing order of each kind found.
            try
            {//被引用
                string strNo = this.txttsellplan_no.Text.Trim();
                // Starting at true does not decide the result, because GetblSell sets the flag on
                // every successful path.
                bool blsell = true;
                string strselno = "";
                strErr = GetblSell(strNo, ref blsell, ref strselno);
                if (strErr != "0") return strErr;

                bool blpurch = true;
                string strpurno = "";
                strErr = GetblPurch(strNo, ref blpurch, ref strpurno);
                if (strErr != "0") return strErr;

                // When both kinds of order refer to the plan, both are named in one message before
                // "1" is returned.
                if (blsell && blpurch)
                {
                    clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据被销售订单 " + strselno + " 引用!先将该销售订单作废后,才能反审核" + "\n" + "此笔数据被采购订单 " + strpurno + " 引用!先将该采购订单作废后,才能反审核", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    strErr = "1";
                    return strErr;
                }

                if (blsell)
                {
                    clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据被销售订单 " + strselno + " 引用!先将该销售订单作废后,才能反审核", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    strErr = "1";
                    return strErr;
                }

                if (blpurch)
                {
                    clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据被采购订单 " + strpurno + " 引用!先将该采购订单作废后,才能反审核", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    strErr = "1";
                    return strErr;
                }
                return strErr;
            }

            catch (Exception Err)
            {
                return Err.Message;
            }

        }

        /// <summary>
        /// 功能:判断此计划单有没有被销售和采购订单引用(反审核判断)方法二
        /// </summary>
        /// <param name="strErr">出错或被引用时返回非“0”字符串</param>
        /// <returns>> 出错或被引用时返回非“0”字符串</returns>
        public string GetOK2(ref string strErr)
        {
            try
            {//被引用
                // Does the same check as GetOK in one query: each referencing order yields one row
                // holding its full message text, built inside SQL.
                string strNo = SqlValue(this.txttsellplan_no.Text.Trim());
                string strtsellorder = "select '此笔数据被销售订单 '+tsellorder_no+' 引用!先将该销售订单作废后,才能反审核' as msg " 
                      + " from tsellorder where tsellorder_idno in (select idno from dsellorder where dsellorder_number='" + strNo + "') and tsellorder_state<>3";
                string strtpurchorder = "select '此笔数据被采购订单 '+tpurchorder_no+' 引用!先将该采购订单作废后,才能反审核' as msg "
                    + " from tpurchorder where tpurchorder_idno in (select idno from dpurchorder where dpurchorder_quoteno='" + strNo + "') and tpurchorder_state<>3";
                // UNION ALL joins the two result sets, so every referencing sales and purchase
                // order gives its own line.
                string strsql = strtsellorder + " union all " + strtpurchorder;
                DataTable dtblmsg = new DataTable();
                clsOperationalData.OpenSqlTable(strsql, ref dtblmsg, ref strErr, this.CmdData);
                if (strErr != "0") return strErr;
                int intr = 0;
                intr = dtblmsg.Rows.Count;
                if (intr > 0)
                {
                    string strmsg = "";
                    // Example: two sales orders and one purchase order give three rows, each added
                    // on a new line under one "反审核失败!" heading.
                    for (int r = 0; r < intr; r++)
                    {
                        strmsg = strmsg + "\n" + dtblmsg.Rows[r]["msg"].ToString().Trim();
                    }

                    clsPublicFun.MessageBoxShow("反审核失败!" + strmsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // "1" marks a refusal rather than a query error, and is also written to strErr
                    // by reference for UnApprovalClicking.
                    strErr = "1";
                    return strErr;
                }
                return strErr;
            }
            catch (Exception Err)
            {
                return Err.Message;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, then lets the base release the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; add, change, delete, print, save, confirm, cancel and clear are
        /// hidden, so the visible actions are browse, void, approve, unapprove, close and record
        /// navigation, and most header inputs start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSPlanA));
            this.tlsTs = new ToolStrip();
            this.tlsTsAdd = new ToolStripButton();
            this.tlsTsChanged = new ToolStripButton();
            this.tlsTsDelete = new ToolStripButton();
            this.tlsTsBrow = new ToolStripButton();
            this.tlsPrint = new ToolStripButton();
            this.tlsTsSp1 = new ToolStripSeparator();
            this.tlsTsSave = new ToolStripButton();
            this.tlsTsOk = new ToolStripButton();
            this.tlsTsCancel = new ToolStripButton();
            this.tlsTsSp2 = new ToolStripSeparator();
            this.tlsTsInvalid = new ToolStripButton();
            this.tlsTsApproval = new ToolStripButton();
            this.tlsTsSp4 = new ToolStripSeparator();
            this.tlsTsClear = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tlsTsClose = new ToolStripButton();
            this.tlsTsE1 = new ToolStripButton();
            this.tlsTsE2 = new ToolStripButton();
            this.tlsTsE3 = new ToolStripButton();
            this.tlsTsE4 = new ToolStripButton();
            this.tlsTsE5 = new ToolStripButton();
            this.tlsTsE6 = new ToolStripButton();
            this.tlsTsE7 = new ToolStripButton();
            this.tlsTsSp3 = new ToolStripSeparator();
            this.tlsTsFirst = new ToolStripButton();
            this.tlsTsProve = new ToolStripButton();
            this.tlsTsNext = new ToolStripButton();
            this.tlsTsLast = new ToolStripButton();
            this.picTitle = new PictureBox();
            this.lblTitle = new Label();
            this.lblState = new Label();
            this.lblStateValue = new Label();
            this.dgbData = new DataGridView();
            this.lblLine = new Label();
            this.lbltsellplan_employe = new Label();
            this.txttsellplan_no = new TextBox();
            this.lbltsellplan_no = new Label();
            this.dtetsellplan_date = new DateTimePicker();
            this.lbltsellplan_date = new Label();
            this.lbltsellplan_type = new Label();
            this.lbltsellplan_time = new Label();
            this.dtetsellplan_lastdte = new DateTimePicker();
            this.cbotsellplan_year = new clsMultiColumnComboBoxEx();
            this.lbltsellplan_lastdte = new Label();
            this.txttsellplan_text = new TextBox();
            this.lbltsellplan_state = new Label();
            this.dtetsellplan_time = new DateTimePicker();
            this.cbotsellplan_state = new clsMultiColumnComboBoxEx();
            this.stxtsellplan_approve = new clsSelectText();
            this.lbltsellplan_year = new Label();
            this.stxtsellplan_employe = new clsSelectText();
            this.lbltsellplan_actuator = new Label();
            this.stxtsellplan_depart = new clsSelectText();
            this.stxtsellplan_actuator = new clsSelectText();
            this.cbotsellplan_region = new clsMultiColumnComboBoxEx();
            this.lbltsellplan_summary = new Label();
            this.cbotsellplan_type = new clsMultiColumnComboBoxEx();
            this.stxtsellplan_summary = new clsSelectText();
            this.lbltsellplan_made = new Label();
            this.lbltsellplan_region = new Label();
            this.lbltsellplan_branch = new Label();
            this.lbltsellplan_text = new Label();
            this.stxtsellplan_made = new clsSelectText();
            this.lbltsellplan_approve = new Label();
            this.stxtsellplan_branch = new clsSelectText();
            this.lbltsellplan_depart = new Label();
            this.lbltsellplan_idno = new Label();
            this.txttsellplan_idno = new TextBox();
            this.tlsTsUnApproval = new ToolStripButton();
            this.tlsTs.SuspendLayout();
            ((ISupportInitialize)(this.picTitle)).BeginInit();
            ((ISupportInitialize)(this.dgbData)).BeginInit();
            this.SuspendLayout();
            // 
            // dteGridDateTime
            // 
            this.dteGridDateTime.Size = new System.Drawing.Size(0, 23);
            // 
            // tlsTs
            // 
            this.tlsTs.Font = new Font("宋体", 10F);
            this.tlsTs.Items.AddRange(new ToolStripItem[] {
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
            this.tlsTsUnApproval,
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
            this.tlsTs.Size = new System.Drawing.Size(1144, 37);
            this.tlsTs.TabIndex = 26;
            this.tlsTs.TabStop = true;
            this.tlsTs.Text = "toolStrip1";
            this.tlsTs.ItemClicked += new ToolStripItemClickedEventHandler(this.tlsTs_ItemClicked);
            // 
            // tlsTsAdd
            // 
            this.tlsTsAdd.Font = new Font("宋体", 10F);
            this.tlsTsAdd.Image = ((Image)(resources.GetObject("tlsTsAdd.Image")));
            this.tlsTsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsAdd.Name = "tlsTsAdd";
            this.tlsTsAdd.Size = new System.Drawing.Size(39, 34);
            this.tlsTsAdd.Tag = "a";
            this.tlsTsAdd.Text = "新增";
            this.tlsTsAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsAdd.ToolTipText = "新增--[F2]";
            this.tlsTsAdd.Visible = false;
            // 
            // tlsTsChanged
            // 
            this.tlsTsChanged.Font = new Font("宋体", 10F);
            this.tlsTsChanged.Image = ((Image)(resources.GetObject("tlsTsChanged.Image")));
            this.tlsTsChanged.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsChanged.Name = "tlsTsChanged";
            this.tlsTsChanged.Size = new System.Drawing.Size(39, 34);
            this.tlsTsChanged.Tag = "b";
            this.tlsTsChanged.Text = "修改";
            this.tlsTsChanged.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsChanged.ToolTipText = "修改--[F3]";
            this.tlsTsChanged.Visible = false;
            // 
            // tlsTsDelete
            // 
            this.tlsTsDelete.Font = new Font("宋体", 10F);
            this.tlsTsDelete.Image = ((Image)(resources.GetObject("tlsTsDelete.Image")));
            this.tlsTsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsDelete.Name = "tlsTsDelete";
            this.tlsTsDelete.Size = new System.Drawing.Size(39, 34);
            this.tlsTsDelete.Tag = "c";
            this.tlsTsDelete.Text = "删除";
            this.tlsTsDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsDelete.ToolTipText = "删除--[F4]";
            this.tlsTsDelete.Visible = false;
            // 
            // tlsTsBrow
            // 
            this.tlsTsBrow.Font = new Font("宋体", 10F);
            this.tlsTsBrow.Image = ((Image)(resources.GetObject("tlsTsBrow.Image")));
            this.tlsTsBrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsBrow.Name = "tlsTsBrow";
            this.tlsTsBrow.Size = new System.Drawing.Size(39, 34);
            this.tlsTsBrow.Tag = "d";
            this.tlsTsBrow.Text = "浏览";
            this.tlsTsBrow.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsBrow.ToolTipText = "浏览--[F5]";
            // 
            // tlsPrint
            // 
            this.tlsPrint.Font = new Font("宋体", 10F);
            this.tlsPrint.Image = ((Image)(resources.GetObject("tlsPrint.Image")));
            this.tlsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsPrint.Name = "tlsPrint";
            this.tlsPrint.Size = new System.Drawing.Size(39, 34);
            this.tlsPrint.Tag = "e";
            this.tlsPrint.Text = "打印";
            this.tlsPrint.TextImageRelation = TextImageRelation.ImageAboveText;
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
            this.tlsTsSave.Font = new Font("宋体", 10F);
            this.tlsTsSave.Image = ((Image)(resources.GetObject("tlsTsSave.Image")));
            this.tlsTsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsSave.Name = "tlsTsSave";
            this.tlsTsSave.Size = new System.Drawing.Size(39, 34);
            this.tlsTsSave.Tag = "f";
            this.tlsTsSave.Text = "保存";
            this.tlsTsSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsSave.ToolTipText = "保存--[F9]";
            this.tlsTsSave.Visible = false;
            // 
            // tlsTsOk
            // 
            this.tlsTsOk.Font = new Font("宋体", 10F);
            this.tlsTsOk.Image = ((Image)(resources.GetObject("tlsTsOk.Image")));
            this.tlsTsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsOk.Name = "tlsTsOk";
            this.tlsTsOk.Size = new System.Drawing.Size(39, 34);
            this.tlsTsOk.Tag = "g";
            this.tlsTsOk.Text = "确定";
            this.tlsTsOk.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsOk.ToolTipText = "确定--[F9]";
            this.tlsTsOk.Visible = false;
            // 
            // tlsTsCancel
            // 
            this.tlsTsCancel.Font = new Font("宋体", 10F);
            this.tlsTsCancel.Image = ((Image)(resources.GetObject("tlsTsCancel.Image")));
            this.tlsTsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsCancel.Name = "tlsTsCancel";
            this.tlsTsCancel.Size = new System.Drawing.Size(39, 34);
            this.tlsTsCancel.Tag = "h";
            this.tlsTsCancel.Text = "放弃";
            this.tlsTsCancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsCancel.ToolTipText = "放弃--[Esc]";
            this.tlsTsCancel.Visible = false;
            // 
            // tlsTsSp2
            // 
            this.tlsTsSp2.Name = "tlsTsSp2";
            this.tlsTsSp2.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsInvalid
            // 
            this.tlsTsInvalid.Image = ((Image)(resources.GetObject("tlsTsInvalid.Image")));
            this.tlsTsInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsInvalid.Name = "tlsTsInvalid";
            this.tlsTsInvalid.Size = new System.Drawing.Size(39, 34);
            this.tlsTsInvalid.Tag = "n";
            this.tlsTsInvalid.Text = "作废";
            this.tlsTsInvalid.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsInvalid.ToolTipText = "作废--[F8]";
            // 
            // tlsTsApproval
            // 
            this.tlsTsApproval.Image = ((Image)(resources.GetObject("tlsTsApproval.Image")));
            this.tlsTsApproval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsApproval.Name = "tlsTsApproval";
            this.tlsTsApproval.Size = new System.Drawing.Size(39, 34);
            this.tlsTsApproval.Tag = "o";
            this.tlsTsApproval.Text = "审核";
            this.tlsTsApproval.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsApproval.ToolTipText = "审批--[F9]";
            // 
            // tlsTsSp4
            // 
            this.tlsTsSp4.Name = "tlsTsSp4";
            this.tlsTsSp4.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClear
            // 
            this.tlsTsClear.Enabled = false;
            this.tlsTsClear.Image = ((Image)(resources.GetObject("tlsTsClear.Image")));
            this.tlsTsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClear.Name = "tlsTsClear";
            this.tlsTsClear.Size = new System.Drawing.Size(81, 34);
            this.tlsTsClear.Tag = "p";
            this.tlsTsClear.Text = "还原默认值";
            this.tlsTsClear.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsClear.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            this.toolStripSeparator1.Visible = false;
            // 
            // tlsTsClose
            // 
            this.tlsTsClose.Font = new Font("宋体", 10F);
            this.tlsTsClose.Image = ((Image)(resources.GetObject("tlsTsClose.Image")));
            this.tlsTsClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClose.Name = "tlsTsClose";
            this.tlsTsClose.Size = new System.Drawing.Size(39, 34);
            this.tlsTsClose.Tag = "i";
            this.tlsTsClose.Text = "离开";
            this.tlsTsClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsClose.ToolTipText = "离开--[Esc]";
            // 
            // tlsTsE1
            // 
            this.tlsTsE1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE1.Enabled = false;
            this.tlsTsE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE1.Name = "tlsTsE1";
            this.tlsTsE1.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE2
            // 
            this.tlsTsE2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE2.Enabled = false;
            this.tlsTsE2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE2.Name = "tlsTsE2";
            this.tlsTsE2.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE2.Visible = false;
            // 
            // tlsTsE3
            // 
            this.tlsTsE3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE3.Enabled = false;
            this.tlsTsE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE3.Name = "tlsTsE3";
            this.tlsTsE3.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE4
            // 
            this.tlsTsE4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE4.Enabled = false;
            this.tlsTsE4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE4.Name = "tlsTsE4";
            this.tlsTsE4.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE5
            // 
            this.tlsTsE5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE5.Enabled = false;
            this.tlsTsE5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE5.Name = "tlsTsE5";
            this.tlsTsE5.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE6
            // 
            this.tlsTsE6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE6.Enabled = false;
            this.tlsTsE6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE6.Name = "tlsTsE6";
            this.tlsTsE6.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsE7
            // 
            this.tlsTsE7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE7.Enabled = false;
            this.tlsTsE7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE7.Name = "tlsTsE7";
            this.tlsTsE7.Size = new System.Drawing.Size(23, 34);
            // 
            // tlsTsSp3
            // 
            this.tlsTsSp3.Name = "tlsTsSp3";
            this.tlsTsSp3.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsFirst
            // 
            this.tlsTsFirst.Font = new Font("宋体", 10F);
            this.tlsTsFirst.Image = ((Image)(resources.GetObject("tlsTsFirst.Image")));
            this.tlsTsFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsFirst.Name = "tlsTsFirst";
            this.tlsTsFirst.Size = new System.Drawing.Size(39, 34);
            this.tlsTsFirst.Tag = "j";
            this.tlsTsFirst.Text = "首笔";
            this.tlsTsFirst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsFirst.ToolTipText = "首笔--[Alt+Left]";
            // 
            // tlsTsProve
            // 
            this.tlsTsProve.Font = new Font("宋体", 10F);
            this.tlsTsProve.Image = ((Image)(resources.GetObject("tlsTsProve.Image")));
            this.tlsTsProve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsProve.Name = "tlsTsProve";
            this.tlsTsProve.Size = new System.Drawing.Size(39, 34);
            this.tlsTsProve.Tag = "k";
            this.tlsTsProve.Text = "上笔";
            this.tlsTsProve.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsProve.ToolTipText = "上笔--[Alt+Up]";
            // 
            // tlsTsNext
            // 
            this.tlsTsNext.Font = new Font("宋体", 10F);
            this.tlsTsNext.Image = ((Image)(resources.GetObject("tlsTsNext.Image")));
            this.tlsTsNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsNext.Name = "tlsTsNext";
            this.tlsTsNext.Size = new System.Drawing.Size(39, 34);
            this.tlsTsNext.Tag = "l";
            this.tlsTsNext.Text = "下笔";
            this.tlsTsNext.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsNext.ToolTipText = "下笔--[Alt+Down]";
            // 
            // tlsTsLast
            // 
            this.tlsTsLast.Font = new Font("宋体", 10F);
            this.tlsTsLast.Image = ((Image)(resources.GetObject("tlsTsLast.Image")));
            this.tlsTsLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsLast.Name = "tlsTsLast";
            this.tlsTsLast.Size = new System.Drawing.Size(39, 34);
            this.tlsTsLast.Tag = "m";
            this.tlsTsLast.Text = "尾笔";
            this.tlsTsLast.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsLast.ToolTipText = "尾笔--[Alt+Right]";
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.SystemColors.Window;
            this.picTitle.Dock = DockStyle.Top;
            this.picTitle.Location = new System.Drawing.Point(0, 37);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(1144, 78);
            this.picTitle.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picTitle.TabIndex = 91;
            this.picTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.SystemColors.Window;
            this.lblTitle.FlatStyle = FlatStyle.Flat;
            this.lblTitle.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(321, 56);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(58, 24);
            this.lblTitle.TabIndex = 92;
            this.lblTitle.Text = "标题";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.SystemColors.Window;
            this.lblState.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblState.Location = new System.Drawing.Point(269, 80);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(80, 16);
            this.lblState.TabIndex = 93;
            this.lblState.Text = "表单状态:";
            // 
            // lblStateValue
            // 
            this.lblStateValue.AutoSize = true;
            this.lblStateValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblStateValue.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblStateValue.ForeColor = System.Drawing.Color.Tomato;
            this.lblStateValue.Location = new System.Drawing.Point(350, 80);
            this.lblStateValue.Name = "lblStateValue";
            this.lblStateValue.Size = new System.Drawing.Size(40, 16);
            this.lblStateValue.TabIndex = 94;
            this.lblStateValue.Text = "初始";
            // 
            // dgbData
            // 
            this.dgbData.BorderStyle = BorderStyle.Fixed3D;
            this.dgbData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgbData.Location = new System.Drawing.Point(1, 305);
            this.dgbData.Name = "dgbData";
            this.dgbData.RowTemplate.Height = 23;
            this.dgbData.Size = new System.Drawing.Size(1143, 351);
            this.dgbData.TabIndex = 96;
            // 
            // lblLine
            // 
            this.lblLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblLine.Location = new System.Drawing.Point(0, 300);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(928, 2);
            this.lblLine.TabIndex = 369;
            // 
            // lbltsellplan_employe
            // 
            this.lbltsellplan_employe.AutoSize = true;
            this.lbltsellplan_employe.Location = new System.Drawing.Point(12, 217);
            this.lbltsellplan_employe.Name = "lbltsellplan_employe";
            this.lbltsellplan_employe.Size = new System.Drawing.Size(49, 14);
            this.lbltsellplan_employe.TabIndex = 480;
            this.lbltsellplan_employe.Text = "业务员";
            // 
            // txttsellplan_no
            // 
            this.txttsellplan_no.CausesValidation = false;
            this.txttsellplan_no.Location = new System.Drawing.Point(81, 124);
            this.txttsellplan_no.Name = "txttsellplan_no";
            this.txttsellplan_no.Size = new System.Drawing.Size(208, 23);
            this.txttsellplan_no.TabIndex = 457;
            // 
            // lbltsellplan_no
            // 
            this.lbltsellplan_no.AutoSize = true;
            this.lbltsellplan_no.Location = new System.Drawing.Point(12, 130);
            this.lbltsellplan_no.Name = "lbltsellplan_no";
            this.lbltsellplan_no.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_no.TabIndex = 458;
            this.lbltsellplan_no.Text = "单号";
            // 
            // dtetsellplan_date
            // 
            this.dtetsellplan_date.Location = new System.Drawing.Point(81, 155);
            this.dtetsellplan_date.Name = "dtetsellplan_date";
            this.dtetsellplan_date.Size = new System.Drawing.Size(208, 23);
            this.dtetsellplan_date.TabIndex = 459;
            // 
            // lbltsellplan_date
            // 
            this.lbltsellplan_date.AutoSize = true;
            this.lbltsellplan_date.Location = new System.Drawing.Point(12, 160);
            this.lbltsellplan_date.Name = "lbltsellplan_date";
            this.lbltsellplan_date.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_date.TabIndex = 460;
            this.lbltsellplan_date.Text = "日期";
            // 
            // lbltsellplan_type
            // 
            this.lbltsellplan_type.AutoSize = true;
            this.lbltsellplan_type.Location = new System.Drawing.Point(12, 187);
            this.lbltsellplan_type.Name = "lbltsellplan_type";
            this.lbltsellplan_type.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_type.TabIndex = 461;
            this.lbltsellplan_type.Text = "计划类型";
            // 
            // lbltsellplan_time
            // 
            this.lbltsellplan_time.AutoSize = true;
            this.lbltsellplan_time.BackColor = System.Drawing.Color.Transparent;
            this.lbltsellplan_time.Location = new System.Drawing.Point(618, 278);
            this.lbltsellplan_time.Name = "lbltsellplan_time";
            this.lbltsellplan_time.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_time.TabIndex = 462;
            this.lbltsellplan_time.Text = "审核时间";
            // 
            // dtetsellplan_lastdte
            // 
            this.dtetsellplan_lastdte.Enabled = false;
            this.dtetsellplan_lastdte.Location = new System.Drawing.Point(715, 155);
            this.dtetsellplan_lastdte.Name = "dtetsellplan_lastdte";
            this.dtetsellplan_lastdte.Size = new System.Drawing.Size(180, 23);
            this.dtetsellplan_lastdte.TabIndex = 463;
            // 
            // cbotsellplan_year
            // 
            this.cbotsellplan_year.ComboBoxHeight = 17;
            this.cbotsellplan_year.DropDownHeight = 138;
            this.cbotsellplan_year.DropDownWidth = 121;
            this.cbotsellplan_year.Enabled = false;
            this.cbotsellplan_year.FormattingEnabled = true;
            this.cbotsellplan_year.ItemDropDownHeight = 17;
            this.cbotsellplan_year.Location = new System.Drawing.Point(381, 184);
            this.cbotsellplan_year.Name = "cbotsellplan_year";
            this.cbotsellplan_year.Size = new System.Drawing.Size(208, 23);
            this.cbotsellplan_year.TabIndex = 488;
            // 
            // lbltsellplan_lastdte
            // 
            this.lbltsellplan_lastdte.AutoSize = true;
            this.lbltsellplan_lastdte.Location = new System.Drawing.Point(618, 161);
            this.lbltsellplan_lastdte.Name = "lbltsellplan_lastdte";
            this.lbltsellplan_lastdte.Size = new System.Drawing.Size(91, 14);
            this.lbltsellplan_lastdte.TabIndex = 464;
            this.lbltsellplan_lastdte.Text = "最后修改时间";
            // 
            // txttsellplan_text
            // 
            this.txttsellplan_text.CausesValidation = false;
            this.txttsellplan_text.Location = new System.Drawing.Point(381, 124);
            this.txttsellplan_text.Name = "txttsellplan_text";
            this.txttsellplan_text.Size = new System.Drawing.Size(514, 23);
            this.txttsellplan_text.TabIndex = 487;
            this.txttsellplan_text.Click += new System.EventHandler(this.txttsellplan_text_Click);
            // 
            // lbltsellplan_state
            // 
            this.lbltsellplan_state.AutoSize = true;
            this.lbltsellplan_state.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltsellplan_state.Location = new System.Drawing.Point(312, 160);
            this.lbltsellplan_state.Name = "lbltsellplan_state";
            this.lbltsellplan_state.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_state.TabIndex = 465;
            this.lbltsellplan_state.Text = "状态";
            // 
            // dtetsellplan_time
            // 
            this.dtetsellplan_time.Enabled = false;
            this.dtetsellplan_time.Location = new System.Drawing.Point(687, 273);
            this.dtetsellplan_time.Name = "dtetsellplan_time";
            this.dtetsellplan_time.Size = new System.Drawing.Size(208, 23);
            this.dtetsellplan_time.TabIndex = 486;
            // 
            // cbotsellplan_state
            // 
            this.cbotsellplan_state.ComboBoxHeight = 17;
            this.cbotsellplan_state.DropDownHeight = 138;
            this.cbotsellplan_state.DropDownWidth = 121;
            this.cbotsellplan_state.Enabled = false;
            this.cbotsellplan_state.FormattingEnabled = true;
            this.cbotsellplan_state.ItemDropDownHeight = 17;
            this.cbotsellplan_state.Location = new System.Drawing.Point(381, 154);
            this.cbotsellplan_state.Name = "cbotsellplan_state";
            this.cbotsellplan_state.Size = new System.Drawing.Size(208, 23);
            this.cbotsellplan_state.TabIndex = 466;
            // 
            // stxtsellplan_approve
            // 
            this.stxtsellplan_approve.AmountPoint = 3;
            this.stxtsellplan_approve.CurrentRowIndex = 0;
            this.stxtsellplan_approve.DateFormatString = null;
            this.stxtsellplan_approve.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellplan_approve.DropDownHeight = 1;
            this.stxtsellplan_approve.DropDownWidth = 121;
            this.stxtsellplan_approve.DtblData = null;
            this.stxtsellplan_approve.DtblDataSave = null;
            this.stxtsellplan_approve.FormattingEnabled = true;
            this.stxtsellplan_approve.FrmID = "";
            this.stxtsellplan_approve.IntegralHeight = false;
            this.stxtsellplan_approve.ItemHeight = 17;
            this.stxtsellplan_approve.Location = new System.Drawing.Point(687, 243);
            this.stxtsellplan_approve.Name = "stxtsellplan_approve";
            this.stxtsellplan_approve.Orderby = null;
            this.stxtsellplan_approve.PricePoint = 4;
            this.stxtsellplan_approve.QuantityPoint = 2;
            this.stxtsellplan_approve.SetTitle = null;
            this.stxtsellplan_approve.Size = new System.Drawing.Size(208, 23);
            this.stxtsellplan_approve.Spacious = false;
            this.stxtsellplan_approve.SpMenu_FG = "";
            this.stxtsellplan_approve.TabIndex = 485;
            this.stxtsellplan_approve.UserLogin = null;
            this.stxtsellplan_approve.UserName = null;
            this.stxtsellplan_approve.UserPas = null;
            this.stxtsellplan_approve.Where = null;
            // 
            // lbltsellplan_year
            // 
            this.lbltsellplan_year.AutoSize = true;
            this.lbltsellplan_year.Location = new System.Drawing.Point(310, 187);
            this.lbltsellplan_year.Name = "lbltsellplan_year";
            this.lbltsellplan_year.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_year.TabIndex = 467;
            this.lbltsellplan_year.Text = "计划年度";
            // 
            // stxtsellplan_employe
            // 
            this.stxtsellplan_employe.AmountPoint = 3;
            this.stxtsellplan_employe.CurrentRowIndex = 0;
            this.stxtsellplan_employe.DateFormatString = null;
            this.stxtsellplan_employe.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellplan_employe.DropDownHeight = 1;
            this.stxtsellplan_employe.DropDownWidth = 121;
            this.stxtsellplan_employe.DtblData = null;
            this.stxtsellplan_employe.DtblDataSave = null;
            this.stxtsellplan_employe.Enabled = false;
            this.stxtsellplan_employe.FormattingEnabled = true;
            this.stxtsellplan_employe.FrmID = "";
            this.stxtsellplan_employe.IntegralHeight = false;
            this.stxtsellplan_employe.ItemHeight = 17;
            this.stxtsellplan_employe.Location = new System.Drawing.Point(81, 214);
            this.stxtsellplan_employe.Name = "stxtsellplan_employe";
            this.stxtsellplan_employe.Orderby = null;
            this.stxtsellplan_employe.PricePoint = 4;
            this.stxtsellplan_employe.QuantityPoint = 2;
            this.stxtsellplan_employe.SetTitle = null;
            this.stxtsellplan_employe.Size = new System.Drawing.Size(208, 23);
            this.stxtsellplan_employe.Spacious = false;
            this.stxtsellplan_employe.SpMenu_FG = "";
            this.stxtsellplan_employe.TabIndex = 484;
            this.stxtsellplan_employe.UserLogin = null;
            this.stxtsellplan_employe.UserName = null;
            this.stxtsellplan_employe.UserPas = null;
            this.stxtsellplan_employe.Where = null;
            this.stxtsellplan_employe.DropDownReted += new clsSelectText.DropDownRet(this.stxtsellplan_employe_DropDownReted);
            // 
            // lbltsellplan_actuator
            // 
            this.lbltsellplan_actuator.AutoSize = true;
            this.lbltsellplan_actuator.Location = new System.Drawing.Point(12, 248);
            this.lbltsellplan_actuator.Name = "lbltsellplan_actuator";
            this.lbltsellplan_actuator.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_actuator.TabIndex = 468;
            this.lbltsellplan_actuator.Text = "执行机构";
            // 
            // stxtsellplan_depart
            // 
            this.stxtsellplan_depart.AmountPoint = 3;
            this.stxtsellplan_depart.CurrentRowIndex = 0;
            this.stxtsellplan_depart.DateFormatString = null;
            this.stxtsellplan_depart.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellplan_depart.DropDownHeight = 1;
            this.stxtsellplan_depart.DropDownWidth = 121;
            this.stxtsellplan_depart.DtblData = null;
            this.stxtsellplan_depart.DtblDataSave = null;
            this.stxtsellplan_depart.Enabled = false;
            this.stxtsellplan_depart.FormattingEnabled = true;
            this.stxtsellplan_depart.FrmID = "";
            this.stxtsellplan_depart.IntegralHeight = false;
            this.stxtsellplan_depart.ItemHeight = 17;
            this.stxtsellplan_depart.Location = new System.Drawing.Point(381, 214);
            this.stxtsellplan_depart.Name = "stxtsellplan_depart";
            this.stxtsellplan_depart.Orderby = null;
            this.stxtsellplan_depart.PricePoint = 4;
            this.stxtsellplan_depart.QuantityPoint = 2;
            this.stxtsellplan_depart.SetTitle = null;
            this.stxtsellplan_depart.Size = new System.Drawing.Size(208, 23);
            this.stxtsellplan_depart.Spacious = false;
            this.stxtsellplan_depart.SpMenu_FG = "";
            this.stxtsellplan_depart.TabIndex = 483;
            this.stxtsellplan_depart.UserLogin = null;
            this.stxtsellplan_depart.UserName = null;
            this.stxtsellplan_depart.UserPas = null;
            this.stxtsellplan_depart.Where = null;
            // 
            // stxtsellplan_actuator
            // 
            this.stxtsellplan_actuator.AmountPoint = 3;
            this.stxtsellplan_actuator.CurrentRowIndex = 0;
            this.stxtsellplan_actuator.DateFormatString = null;
            this.stxtsellplan_actuator.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellplan_actuator.DropDownHeight = 1;
            this.stxtsellplan_actuator.DropDownWidth = 121;
            this.stxtsellplan_actuator.DtblData = null;
            this.stxtsellplan_actuator.DtblDataSave = null;
            this.stxtsellplan_actuator.Enabled = false;
            this.stxtsellplan_actuator.FormattingEnabled = true;
            this.stxtsellplan_actuator.FrmID = "";
            this.stxtsellplan_actuator.IntegralHeight = false;
            this.stxtsellplan_actuator.ItemHeight = 17;
            this.stxtsellplan_actuator.Location = new System.Drawing.Point(81, 243);
            this.stxtsellplan_actuator.Name = "stxtsellplan_actuator";
            this.stxtsellplan_actuator.Orderby = null;
            this.stxtsellplan_actuator.PricePoint = 4;
            this.stxtsellplan_actuator.QuantityPoint = 2;
            this.stxtsellplan_actuator.SetTitle = null;
            this.stxtsellplan_actuator.Size = new System.Drawing.Size(208, 23);
            this.stxtsellplan_actuator.Spacious = false;
            this.stxtsellplan_actuator.SpMenu_FG = "";
            this.stxtsellplan_actuator.TabIndex = 469;
            this.stxtsellplan_actuator.UserLogin = null;
            this.stxtsellplan_actuator.UserName = null;
            this.stxtsellplan_actuator.UserPas = null;
            this.stxtsellplan_actuator.Where = null;
            // 
            // cbotsellplan_region
            // 
            this.cbotsellplan_region.ComboBoxHeight = 17;
            this.cbotsellplan_region.DropDownHeight = 138;
            this.cbotsellplan_region.DropDownWidth = 121;
            this.cbotsellplan_region.Enabled = false;
            this.cbotsellplan_region.FormattingEnabled = true;
            this.cbotsellplan_region.ItemDropDownHeight = 17;
            this.cbotsellplan_region.Location = new System.Drawing.Point(687, 184);
            this.cbotsellplan_region.Name = "cbotsellplan_region";
            this.cbotsellplan_region.Size = new System.Drawing.Size(208, 23);
            this.cbotsellplan_region.TabIndex = 482;
            // 
            // lbltsellplan_summary
            // 
            this.lbltsellplan_summary.AutoSize = true;
            this.lbltsellplan_summary.Location = new System.Drawing.Point(12, 278);
            this.lbltsellplan_summary.Name = "lbltsellplan_summary";
            this.lbltsellplan_summary.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_summary.TabIndex = 470;
            this.lbltsellplan_summary.Text = "摘要";
            // 
            // cbotsellplan_type
            // 
            this.cbotsellplan_type.ComboBoxHeight = 17;
            this.cbotsellplan_type.DropDownHeight = 138;
            this.cbotsellplan_type.DropDownWidth = 121;
            this.cbotsellplan_type.Enabled = false;
            this.cbotsellplan_type.FormattingEnabled = true;
            this.cbotsellplan_type.ItemDropDownHeight = 17;
            this.cbotsellplan_type.Location = new System.Drawing.Point(81, 184);
            this.cbotsellplan_type.Name = "cbotsellplan_type";
            this.cbotsellplan_type.Size = new System.Drawing.Size(208, 23);
            this.cbotsellplan_type.TabIndex = 481;
            // 
            // stxtsellplan_summary
            // 
            this.stxtsellplan_summary.AmountPoint = 3;
            this.stxtsellplan_summary.CurrentRowIndex = 0;
            this.stxtsellplan_summary.DateFormatString = null;
            this.stxtsellplan_summary.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellplan_summary.DropDownHeight = 1;
            this.stxtsellplan_summary.DropDownWidth = 121;
            this.stxtsellplan_summary.DtblData = null;
            this.stxtsellplan_summary.DtblDataSave = null;
            this.stxtsellplan_summary.Enabled = false;
            this.stxtsellplan_summary.FormattingEnabled = true;
            this.stxtsellplan_summary.FrmID = "";
            this.stxtsellplan_summary.IntegralHeight = false;
            this.stxtsellplan_summary.ItemHeight = 17;
            this.stxtsellplan_summary.Location = new System.Drawing.Point(81, 272);
            this.stxtsellplan_summary.Name = "stxtsellplan_summary";
            this.stxtsellplan_summary.Orderby = null;
            this.stxtsellplan_summary.PricePoint = 4;
            this.stxtsellplan_summary.QuantityPoint = 2;
            this.stxtsellplan_summary.SetTitle = null;
            this.stxtsellplan_summary.Size = new System.Drawing.Size(508, 23);
            this.stxtsellplan_summary.Spacious = false;
            this.stxtsellplan_summary.SpMenu_FG = "";
            this.stxtsellplan_summary.TabIndex = 471;
            this.stxtsellplan_summary.UserLogin = null;
            this.stxtsellplan_summary.UserName = null;
            this.stxtsellplan_summary.UserPas = null;
            this.stxtsellplan_summary.Where = null;
            // 
            // lbltsellplan_made
            // 
            this.lbltsellplan_made.AutoSize = true;
            this.lbltsellplan_made.Location = new System.Drawing.Point(618, 220);
            this.lbltsellplan_made.Name = "lbltsellplan_made";
            this.lbltsellplan_made.Size = new System.Drawing.Size(49, 14);
            this.lbltsellplan_made.TabIndex = 472;
            this.lbltsellplan_made.Text = "制单人";
            // 
            // lbltsellplan_region
            // 
            this.lbltsellplan_region.AutoSize = true;
            this.lbltsellplan_region.Location = new System.Drawing.Point(618, 188);
            this.lbltsellplan_region.Name = "lbltsellplan_region";
            this.lbltsellplan_region.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_region.TabIndex = 479;
            this.lbltsellplan_region.Text = "计划区间";
            // 
            // lbltsellplan_branch
            // 
            this.lbltsellplan_branch.AutoSize = true;
            this.lbltsellplan_branch.Location = new System.Drawing.Point(312, 249);
            this.lbltsellplan_branch.Name = "lbltsellplan_branch";
            this.lbltsellplan_branch.Size = new System.Drawing.Size(63, 14);
            this.lbltsellplan_branch.TabIndex = 473;
            this.lbltsellplan_branch.Text = "分支机构";
            // 
            // lbltsellplan_text
            // 
            this.lbltsellplan_text.AutoSize = true;
            this.lbltsellplan_text.Location = new System.Drawing.Point(310, 127);
            this.lbltsellplan_text.Name = "lbltsellplan_text";
            this.lbltsellplan_text.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_text.TabIndex = 477;
            this.lbltsellplan_text.Text = "备注";
            // 
            // stxtsellplan_made
            // 
            this.stxtsellplan_made.AmountPoint = 3;
            this.stxtsellplan_made.CurrentRowIndex = 0;
            this.stxtsellplan_made.DateFormatString = null;
            this.stxtsellplan_made.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellplan_made.DropDownHeight = 1;
            this.stxtsellplan_made.DropDownWidth = 121;
            this.stxtsellplan_made.DtblData = null;
            this.stxtsellplan_made.DtblDataSave = null;
            this.stxtsellplan_made.FormattingEnabled = true;
            this.stxtsellplan_made.FrmID = "";
            this.stxtsellplan_made.IntegralHeight = false;
            this.stxtsellplan_made.ItemHeight = 17;
            this.stxtsellplan_made.Location = new System.Drawing.Point(687, 213);
            this.stxtsellplan_made.Name = "stxtsellplan_made";
            this.stxtsellplan_made.Orderby = null;
            this.stxtsellplan_made.PricePoint = 4;
            this.stxtsellplan_made.QuantityPoint = 2;
            this.stxtsellplan_made.SetTitle = null;
            this.stxtsellplan_made.Size = new System.Drawing.Size(208, 23);
            this.stxtsellplan_made.Spacious = false;
            this.stxtsellplan_made.SpMenu_FG = "";
            this.stxtsellplan_made.TabIndex = 475;
            this.stxtsellplan_made.UserLogin = null;
            this.stxtsellplan_made.UserName = null;
            this.stxtsellplan_made.UserPas = null;
            this.stxtsellplan_made.Where = null;
            // 
            // lbltsellplan_approve
            // 
            this.lbltsellplan_approve.AutoSize = true;
            this.lbltsellplan_approve.Location = new System.Drawing.Point(618, 249);
            this.lbltsellplan_approve.Name = "lbltsellplan_approve";
            this.lbltsellplan_approve.Size = new System.Drawing.Size(49, 14);
            this.lbltsellplan_approve.TabIndex = 478;
            this.lbltsellplan_approve.Text = "审核人";
            // 
            // stxtsellplan_branch
            // 
            this.stxtsellplan_branch.AmountPoint = 3;
            this.stxtsellplan_branch.CurrentRowIndex = 0;
            this.stxtsellplan_branch.DateFormatString = null;
            this.stxtsellplan_branch.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellplan_branch.DropDownHeight = 1;
            this.stxtsellplan_branch.DropDownWidth = 121;
            this.stxtsellplan_branch.DtblData = null;
            this.stxtsellplan_branch.DtblDataSave = null;
            this.stxtsellplan_branch.Enabled = false;
            this.stxtsellplan_branch.FormattingEnabled = true;
            this.stxtsellplan_branch.FrmID = "";
            this.stxtsellplan_branch.IntegralHeight = false;
            this.stxtsellplan_branch.ItemHeight = 17;
            this.stxtsellplan_branch.Location = new System.Drawing.Point(381, 243);
            this.stxtsellplan_branch.Name = "stxtsellplan_branch";
            this.stxtsellplan_branch.Orderby = null;
            this.stxtsellplan_branch.PricePoint = 4;
            this.stxtsellplan_branch.QuantityPoint = 2;
            this.stxtsellplan_branch.SetTitle = null;
            this.stxtsellplan_branch.Size = new System.Drawing.Size(208, 23);
            this.stxtsellplan_branch.Spacious = false;
            this.stxtsellplan_branch.SpMenu_FG = "";
            this.stxtsellplan_branch.TabIndex = 474;
            this.stxtsellplan_branch.UserLogin = null;
            this.stxtsellplan_branch.UserName = null;
            this.stxtsellplan_branch.UserPas = null;
            this.stxtsellplan_branch.Where = null;
            // 
            // lbltsellplan_depart
            // 
            this.lbltsellplan_depart.AutoSize = true;
            this.lbltsellplan_depart.Location = new System.Drawing.Point(312, 217);
            this.lbltsellplan_depart.Name = "lbltsellplan_depart";
            this.lbltsellplan_depart.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_depart.TabIndex = 476;
            this.lbltsellplan_depart.Text = "部门";
            // 
            // lbltsellplan_idno
            // 
            this.lbltsellplan_idno.AutoSize = true;
            this.lbltsellplan_idno.BackColor = System.Drawing.Color.Transparent;
            this.lbltsellplan_idno.Location = new System.Drawing.Point(905, 127);
            this.lbltsellplan_idno.Name = "lbltsellplan_idno";
            this.lbltsellplan_idno.Size = new System.Drawing.Size(35, 14);
            this.lbltsellplan_idno.TabIndex = 490;
            this.lbltsellplan_idno.Text = "标识";
            this.lbltsellplan_idno.Visible = false;
            // 
            // txttsellplan_idno
            // 
            this.txttsellplan_idno.Location = new System.Drawing.Point(946, 124);
            this.txttsellplan_idno.Name = "txttsellplan_idno";
            this.txttsellplan_idno.Size = new System.Drawing.Size(125, 23);
            this.txttsellplan_idno.TabIndex = 489;
            this.txttsellplan_idno.Visible = false;
            // 
            // tlsTsUnApproval
            // 
            this.tlsTsUnApproval.Image = ((Image)(resources.GetObject("tlsTsUnApproval.Image")));
            this.tlsTsUnApproval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsUnApproval.Name = "tlsTsUnApproval";
            this.tlsTsUnApproval.Size = new System.Drawing.Size(53, 34);
            this.tlsTsUnApproval.Tag = "s";
            this.tlsTsUnApproval.Text = "反审批";
            this.tlsTsUnApproval.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsUnApproval.ToolTipText = "反审批--[Ctrl+F9]";
            // 
            // frmSPlanA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1144, 655);
            this.Controls.Add(this.lbltsellplan_idno);
            this.Controls.Add(this.txttsellplan_idno);
            this.Controls.Add(this.lbltsellplan_employe);
            this.Controls.Add(this.txttsellplan_no);
            this.Controls.Add(this.lbltsellplan_no);
            this.Controls.Add(this.dtetsellplan_date);
            this.Controls.Add(this.lbltsellplan_date);
            this.Controls.Add(this.lbltsellplan_type);
            this.Controls.Add(this.lbltsellplan_time);
            this.Controls.Add(this.dtetsellplan_lastdte);
            this.Controls.Add(this.cbotsellplan_year);
            this.Controls.Add(this.lbltsellplan_lastdte);
            this.Controls.Add(this.txttsellplan_text);
            this.Controls.Add(this.lbltsellplan_state);
            this.Controls.Add(this.dtetsellplan_time);
            this.Controls.Add(this.cbotsellplan_state);
            this.Controls.Add(this.stxtsellplan_approve);
            this.Controls.Add(this.lbltsellplan_year);
            this.Controls.Add(this.stxtsellplan_employe);
            this.Controls.Add(this.lbltsellplan_actuator);
            this.Controls.Add(this.stxtsellplan_depart);
            this.Controls.Add(this.stxtsellplan_actuator);
            this.Controls.Add(this.cbotsellplan_region);
            this.Controls.Add(this.lbltsellplan_summary);
            this.Controls.Add(this.cbotsellplan_type);
            this.Controls.Add(this.stxtsellplan_summary);
            this.Controls.Add(this.lbltsellplan_made);
            this.Controls.Add(this.lbltsellplan_region);
            this.Controls.Add(this.lbltsellplan_branch);
            this.Controls.Add(this.lbltsellplan_text);
            this.Controls.Add(this.stxtsellplan_made);
            this.Controls.Add(this.lbltsellplan_approve);
            this.Controls.Add(this.stxtsellplan_branch);
            this.Controls.Add(this.lbltsellplan_depart);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgbData);
            this.Controls.Add(this.lblStateValue);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.tlsTs);
            this.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "frmSPlanA";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "销售计划审核";
            this.Load += new System.EventHandler(this.frmSPlanA_Load);
            this.Shown += new System.EventHandler(this.frmSPlanA_Shown);
            this.Activated += new System.EventHandler(this.frmSPlanA_Activated);
            this.FormClosing += new FormClosingEventHandler(this.frmSPlanA_FormClosing);
            this.Resize += new System.EventHandler(this.frmSPlanA_Resize);
            this.KeyDown += new KeyEventHandler(this.frmSPlanA_KeyDown);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.lblStateValue, 0);
            this.Controls.SetChildIndex(this.dgbData, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.lblLine, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_depart, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_branch, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_approve, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_made, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_text, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_branch, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_region, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_made, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_summary, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_type, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_summary, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_region, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_actuator, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_depart, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_actuator, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_employe, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_year, 0);
            this.Controls.SetChildIndex(this.stxtsellplan_approve, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_state, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_time, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_state, 0);
            this.Controls.SetChildIndex(this.txttsellplan_text, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_lastdte, 0);
            this.Controls.SetChildIndex(this.cbotsellplan_year, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_lastdte, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_time, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_type, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_date, 0);
            this.Controls.SetChildIndex(this.dtetsellplan_date, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_no, 0);
            this.Controls.SetChildIndex(this.txttsellplan_no, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_employe, 0);
            this.Controls.SetChildIndex(this.txttsellplan_idno, 0);
            this.Controls.SetChildIndex(this.lbltsellplan_idno, 0);
            this.tlsTs.ResumeLayout(false);
            this.tlsTs.PerformLayout();
            ((ISupportInitialize)(this.picTitle)).EndInit();
            ((ISupportInitialize)(this.dgbData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion
}
