/*
 * Runs a sales dispatch document form: header fields are bound through mSaveData to table
 * tsellsend, and the detail lines in dgbData come from a SQL built for grid id "A02003010" plus
 * the current where clause. The base form's toolbar drives the lifecycle by calling the overrides
 * here. Each override returns "0" on success or an error message, and each step stops at the first
 * result that is not "0". Browsing, navigation, cancel, add and post-delete all reload the grid
 * through GetDeWhere and SetGridDataValue. Approval checks completeness and stock, runs one
 * batched SQL built by helpers, unlocks slips, posts inventory and sends a notice; unapproval
 * undoes these in reverse. mdtblGrid holds the live detail rows, and mdtblGrid1 is a copy taken at
 * each load and save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using tsFormSingle;
using tsForm;
using tsOperationalData;
using tsPublicFun;
using tsToolOpt;
using tsSaveData;
using tsDbgridOpt;
using tsMultiColumnComboBoxEx;
using tsPlusunlock;
using tsHistoricalPrice;
using tsInvertoryPost;

namespace tsSellUI
{
    public partial class frmSSendA : clsFormSingleTs
    {
        private System.ComponentModel.IContainer components = null;/*釋放此 Form物件所使用到的資原*/
        private clsSaveData mSaveData = new  clsSaveData(); /*維護主檔類別(此類別會自動 連接 dgbData )*/
        private clsDbgridOpt mDbgridOpt = new clsDbgridOpt(); /*維護明細列表類別*/
        /// <summary>
        /// Replaced by a new DataTable on every SetGridDataValue call, so any reference kept from
        /// an earlier call still points at the old rows.
        /// </summary>
        private DataTable mdtblGrid = new DataTable(); /*明細列表資料集*/
        /// <summary>
        /// Three id/number pairs that ApprovalClicked reads after its batch SQL runs; this file
        /// only reads them, and each starts as an empty string.
        /// </summary>
        private string str_Id1 = "";
        private string str_Idno1 = "";
        private string str_Id2 = "";
        private string str_Idno2 = "";
        private string str_Id3 = "";
        private string str_Idno3 = "";
        /// <summary>
        /// Snapshot of mdtblGrid taken after every grid load and every save. ApprovalClicking
        /// passes it to CheckStockQty next to the live table, so the check sees both the current
        /// lines and the last loaded or saved ones.
        /// </summary>
        private DataTable mdtblGrid1 = new DataTable(); /*明细*/

        public frmSSendA()   //------------------------------------------------------------
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Returns "0" without reloading anything; the refresh button has no grid work to do on
        /// this form.
        /// </summary>
        public override string GridShowCurrentClicked() //【立即刷新】==>重新绑定数据： 
        {
            string strEr = "0";

            try
            {  
                return strEr;
            }
            catch (Exception exp){ return exp.Message; }
        }

        /// <summary>
        /// Passes this form's FrmID to the report helper and returns its result unchanged, so a
        /// report failure reaches the caller as the error text.
        /// </summary>
        public override string PrintClick()  //【打印】这里根据实际情况写： 
        {
            try
            {
                string strEr = "0";

                strEr = CallCrystalReportFrm(FrmID);
                return strEr;
            }
            catch (Exception exp){return exp.Message;}
        }

        /// <summary>
        /// Runs before browsing. GoList equal to 1 skips the browse dialog once and resets the
        /// flag, so the next call opens the dialog again.
        /// </summary>
        public override string BrowserClicking() //【查詢】进入浏览前： ====================================
        {
            string strEr = "0";

            try
            {
                clsFormTs mfrm;
                string strWhere = "";

                if (GoList == 1)
                {
                    GoList = 0;
                    return strEr;
                }

                mfrm = new frmSSendABrow();
                ShowBrowOpen(mfrm);
                // Where is read after ShowBrowOpen returns, so it holds whatever the browse form
                // set while it was open.
                strWhere = mfrm.Where; // XXXXXFrm 为被打开的Form+句点+Where
                // Three cases: "1" is stored bare, with no Where keyword; a non-empty condition
                // such as "tsellsend_no like 'S%'" becomes " Where tsellsend_no like 'S%'"; blank
                // or whitespace clears Where. Trim is used only for the test, so the stored text
                // keeps its spaces.
                if (strWhere.Trim() == "1")
                {
                    Where = "1";
                }
                else
                {
                    if (strWhere.Trim().Length > 0)
                    {
                        strWhere = " Where " + strWhere;
                        Where = strWhere;
                    }
                    else
                        Where = "";
                }
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// After browsing, the grid is reloaded for the record that is now current. Passing false
        /// reuses the column SQL kept in dgbData.Tag instead of rebuilding it.
        /// </summary>
        public override string BrowserClicked() //【查詢】退出浏览后：================================ 
        {
            string strEr = "0";

            try
            {
                string strNowWhere = "";

                strNowWhere = GetDeWhere();
                strEr = SetGridDataValue(false, strNowWhere);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Each move keeps the detail lines in step with the header record the base has just moved
        /// to, using the same reload as the other navigation handlers.
        /// </summary>
        public override string MoveFirstClicked()  //移到首笔
        {
            string strEr = "0";

            try
            {
                string strNowWhere = "";

                strNowWhere = GetDeWhere();
                strEr = SetGridDataValue(false, strNowWhere);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Same reload as MoveFirstClicked; only the record that GetDeWhere points at differs.
        /// </summary>
        public override string MovePrevClicked() //移到上一笔==========================
        {
            string strEr = "0";

            try
            {
                string strNowWhere = "";

                strNowWhere = GetDeWhere();
                strEr = SetGridDataValue(false, strNowWhere);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Same reload as MoveFirstClicked, for the next record.
        /// </summary>
        public override string MoveNextClicked() //移到下一笔==========================
        {
            string strEr = "0";

            try
            {
                string strNowWhere = "";

                strNowWhere = GetDeWhere();
                strEr = SetGridDataValue(false, strNowWhere);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Same reload as MoveFirstClicked, for the last record.
        /// </summary>
        public override string MoveLastClicked() //移到最后一笔==========================
        {
            string strEr = "0";

            try
            {
                string strNowWhere = "";

                strNowWhere = GetDeWhere();
                strEr = SetGridDataValue(false, strNowWhere);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }
        
        /// <summary>
        /// Reloading from the database discards unsaved grid edits. The grid is then locked (true),
        /// and this must come after the reload so the new rows are the ones locked.
        /// </summary>
        public override string CancelClicked() //功能切换后：放弃。可以在 【基类的地方】。============================
        {
            string strEr = "0";

            try
            {
                string strNowWhere = "";

                strNowWhere = GetDeWhere();
                strEr = SetGridDataValue(false, strNowWhere);
                if (strEr != "0") return strEr;
                mDbgridOpt.ControlGridEdit(ref strEr, ref dgbData, true);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// On switching to edit mode the grid is only unlocked (false) and not reloaded, so the
        /// rows on screen stay as they are for editing.
        /// </summary>
        public override string ChangedClicked() //功能切换后：修改。可以在 【基类的地方】。========================
        {
            string strEr = "0";

            try
            {
                mDbgridOpt.ControlGridEdit(ref strEr, ref dgbData, false);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// The grid is reloaded for the current where first and then unlocked, so editing for the
        /// new record starts from that reload.
        /// </summary>
        public override string AddNewClicked() //功能切换后：增加 。可以在 【基类的地方】。====================
        {
            string strEr = "0";
            try
            {
                string strNowWhere = "";

                strNowWhere = GetDeWhere();
                strEr = SetGridDataValue(false, strNowWhere);
                if (strEr != "0") return strEr;
                mDbgridOpt.ControlGridEdit(ref strEr, ref dgbData, false);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Writes the grid rows keyed by the header id in TextBoxId. If the toolbar is still in the
        /// cancel state the grid is locked; otherwise all grid rows are removed. A save failure
        /// returns before either branch runs.
        /// </summary>
        public override string SaveClicked()  //保存 ====================================
        {
            string strEr = "0";

            try
            {
                strEr = mDbgridOpt.SaveGridData(dgbData, FrmID, TextBoxId.Text, CmdData);
                if (strEr != "0") return strEr;
                if (ToolState == clsToolOpt.tsToolButEnum.CancelButton)
                {
                    mDbgridOpt.ControlGridEdit(ref strEr, ref dgbData, true);
                }
                else
                {
                    mDbgridOpt.DelteAllRow(ref strEr, dgbData);
                    if (strEr != "0") return strEr;
                }
                // Refreshes the snapshot so a later stock check compares against the state just
                // saved.
                mdtblGrid1 = mdtblGrid.Copy();
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Deletes the detail rows in dsellsend that match the current record's where clause by
        /// appending it to the statement. Removing the header is left to the base flow.
        /// </summary>
        public override string DeleteClicked() //删除前： ========================
        {
            string strEr = "0";

            try
            {
                string strNowWhere = "";
                string strSql = "";

                strNowWhere = GetDeWhere();
                strSql = "Delete From dsellsend " + strNowWhere;
                strEr = DeleteRecord(strSql);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// After a delete, the grid is reloaded for whichever record GetDeWhere now returns.
        /// </summary>
        public override string DeleteClickedShowNext() //删除后： ======================
        {
            string strEr = "0";

            try
            {
                string strNowWhere = "";

                strNowWhere = GetDeWhere();
                strEr = SetGridDataValue(false, strNowWhere);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Voiding changes the state combo to index 3 and cancels the stock quantities for the
        /// detail lines, using the named name, storage and quantity columns. It then runs the base
        /// void.
        /// </summary>
        public override string InvalidClick() //作废前：可以在 【基类的地方】。 ================ 
        {
            string strEr = "0";

            try
            {
                // Keeps the old index so a failed base void can put it back.
                int intComSelectIndex = cbotsellsend_state.SelectedIndex;
                cbotsellsend_state.SelectedIndex = 3;

                // Runs before base.InvalidClick, so a failure here stops the void before the base
                // runs.
                strEr = clsInvertoryPost.CancelStockQty(mdtblGrid, "dsellsend_fittname", "dsellsend_storage", "dsellsend_quty", CmdData);
                if (strEr != "0") return strEr;

                strEr = base.InvalidClick();
                if (strEr != "0")
                {
                    cbotsellsend_state.SelectedIndex = intComSelectIndex;
                }
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// After a void, a notice that carries the dispatch number is sent to the user stored as
        /// the record's maker (stxtsellsend_made.Value). Its result is the method's result.
        /// </summary>
        public override string InvalidClicked() //作废后： ================ 
        {
            string strEr = "0";

            try
            {
                string strTextmail;

                strTextmail = "销售发货单号：" + txttsellsend_no.Text.ToString() + "已作废，请确认！";
                strEr = base.SendInfRoecord(UserLogin, stxtsellsend_made.Value.ToString(), "销售发货单作废", strTextmail, DateTime.Now, CmdData);
                if (strEr != "0")
                {
                    return strEr;
                }
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Before approval, if any of customer, address, mobile or cash collected is blank and the
        /// first character of SpMenu_FG is "0", the user must pass a verification prompt. For
        /// example, SpMenu_FG "1…" skips the prompt even with a blank address. The approver and
        /// time are then stamped, and the customer and stock checks run.
        /// </summary>
        public override string ApprovalClicking() //审核前：可以在 【基类的地方】。 ================ 
        {
            string strEr = "0";

            try
            {
                String strCustomer, strAdd, strMobile, strCollect;

                strCustomer = stxtsellsend_ctno.Text.Trim();
                strAdd = txttsellsend_add.Text.Trim();
                strMobile = ntxtsellsend_Mobile.Text.Trim();
                strCollect = ntxtsellsend_collect.Text.Trim();
                if (strCustomer.Length == 0 || strAdd.Length == 0 || strMobile.Length == 0 || strCollect.Length == 0)
                {

                    if (SpMenu_FG.Substring(0, 1) == "0")
                    {
                        String sc;

                        // Builds the prompt text from the SendConter template: "@a" becomes the
                        // user name and "@b" the permission description. Any other text in the
                        // template stays as it is.
                        sc = SendConter;
                        sc = sc.Replace("@a", UserName);
                        sc = sc.Replace("@b", "销售发货完整的审核(客户，地址，电话，应收)权限");
                        strEr = CallVerCodeFrm(UserLogin, "A02003021", "销售发货审核", sc, "0");
                        if (strEr != "0")
                        {
                            return strEr;
                        }
                    }
                }

                // These stamps are set before the checks below. If a check fails they stay on
                // screen, and ApprovalClick clears them only when the base approval fails.
                stxtsellsend_approve.Text = UserName.ToString();
                stxtsellsend_approve.Value = UserLogin.ToString();
                dtetsellsend_time.Checked = true;
                dtetsellsend_time.Value = System.DateTime.Now;

                strEr=SettypeToCustomer2();
                if (strEr != "0") return strEr;

                // Commits the cell being edited so its value is in the bound data before the stock
                // check reads mdtblGrid.
                dgbData.EndEdit();
                strEr = clsInvertoryPost.CheckStockQty(mdtblGrid, mdtblGrid1, "dsellsend_fittname", "dsellsend_storage", "dsellsend_quty", CmdData);
                if (strEr != "0") return strEr;
                
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Runs the base approval. On failure it undoes the stamps from ApprovalClicking: the state
        /// goes back to index 0, the approver is cleared and the time is unchecked.
        /// </summary>
        public override string ApprovalClick() //审核后：可以在 【基类的地方】。 ================ 
        {
            string strEr = "0";

            try
            {
                strEr = base.ApprovalClick();
                if (strEr != "0") 
                {
                    cbotsellsend_state.SelectedIndex  = 0;
                    stxtsellsend_approve.Text = "";
                    stxtsellsend_approve.Value = "";
                    dtetsellsend_time.Checked = false; 
                }
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Each helper fills sqlstr1, and the pieces are joined with ";" into one batch. For
        /// example, pieces "A", "B" and "C" give ";A;B;C", which runs in one ExecuteSql call. A
        /// helper error returns before any SQL runs.
        /// </summary>
        public override string ApprovalClicked() //审核后 ================ 
        {
            string strEr = "0";
            String sqlstr1,sqlstr2;

            try
            {  
                sqlstr1 = "";
                sqlstr2 = "";
                
                strEr = Setdsellplan_order(ref   sqlstr1);
                if (strEr != "0") return strEr;
                sqlstr2 = sqlstr2 + ";" + sqlstr1;

                sqlstr1 = "";
                strEr = SettypeToCustomer(ref  sqlstr1);
                if (strEr != "0") return strEr;
                sqlstr2 = sqlstr2 + ";" + sqlstr1;

                sqlstr1 = "";
                strEr = setTopartout(ref  sqlstr1);
                if (strEr != "0") return strEr;
                sqlstr2 = sqlstr2 + ";" + sqlstr1;
               
                // Unlocking, inventory posting and the notice happen only after the batch
                // succeeds. In that order, a posting failure returns after the batch has already
                // been executed.
                clsOperationalData.ExecuteSql(sqlstr2, ref strEr, CmdData);
                if (strEr != "0") return strEr;
                
                // str_Id1..3 and str_Idno1..3 hold the function id and number of the stock-out,
                // receivable and advance receipt that the helpers above wrote (empty if none).
                clsPlusunlock.UnLockSslipID(str_Id1, str_Idno1);
                clsPlusunlock.UnLockSslipID(str_Id2, str_Idno2);
                clsPlusunlock.UnLockSslipID(str_Id3, str_Idno3);
                // Posts stock for this dispatch number with the type code "B0". The same code is
                // passed to UnInvertoryPostStock on unapproval.
                strEr =clsInvertoryPost.InvertoryPostStock(txttsellsend_no.Text, "B0", CmdData);
                if (strEr != "0")
                {
                    return strEr;
                }

                String strTextmail;

                strTextmail = "销售发货单号：" + txttsellsend_no.Text.ToString() + "已通过审核，请确认！";
                strEr = base.SendInfRoecord(UserLogin, stxtsellsend_made.Value.ToString(), "销售发货单审核", strTextmail, DateTime.Now, CmdData);
                if (strEr != "0")
                {
                    return strEr;
                }
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }
     
        /// <summary>
        /// GetOK2 sets strEr, and any value other than "0" stops the unapproval.
        /// </summary>
        public override string UnApprovalClicking() //反审核前：可以在 【基类的地方】。 ================ 
        {
            try
            {
                string strEr = "0";

                GetOK2(ref strEr);
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Saves the approver, approval time and state, clears them, and then runs the base
        /// unapproval. On failure all three are restored and the time box is re-checked, so the
        /// screen matches the still-approved record.
        /// </summary>
        public override string UnApprovalClick() //反审核后：可以在 【基类的地方】。 ================ 
        {
            try
            {
                String strEr = "0";
                String strApproveName;
                String strApproveLogin;
                Int32 intComSelectIndex;
                DateTime dte;

                strApproveName = stxtsellsend_approve.Text;
                strApproveLogin = stxtsellsend_approve.Value;
                dte  = dtetsellsend_time.Value;
                intComSelectIndex  = cbotsellsend_state.SelectedIndex;
                cbotsellsend_state.SelectedIndex = 0;
                stxtsellsend_approve.Text = "";
                stxtsellsend_approve.Value = "";
                dtetsellsend_time.Checked = false;
                strEr = base.UnApprovalClick();
                if (strEr != "0")
                {
                    stxtsellsend_approve.Text = strApproveName;
                    stxtsellsend_approve.Value = strApproveLogin;
                    dtetsellsend_time.Checked = true;
                    dtetsellsend_time.Value = dte;
                    cbotsellsend_state.SelectedIndex = intComSelectIndex;
                }
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Reverses approval. The stock posting is undone first, and a failure there stops
        /// everything else. Then a batch is built from the customer and plan undo helpers plus the
        /// stock-out deletes, and it runs once.
        /// </summary>
        public override string  UnApprovalClicked() //反审核后
        {
            String strEr = "0";
            String sqlstr1, sqlstr2, zh;

            try
            {
                strEr = clsInvertoryPost.UnInvertoryPostStock(txttsellsend_no.Text, "B0", CmdData);

                if (strEr != "0")
                {
                    return strEr;
                }
                zh=txttsellsend_no.Text.Trim();

                sqlstr1 = "";
                sqlstr2 = "";
                strEr = UnSettypeToCustomer(zh,ref  sqlstr1);
                if (strEr != "0") return strEr;
                sqlstr2 = sqlstr2 + ";" + sqlstr1;

                sqlstr1 = "";
                strEr = UnSetdsellplan_order(ref  sqlstr1);
                if (strEr != "0") return strEr;
                sqlstr2 = sqlstr2 + ";" + sqlstr1;

                // Doubles single quotes so the number can sit inside a SQL literal; for example,
                // O'1 becomes O''1.
                string zhSql = zh.Replace("'", "''");
                // The dpartout lines are deleted before their tpartout headers because the first
                // statement's subquery selects from tpartout. Only rows whose tpartout_state is
                // not 1 are removed, and rows with state 1 are kept.
                sqlstr1 =  "delete from dpartout where idno in (select tpartout_idno from tpartout where tpartout_formno='" + zhSql + "' and tpartout_state<>1);delete from tpartout where tpartout_formno='" + zhSql + "' and tpartout_state<>1";
                sqlstr2 = sqlstr2 + ";" + sqlstr1;

                clsOperationalData.ExecuteSql(sqlstr2, ref strEr, CmdData);
                if (strEr != "0") return strEr;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Setup order matters: data table, toolbar, combos, lookups, field bindings, grid columns,
        /// grid lock and lock check. Each failing step shows its message and stops the load, so the
        /// later steps never run.
        /// </summary>
        private void frmSSendA_Load(object sender, EventArgs e)
        {
            string strEr = "0";

            try
            {


                lblTitle.Text = this.Text;

                //'状态  =============================================================
                LabelState = lblStateValue;
                LabelStateTitle = lblState;
                MultiComboStateValue = cbotsellsend_state;

                // "1<>1" is never true, so the record list starts empty until the user browses.
                Where = " Where 1<>1 "; //在这里也可以写默认条件
                Sql = "Select tsellsend_idno,tsellsend_no From [tsellsend] ";
                strEr = SetDataTable();
                if (strEr != "0")
                {
                    clsPublicFun.MessageBoxShow(strEr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                FromRefreshToolEnabledState(tlsTs, ""); //初始化工具条

                strEr = SetCoboBoxIni();
                if (strEr != "0")
                {
                    clsPublicFun.MessageBoxShow(strEr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                strEr = SetSelectText();
                if (strEr != "0")
                {
                    clsPublicFun.MessageBoxShow(strEr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //'以下是维护主档类名的定义(类分 3 个部分定义),1:定义表头信息,2：指定按钮作用, 3:设置类分
                //'1:定义表头信息
                strEr = SetSaveClsIni();
                if (strEr != "0")
                {
                    clsPublicFun.MessageBoxShow(strEr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //'2:指定表格显示格式数据集
                strEr = SetGridDataValue(true, " where 1<>1 "); //初始化表体列名
                if (strEr != "0")
                {
                    clsPublicFun.MessageBoxShow(strEr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                mDbgridOpt.ControlGridEdit(ref strEr, ref dgbData, true);

                //'3:检查加锁功能是不是有效
                strEr = mSaveData.LockControlValue(true, TextBoxNo, FrmID); //'检查加锁功能是不是有效
                if (strEr != "0")
                {
                    clsPublicFun.MessageBoxShow(strEr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SetButEnable();

                SetSumFieldPoint();
            }
            catch (Exception exp)
            {
                clsPublicFun.MessageBoxShow(exp.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Registers every tsellsend column with its control, comparison operator, optional lookup
        /// table, flags, default value, label, caption, order and decimal places. Text fields use
        /// "like" and numeric or date fields use "="; code-backed fields name a lookup table with
        /// its number and name columns. RebindControl runs only after all fields are added, and the
        /// base properties are set only after it succeeds.
        /// </summary>
        private String SetSaveClsIni() //试图设置函数
        {
            String strEr = "0";  //== "0", 正确误讯息； <> "0"， 则为错误讯息

            try
            {
                //' 设置主档类名属性值，第一个字段为主键

                string strUserid = UserLogin;
                string strYear = DateTime.Now.Year.ToString();

                mSaveData.Table = "[tsellsend]";
                mSaveData.AddFields("tsellsend_idno", clsSaveData.tsFieldType.tsCharType,
                            txttsellsend_idno, "like", "", "", "", null, 1,
                            1, "", lbltsellsend_idno, "标识", 50, 0, 0);

                mSaveData.AddFields("tsellsend_ctno", clsSaveData.tsFieldType.tsCharType,
                            stxtsellsend_ctno, "like", "customer", "customer_no",
                            "customer_name", null, 1, 1, "", lbltsellsend_ctno, "客户", 1, 0, 0);
                mSaveData.AddFields("tsellsend_linkman", clsSaveData.tsFieldType.tsCharType,
                            txttsellsend_linkman, "like", "", "", "", null, 0,
                            0, "", lbltsellsend_linkman, "联系人", 2, 0, 0);
                mSaveData.AddFields("tsellsend_Mobile", clsSaveData.tsFieldType.tsCharType,
                            ntxtsellsend_Mobile, "like", "", "", "", null, 0,
                            0, "", lbltsellsend_Mobile, "联系电话", 3, 0, 0);
                mSaveData.AddFields("tsellsend_fax", clsSaveData.tsFieldType.tsCharType,
                            ntxtsellsend_fax, "like", "", "", "", null, 0,
                            0, "", lbltsellsend_fax, "传真", 4, 0, 0);
                mSaveData.AddFields("tsellsend_type", clsSaveData.tsFieldType.tsNumericType,
                            cbotsellsend_type, "=", "", "", "", null, 1,
                            1, -1, lbltsellsend_type, "收款类型", 5, 0, 0);
                // The discount defaults to 100 and uses QuantityPoint decimals, while the money
                // fields below use AmountPoint.
                mSaveData.AddFields("tsellsend_discount", clsSaveData.tsFieldType.tsNumericType,
                            ntxtsellsend_discount, "=", "", "", "", null, 1,
                            1, 100, lbltsellsend_discount, "整单折扣", 6, QuantityPoint, 0);
                mSaveData.AddFields("tsellsend_debt", clsSaveData.tsFieldType.tsNumericType,
                            ntxtsellsend_debt, "=", "", "", "", null, 0,
                            0, 0, lbltsellsend_debt, "客户欠款", 7, AmountPoint, 0);
                mSaveData.AddFields("tsellsend_clearing", clsSaveData.tsFieldType.tsNumericType,
                            cbotsellsend_clearing, "=", "", "", "", null, 0,
                            1, -1, lbltsellsend_clearing, "结算方式", 8, 0, 0);
                mSaveData.AddFields("tsellsend_collect", clsSaveData.tsFieldType.tsNumericType,
                            ntxtsellsend_collect, "=", "", "", "", null, 0,
                            1, 0, lbltsellsend_collect, "本次现收", 9, AmountPoint, 0);
                mSaveData.AddFields("tsellsend_accounts", clsSaveData.tsFieldType.tsNumericType,
                            ntxtsellsend_accounts, "=", "", "", "", null, 0,
                            0, 0, lbltsellsend_accounts, "已结算金额", 10, AmountPoint, 0);
                mSaveData.AddFields("tsellsend_bill", clsSaveData.tsFieldType.tsCharType,
                            txttsellsend_bill, "like", "", "", "", null, 0,
                            1, "", lbltsellsend_bill, "发票号", 11, 0, 0);
                mSaveData.AddFields("tsellsend_check", clsSaveData.tsFieldType.tsCharType,
                            txttsellsend_check, "like", "", "", "", null, 0,
                            1, "", lbltsellsend_check, "支票号", 12, 0, 0);
                // DateTime.Now is read once, when this method runs at load. The default date is
                // therefore the load time, not the time a record is created.
                mSaveData.AddFields("tsellsend_date", clsSaveData.tsFieldType.tsDateTimeType,
                            dtetsellsend_date, "=", "", "", "", null, 1,
                            0, DateTime.Now, lbltsellsend_date, "日期", 13, 0, 0);
                mSaveData.AddFields("tsellsend_transport", clsSaveData.tsFieldType.tsCharType,
                            stxtsellsend_transport, "like", "transport", "transport_no",
                            "transport_name", null, 0, 1, "", lbltsellsend_transport, "运输方式", 14, 0, 0);
                mSaveData.AddFields("tsellsend_no", clsSaveData.tsFieldType.tsCharType,
                            txttsellsend_no, "like", "", "", "", null, 1,
                            1, "", lbltsellsend_no, "单号", 15, 0, 0);
                mSaveData.AddFields("tsellsend_state", clsSaveData.tsFieldType.tsNumericType,
                            cbotsellsend_state, "=", "", "", "", null, 1,
                            0, 0, lbltsellsend_state, "状态", 16, 0, 0);
                mSaveData.AddFields("tsellsend_deadline", clsSaveData.tsFieldType.tsDateTimeType,
                            dtetsellsend_deadline, "=", "", "", "", null, 0,
                            1, null, lbltsellsend_deadline, "收款期限", 17, 0, 0);
                mSaveData.AddFields("tsellsend_add", clsSaveData.tsFieldType.tsCharType,
                            txttsellsend_add, "like", "", "", "", null, 0,
                            1, "", lbltsellsend_add, "送货地址", 18, 0, 0);
                mSaveData.AddFields("tsellsend_proof", clsSaveData.tsFieldType.tsCharType,
                            txttsellsend_proof, "like", "", "", "", null, 0,
                            0, "", lbltsellsend_proof, "凭证号", 19, 0, 0);
                mSaveData.AddFields("tsellsend_summary", clsSaveData.tsFieldType.tsCharType,
                            stxtsellsend_summary, "like", "", "", "", null, 0,
                            1, "", lbltsellsend_summary, "摘要", 20, 0, 0);
                mSaveData.AddFields("tsellsend_employe", clsSaveData.tsFieldType.tsCharType,
                            stxtsellsend_employe, "like", "employe", "employe_no",
                            "employe_name", null, 0, 1, "", lbltsellsend_employe, "业务员", 21, 0, 0);
                mSaveData.AddFields("tsellsend_depart", clsSaveData.tsFieldType.tsCharType,
                            stxtsellsend_depart, "like", "depart", "depart_no","depart_name", null, 0, 1, "", lbltsellsend_depart, "部门", 22, 0, 0);
                // The maker defaults to the login id read when this method runs at load.
                mSaveData.AddFields("tsellsend_made", clsSaveData.tsFieldType.tsCharType,
                            stxtsellsend_made, "like", "employe", "employe_no",
                            "employe_name", null, 1, 0, strUserid, lbltsellsend_made, "制单人", 23, 0, 0);
                mSaveData.AddFields("tsellsend_approve", clsSaveData.tsFieldType.tsCharType,
                            stxtsellsend_approve, "like", "employe", "employe_no",
                            "employe_name", null, 0, 0, "", lbltsellsend_approve, "审核人", 24, 0, 0);
                mSaveData.AddFields("tsellsend_time", clsSaveData.tsFieldType.tsDateTimeType,
                            dtetsellsend_time, "=", "", "", "", null, 0,
                            0, null, lbltsellsend_time, "审核时间", 25, 0, 0);
                mSaveData.AddFields("tsellsend_branch", clsSaveData.tsFieldType.tsCharType,
                            stxtsellsend_branch, "like", "branch", "branch_no",
                            "branch_name", null, 0, 1, "", lbltsellsend_branch, "分支机构", 26, 0, 0);
                mSaveData.AddFields("tsellsend_text", clsSaveData.tsFieldType.tsCharType,
                            txttsellsend_text, "like", "", "", "", null, 0,
                            1, "", lbltsellsend_text, "备注", 27, 0, 0);


                // Copies the same spacing and date format settings that SetGridDataValue copies
                // into mDbgridOpt, so header and grid format alike.
                mSaveData.ShabbyBln = Spacious;
                mSaveData.DateFormatString = DateFormatString;
                strEr = mSaveData.RebindControl();
                if (strEr != "0")
                {
                    return strEr;
                }
                SaveDataCls = mSaveData;
                TextBoxId = txttsellsend_idno; //主键要放在第一个
                TextBoxNo = txttsellsend_no;
                DateTimeTs = dtetsellsend_date;
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Fills four combos from the code table, each filtered by a code_id. The first three are
        /// set to no selection (-1) and empty text so a form starts blank. cboOther differs: its
        /// query also reads code_value2, which is passed where the others pass code_seq, and it
        /// gets no label.
        /// </summary>
        private String SetCoboBoxIni() //下拉菜单
        {
            String strSql = "";

            try
            {
                strSql = "Select code_seq,code_value1 from code where code_id='A02003010_2' ";
                clsMultiColumnComboBox clsc = new clsMultiColumnComboBox();
                clsc.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellsend_state, lbltsellsend_state.Text);
                cbotsellsend_state.Text = "";
                cbotsellsend_state.SelectedIndex = -1;

                strSql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                clsMultiColumnComboBox clsc2 = new clsMultiColumnComboBox();
                clsc2.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellsend_clearing, lbltsellsend_clearing.Text);
                cbotsellsend_clearing.Text = "";
                cbotsellsend_clearing.SelectedIndex = -1;

                strSql = "Select code_seq,code_value1 from code where code_id='A02003010_1' ";
                clsMultiColumnComboBox clsc3 = new clsMultiColumnComboBox();
                clsc3.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref cbotsellsend_type, lbltsellsend_type.Text);
                cbotsellsend_type.Text = "";
                cbotsellsend_type.SelectedIndex = -1;

                strSql = "Select code_seq,code_value1,code_value2 from code where code_id='A02003020'";
                clsMultiColumnComboBox clsc4 = new clsMultiColumnComboBox();
                clsc4.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value2", ref cboOther, null);

                return "0";
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// Sets up the pop-up lookup for each select box with a function code, name and number
        /// columns, and an order-by. strM stays empty, so no extra filter is passed. The summary
        /// lookup has its second flag set to true and no table argument.
        /// </summary>
        private String SetSelectText()
        {
            String strEr = "";
            String strM = "";
            String strOrderBy = "";

            try
            {
                strOrderBy = " order by customer_idno asc ";
                SetSelectParam(stxtsellsend_ctno, "B01010000", "customer_name", "customer_no", strM, strOrderBy, false, false, " customer");

                strOrderBy = " order by employe_no asc ";
                SetSelectParam(stxtsellsend_approve, "B02000000", "employe_name", "employe_no", strM, strOrderBy, false, false, "employe");
                strOrderBy = " order by transport_no asc ";

                SetSelectParam(stxtsellsend_transport, "B04022000", "transport_name", "transport_no", strM, strOrderBy, false, false, "transport");
                strOrderBy = " order by digest_no asc ";
                SetSelectParam(stxtsellsend_summary, "B01200000", "digest_summary", "digest_no", strM, strOrderBy, false, true);
                strOrderBy = " order by depart_no asc ";
                SetSelectParam(stxtsellsend_depart, "B04015000", "depart_name", "depart_no", strM, strOrderBy, false, false, "depart");
                strOrderBy = " order by employe_no asc ";
                SetSelectParam(stxtsellsend_employe, "B02000000", "employe_name", "employe_no", strM, strOrderBy, false, false, "employe");

                // Reuses strOrderBy as it still stands from the employee lookup above; moving that
                // assignment would change this lookup's order.
                SetSelectParam(stxtsellsend_made, "B02000000", "employe_name", "employe_no", strM, strOrderBy, false, false, "employe");
               
                strOrderBy = " order by branch_idno asc ";
                SetSelectParam(stxtsellsend_branch, "B05000000", "branch_name", "branch_no", strM, strOrderBy, false, false, "branch");

                strEr = "0";
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// The first call (pblnIni true) copies the format settings into mDbgridOpt and builds the
        /// base SQL with ScreenCombinSQL, storing it in dgbData.Tag. Later calls reuse the stored
        /// SQL and only append pstrWhere. A call with false before any true call finds Tag null,
        /// which Convert.ToString turns into "", so the query would be the where text alone.
        /// </summary>
        private String SetGridDataValue(Boolean pblnIni, String pstrWhere) //设置表格
        {
            String strEr = "0";
            String strOtherWhere = "";

            try
            {
                String strSql = "";

                if (pblnIni)
                {
                    mDbgridOpt.strDateTimeFormat = this.DateFormatString;
                    mDbgridOpt.blnIntDataTypeFormat = this.Spacious;
                    mDbgridOpt.intCountDigit = this.QuantityPoint;
                    mDbgridOpt.intPriceDigit = this.PricePoint;
                    mDbgridOpt.intTotalDigit = this.AmountPoint;
                    mDbgridOpt.GridDateTimePicker = dteGridDateTime;
                    mDbgridOpt.ColumnsSort = true;

                    strEr = ScreenCombinSQL("A02003010", ref strSql, "", "", DateFormatString);
                    if (strEr != "0") return strEr;
                    dgbData.Tag = strSql;
                }

                // For example, the stored SQL plus " Where tsellsend_idno='X'" gives the full
                // query; strOtherWhere is always empty here.
                strSql = Convert.ToString(dgbData.Tag) + pstrWhere + strOtherWhere;
                mdtblGrid = new DataTable();
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGrid, ref strEr);
                if (strEr != "0") return strEr;
                
                mDbgridOpt.SetDataGridViewDataSource(ref strEr, ref dgbData, mdtblGrid, "A02003010", pblnIni);
                if (strEr != "0")
                {
                    return strEr;
                };

                // The snapshot is taken only after the data source is bound successfully; an
                // earlier error leaves the previous snapshot in place.
                mdtblGrid1 = new DataTable();
                mdtblGrid1 = mdtblGrid.Copy();
                return strEr;
            }
            catch (Exception exp) { return exp.Message; }
        }

        /// <summary>
        /// A close is questioned only in the add, update or cancel toolbar states. The default
        /// button is the second (No). Yes disposes the form; No cancels the close. Any other state
        /// closes without asking.
        /// </summary>
        private void frmSSendA_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dlgr;

            if (ToolState == clsToolOpt.tsToolButEnum.AddButton || ToolState == clsToolOpt.tsToolButEnum.UpdateButton
                || ToolState == clsToolOpt.tsToolButEnum.CancelButton)
            {
                dlgr = clsPublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dlgr == DialogResult.Yes)
                {
                    e.Cancel = false;
                    Dispose();
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// A toolbar item without a Tag does nothing, but the button state is refreshed either way.
        /// </summary>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
            SetButEnable();
        }

        /// <summary>
        /// Key presses go to the base FormKey with the toolbar, and the button state is refreshed
        /// afterwards.
        /// </summary>
        private void frmSSendA_KeyDown(object sender, KeyEventArgs e)
        {
            FormKey(e, tlsTs);
            SetButEnable();
        }

        private void SetButEnable()
        {
            try
            {
                //'按钮状态及名称(表顶层显示(借贷平衡；“*未保存")======================
                StateShow();
            }
            catch (Exception exp) { clsPublicFun.MessageBoxShow(exp.Message, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Centres the title, and centres the state label and its value as one pair with the value
        /// 1 pixel to the right. For example, width 800 and title width 200 give Left 300. The grid
        /// is 1 pixel from the left, 10 pixels narrower than the form and placed just under
        /// lblLine. Any exception from the layout is ignored.
        /// </summary>
        private void SetLabelTitleLeft()
        {
            //'让Label Caption在中间显示 ---------------------------------------------------------------
            try
            {
                lblTitle.Left = (this.Width - lblTitle.Width) / 2;
                lblState.Left = (this.Width - lblState.Width - lblStateValue.Width) / 2;
                lblStateValue.Left = lblState.Left + lblState.Width + 1;

                //'让Gird Position 变动 -------------------------------------------------------------------
                dgbData.Left = 1;
                dgbData.Width = this.Width - 10;
                dgbData.Top = lblLine.Top + lblLine.Height + 1;
                dgbData.Height = this.Height - (lblLine.Top + lblLine.Height + picTitle.Top - 2);

                //'让划线和dgbData平齐--------------------------------------------------------------------
                lblLine.Left = 0;
                lblLine.Width = dgbData.Width + 10;
            }
            catch { }
        }

        /// <summary>
        /// Recomputes the layout on every resize, so the centring and grid size follow the form's
        /// current size.
        /// </summary>
        private void frmSSendA_Resize(object sender, EventArgs e)
        {
            SetLabelTitleLeft();
        }
    }
}
