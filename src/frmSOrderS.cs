/*
 * Maintains sales orders on one screen. Header fields of the tsellorder table are registered with
 * a clsSaveData binder and handed to the base form. Order lines come from a grid query whose base
 * SQL is built once and kept in dgbData.Tag. The base form's toolbar dispatch moves between
 * states, and the overridden Clicked and Clicking methods reload, unlock or lock the line grid to
 * match, using GetDeWhere as the filter for the current record. Editing a discount, price,
 * quantity, tax rate or tax amount cell recomputes the dependent columns through the Get helpers.
 * Most string-returning methods signal success with "0"; any other string is an error, and "1"
 * means a message was already shown.
 */
namespace tsSellUI
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using tsDbgridOpt;
    using tsForm;
    using tsFormSingle;
    using tsHistoricalPrice;
    using tsMultiColumnComboBoxEx;
    using tsNumTextBox;
    using tsOperationalData;
    using tsPlusunlock;
    using tsPublicFun;
    using tsSaveData;
    using tsSelectText;
    using tsToolOpt;
    using PublicFun = tsPublicFun.clsPublicFun;
    using tsToolButEnum = tsToolOpt.clsToolOpt.tsToolButEnum;

    /// <summary>
    /// Sales order form built on clsFormSingleTs. It reads and writes the base's shared state:
    /// ToolState, Where, GoList, FrmID, the digit settings, and the inherited grid editors
    /// stxGridSelect and dteGridDateTime. The states AddNew, Changed and Approval are treated alike
    /// throughout as editing states that unlock row handling.
    /// </summary>
    public class frmSOrderS : clsFormSingleTs
    {
        private Button btnsellplan;
        internal Button butDelete;
        internal Button butLast;
        internal Button butNext;
        internal Button butShowPrice;
        internal clsMultiColumnComboBoxEx cboOther;
        internal clsMultiColumnComboBoxEx cbotsellorder_clearing;
        internal clsMultiColumnComboBoxEx cbotsellorder_state;
        private IContainer components = null;
        internal DateTimePicker dtetsellorder_date;
        internal DateTimePicker dtetsellorder_goodtime;
        internal DateTimePicker dtetsellorder_time;
        internal DataGridView dgbData;
        internal Label label1;
        internal Label lblLine;
        internal Label lblState;
        internal Label lblStateValue;
        internal Label lblTitle;
        internal Label lbltsellorder_approve;
        internal Label lbltsellorder_approver;
        internal Label lbltsellorder_branch;
        internal Label lbltsellorder_clearing;
        internal Label lbltsellorder_contract;
        internal Label lbltsellorder_customer;
        internal Label lbltsellorder_date;
        internal Label lbltsellorder_depart;
        internal Label lbltsellorder_employe;
        internal Label lbltsellorder_fax;
        internal Label lbltsellorder_goodadd;
        internal Label lbltsellorder_goodtime;
        internal Label lbltsellorder_idno;
        internal Label lbltsellorder_linkman;
        internal Label lbltsellorder_made;
        internal Label lbltsellorder_mader;
        internal Label lbltsellorder_Mobile;
        internal Label lbltsellorder_no;
        internal Label lbltsellorder_state;
        internal Label lbltsellorder_summary;
        internal Label lbltsellorder_text;
        internal Label lbltsellorder_time;
        internal Label lbltsellorder_transport;
        /// <summary>
        /// Grid helper used by every line operation. It binds mdtblGrid to dgbData, switches the
        /// grid between editable and locked through ControlGridEdit, adds and deletes rows, and
        /// saves lines. Its digit, date and editor settings are assigned once, when
        /// SetGridDataValue runs with pblnIni true.
        /// </summary>
        private clsDbgridOpt mDbgridOpt = new clsDbgridOpt();
        /// <summary>
        /// Table behind dgbData. SetGridDataValue replaces it with a fresh table on every load.
        /// SetGridDataValue2, AddRow and CheckRepeatValue work on whatever it holds at that moment,
        /// so it has to stay the table currently bound to the grid.
        /// </summary>
        private DataTable mdtblGrid = new DataTable();
        /// <summary>
        /// Header binder. SetSaveClsIni registers each header control against a tsellorder column,
        /// rebinds it, and then gives this instance to the base as SaveDataCls.
        /// </summary>
        private clsSaveData mSaveData = new clsSaveData();
        internal clsNumTextBox ntxtsellorder_approve;
        internal clsNumTextBox ntxtsellorder_fax;
        internal clsNumTextBox ntxtsellorder_Mobile;
        internal PictureBox picTitle;
        internal clsSelectText stxtsellorder_approver;
        internal clsSelectText stxtsellorder_branch;
        internal clsSelectText stxtsellorder_customer;
        internal clsSelectText stxtsellorder_depart;
        internal clsSelectText stxtsellorder_employe;
        internal clsSelectText stxtsellorder_made;
        internal clsSelectText stxtsellorder_summary;
        internal clsSelectText stxtsellorder_transport;
        internal TextBox txttsellorder_contract;
        internal TextBox txttsellorder_goodadd;
        internal TextBox txttsellorder_idno;
        internal TextBox txttsellorder_linkman;
        internal TextBox txttsellorder_mader;
        internal TextBox txttsellorder_no;
        internal TextBox txttsellorder_text;
        internal ToolStripButton tlsPrint;
        internal ToolStripSeparator tlsTsSp1;
        internal ToolStripSeparator tlsTsSp2;
        internal ToolStripSeparator tlsTsSp3;
        internal ToolStripSeparator tlsTsSp4;
        internal ToolStripSeparator toolStripSeparator1;
        internal ToolStrip tlsTs;
        internal ToolStripButton tlsTsAdd;
        internal ToolStripButton tlsTsApproval;
        internal ToolStripButton tlsTsBrow;
        internal ToolStripButton tlsTsCancel;
        internal ToolStripButton tlsTsChanged;
        internal ToolStripButton tlsTsClear;
        internal ToolStripButton tlsTsClose;
        internal ToolStripButton tlsTsDelete;
        internal ToolStripButton tlsTsE1;
        internal ToolStripButton tlsTsE2;
        internal ToolStripButton tlsTsE3;
        internal ToolStripButton tlsTsE4;
        internal ToolStripButton tlsTsE5;
        internal ToolStripButton tlsTsE6;
        internal ToolStripButton tlsTsE7;
        internal ToolStripButton tlsTsFirst;
        internal ToolStripButton tlsTsInvalid;
        internal ToolStripButton tlsTsLast;
        internal ToolStripButton tlsTsNext;
        internal ToolStripButton tlsTsOk;
        internal ToolStripButton tlsTsProve;
        internal ToolStripButton tlsTsSave;

        /// <summary>
        /// Only builds the controls. Queries, lookups and bindings are set up later in
        /// frmSOrderS_Load.
        /// </summary>
        public frmSOrderS()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Add-new hook. It reloads the lines for whatever filter GetDeWhere returns, then passes
        /// false to ControlGridEdit, the same value ChangedClicked uses, so the grid accepts entry.
        /// A non-"0" result from either step is returned at once and skips the rest.
        /// </summary>
        public override string AddNewClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string pstrWhere = base.GetDeWhere();
                pstrRefErr = this.SetGridDataValue(false, pstrWhere);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                this.mDbgridOpt.ControlGridEdit(ref pstrRefErr, ref this.dgbData, false);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Browse hook. It reloads the lines for the record GetDeWhere now identifies and leaves
        /// the grid's edit mode as it was.
        /// </summary>
        public override string BrowserClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string deWhere = base.GetDeWhere();
                pstrRefErr = this.SetGridDataValue(false, deWhere);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Runs before browsing to set base.Where from the browse dialog. When GoList is 1,
        /// frmSOrderS_Shown has already put listWhere into Where, so the flag is cleared and the
        /// dialog is skipped; otherwise the dialog would replace that filter.
        /// </summary>
        public override string BrowserClicking()
        {
            string pstrRefErr = "0";
            try
            {
                if (base.GoList == 1)
                {
                    base.GoList = 0;
                    return pstrRefErr;
                }
                clsFormTs frmBrow = new frmSOrderSBrow();
                base.ShowBrowOpen(frmBrow);
                // The dialog's Where decides the filter. "1" is passed through unchanged and a
                // blank result clears the filter. Any other text gets " Where " in front, so a
                // result of "a=1" becomes " Where a=1". The checks use the trimmed text, but the
                // untrimmed text is what gets stored.
                string strWhere = frmBrow.Where;
                if (strWhere.Trim() == "1")
                {
                    base.Where = "1";
                    return pstrRefErr;
                }
                if (strWhere.Trim().Length <= 0)
                {
                    base.Where = "";
                    return pstrRefErr;
                }
                strWhere = " Where " + strWhere;
                base.Where = strWhere;
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Cancel hook. Reloading from the database drops unsaved grid edits from view. It then
        /// passes true to ControlGridEdit, the value Load uses for the idle grid.
        /// </summary>
        public override string CancelClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string deWhere = base.GetDeWhere();
                pstrRefErr = this.SetGridDataValue(false, deWhere);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                this.mDbgridOpt.ControlGridEdit(ref pstrRefErr, ref this.dgbData, true);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Change hook. It keeps the lines already shown and only passes false to ControlGridEdit
        /// so they can be edited. Because nothing is reloaded, the grid must already hold the
        /// current record's lines.
        /// </summary>
        public override string ChangedClicked()
        {
            string pstrRefErr = "0";
            try
            {
                this.mDbgridOpt.ControlGridEdit(ref pstrRefErr, ref this.dgbData, false);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Line delete hook. It appends the GetDeWhere text to a DELETE on dsellorder, so that text
        /// must be a full WHERE clause naming the current record. The statement runs through the
        /// base DeleteRecord.
        /// </summary>
        public override string DeleteClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string deWhere = base.GetDeWhere();
                string pstrSql = "Delete From dsellorder " + deWhere;
                pstrRefErr = base.DeleteRecord(pstrSql);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// After a delete, reloads the lines for whichever record GetDeWhere now points to, so the
        /// grid matches the header shown next.
        /// </summary>
        public override string DeleteClickedShowNext()
        {
            string pstrRefErr = "0";
            try
            {
                string deWhere = base.GetDeWhere();
                pstrRefErr = this.SetGridDataValue(false, deWhere);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Layout is computed from the form size in SetLabelTitleLeft rather than anchored, so it
        /// is redone on activation.
        /// </summary>
        private void frmSOrderS_Activated(object sender, EventArgs e)
        {
            this.SetLabelTitleLeft();
        }

        /// <summary>
        /// While ToolState is AddNew, Changed or Approval, closing asks for confirmation with No as
        /// the default button. Yes lets the close go on and disposes the form at once; No sets
        /// e.Cancel so the form stays open with its edits. In any other state the form closes
        /// without asking.
        /// </summary>
        private void frmSOrderS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (((base.ToolState == tsToolButEnum.AddNew) || (base.ToolState == tsToolButEnum.Changed)) || (base.ToolState == tsToolButEnum.Approval))
            {
                if (PublicFun.MessageBoxShow("资料暂未保存，你是否决定放弃!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    e.Cancel = false;
                    base.Dispose();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Shortcut keys go through the base FormKey together with the toolbar, and that call can
        /// change ToolState. SetButEnable runs afterwards so the row buttons follow the new state.
        /// KeyPreview, set in InitializeComponent, lets the form see keys before the focused
        /// control.
        /// </summary>
        private void frmSOrderS_KeyDown(object sender, KeyEventArgs e)
        {
            base.FormKey(e, this.tlsTs);
            this.SetButEnable();
        }

        /// <summary>
        /// Startup runs in a fixed order and stops at the first error, which is shown in a message
        /// box. The steps are: open an empty header query, refresh toolbar enablement, fill the
        /// combos, set up the lookups, register header fields, build the grid query, lock the grid,
        /// lock the header controls, and set button enablement.
        /// </summary>
        private void frmSOrderS_Load(object sender, EventArgs e)
        {
            string strRefErr = "0";
            try
            {
                this.lblTitle.Text = this.Text;
                base.LabelState = this.lblStateValue;
                base.LabelStateTitle = this.lblState;
                base.MultiComboStateValue = this.cbotsellorder_state;
                // The condition 1<>1 matches no rows. SetDataTable therefore opens the tsellorder
                // query without loading a record, and the form starts empty until the user
                // browses.
                base.Where = " Where 1<>1 ";
                base.Sql = "Select tsellorder_idno,tsellorder_no From [tsellorder] ";
                strRefErr = base.SetDataTable();
                if (strRefErr != "0")
                {
                    PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    base.FromRefreshToolEnabledState(this.tlsTs, "");
                    strRefErr = this.SetCoboBoxIni();
                    if (strRefErr != "0")
                    {
                        PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        strRefErr = this.SetSelectText();
                        if (strRefErr != "0")
                        {
                            PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            // This step must come before LockControlValue below, because it
                            // assigns base.TextBoxNo, which that call receives.
                            strRefErr = this.SetSaveClsIni();
                            if (strRefErr != "0")
                            {
                                PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                // Init call. It stores the screen's grid SQL in dgbData.Tag and
                                // applies the digit and date settings. The 1<>1 filter loads only
                                // the column layout, with no lines.
                                strRefErr = this.SetGridDataValue(true, " where 1<>1 ");
                                if (strRefErr != "0")
                                {
                                    PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    this.mDbgridOpt.ControlGridEdit(ref strRefErr, ref this.dgbData, true);
                                    // The header lock runs only when locking the grid succeeded.
                                    // Either step's error is then reported by the same check
                                    // below.
                                    if (strRefErr == "0") strRefErr = this.mSaveData.LockControlValue(true, base.TextBoxNo, base.FrmID);
                                    if (strRefErr != "0")
                                    {
                                        PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    else
                                    {
                                        this.SetButEnable();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                PublicFun.MessageBoxShow(exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmSOrderS_Resize(object sender, EventArgs e)
        {
            this.SetLabelTitleLeft();
        }

        /// <summary>
        /// When opened from a list (GoList 1), the list's filter becomes Where and the toolbar is
        /// driven with tag "d", the tag given to tlsTsBrow, so the matching record opens without
        /// the user pressing browse. StateShow then sets the buttons for that record's state.
        /// </summary>
        private void frmSOrderS_Shown(object sender, EventArgs e)
        {
            if (base.GoList == 1)
            {
                base.Where = base.listWhere;
                base.tlsTsItemClicked(this.tlsTs, "d");
                this.StateShow();
            }
        }

        /// <summary>
        /// This form has nothing to do for this hook and returns "0".
        /// </summary>
        public override string GridShowCurrentClicked()
        {
            string pstrRefErr = "0";
            try
            {
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Maps a cboOther id to a filter for the list screen it opens. Only "A02002020" yields a
        /// filter: the current order number with quotes handled by ReplaceStr, so an order number
        /// SO001 gives " Where tsellorder_no='SO001'". Any other id returns an empty string, which
        /// makes cboOther_SelectedIndexChanged do nothing.
        /// </summary>
        private string GetListWhere(ref string pstrRefErr, ref string pstrId)
        {
            string strWhere = "";
            try
            {
                if (pstrId == "A02002020")
                {
                    strWhere = " Where tsellorder_no='" + PublicFun.ReplaceStr(this.txttsellorder_no.Text) + "'";
                }
                pstrRefErr = "0";
            }
            catch (Exception exception)
            {
                pstrRefErr = exception.Message;
            }
            return strWhere;
        }

        /// <summary>
        /// Rewrites the discount percentage from the list price (strsprice) and the selling price.
        /// It first validates the selling price through Getsellpric, which turns blank into "0" and
        /// rejects negatives. The result is rounded to AmountPoint digits.
        /// </summary>
        private string GetRebate(int intRowG, string strsprice, string strsellpric)
        {
            string strRefErr = "0";
            try
            {
                strRefErr = this.Getsellpric(intRowG, ref strsellpric);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }
                // A blank or zero list price would divide by zero. Both cases use price 1 with
                // selling price 0, so the discount becomes 0 rather than failing.
                if (strsprice == "")
                {
                    strsprice = "1";
                    strsellpric = "0";
                }
                else if (Convert.ToDouble(strsprice) == 0.0)
                {
                    strsprice = "1";
                    strsellpric = "0";
                }
                // For example, selling price 150 against list price 200 gives 150 / 200 × 100 =
                // 75.
                this.dgbData["dsellorder_rebate", intRowG].Value = Math.Round((Convert.ToDouble(strsellpric) / Convert.ToDouble(strsprice)) * 100.0, base.AmountPoint);
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Rewrites the selling price as list price × discount% / 100. A blank list price or
        /// discount counts as 0, and a negative discount marks the cell red and returns "1". For
        /// example, list price 200 at discount 90 gives 200 × 90 × 0.01 = 180, rounded to
        /// AmountPoint digits.
        /// </summary>
        private string GetSellpric(int intRowG, string strsprice, string strrebate)
        {
            string strRefErr = "0";
            try
            {
                if (strsprice == "")
                {
                    strsprice = "0";
                }
                if (strrebate == "")
                {
                    strrebate = "0";
                }
                else if (Convert.ToDouble(strrebate) < 0.0)
                {
                    this.GetMsg("折扣%值不能小于0，请确认！", "dsellorder_rebate", intRowG);
                    return "1";
                }
                this.dgbData["dsellorder_sellpric", intRowG].Value = Math.Round((Convert.ToDouble(strsprice) * Convert.ToDouble(strrebate)) * 0.01, base.AmountPoint);
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Works the tax rate back from an entered tax amount: rate = taxtot / (price × quantity) ×
        /// 100. For example, tax 52 on price 100 × quantity 4 gives 52 / 400 × 100 = 13. Gettaxtot
        /// runs first, so a blank tax amount counts as 0 and a negative one is rejected before any
        /// division.
        /// </summary>
        private string GetTaxrate(int intRowG, string strsellpric, string strnum, string strtaxtot)
        {
            string strRefErr = "0";
            try
            {
                strRefErr = this.Gettaxtot(intRowG, ref strtaxtot);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }
                // A blank or zero price becomes 1 with tax 0, so the rate comes out as 0 instead
                // of dividing by zero. A negative price is rejected with a red cell and "1".
                if (strsellpric == "")
                {
                    strsellpric = "1";
                    strtaxtot = "0";
                }
                else if (Convert.ToDouble(strsellpric) == 0.0)
                {
                    strsellpric = "1";
                    strtaxtot = "0";
                }
                else if (Convert.ToDouble(strsellpric) < 0.0)
                {
                    this.GetMsg("销售单价值不能小于0，请确认！", "dsellorder_sellpric", intRowG);
                    return "1";
                }
                // A blank quantity likewise forces the rate to 0. A quantity of zero or less is
                // rejected because it would make the divisor zero or flip the sign.
                if (strnum == "")
                {
                    strnum = "1";
                    strtaxtot = "0";
                }
                else if (Convert.ToDouble(strnum) <= 0.0)
                {
                    this.GetMsg("数量值必须>0，请确认！", "dsellorder_num", intRowG);
                    return "1";
                }
                this.dgbData["dsellorder_taxrate", intRowG].Value = Math.Round((Convert.ToDouble(strtaxtot) / (Convert.ToDouble(strsellpric) * Convert.ToDouble(strnum))) * 100.0, base.AmountPoint);
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Rewrites the tax amount as price × quantity × rate / 100. Price and quantity are checked
        /// through Getsellpric and GetNum, which turn blanks into "0" and reject bad values. A
        /// blank rate counts as 0 and a negative one is rejected. For example, 180 × 3 × 13 × 0.01
        /// = 70.2.
        /// </summary>
        private string GetTaxtot(int intRowG, string strsellpric, string strnum, string strtaxrate)
        {
            string strRefErr = "0";
            try
            {
                strRefErr = this.Getsellpric(intRowG, ref strsellpric);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }
                strRefErr = this.GetNum(intRowG, ref strnum);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }
                if (strtaxrate == "")
                {
                    strtaxrate = "0";
                }
                else if (Convert.ToDouble(strtaxrate) < 0.0)
                {
                    this.GetMsg("税率%值不能小于0，请确认！", "dsellorder_taxrate", intRowG);
                    return "1";
                }
                this.dgbData["dsellorder_taxtot", intRowG].Value = Math.Round(((Convert.ToDouble(strsellpric) * Convert.ToDouble(strnum)) * Convert.ToDouble(strtaxrate)) * 0.01, base.AmountPoint);
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Rewrites the line total. Price, quantity and tax amount are validated the same way as in
        /// the other helpers, with blanks counting as 0.
        /// </summary>
        private string GetTotal(int intRowG, string strsellpric, string strnum, string strtaxtot)
        {
            string strRefErr = "0";
            try
            {
                strRefErr = this.Getsellpric(intRowG, ref strsellpric);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }
                strRefErr = this.GetNum(intRowG, ref strnum);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }
                strRefErr = this.Gettaxtot(intRowG, ref strtaxtot);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }
                // Only the price × quantity product is rounded to AmountPoint before the tax
                // amount is added. For example, 180 × 3 = 540 plus tax 70.2 gives 610.2.
                this.dgbData["dsellorder_total", intRowG].Value = Math.Round(Convert.ToDouble(strsellpric) * Convert.ToDouble(strnum), base.AmountPoint) + Convert.ToDouble(strtaxtot);
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Shows a validation message and paints the offending cell's text red.
        /// dgbData_CellValidated resets these colours to black before its next recalculation, so
        /// the mark lasts until the row is edited again. Failures here, such as an unknown column
        /// name, are ignored.
        /// </summary>
        private void GetMsg(string strMsg, string strGrid, int intRowG)
        {
            try
            {
                PublicFun.MessageBoxShow(strMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.dgbData[strGrid, intRowG].Style.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        private string Getsellpric(int intRowG, ref string strsellpric)
        {
            string strRefErr = "0";
            try
            {
                if (strsellpric == "")
                {
                    strsellpric = "0";
                    return strRefErr;
                }
                if (Convert.ToDouble(strsellpric) < 0.0)
                {
                    this.GetMsg("销售单价值不能小于0，请确认！", "dsellorder_sellpric", intRowG);
                    return "1";
                }
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Shared quantity check. A blank becomes "0" in the caller's variable and passes, while an
        /// entered value must be above zero; a 0 or negative quantity is marked red and returns
        /// "1".
        /// </summary>
        private string GetNum(int intRowG, ref string strnum)
        {
            string strRefErr = "0";
            try
            {
                if (strnum == "")
                {
                    strnum = "0";
                    return strRefErr;
                }
                if (Convert.ToDouble(strnum) <= 0.0)
                {
                    this.GetMsg("数量值必须>0，请确认！", "dsellorder_num", intRowG);
                    return "1";
                }
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Designer layout. It builds the toolbar, whose buttons carry the letter Tags that
        /// tlsTs_ItemClicked forwards to the base (for example "a" for add, "d" for browse, "f" for
        /// save). It wires the form, grid, button and lookup events, and hooks the inherited
        /// stxGridSelect editor to this form's part lookup handlers. Each closing SetChildIndex
        /// call moves a control to index 0, so controls set later end up in front of the inherited
        /// grid editors set first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSOrderS));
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
            this.butDelete = new Button();
            this.butLast = new Button();
            this.butNext = new Button();
            this.lbltsellorder_employe = new Label();
            this.txttsellorder_no = new TextBox();
            this.lbltsellorder_no = new Label();
            this.dtetsellorder_date = new DateTimePicker();
            this.lbltsellorder_date = new Label();
            this.lbltsellorder_time = new Label();
            this.txttsellorder_text = new TextBox();
            this.lbltsellorder_state = new Label();
            this.dtetsellorder_time = new DateTimePicker();
            this.cbotsellorder_state = new clsMultiColumnComboBoxEx();
            this.stxtsellorder_approver = new clsSelectText();
            this.stxtsellorder_employe = new clsSelectText();
            this.stxtsellorder_depart = new clsSelectText();
            this.lbltsellorder_summary = new Label();
            this.stxtsellorder_summary = new clsSelectText();
            this.lbltsellorder_made = new Label();
            this.lbltsellorder_branch = new Label();
            this.lbltsellorder_text = new Label();
            this.stxtsellorder_made = new clsSelectText();
            this.lbltsellorder_approver = new Label();
            this.stxtsellorder_branch = new clsSelectText();
            this.lbltsellorder_depart = new Label();
            this.lbltsellorder_idno = new Label();
            this.txttsellorder_idno = new TextBox();
            this.cboOther = new clsMultiColumnComboBoxEx();
            this.label1 = new Label();
            this.stxtsellorder_transport = new clsSelectText();
            this.txttsellorder_goodadd = new TextBox();
            this.txttsellorder_contract = new TextBox();
            this.stxtsellorder_customer = new clsSelectText();
            this.lbltsellorder_transport = new Label();
            this.lbltsellorder_customer = new Label();
            this.dtetsellorder_goodtime = new DateTimePicker();
            this.cbotsellorder_clearing = new clsMultiColumnComboBoxEx();
            this.lbltsellorder_goodadd = new Label();
            this.lbltsellorder_clearing = new Label();
            this.lbltsellorder_goodtime = new Label();
            this.lbltsellorder_contract = new Label();
            this.txttsellorder_linkman = new TextBox();
            this.lbltsellorder_fax = new Label();
            this.lbltsellorder_linkman = new Label();
            this.lbltsellorder_Mobile = new Label();
            this.ntxtsellorder_approve = new clsNumTextBox();
            this.lbltsellorder_approve = new Label();
            this.txttsellorder_mader = new TextBox();
            this.lbltsellorder_mader = new Label();
            this.btnsellplan = new Button();
            this.ntxtsellorder_Mobile = new clsNumTextBox();
            this.ntxtsellorder_fax = new clsNumTextBox();
            this.butShowPrice = new Button();
            this.tlsTs.SuspendLayout();
            ((ISupportInitialize) this.picTitle).BeginInit();
            ((ISupportInitialize) this.dgbData).BeginInit();
            base.SuspendLayout();
            this.stxGridSelect.DropDownReting += new clsSelectText.DropDownRet(this.stxGridSelect_DropDownReting);
            this.stxGridSelect.DropDownReted += new clsSelectText.DropDownRet(this.stxGridSelect_DropDownReted);
            this.dteGridDateTime.Size = new Size(0, 0x17);
            this.tlsTs.Font = new Font("宋体", 10f);
            ToolStripItemCollection items = this.tlsTs.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.tlsTsAdd, this.tlsTsChanged, this.tlsTsDelete, this.tlsTsBrow, this.tlsPrint, this.tlsTsSp1, this.tlsTsSave, this.tlsTsOk, this.tlsTsCancel, this.tlsTsSp2, this.tlsTsInvalid, this.tlsTsApproval, this.tlsTsSp4, this.tlsTsClear, this.toolStripSeparator1, this.tlsTsClose, this.tlsTsE1, this.tlsTsE2, this.tlsTsE3, this.tlsTsE4, this.tlsTsE5, this.tlsTsE6, this.tlsTsE7, this.tlsTsSp3, this.tlsTsFirst, this.tlsTsProve, 
                this.tlsTsNext, this.tlsTsLast
             };
            items.AddRange(toolStripItems);
            this.tlsTs.Location = new Point(0, 0);
            this.tlsTs.Name = "tlsTs";
            this.tlsTs.Size = new Size(0x423, 0x25);
            this.tlsTs.TabIndex = 0x1a;
            this.tlsTs.TabStop = true;
            this.tlsTs.Text = "toolStrip1";
            this.tlsTs.ItemClicked += new ToolStripItemClickedEventHandler(this.tlsTs_ItemClicked);
            this.tlsTsAdd.Font = new Font("宋体", 10f);
            this.tlsTsAdd.Image = (Image) manager.GetObject("tlsTsAdd.Image");
            this.tlsTsAdd.ImageTransparentColor = Color.Magenta;
            this.tlsTsAdd.Name = "tlsTsAdd";
            this.tlsTsAdd.Size = new Size(0x27, 0x22);
            this.tlsTsAdd.Tag = "a";
            this.tlsTsAdd.Text = "新增";
            this.tlsTsAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsAdd.ToolTipText = "新增--[F2]";
            this.tlsTsChanged.Font = new Font("宋体", 10f);
            this.tlsTsChanged.Image = (Image) manager.GetObject("tlsTsChanged.Image");
            this.tlsTsChanged.ImageTransparentColor = Color.Magenta;
            this.tlsTsChanged.Name = "tlsTsChanged";
            this.tlsTsChanged.Size = new Size(0x27, 0x22);
            this.tlsTsChanged.Tag = "b";
            this.tlsTsChanged.Text = "修改";
            this.tlsTsChanged.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsChanged.ToolTipText = "修改--[F3]";
            this.tlsTsDelete.Font = new Font("宋体", 10f);
            this.tlsTsDelete.Image = (Image) manager.GetObject("tlsTsDelete.Image");
            this.tlsTsDelete.ImageTransparentColor = Color.Magenta;
            this.tlsTsDelete.Name = "tlsTsDelete";
            this.tlsTsDelete.Size = new Size(0x27, 0x22);
            this.tlsTsDelete.Tag = "c";
            this.tlsTsDelete.Text = "删除";
            this.tlsTsDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsDelete.ToolTipText = "删除--[F4]";
            this.tlsTsDelete.Visible = false;
            this.tlsTsBrow.Font = new Font("宋体", 10f);
            this.tlsTsBrow.Image = (Image) manager.GetObject("tlsTsBrow.Image");
            this.tlsTsBrow.ImageTransparentColor = Color.Magenta;
            this.tlsTsBrow.Name = "tlsTsBrow";
            this.tlsTsBrow.Size = new Size(0x27, 0x22);
            this.tlsTsBrow.Tag = "d";
            this.tlsTsBrow.Text = "浏览";
            this.tlsTsBrow.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsBrow.ToolTipText = "浏览--[F5]";
            this.tlsPrint.Font = new Font("宋体", 10f);
            this.tlsPrint.Image = (Image) manager.GetObject("tlsPrint.Image");
            this.tlsPrint.ImageTransparentColor = Color.Magenta;
            this.tlsPrint.Name = "tlsPrint";
            this.tlsPrint.Size = new Size(0x27, 0x22);
            this.tlsPrint.Tag = "e";
            this.tlsPrint.Text = "打印";
            this.tlsPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsPrint.ToolTipText = "打印--[F7]";
            this.tlsTsSp1.Name = "tlsTsSp1";
            this.tlsTsSp1.Size = new Size(6, 0x25);
            this.tlsTsSave.Font = new Font("宋体", 10f);
            this.tlsTsSave.Image = (Image) manager.GetObject("tlsTsSave.Image");
            this.tlsTsSave.ImageTransparentColor = Color.Magenta;
            this.tlsTsSave.Name = "tlsTsSave";
            this.tlsTsSave.Size = new Size(0x27, 0x22);
            this.tlsTsSave.Tag = "f";
            this.tlsTsSave.Text = "保存";
            this.tlsTsSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsSave.ToolTipText = "保存--[F9]";
            this.tlsTsOk.Font = new Font("宋体", 10f);
            this.tlsTsOk.Image = (Image) manager.GetObject("tlsTsOk.Image");
            this.tlsTsOk.ImageTransparentColor = Color.Magenta;
            this.tlsTsOk.Name = "tlsTsOk";
            this.tlsTsOk.Size = new Size(0x27, 0x22);
            this.tlsTsOk.Tag = "g";
            this.tlsTsOk.Text = "确定";
            this.tlsTsOk.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsOk.ToolTipText = "确定--[F9]";
            this.tlsTsOk.Visible = false;
            this.tlsTsCancel.Font = new Font("宋体", 10f);
            this.tlsTsCancel.Image = (Image) manager.GetObject("tlsTsCancel.Image");
            this.tlsTsCancel.ImageTransparentColor = Color.Magenta;
            this.tlsTsCancel.Name = "tlsTsCancel";
            this.tlsTsCancel.Size = new Size(0x27, 0x22);
            this.tlsTsCancel.Tag = "h";
            this.tlsTsCancel.Text = "放弃";
            this.tlsTsCancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsCancel.ToolTipText = "放弃--[Esc]";
            this.tlsTsSp2.Name = "tlsTsSp2";
            this.tlsTsSp2.Size = new Size(6, 0x25);
            this.tlsTsInvalid.Image = (Image) manager.GetObject("tlsTsInvalid.Image");
            this.tlsTsInvalid.ImageTransparentColor = Color.Magenta;
            this.tlsTsInvalid.Name = "tlsTsInvalid";
            this.tlsTsInvalid.Size = new Size(0x27, 0x22);
            this.tlsTsInvalid.Tag = "n";
            this.tlsTsInvalid.Text = "作废";
            this.tlsTsInvalid.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsInvalid.ToolTipText = "作废--[F8]";
            this.tlsTsApproval.Image = (Image) manager.GetObject("tlsTsApproval.Image");
            this.tlsTsApproval.ImageTransparentColor = Color.Magenta;
            this.tlsTsApproval.Name = "tlsTsApproval";
            this.tlsTsApproval.Size = new Size(0x27, 0x22);
            this.tlsTsApproval.Tag = "o";
            this.tlsTsApproval.Text = "审批";
            this.tlsTsApproval.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsApproval.ToolTipText = "审批--[F9]";
            this.tlsTsApproval.Visible = false;
            this.tlsTsSp4.Name = "tlsTsSp4";
            this.tlsTsSp4.Size = new Size(6, 0x25);
            this.tlsTsClear.Enabled = false;
            this.tlsTsClear.Image = (Image) manager.GetObject("tlsTsClear.Image");
            this.tlsTsClear.ImageTransparentColor = Color.Magenta;
            this.tlsTsClear.Name = "tlsTsClear";
            this.tlsTsClear.Size = new Size(0x51, 0x22);
            this.tlsTsClear.Tag = "p";
            this.tlsTsClear.Text = "还原默认值";
            this.tlsTsClear.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsClear.Visible = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x25);
            this.toolStripSeparator1.Visible = false;
            this.tlsTsClose.Font = new Font("宋体", 10f);
            this.tlsTsClose.Image = (Image) manager.GetObject("tlsTsClose.Image");
            this.tlsTsClose.ImageTransparentColor = Color.Magenta;
            this.tlsTsClose.Name = "tlsTsClose";
            this.tlsTsClose.Size = new Size(0x27, 0x22);
            this.tlsTsClose.Tag = "i";
            this.tlsTsClose.Text = "离开";
            this.tlsTsClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsClose.ToolTipText = "离开--[Esc]";
            this.tlsTsE1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE1.Enabled = false;
            this.tlsTsE1.ImageTransparentColor = Color.Magenta;
            this.tlsTsE1.Name = "tlsTsE1";
            this.tlsTsE1.Size = new Size(0x17, 0x22);
            this.tlsTsE2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE2.Enabled = false;
            this.tlsTsE2.ImageTransparentColor = Color.Magenta;
            this.tlsTsE2.Name = "tlsTsE2";
            this.tlsTsE2.Size = new Size(0x17, 0x22);
            this.tlsTsE2.Visible = false;
            this.tlsTsE3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE3.Enabled = false;
            this.tlsTsE3.ImageTransparentColor = Color.Magenta;
            this.tlsTsE3.Name = "tlsTsE3";
            this.tlsTsE3.Size = new Size(0x17, 0x22);
            this.tlsTsE4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE4.Enabled = false;
            this.tlsTsE4.ImageTransparentColor = Color.Magenta;
            this.tlsTsE4.Name = "tlsTsE4";
            this.tlsTsE4.Size = new Size(0x17, 0x22);
            this.tlsTsE5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE5.Enabled = false;
            this.tlsTsE5.ImageTransparentColor = Color.Magenta;
            this.tlsTsE5.Name = "tlsTsE5";
            this.tlsTsE5.Size = new Size(0x17, 0x22);
            this.tlsTsE6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE6.Enabled = false;
            this.tlsTsE6.ImageTransparentColor = Color.Magenta;
            this.tlsTsE6.Name = "tlsTsE6";
            this.tlsTsE6.Size = new Size(0x17, 0x22);
            this.tlsTsE7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tlsTsE7.Enabled = false;
            this.tlsTsE7.ImageTransparentColor = Color.Magenta;
            this.tlsTsE7.Name = "tlsTsE7";
            this.tlsTsE7.Size = new Size(0x17, 0x22);
            this.tlsTsSp3.Name = "tlsTsSp3";
            this.tlsTsSp3.Size = new Size(6, 0x25);
            this.tlsTsFirst.Font = new Font("宋体", 10f);
            this.tlsTsFirst.Image = (Image) manager.GetObject("tlsTsFirst.Image");
            this.tlsTsFirst.ImageTransparentColor = Color.Magenta;
            this.tlsTsFirst.Name = "tlsTsFirst";
            this.tlsTsFirst.Size = new Size(0x27, 0x22);
            this.tlsTsFirst.Tag = "j";
            this.tlsTsFirst.Text = "首笔";
            this.tlsTsFirst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsFirst.ToolTipText = "首笔--[Alt+Left]";
            this.tlsTsProve.Font = new Font("宋体", 10f);
            this.tlsTsProve.Image = (Image) manager.GetObject("tlsTsProve.Image");
            this.tlsTsProve.ImageTransparentColor = Color.Magenta;
            this.tlsTsProve.Name = "tlsTsProve";
            this.tlsTsProve.Size = new Size(0x27, 0x22);
            this.tlsTsProve.Tag = "k";
            this.tlsTsProve.Text = "上笔";
            this.tlsTsProve.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsProve.ToolTipText = "上笔--[Alt+Up]";
            this.tlsTsNext.Font = new Font("宋体", 10f);
            this.tlsTsNext.Image = (Image) manager.GetObject("tlsTsNext.Image");
            this.tlsTsNext.ImageTransparentColor = Color.Magenta;
            this.tlsTsNext.Name = "tlsTsNext";
            this.tlsTsNext.Size = new Size(0x27, 0x22);
            this.tlsTsNext.Tag = "l";
            this.tlsTsNext.Text = "下笔";
            this.tlsTsNext.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsNext.ToolTipText = "下笔--[Alt+Down]";
            this.tlsTsLast.Font = new Font("宋体", 10f);
            this.tlsTsLast.Image = (Image) manager.GetObject("tlsTsLast.Image");
            this.tlsTsLast.ImageTransparentColor = Color.Magenta;
            this.tlsTsLast.Name = "tlsTsLast";
            this.tlsTsLast.Size = new Size(0x27, 0x22);
            this.tlsTsLast.Tag = "m";
            this.tlsTsLast.Text = "尾笔";
            this.tlsTsLast.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tlsTsLast.ToolTipText = "尾笔--[Alt+Right]";
            this.picTitle.BackColor = SystemColors.Window;
            this.picTitle.Dock = DockStyle.Top;
            this.picTitle.Location = new Point(0, 0x25);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new Size(0x423, 0x4e);
            this.picTitle.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picTitle.TabIndex = 0x5b;
            this.picTitle.TabStop = false;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = SystemColors.Window;
            this.lblTitle.FlatStyle = FlatStyle.Flat;
            this.lblTitle.Font = new Font("宋体", 18f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblTitle.Location = new Point(0x141, 0x38);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x3a, 0x18);
            this.lblTitle.TabIndex = 0x5c;
            this.lblTitle.Text = "标题";
            this.lblState.AutoSize = true;
            this.lblState.BackColor = SystemColors.Window;
            this.lblState.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblState.Location = new Point(0x10d, 80);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(80, 0x10);
            this.lblState.TabIndex = 0x5d;
            this.lblState.Text = "表单状态:";
            this.lblStateValue.AutoSize = true;
            this.lblStateValue.BackColor = SystemColors.Window;
            this.lblStateValue.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblStateValue.ForeColor = Color.Tomato;
            this.lblStateValue.Location = new Point(350, 80);
            this.lblStateValue.Name = "lblStateValue";
            this.lblStateValue.Size = new Size(40, 0x10);
            this.lblStateValue.TabIndex = 0x5e;
            this.lblStateValue.Text = "初始";
            this.dgbData.BorderStyle = BorderStyle.Fixed3D;
            this.dgbData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgbData.Location = new Point(1, 0x194);
            this.dgbData.Name = "dgbData";
            this.dgbData.RowTemplate.Height = 0x17;
            this.dgbData.Size = new Size(0x422, 0xfc);
            this.dgbData.TabIndex = 0x60;
            this.dgbData.CellValidated += new DataGridViewCellEventHandler(this.dgbData_CellValidated);
            this.lblLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblLine.Location = new Point(2, 0x171);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(928, 2);
            this.lblLine.TabIndex = 0x171;
            this.butDelete.Location = new Point(0xe4, 0x175);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new Size(0x70, 0x17);
            this.butDelete.TabIndex = 368;
            this.butDelete.Text = "删除选中行(&D)";
            this.butDelete.UseVisualStyleBackColor = true;
            this.butDelete.Click += new EventHandler(this.butDelete_Click);
            this.butLast.Location = new Point(0x76, 0x175);
            this.butLast.Name = "butLast";
            this.butLast.Size = new Size(110, 0x17);
            this.butLast.TabIndex = 0x16f;
            this.butLast.Text = "插入到末行(&E)";
            this.butLast.UseVisualStyleBackColor = true;
            this.butLast.Click += new EventHandler(this.butLast_Click);
            this.butNext.Location = new Point(10, 0x175);
            this.butNext.Name = "butNext";
            this.butNext.Size = new Size(0x6c, 0x17);
            this.butNext.TabIndex = 0x16e;
            this.butNext.Text = "插入到下行(&N)";
            this.butNext.UseVisualStyleBackColor = true;
            this.butNext.Click += new EventHandler(this.butNext_Click);
            this.lbltsellorder_employe.AutoSize = true;
            this.lbltsellorder_employe.Location = new Point(12, 0x121);
            this.lbltsellorder_employe.Name = "lbltsellorder_employe";
            this.lbltsellorder_employe.Size = new Size(0x31, 14);
            this.lbltsellorder_employe.TabIndex = 480;
            this.lbltsellorder_employe.Text = "业务员";
            this.txttsellorder_no.CausesValidation = false;
            this.txttsellorder_no.Enabled = false;
            this.txttsellorder_no.Location = new Point(0x28b, 0x103);
            this.txttsellorder_no.Name = "txttsellorder_no";
            this.txttsellorder_no.Size = new Size(0xd0, 0x17);
            this.txttsellorder_no.TabIndex = 0x1c9;
            this.lbltsellorder_no.AutoSize = true;
            this.lbltsellorder_no.Location = new Point(0x246, 0x106);
            this.lbltsellorder_no.Name = "lbltsellorder_no";
            this.lbltsellorder_no.Size = new Size(0x23, 14);
            this.lbltsellorder_no.TabIndex = 0x1ca;
            this.lbltsellorder_no.Text = "单号";
            this.dtetsellorder_date.Enabled = false;
            this.dtetsellorder_date.Location = new Point(0x28b, 0xcd);
            this.dtetsellorder_date.Name = "dtetsellorder_date";
            this.dtetsellorder_date.Size = new Size(0xd0, 0x17);
            this.dtetsellorder_date.TabIndex = 0x1cb;
            this.lbltsellorder_date.AutoSize = true;
            this.lbltsellorder_date.Location = new Point(0x246, 0xd0);
            this.lbltsellorder_date.Name = "lbltsellorder_date";
            this.lbltsellorder_date.Size = new Size(0x23, 14);
            this.lbltsellorder_date.TabIndex = 460;
            this.lbltsellorder_date.Text = "日期";
            this.lbltsellorder_time.AutoSize = true;
            this.lbltsellorder_time.BackColor = Color.Transparent;
            this.lbltsellorder_time.Location = new Point(0x12b, 0xeb);
            this.lbltsellorder_time.Name = "lbltsellorder_time";
            this.lbltsellorder_time.Size = new Size(0x3f, 14);
            this.lbltsellorder_time.TabIndex = 0x1ce;
            this.lbltsellorder_time.Text = "审核时间";
            this.txttsellorder_text.CausesValidation = false;
            this.txttsellorder_text.Location = new Point(0x51, 0x155);
            this.txttsellorder_text.Name = "txttsellorder_text";
            this.txttsellorder_text.Size = new Size(0x30a, 0x17);
            this.txttsellorder_text.TabIndex = 487;
            this.lbltsellorder_state.AutoSize = true;
            this.lbltsellorder_state.ForeColor = SystemColors.ControlText;
            this.lbltsellorder_state.Location = new Point(0x246, 0xeb);
            this.lbltsellorder_state.Name = "lbltsellorder_state";
            this.lbltsellorder_state.Size = new Size(0x23, 14);
            this.lbltsellorder_state.TabIndex = 0x1d1;
            this.lbltsellorder_state.Text = "状态";
            this.dtetsellorder_time.Enabled = false;
            this.dtetsellorder_time.Location = new Point(0x170, 0xe8);
            this.dtetsellorder_time.Name = "dtetsellorder_time";
            this.dtetsellorder_time.Size = new Size(0xd0, 0x17);
            this.dtetsellorder_time.TabIndex = 486;
            this.cbotsellorder_state.ComboBoxHeight = 0x11;
            this.cbotsellorder_state.DropDownHeight = 0x8a;
            this.cbotsellorder_state.DropDownWidth = 0x79;
            this.cbotsellorder_state.Enabled = false;
            this.cbotsellorder_state.FormattingEnabled = true;
            this.cbotsellorder_state.ItemDropDownHeight = 0x11;
            this.cbotsellorder_state.Location = new Point(0x28b, 0xe8);
            this.cbotsellorder_state.Name = "cbotsellorder_state";
            this.cbotsellorder_state.Size = new Size(0xd0, 0x17);
            this.cbotsellorder_state.TabIndex = 0x1d2;
            this.stxtsellorder_approver.AmountPoint = 3;
            this.stxtsellorder_approver.CurrentRowIndex = 0;
            this.stxtsellorder_approver.DateFormatString = null;
            this.stxtsellorder_approver.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellorder_approver.DropDownHeight = 1;
            this.stxtsellorder_approver.DropDownWidth = 0x79;
            this.stxtsellorder_approver.DtblData = null;
            this.stxtsellorder_approver.DtblDataSave = null;
            this.stxtsellorder_approver.Enabled = false;
            this.stxtsellorder_approver.FormattingEnabled = true;
            this.stxtsellorder_approver.FrmID = "";
            this.stxtsellorder_approver.IntegralHeight = false;
            this.stxtsellorder_approver.ItemHeight = 0x11;
            this.stxtsellorder_approver.Location = new Point(0x51, 0xe9);
            this.stxtsellorder_approver.Name = "stxtsellorder_approver";
            this.stxtsellorder_approver.Orderby = null;
            this.stxtsellorder_approver.PricePoint = 4;
            this.stxtsellorder_approver.QuantityPoint = 2;
            this.stxtsellorder_approver.SetTitle = null;
            this.stxtsellorder_approver.ShowSelect = false;
            this.stxtsellorder_approver.Size = new Size(0xd0, 0x17);
            this.stxtsellorder_approver.Spacious = false;
            this.stxtsellorder_approver.SpMenu_FG = "";
            this.stxtsellorder_approver.TabIndex = 485;
            this.stxtsellorder_approver.UserLogin = null;
            this.stxtsellorder_approver.UserName = null;
            this.stxtsellorder_approver.UserPas = null;
            this.stxtsellorder_approver.Where = null;
            this.stxtsellorder_employe.AmountPoint = 3;
            this.stxtsellorder_employe.CurrentRowIndex = 0;
            this.stxtsellorder_employe.DateFormatString = null;
            this.stxtsellorder_employe.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellorder_employe.DropDownHeight = 1;
            this.stxtsellorder_employe.DropDownWidth = 0x79;
            this.stxtsellorder_employe.DtblData = null;
            this.stxtsellorder_employe.DtblDataSave = null;
            this.stxtsellorder_employe.FormattingEnabled = true;
            this.stxtsellorder_employe.FrmID = "";
            this.stxtsellorder_employe.IntegralHeight = false;
            this.stxtsellorder_employe.ItemHeight = 0x11;
            this.stxtsellorder_employe.Location = new Point(0x51, 286);
            this.stxtsellorder_employe.Name = "stxtsellorder_employe";
            this.stxtsellorder_employe.Orderby = null;
            this.stxtsellorder_employe.PricePoint = 4;
            this.stxtsellorder_employe.QuantityPoint = 2;
            this.stxtsellorder_employe.SetTitle = null;
            this.stxtsellorder_employe.ShowSelect = false;
            this.stxtsellorder_employe.Size = new Size(0xd0, 0x17);
            this.stxtsellorder_employe.Spacious = false;
            this.stxtsellorder_employe.SpMenu_FG = "";
            this.stxtsellorder_employe.TabIndex = 484;
            this.stxtsellorder_employe.UserLogin = null;
            this.stxtsellorder_employe.UserName = null;
            this.stxtsellorder_employe.UserPas = null;
            this.stxtsellorder_employe.Where = null;
            this.stxtsellorder_employe.DropDownReted += new clsSelectText.DropDownRet(this.stxtsellorder_employe_DropDownReted);
            this.stxtsellorder_depart.AmountPoint = 3;
            this.stxtsellorder_depart.CurrentRowIndex = 0;
            this.stxtsellorder_depart.DateFormatString = null;
            this.stxtsellorder_depart.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellorder_depart.DropDownHeight = 1;
            this.stxtsellorder_depart.DropDownWidth = 0x79;
            this.stxtsellorder_depart.DtblData = null;
            this.stxtsellorder_depart.DtblDataSave = null;
            this.stxtsellorder_depart.FormattingEnabled = true;
            this.stxtsellorder_depart.FrmID = "";
            this.stxtsellorder_depart.IntegralHeight = false;
            this.stxtsellorder_depart.ItemHeight = 0x11;
            this.stxtsellorder_depart.Location = new Point(0x170, 286);
            this.stxtsellorder_depart.Name = "stxtsellorder_depart";
            this.stxtsellorder_depart.Orderby = null;
            this.stxtsellorder_depart.PricePoint = 4;
            this.stxtsellorder_depart.QuantityPoint = 2;
            this.stxtsellorder_depart.SetTitle = null;
            this.stxtsellorder_depart.ShowSelect = false;
            this.stxtsellorder_depart.Size = new Size(0xd0, 0x17);
            this.stxtsellorder_depart.Spacious = false;
            this.stxtsellorder_depart.SpMenu_FG = "";
            this.stxtsellorder_depart.TabIndex = 483;
            this.stxtsellorder_depart.UserLogin = null;
            this.stxtsellorder_depart.UserName = null;
            this.stxtsellorder_depart.UserPas = null;
            this.stxtsellorder_depart.Where = null;
            this.lbltsellorder_summary.AutoSize = true;
            this.lbltsellorder_summary.Location = new Point(12, 0x13c);
            this.lbltsellorder_summary.Name = "lbltsellorder_summary";
            this.lbltsellorder_summary.Size = new Size(0x23, 14);
            this.lbltsellorder_summary.TabIndex = 0x1d6;
            this.lbltsellorder_summary.Text = "摘要";
            this.stxtsellorder_summary.AmountPoint = 3;
            this.stxtsellorder_summary.CurrentRowIndex = 0;
            this.stxtsellorder_summary.DateFormatString = null;
            this.stxtsellorder_summary.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellorder_summary.DropDownHeight = 1;
            this.stxtsellorder_summary.DropDownWidth = 0x79;
            this.stxtsellorder_summary.DtblData = null;
            this.stxtsellorder_summary.DtblDataSave = null;
            this.stxtsellorder_summary.FormattingEnabled = true;
            this.stxtsellorder_summary.FrmID = "";
            this.stxtsellorder_summary.IntegralHeight = false;
            this.stxtsellorder_summary.ItemHeight = 0x11;
            this.stxtsellorder_summary.Location = new Point(0x51, 313);
            this.stxtsellorder_summary.Name = "stxtsellorder_summary";
            this.stxtsellorder_summary.Orderby = null;
            this.stxtsellorder_summary.PricePoint = 4;
            this.stxtsellorder_summary.QuantityPoint = 2;
            this.stxtsellorder_summary.SetTitle = null;
            this.stxtsellorder_summary.ShowSelect = false;
            this.stxtsellorder_summary.Size = new Size(0x1ef, 0x17);
            this.stxtsellorder_summary.Spacious = false;
            this.stxtsellorder_summary.SpMenu_FG = "";
            this.stxtsellorder_summary.TabIndex = 0x1d7;
            this.stxtsellorder_summary.UserLogin = null;
            this.stxtsellorder_summary.UserName = null;
            this.stxtsellorder_summary.UserPas = null;
            this.stxtsellorder_summary.Where = null;
            this.stxtsellorder_summary.DropDownReted += new clsSelectText.DropDownRet(this.stxtsellorder_summary_DropDownReted);
            this.lbltsellorder_made.AutoSize = true;
            this.lbltsellorder_made.Location = new Point(0x246, 0x121);
            this.lbltsellorder_made.Name = "lbltsellorder_made";
            this.lbltsellorder_made.Size = new Size(0x31, 14);
            this.lbltsellorder_made.TabIndex = 0x1d8;
            this.lbltsellorder_made.Text = "制单人";
            this.lbltsellorder_branch.AutoSize = true;
            this.lbltsellorder_branch.Location = new Point(0x246, 0x13c);
            this.lbltsellorder_branch.Name = "lbltsellorder_branch";
            this.lbltsellorder_branch.Size = new Size(0x3f, 14);
            this.lbltsellorder_branch.TabIndex = 0x1d9;
            this.lbltsellorder_branch.Text = "分支机构";
            this.lbltsellorder_text.AutoSize = true;
            this.lbltsellorder_text.Location = new Point(12, 0x158);
            this.lbltsellorder_text.Name = "lbltsellorder_text";
            this.lbltsellorder_text.Size = new Size(0x23, 14);
            this.lbltsellorder_text.TabIndex = 477;
            this.lbltsellorder_text.Text = "备注";
            this.stxtsellorder_made.AmountPoint = 3;
            this.stxtsellorder_made.CurrentRowIndex = 0;
            this.stxtsellorder_made.DateFormatString = null;
            this.stxtsellorder_made.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellorder_made.DropDownHeight = 1;
            this.stxtsellorder_made.DropDownWidth = 0x79;
            this.stxtsellorder_made.DtblData = null;
            this.stxtsellorder_made.DtblDataSave = null;
            this.stxtsellorder_made.Enabled = false;
            this.stxtsellorder_made.FormattingEnabled = true;
            this.stxtsellorder_made.FrmID = "";
            this.stxtsellorder_made.IntegralHeight = false;
            this.stxtsellorder_made.ItemHeight = 0x11;
            this.stxtsellorder_made.Location = new Point(0x28b, 286);
            this.stxtsellorder_made.Name = "stxtsellorder_made";
            this.stxtsellorder_made.Orderby = null;
            this.stxtsellorder_made.PricePoint = 4;
            this.stxtsellorder_made.QuantityPoint = 2;
            this.stxtsellorder_made.SetTitle = null;
            this.stxtsellorder_made.ShowSelect = false;
            this.stxtsellorder_made.Size = new Size(0xd0, 0x17);
            this.stxtsellorder_made.Spacious = false;
            this.stxtsellorder_made.SpMenu_FG = "";
            this.stxtsellorder_made.TabIndex = 475;
            this.stxtsellorder_made.UserLogin = null;
            this.stxtsellorder_made.UserName = null;
            this.stxtsellorder_made.UserPas = null;
            this.stxtsellorder_made.Where = null;
            this.lbltsellorder_approver.AutoSize = true;
            this.lbltsellorder_approver.Location = new Point(12, 236);
            this.lbltsellorder_approver.Name = "lbltsellorder_approver";
            this.lbltsellorder_approver.Size = new Size(0x31, 14);
            this.lbltsellorder_approver.TabIndex = 478;
            this.lbltsellorder_approver.Text = "审核人";
            this.stxtsellorder_branch.AmountPoint = 3;
            this.stxtsellorder_branch.CurrentRowIndex = 0;
            this.stxtsellorder_branch.DateFormatString = null;
            this.stxtsellorder_branch.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellorder_branch.DropDownHeight = 1;
            this.stxtsellorder_branch.DropDownWidth = 0x79;
            this.stxtsellorder_branch.DtblData = null;
            this.stxtsellorder_branch.DtblDataSave = null;
            this.stxtsellorder_branch.Enabled = false;
            this.stxtsellorder_branch.FormattingEnabled = true;
            this.stxtsellorder_branch.FrmID = "";
            this.stxtsellorder_branch.IntegralHeight = false;
            this.stxtsellorder_branch.ItemHeight = 0x11;
            this.stxtsellorder_branch.Location = new Point(0x28b, 313);
            this.stxtsellorder_branch.Name = "stxtsellorder_branch";
            this.stxtsellorder_branch.Orderby = null;
            this.stxtsellorder_branch.PricePoint = 4;
            this.stxtsellorder_branch.QuantityPoint = 2;
            this.stxtsellorder_branch.SetTitle = null;
            this.stxtsellorder_branch.ShowSelect = false;
            this.stxtsellorder_branch.Size = new Size(0xd0, 0x17);
            this.stxtsellorder_branch.Spacious = false;
            this.stxtsellorder_branch.SpMenu_FG = "";
            this.stxtsellorder_branch.TabIndex = 0x1da;
            this.stxtsellorder_branch.UserLogin = null;
            this.stxtsellorder_branch.UserName = null;
            this.stxtsellorder_branch.UserPas = null;
            this.stxtsellorder_branch.Where = null;
            this.lbltsellorder_depart.AutoSize = true;
            this.lbltsellorder_depart.Location = new Point(0x12b, 0x121);
            this.lbltsellorder_depart.Name = "lbltsellorder_depart";
            this.lbltsellorder_depart.Size = new Size(0x23, 14);
            this.lbltsellorder_depart.TabIndex = 0x1dc;
            this.lbltsellorder_depart.Text = "部门";
            this.lbltsellorder_idno.AutoSize = true;
            this.lbltsellorder_idno.BackColor = Color.Transparent;
            this.lbltsellorder_idno.Location = new Point(0x246, 0x17a);
            this.lbltsellorder_idno.Name = "lbltsellorder_idno";
            this.lbltsellorder_idno.Size = new Size(0x23, 14);
            this.lbltsellorder_idno.TabIndex = 490;
            this.lbltsellorder_idno.Text = "标识";
            this.lbltsellorder_idno.Visible = false;
            this.txttsellorder_idno.Location = new Point(0x28b, 0x177);
            this.txttsellorder_idno.Name = "txttsellorder_idno";
            this.txttsellorder_idno.Size = new Size(0xd0, 0x17);
            this.txttsellorder_idno.TabIndex = 489;
            this.txttsellorder_idno.Visible = false;
            this.cboOther.ComboBoxHeight = 0x11;
            this.cboOther.DropDownHeight = 0x8a;
            this.cboOther.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOther.DropDownWidth = 0x79;
            this.cboOther.FormattingEnabled = true;
            this.cboOther.ItemDropDownHeight = 0x11;
            this.cboOther.Location = new Point(0x1d2, 0x79);
            this.cboOther.Name = "cboOther";
            this.cboOther.Size = new Size(0x189, 0x17);
            this.cboOther.TabIndex = 492;
            this.cboOther.SelectedIndexChanged += new EventHandler(this.cboOther_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(0x12b, 0x7c);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xa1, 14);
            this.label1.TabIndex = 491;
            this.label1.Text = "选择下拉框中的相应功能";
            this.stxtsellorder_transport.AmountPoint = 3;
            this.stxtsellorder_transport.CurrentRowIndex = 0;
            this.stxtsellorder_transport.DateFormatString = null;
            this.stxtsellorder_transport.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellorder_transport.DropDownHeight = 1;
            this.stxtsellorder_transport.DropDownWidth = 0x79;
            this.stxtsellorder_transport.DtblData = null;
            this.stxtsellorder_transport.DtblDataSave = null;
            this.stxtsellorder_transport.FormattingEnabled = true;
            this.stxtsellorder_transport.FrmID = "";
            this.stxtsellorder_transport.IntegralHeight = false;
            this.stxtsellorder_transport.ItemHeight = 0x11;
            this.stxtsellorder_transport.Location = new Point(0x51, 260);
            this.stxtsellorder_transport.Name = "stxtsellorder_transport";
            this.stxtsellorder_transport.Orderby = null;
            this.stxtsellorder_transport.PricePoint = 4;
            this.stxtsellorder_transport.QuantityPoint = 2;
            this.stxtsellorder_transport.SetTitle = null;
            this.stxtsellorder_transport.ShowSelect = false;
            this.stxtsellorder_transport.Size = new Size(0xd0, 0x17);
            this.stxtsellorder_transport.Spacious = false;
            this.stxtsellorder_transport.SpMenu_FG = "";
            this.stxtsellorder_transport.TabIndex = 0x1f8;
            this.stxtsellorder_transport.UserLogin = null;
            this.stxtsellorder_transport.UserName = null;
            this.stxtsellorder_transport.UserPas = null;
            this.stxtsellorder_transport.Where = null;
            this.txttsellorder_goodadd.CausesValidation = false;
            this.txttsellorder_goodadd.Location = new Point(0x170, 0xcd);
            this.txttsellorder_goodadd.Name = "txttsellorder_goodadd";
            this.txttsellorder_goodadd.Size = new Size(0xd0, 0x17);
            this.txttsellorder_goodadd.TabIndex = 0x1f7;
            this.txttsellorder_contract.CausesValidation = false;
            this.txttsellorder_contract.Location = new Point(0x28b, 178);
            this.txttsellorder_contract.Name = "txttsellorder_contract";
            this.txttsellorder_contract.Size = new Size(0xd0, 0x17);
            this.txttsellorder_contract.TabIndex = 0x1f6;
            this.stxtsellorder_customer.AmountPoint = 3;
            this.stxtsellorder_customer.CurrentRowIndex = 0;
            this.stxtsellorder_customer.DateFormatString = null;
            this.stxtsellorder_customer.DrawMode = DrawMode.OwnerDrawFixed;
            this.stxtsellorder_customer.DropDownHeight = 1;
            this.stxtsellorder_customer.DropDownWidth = 0x79;
            this.stxtsellorder_customer.DtblData = null;
            this.stxtsellorder_customer.DtblDataSave = null;
            this.stxtsellorder_customer.FormattingEnabled = true;
            this.stxtsellorder_customer.FrmID = "";
            this.stxtsellorder_customer.IntegralHeight = false;
            this.stxtsellorder_customer.ItemHeight = 0x11;
            this.stxtsellorder_customer.Location = new Point(0x51, 0x7c);
            this.stxtsellorder_customer.Name = "stxtsellorder_customer";
            this.stxtsellorder_customer.Orderby = null;
            this.stxtsellorder_customer.PricePoint = 4;
            this.stxtsellorder_customer.QuantityPoint = 2;
            this.stxtsellorder_customer.SetTitle = null;
            this.stxtsellorder_customer.ShowSelect = false;
            this.stxtsellorder_customer.Size = new Size(0xd0, 0x17);
            this.stxtsellorder_customer.Spacious = false;
            this.stxtsellorder_customer.SpMenu_FG = "";
            this.stxtsellorder_customer.TabIndex = 0x1f5;
            this.stxtsellorder_customer.UserLogin = null;
            this.stxtsellorder_customer.UserName = null;
            this.stxtsellorder_customer.UserPas = null;
            this.stxtsellorder_customer.Where = null;
            this.stxtsellorder_customer.DropDownReted += new clsSelectText.DropDownRet(this.stxtsellorder_customer_DropDownReted);
            this.lbltsellorder_transport.AutoSize = true;
            this.lbltsellorder_transport.Location = new Point(12, 264);
            this.lbltsellorder_transport.Name = "lbltsellorder_transport";
            this.lbltsellorder_transport.Size = new Size(0x3f, 14);
            this.lbltsellorder_transport.TabIndex = 500;
            this.lbltsellorder_transport.Text = "运输方式";
            this.lbltsellorder_customer.AutoSize = true;
            this.lbltsellorder_customer.Location = new Point(12, 0x7f);
            this.lbltsellorder_customer.Name = "lbltsellorder_customer";
            this.lbltsellorder_customer.Size = new Size(0x23, 14);
            this.lbltsellorder_customer.TabIndex = 493;
            this.lbltsellorder_customer.Text = "客户";
            this.dtetsellorder_goodtime.Enabled = false;
            this.dtetsellorder_goodtime.Location = new Point(0x51, 0xcd);
            this.dtetsellorder_goodtime.Name = "dtetsellorder_goodtime";
            this.dtetsellorder_goodtime.Size = new Size(0xd0, 0x17);
            this.dtetsellorder_goodtime.TabIndex = 494;
            this.dtetsellorder_goodtime.ValueChanged += new EventHandler(this.dtetsellorder_goodtime_ValueChanged);
            this.cbotsellorder_clearing.ComboBoxHeight = 0x11;
            this.cbotsellorder_clearing.DropDownHeight = 0x8a;
            this.cbotsellorder_clearing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbotsellorder_clearing.DropDownWidth = 0x79;
            this.cbotsellorder_clearing.FormattingEnabled = true;
            this.cbotsellorder_clearing.ItemDropDownHeight = 0x11;
            this.cbotsellorder_clearing.Location = new Point(0x51, 0xb2);
            this.cbotsellorder_clearing.Name = "cbotsellorder_clearing";
            this.cbotsellorder_clearing.Size = new Size(0xd0, 0x17);
            this.cbotsellorder_clearing.TabIndex = 499;
            this.lbltsellorder_goodadd.AutoSize = true;
            this.lbltsellorder_goodadd.Location = new Point(0x12b, 0xd0);
            this.lbltsellorder_goodadd.Name = "lbltsellorder_goodadd";
            this.lbltsellorder_goodadd.Size = new Size(0x3f, 14);
            this.lbltsellorder_goodadd.TabIndex = 495;
            this.lbltsellorder_goodadd.Text = "发货地点";
            this.lbltsellorder_clearing.AutoSize = true;
            this.lbltsellorder_clearing.Location = new Point(12, 0xb4);
            this.lbltsellorder_clearing.Name = "lbltsellorder_clearing";
            this.lbltsellorder_clearing.Size = new Size(0x3f, 14);
            this.lbltsellorder_clearing.TabIndex = 496;
            this.lbltsellorder_clearing.Text = "结算方式";
            this.lbltsellorder_goodtime.AutoSize = true;
            this.lbltsellorder_goodtime.Location = new Point(12, 0xd0);
            this.lbltsellorder_goodtime.Name = "lbltsellorder_goodtime";
            this.lbltsellorder_goodtime.Size = new Size(0x3f, 14);
            this.lbltsellorder_goodtime.TabIndex = 497;
            this.lbltsellorder_goodtime.Text = "发货时间";
            this.lbltsellorder_contract.AutoSize = true;
            this.lbltsellorder_contract.Location = new Point(0x246, 0xb5);
            this.lbltsellorder_contract.Name = "lbltsellorder_contract";
            this.lbltsellorder_contract.Size = new Size(0x31, 14);
            this.lbltsellorder_contract.TabIndex = 498;
            this.lbltsellorder_contract.Text = "合同号";
            this.txttsellorder_linkman.CausesValidation = false;
            this.txttsellorder_linkman.Location = new Point(0x51, 151);
            this.txttsellorder_linkman.Name = "txttsellorder_linkman";
            this.txttsellorder_linkman.Size = new Size(0xd0, 0x17);
            this.txttsellorder_linkman.TabIndex = 0x1fc;
            this.lbltsellorder_fax.AutoSize = true;
            this.lbltsellorder_fax.Location = new Point(0x246, 153);
            this.lbltsellorder_fax.Name = "lbltsellorder_fax";
            this.lbltsellorder_fax.Size = new Size(0x23, 14);
            this.lbltsellorder_fax.TabIndex = 0x1f9;
            this.lbltsellorder_fax.Text = "传真";
            this.lbltsellorder_linkman.AutoSize = true;
            this.lbltsellorder_linkman.Location = new Point(12, 154);
            this.lbltsellorder_linkman.Name = "lbltsellorder_linkman";
            this.lbltsellorder_linkman.Size = new Size(0x31, 14);
            this.lbltsellorder_linkman.TabIndex = 0x1fa;
            this.lbltsellorder_linkman.Text = "联系人";
            this.lbltsellorder_Mobile.AutoSize = true;
            this.lbltsellorder_Mobile.Location = new Point(0x12b, 153);
            this.lbltsellorder_Mobile.Name = "lbltsellorder_Mobile";
            this.lbltsellorder_Mobile.Size = new Size(0x3f, 14);
            this.lbltsellorder_Mobile.TabIndex = 0x1fb;
            this.lbltsellorder_Mobile.Text = "联系电话";
            this.ntxtsellorder_approve.isPbln = false;
            this.ntxtsellorder_approve.IsString = 0;
            this.ntxtsellorder_approve.Location = new Point(0x170, 0xb1);
            this.ntxtsellorder_approve.Name = "ntxtsellorder_approve";
            this.ntxtsellorder_approve.PointInt = 0;
            this.ntxtsellorder_approve.Size = new Size(0xd0, 0x17);
            this.ntxtsellorder_approve.TabIndex = 0x200;
            this.lbltsellorder_approve.AutoSize = true;
            this.lbltsellorder_approve.Location = new Point(0x12b, 180);
            this.lbltsellorder_approve.Name = "lbltsellorder_approve";
            this.lbltsellorder_approve.Size = new Size(0x3f, 14);
            this.lbltsellorder_approve.TabIndex = 0x1ff;
            this.lbltsellorder_approve.Text = "预收金额";
            this.txttsellorder_mader.CausesValidation = false;
            this.txttsellorder_mader.Location = new Point(0x170, 259);
            this.txttsellorder_mader.Name = "txttsellorder_mader";
            this.txttsellorder_mader.Size = new Size(0xd0, 0x17);
            this.txttsellorder_mader.TabIndex = 0x202;
            this.lbltsellorder_mader.AutoSize = true;
            this.lbltsellorder_mader.Location = new Point(0x12b, 0x106);
            this.lbltsellorder_mader.Name = "lbltsellorder_mader";
            this.lbltsellorder_mader.Size = new Size(0x31, 14);
            this.lbltsellorder_mader.TabIndex = 0x201;
            this.lbltsellorder_mader.Text = "订货人";
            this.btnsellplan.Location = new Point(0x154, 0x175);
            this.btnsellplan.Name = "btnsellplan";
            this.btnsellplan.Size = new Size(0x66, 0x17);
            this.btnsellplan.TabIndex = 0x203;
            this.btnsellplan.Text = "引用销售计划";
            this.btnsellplan.UseVisualStyleBackColor = true;
            this.btnsellplan.Click += new EventHandler(this.btnsellplan_Click);
            this.ntxtsellorder_Mobile.isPbln = false;
            this.ntxtsellorder_Mobile.IsString = 0;
            this.ntxtsellorder_Mobile.Location = new Point(0x170, 150);
            this.ntxtsellorder_Mobile.Name = "ntxtsellorder_Mobile";
            this.ntxtsellorder_Mobile.PointInt = 0;
            this.ntxtsellorder_Mobile.Size = new Size(0xd0, 0x17);
            this.ntxtsellorder_Mobile.TabIndex = 0x204;
            this.ntxtsellorder_fax.isPbln = false;
            this.ntxtsellorder_fax.IsString = 0;
            this.ntxtsellorder_fax.Location = new Point(0x28b, 150);
            this.ntxtsellorder_fax.Name = "ntxtsellorder_fax";
            this.ntxtsellorder_fax.PointInt = 0;
            this.ntxtsellorder_fax.Size = new Size(0xd0, 0x17);
            this.ntxtsellorder_fax.TabIndex = 0x205;
            this.butShowPrice.Location = new Point(0x1ba, 0x175);
            this.butShowPrice.Name = "butShowPrice";
            this.butShowPrice.Size = new Size(0x55, 0x17);
            this.butShowPrice.TabIndex = 0x21d;
            this.butShowPrice.Text = "历史价查询";
            this.butShowPrice.UseVisualStyleBackColor = true;
            this.butShowPrice.Click += new EventHandler(this.butShowPrice_Click);
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = SystemColors.Control;
            base.ClientSize = new Size(0x423, 0x28f);
            base.Controls.Add(this.butShowPrice);
            base.Controls.Add(this.ntxtsellorder_fax);
            base.Controls.Add(this.ntxtsellorder_Mobile);
            base.Controls.Add(this.btnsellplan);
            base.Controls.Add(this.txttsellorder_mader);
            base.Controls.Add(this.lbltsellorder_mader);
            base.Controls.Add(this.ntxtsellorder_approve);
            base.Controls.Add(this.lbltsellorder_approve);
            base.Controls.Add(this.txttsellorder_linkman);
            base.Controls.Add(this.lbltsellorder_fax);
            base.Controls.Add(this.lbltsellorder_linkman);
            base.Controls.Add(this.lbltsellorder_Mobile);
            base.Controls.Add(this.stxtsellorder_transport);
            base.Controls.Add(this.txttsellorder_goodadd);
            base.Controls.Add(this.txttsellorder_contract);
            base.Controls.Add(this.stxtsellorder_customer);
            base.Controls.Add(this.lbltsellorder_transport);
            base.Controls.Add(this.lbltsellorder_customer);
            base.Controls.Add(this.dtetsellorder_goodtime);
            base.Controls.Add(this.cbotsellorder_clearing);
            base.Controls.Add(this.lbltsellorder_goodadd);
            base.Controls.Add(this.lbltsellorder_clearing);
            base.Controls.Add(this.lbltsellorder_goodtime);
            base.Controls.Add(this.lbltsellorder_contract);
            base.Controls.Add(this.cboOther);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.lbltsellorder_idno);
            base.Controls.Add(this.txttsellorder_idno);
            base.Controls.Add(this.lbltsellorder_employe);
            base.Controls.Add(this.txttsellorder_no);
            base.Controls.Add(this.lbltsellorder_no);
            base.Controls.Add(this.dtetsellorder_date);
            base.Controls.Add(this.lbltsellorder_date);
            base.Controls.Add(this.lbltsellorder_time);
            base.Controls.Add(this.txttsellorder_text);
            base.Controls.Add(this.lbltsellorder_state);
            base.Controls.Add(this.dtetsellorder_time);
            base.Controls.Add(this.cbotsellorder_state);
            base.Controls.Add(this.stxtsellorder_approver);
            base.Controls.Add(this.stxtsellorder_employe);
            base.Controls.Add(this.stxtsellorder_depart);
            base.Controls.Add(this.lbltsellorder_summary);
            base.Controls.Add(this.stxtsellorder_summary);
            base.Controls.Add(this.lbltsellorder_made);
            base.Controls.Add(this.lbltsellorder_branch);
            base.Controls.Add(this.lbltsellorder_text);
            base.Controls.Add(this.stxtsellorder_made);
            base.Controls.Add(this.lbltsellorder_approver);
            base.Controls.Add(this.stxtsellorder_branch);
            base.Controls.Add(this.lbltsellorder_depart);
            base.Controls.Add(this.lblLine);
            base.Controls.Add(this.butDelete);
            base.Controls.Add(this.butLast);
            base.Controls.Add(this.butNext);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.dgbData);
            base.Controls.Add(this.lblStateValue);
            base.Controls.Add(this.lblState);
            base.Controls.Add(this.picTitle);
            base.Controls.Add(this.tlsTs);
            base.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.KeyPreview = true;
            base.Name = "frmSOrderS";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "销售订单维护";
            base.Load += new EventHandler(this.frmSOrderS_Load);
            base.Shown += new EventHandler(this.frmSOrderS_Shown);
            base.Activated += new EventHandler(this.frmSOrderS_Activated);
            base.FormClosing += new FormClosingEventHandler(this.frmSOrderS_FormClosing);
            base.Resize += new EventHandler(this.frmSOrderS_Resize);
            base.KeyDown += new KeyEventHandler(this.frmSOrderS_KeyDown);
            base.Controls.SetChildIndex(this.stxGridSelect1, 0);
            base.Controls.SetChildIndex(this.stxGridSelect2, 0);
            base.Controls.SetChildIndex(this.stxGridSelect3, 0);
            base.Controls.SetChildIndex(this.stxGridSelect4, 0);
            base.Controls.SetChildIndex(this.dteGridDateTime, 0);
            base.Controls.SetChildIndex(this.stxGridSelect, 0);
            base.Controls.SetChildIndex(this.tlsTs, 0);
            base.Controls.SetChildIndex(this.picTitle, 0);
            base.Controls.SetChildIndex(this.lblState, 0);
            base.Controls.SetChildIndex(this.lblStateValue, 0);
            base.Controls.SetChildIndex(this.dgbData, 0);
            base.Controls.SetChildIndex(this.lblTitle, 0);
            base.Controls.SetChildIndex(this.butNext, 0);
            base.Controls.SetChildIndex(this.butLast, 0);
            base.Controls.SetChildIndex(this.butDelete, 0);
            base.Controls.SetChildIndex(this.lblLine, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_depart, 0);
            base.Controls.SetChildIndex(this.stxtsellorder_branch, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_approver, 0);
            base.Controls.SetChildIndex(this.stxtsellorder_made, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_text, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_branch, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_made, 0);
            base.Controls.SetChildIndex(this.stxtsellorder_summary, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_summary, 0);
            base.Controls.SetChildIndex(this.stxtsellorder_depart, 0);
            base.Controls.SetChildIndex(this.stxtsellorder_employe, 0);
            base.Controls.SetChildIndex(this.stxtsellorder_approver, 0);
            base.Controls.SetChildIndex(this.cbotsellorder_state, 0);
            base.Controls.SetChildIndex(this.dtetsellorder_time, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_state, 0);
            base.Controls.SetChildIndex(this.txttsellorder_text, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_time, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_date, 0);
            base.Controls.SetChildIndex(this.dtetsellorder_date, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_no, 0);
            base.Controls.SetChildIndex(this.txttsellorder_no, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_employe, 0);
            base.Controls.SetChildIndex(this.txttsellorder_idno, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_idno, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.cboOther, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_contract, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_goodtime, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_clearing, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_goodadd, 0);
            base.Controls.SetChildIndex(this.cbotsellorder_clearing, 0);
            base.Controls.SetChildIndex(this.dtetsellorder_goodtime, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_customer, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_transport, 0);
            base.Controls.SetChildIndex(this.stxtsellorder_customer, 0);
            base.Controls.SetChildIndex(this.txttsellorder_contract, 0);
            base.Controls.SetChildIndex(this.txttsellorder_goodadd, 0);
            base.Controls.SetChildIndex(this.stxtsellorder_transport, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_Mobile, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_linkman, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_fax, 0);
            base.Controls.SetChildIndex(this.txttsellorder_linkman, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_approve, 0);
            base.Controls.SetChildIndex(this.ntxtsellorder_approve, 0);
            base.Controls.SetChildIndex(this.lbltsellorder_mader, 0);
            base.Controls.SetChildIndex(this.txttsellorder_mader, 0);
            base.Controls.SetChildIndex(this.btnsellplan, 0);
            base.Controls.SetChildIndex(this.ntxtsellorder_Mobile, 0);
            base.Controls.SetChildIndex(this.ntxtsellorder_fax, 0);
            base.Controls.SetChildIndex(this.butShowPrice, 0);
            this.tlsTs.ResumeLayout(false);
            this.tlsTs.PerformLayout();
            ((ISupportInitialize) this.picTitle).EndInit();
            ((ISupportInitialize) this.dgbData).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Before the base invalidation runs, the state combo is moved to index 3 of the list
        /// filled from code_id 'A02002010_1'. If the base step fails, the earlier index is put back
        /// so the combo does not keep a state that was not applied.
        /// </summary>
        public override string InvalidClick()
        {
            string pstrRefErr = "0";
            try
            {
                int selectedIndex = this.cbotsellorder_state.SelectedIndex;
                this.cbotsellorder_state.SelectedIndex = 3;
                pstrRefErr = base.InvalidClick();
                if (pstrRefErr != "0")
                {
                    this.cbotsellorder_state.SelectedIndex = selectedIndex;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// After invalidation, sends a notice through the base SendInfRoecord over CmdData. The
        /// sender is the logged-in user and the recipient is the order's maker
        /// (stxtsellorder_made.Value). The content names the order number and is stamped with the
        /// current time.
        /// </summary>
        public override string InvalidClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string pstrContent = "销售订单单号：" + this.txttsellorder_no.Text + "已作废，请确认！";
                pstrRefErr = base.SendInfRoecord(base.UserLogin, this.stxtsellorder_made.Value, "销售订单作废", pstrContent, DateTime.Now, base.CmdData);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Each of the four move hooks reloads the lines for the record GetDeWhere identifies after
        /// navigation, so the grid follows the header.
        /// </summary>
        public override string MoveFirstClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string deWhere = base.GetDeWhere();
                pstrRefErr = this.SetGridDataValue(false, deWhere);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Same reload as MoveFirstClicked, for moving to the last record.
        /// </summary>
        public override string MoveLastClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string deWhere = base.GetDeWhere();
                pstrRefErr = this.SetGridDataValue(false, deWhere);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Same reload as MoveFirstClicked, for moving to the next record.
        /// </summary>
        public override string MoveNextClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string deWhere = base.GetDeWhere();
                pstrRefErr = this.SetGridDataValue(false, deWhere);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Same reload as MoveFirstClicked, for moving to the previous record.
        /// </summary>
        public override string MovePrevClicked()
        {
            string pstrRefErr = "0";
            try
            {
                string deWhere = base.GetDeWhere();
                pstrRefErr = this.SetGridDataValue(false, deWhere);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Printing is handed to the base report call for this form's FrmID; its result string is
        /// returned as is.
        /// </summary>
        public override string PrintClick()
        {
            try
            {
                return base.CallCrystalReportFrm(base.FrmID);
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Saves the grid lines after the base has the header ready. The lines are saved under
        /// base.TextBoxId's text, which is txttsellorder_idno as set in SetSaveClsIni, using the
        /// base's CmdData.
        /// </summary>
        public override string SaveClicked()
        {
            string pstrRefErr = "0";
            try
            {
                // In Approval the grid gets true and otherwise false. Only the SaveGridData result
                // below decides whether this method reports failure.
                if (base.ToolState == tsToolButEnum.Approval)
                {
                    this.mDbgridOpt.ControlGridEdit(ref pstrRefErr, ref this.dgbData, true);
                }
                else
                {
                    this.mDbgridOpt.ControlGridEdit(ref pstrRefErr, ref this.dgbData, false);
                }
                pstrRefErr = this.mDbgridOpt.SaveGridData(this.dgbData, base.FrmID, base.TextBoxId.Text, base.CmdData);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                // In Approval the lines are left on screen after saving. In other states the grid
                // is emptied.
                if (base.ToolState == tsToolButEnum.Approval)
                {
                    return pstrRefErr;
                }
                this.mDbgridOpt.DelteAllRow(ref pstrRefErr, this.dgbData);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                // On an exception the grid is passed false to ControlGridEdit, the value used for
                // editing, before the message is returned.
                this.mDbgridOpt.ControlGridEdit(ref pstrRefErr, ref this.dgbData, false);
                return exception.Message;
            }
        }

        public override string SaveClicking()
        {
            string pstrRefErr = "0";
            try
            {
                this.mDbgridOpt.ControlGridEdit(ref pstrRefErr, ref this.dgbData, false);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                if (this.ntxtsellorder_approve.Value.Trim() != "")
                {
                    if (Convert.ToDouble(this.ntxtsellorder_approve.Value.Trim()) < 0.0)
                    {
                        PublicFun.MessageBoxShow("预收金额不能小于0，请确认！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        pstrRefErr = "1";
                        return pstrRefErr;
                    }
                }
                if (this.dgbData.Rows.Count == 0)
                {
                    PublicFun.MessageBoxShow("销售订单配件资料不能为空!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    pstrRefErr = "1";
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Sets button enablement from both the record state and the tool state. StateShow runs
        /// first.
        /// </summary>
        private void SetButEnable()
        {
            try
            {
                this.StateShow();
                // In editing states the row buttons and the sales-plan import are enabled. Change,
                // invalidate and cboOther are forced off here, overriding what StateShow decided.
                // In other states only the row buttons and the plan import are disabled, and
                // StateShow's choices stay.
                if (((base.ToolState == tsToolButEnum.AddNew) || (base.ToolState == tsToolButEnum.Changed)) || (base.ToolState == tsToolButEnum.Approval))
                {
                    this.butNext.Enabled = true;
                    this.butLast.Enabled = true;
                    this.butDelete.Enabled = true;
                    this.tlsTsChanged.Enabled = false;
                    this.tlsTsInvalid.Enabled = false;
                    this.btnsellplan.Enabled = true;
                    this.cboOther.Enabled = false;
                }
                else
                {
                    this.butNext.Enabled = false;
                    this.butLast.Enabled = false;
                    this.butDelete.Enabled = false;
                    this.btnsellplan.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                PublicFun.MessageBoxShow(exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Centres the title, and the state caption and value as one pair, then stretches the grid
        /// from just below the row buttons to the bottom. For example, a form width of 1000 with
        /// caption width 80 and value width 40 puts the caption at (1000 − 80 − 40) / 2 = 440 and
        /// the value at 440 + 80 + 1 = 521. Layout errors are ignored.
        /// </summary>
        private void SetLabelTitleLeft()
        {
            try
            {
                this.lblTitle.Left = (base.Width - this.lblTitle.Width) / 2;
                this.lblState.Left = ((base.Width - this.lblState.Width) - this.lblStateValue.Width) / 2;
                this.lblStateValue.Left = (this.lblState.Left + this.lblState.Width) + 1;
                this.dgbData.Left = 1;
                this.dgbData.Width = base.Width - 10;
                this.dgbData.Top = (this.butNext.Top + this.butNext.Height) + 1;
                this.dgbData.Height = base.Height - ((this.butNext.Top + this.butNext.Height) + (this.picTitle.Top - 2));
                this.lblLine.Left = 0;
                this.lblLine.Width = this.dgbData.Width + 10;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills three combos from the code table by code_id. The state and settlement combos are
        /// then cleared to no selection, so a new form shows no state. cboOther takes code_value2
        /// as its value column, and cboOther_SelectedIndexChanged later reads that value as the id.
        /// </summary>
        private string SetCoboBoxIni()
        {
            string strSql = "";
            try
            {
                strSql = "Select code_seq,code_value1 from code where code_id='A02002010_1' ";
                new clsMultiColumnComboBox().GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellorder_state, this.lbltsellorder_state.Text);
                this.cbotsellorder_state.Text = "";
                this.cbotsellorder_state.SelectedIndex = -1;
                strSql = "Select code_seq,code_value1 from code where code_id='settleway' ";
                new clsMultiColumnComboBox().GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref this.cbotsellorder_clearing, this.lbltsellorder_clearing.Text);
                this.cbotsellorder_clearing.Text = "";
                this.cbotsellorder_clearing.SelectedIndex = -1;
                strSql = "Select code_seq,code_value1,code_value2 from code where code_id='A02002010'";
                new clsMultiColumnComboBox().GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_value2", ref this.cboOther, null);
                return "0";
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Loads the lines into a new mdtblGrid and binds it to dgbData. With pblnIni true it also
        /// copies the base digit, date and editor settings into mDbgridOpt and builds the screen's
        /// SQL for FrmID. Later calls with false reuse that SQL, so the true call must run first,
        /// as Load does.
        /// </summary>
        private string SetGridDataValue(bool pblnIni, string pstrWhere)
        {
            string pstrRefErr = "0";
            try
            {
                string strScreenSql = "";
                if (pblnIni)
                {
                    this.mDbgridOpt.strDateTimeFormat = base.DateFormatString;
                    this.mDbgridOpt.blnIntDataTypeFormat = base.Spacious;
                    this.mDbgridOpt.intCountDigit = base.QuantityPoint;
                    this.mDbgridOpt.intPriceDigit = base.PricePoint;
                    this.mDbgridOpt.intTotalDigit = base.AmountPoint;
                    this.mDbgridOpt.selectText = this.stxGridSelect;
                    this.mDbgridOpt.GridDateTimePicker = this.dteGridDateTime;
                    this.mDbgridOpt.ColumnsSort = true;
                    pstrRefErr = base.ScreenCombinSQL(base.FrmID, ref strScreenSql, "", "", base.DateFormatString);
                    if (pstrRefErr != "0")
                    {
                        return pstrRefErr;
                    }
                    // The base SQL is kept in the grid's Tag and read back by every later call.
                    this.dgbData.Tag = strScreenSql;
                }
                // The filter is appended as plain text, so it must start with a WHERE. For
                // example, Tag "Select ... From v" plus " where 1<>1 " gives "Select ... From v
                // where 1<>1 ".
                string pstrSql = this.dgbData.Tag + pstrWhere;
                this.mdtblGrid = new DataTable();
                clsOperationalData.OpenSqlTable(pstrSql, ref this.mdtblGrid, ref pstrRefErr);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                this.mDbgridOpt.SetDataGridViewDataSource(ref pstrRefErr, ref this.dgbData, this.mdtblGrid, base.FrmID, pblnIni);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Merges selected sales-plan lines into the lines already on screen. It builds the query
        /// for screen "A02002010_c", appends the caller's filter, and loads the rows into a
        /// separate table.
        /// </summary>
        private string SetGridDataValue2(string pstrWhere)
        {
            string pstrRefErr = "0";
            try
            {
                string pstrSql = "";
                pstrRefErr = base.ScreenCombinSQL("A02002010_c", ref pstrSql, "", "", base.DateFormatString);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                pstrSql = pstrSql + pstrWhere;
                DataTable dtblData = new DataTable();
                clsOperationalData.OpenSqlTable(pstrSql, ref dtblData, ref pstrRefErr, 0);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                // DataTableMerger combines the plan rows into mdtblGrid using the column names
                // dsellorder_number and dsellorder_fittcode. Existing lines stay in the same table
                // that the grid is rebound to below.
                pstrRefErr = PublicFun.DataTableMerger(ref this.mdtblGrid, dtblData, "dsellorder_number", "dsellorder_fittcode");
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                // The rebind uses the "A02002010_c" layout and false for pblnIni, so the stored
                // grid SQL in dgbData.Tag is left unchanged.
                this.mDbgridOpt.SetDataGridViewDataSource(ref pstrRefErr, ref this.dgbData, this.mdtblGrid, "A02002010_c", false);
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Registers 23 header controls with mSaveData against tsellorder columns. Each entry gives
        /// a field type, match operator ("like" for text, "=" for numbers and dates), optional
        /// lookup table and columns, label and caption. The maker field is passed the login name
        /// and the branch field the organisation number where text fields otherwise pass an empty
        /// string; the date field is passed DateTime.Now.
        /// </summary>
        private string SetSaveClsIni()
        {
            string pstrRefErr = "0";
            try
            {
                string strUserLogin = base.UserLogin;
                string strOrganNo = base.OrganNo;
                this.mSaveData.Table = "[tsellorder]";
                this.mSaveData.AddFields("tsellorder_idno", clsSaveData.tsFieldType.Text, this.txttsellorder_idno, "like", "", "", "", null, 1, 1, "", this.lbltsellorder_idno, "标识", 50, 0, 0);
                this.mSaveData.AddFields("tsellorder_customer", clsSaveData.tsFieldType.Text, this.stxtsellorder_customer, "like", "customer", "customer_no", "customer_name", null, 1, 1, "", this.lbltsellorder_customer, "客户", 1, 0, 0);
                this.mSaveData.AddFields("tsellorder_linkman", clsSaveData.tsFieldType.Text, this.txttsellorder_linkman, "like", "", "", "", null, 0, 0, "", this.lbltsellorder_linkman, "联系人", 2, 0, 0);
                this.mSaveData.AddFields("tsellorder_Mobile", clsSaveData.tsFieldType.Text, this.ntxtsellorder_Mobile, "like", "", "", "", null, 0, 0, "", this.lbltsellorder_Mobile, "联系电话", 3, 0, 0);
                this.mSaveData.AddFields("tsellorder_fax", clsSaveData.tsFieldType.Text, this.ntxtsellorder_fax, "like", "", "", "", null, 0, 0, "", this.lbltsellorder_fax, "传真", 4, 0, 0);
                this.mSaveData.AddFields("tsellorder_clearing", clsSaveData.tsFieldType.Number, this.cbotsellorder_clearing, "=", "", "", "", null, 1, 1, -1, this.lbltsellorder_clearing, "结算方式", 5, 0, 0);
                this.mSaveData.AddFields("tsellorder_approve", clsSaveData.tsFieldType.Number, this.ntxtsellorder_approve, "=", "", "", "", null, 0, 1, 0, this.lbltsellorder_approve, "预收金额", 6, base.AmountPoint, 0);
                this.mSaveData.AddFields("tsellorder_contract", clsSaveData.tsFieldType.Text, this.txttsellorder_contract, "like", "", "", "", null, 0, 1, "", this.lbltsellorder_contract, "合同号", 7, 0, 0);
                this.mSaveData.AddFields("tsellorder_goodtime", clsSaveData.tsFieldType.Date, this.dtetsellorder_goodtime, "=", "", "", "", null, 0, 1, null, this.lbltsellorder_goodtime, "发货时间", 8, 0, 0);
                this.mSaveData.AddFields("tsellorder_goodadd", clsSaveData.tsFieldType.Text, this.txttsellorder_goodadd, "like", "", "", "", null, 0, 1, "", this.lbltsellorder_goodadd, "发货地点", 9, 0, 0);
                this.mSaveData.AddFields("tsellorder_date", clsSaveData.tsFieldType.Date, this.dtetsellorder_date, "=", "", "", "", null, 1, 0, DateTime.Now, this.lbltsellorder_date, "日期", 10, 0, 0);
                this.mSaveData.AddFields("tsellorder_approver", clsSaveData.tsFieldType.Text, this.stxtsellorder_approver, "like", "employe", "employe_no", "employe_name", null, 0, 0, "", this.lbltsellorder_approver, "审核人", 11, 0, 0);
                this.mSaveData.AddFields("tsellorder_time", clsSaveData.tsFieldType.Date, this.dtetsellorder_time, "=", "", "", "", null, 0, 0, null, this.lbltsellorder_time, "审核时间", 12, 0, 0);
                this.mSaveData.AddFields("tsellorder_state", clsSaveData.tsFieldType.Number, this.cbotsellorder_state, "=", "", "", "", null, 1, 0, 0, this.lbltsellorder_state, "状态", 13, 0, 0);
                this.mSaveData.AddFields("tsellorder_transport", clsSaveData.tsFieldType.Text, this.stxtsellorder_transport, "like", "transport", "transport_no", "transport_name", null, 0, 1, "", this.lbltsellorder_transport, "运输方式", 14, 0, 0);
                this.mSaveData.AddFields("tsellorder_mader", clsSaveData.tsFieldType.Text, this.txttsellorder_mader, "like", "", "", "", null, 0, 1, "", this.lbltsellorder_mader, "订货人", 15, 0, 0);
                this.mSaveData.AddFields("tsellorder_no", clsSaveData.tsFieldType.Text, this.txttsellorder_no, "like", "", "", "", null, 1, 1, "", this.lbltsellorder_no, "单号", 16, 0, 0);
                this.mSaveData.AddFields("tsellorder_employe", clsSaveData.tsFieldType.Text, this.stxtsellorder_employe, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", this.lbltsellorder_employe, "业务员", 17, 0, 0);
                this.mSaveData.AddFields("tsellorder_depart", clsSaveData.tsFieldType.Text, this.stxtsellorder_depart, "like", "depart", "depart_no", "depart_name", null, 0, 1, "", this.lbltsellorder_depart, "部门", 18, 0, 0);
                this.mSaveData.AddFields("tsellorder_made", clsSaveData.tsFieldType.Text, this.stxtsellorder_made, "like", "employe", "employe_no", "employe_name", null, 1, 0, strUserLogin, this.lbltsellorder_made, "制单人", 19, 0, 0);
                this.mSaveData.AddFields("tsellorder_summary", clsSaveData.tsFieldType.Text, this.stxtsellorder_summary, "like", "", "", "", null, 0, 1, "", this.lbltsellorder_summary, "摘要", 20, 0, 0);
                this.mSaveData.AddFields("tsellorder_branch", clsSaveData.tsFieldType.Text, this.stxtsellorder_branch, "like", "branch", "branch_no", "branch_name", null, 0, 0, strOrganNo, this.lbltsellorder_branch, "分支机构", 21, 0, 0);
                this.mSaveData.AddFields("tsellorder_text", clsSaveData.tsFieldType.Text, this.txttsellorder_text, "like", "", "", "", null, 0, 1, "", this.lbltsellorder_text, "备注", 22, 0, 0);
                // The binder takes its format settings from the base before RebindControl. If the
                // rebind fails, the base is not given this binder or the id, number and date
                // controls.
                this.mSaveData.ShabbyBln = base.Spacious;
                this.mSaveData.DateFormatString = base.DateFormatString;
                pstrRefErr = this.mSaveData.RebindControl();
                if (pstrRefErr != "0")
                {
                    return pstrRefErr;
                }
                // These handoffs give the base the binder and the controls for record id, number
                // and date. GetDeWhere, SaveClicked and LockControlValue in Load depend on the
                // base having them.
                base.SaveDataCls = this.mSaveData;
                base.TextBoxId = this.txttsellorder_idno;
                base.TextBoxNo = this.txttsellorder_no;
                base.DateTimeTs = this.dtetsellorder_date;
                return pstrRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Points each header lookup box at a lookup screen code with display and key columns and
        /// an ordering. No lookup here gets a filter. The summary lookup is set up without a table
        /// name, and the customer one passes " customer" with a leading space.
        /// </summary>
        private string SetSelectText()
        {
            string strWhere = "";
            string strOrderby = "";
            string strRefErr = "0";
            try
            {
                strOrderby = " order by customer_idno asc ";
                base.SetSelectParam(this.stxtsellorder_customer, "B01010000", "customer_name", "customer_no", strWhere, strOrderby, false, false, " customer");
                strOrderby = " order by employe_no asc ";
                base.SetSelectParam(this.stxtsellorder_approver, "B02000000", "employe_name", "employe_no", strWhere, strOrderby, false, false, "employe");
                strOrderby = " order by transport_no asc ";
                base.SetSelectParam(this.stxtsellorder_transport, "B04022000", "transport_name", "transport_no", strWhere, strOrderby, false, false, "transport");
                strOrderby = " order by digest_no asc ";
                base.SetSelectParam(this.stxtsellorder_summary, "B01200000", "digest_summary", "digest_no", strWhere, strOrderby, false, false);
                strOrderby = " order by depart_no asc ";
                base.SetSelectParam(this.stxtsellorder_depart, "B04015000", "depart_name", "depart_no", strWhere, strOrderby, false, false, "depart");
                strOrderby = " order by employe_no asc ";
                base.SetSelectParam(this.stxtsellorder_employe, "B02000000", "employe_name", "employe_no", strWhere, strOrderby, false, false, "employe");
                strOrderby = " order by employe_no asc ";
                base.SetSelectParam(this.stxtsellorder_made, "B02000000", "employe_name", "employe_no", strWhere, strOrderby, false, false, "employe");
                strOrderby = " order by branch_idno asc ";
                base.SetSelectParam(this.stxtsellorder_branch, "B05000000", "branch_name", "branch_no", strWhere, strOrderby, false, false, "branch");
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Before the grid's lookup opens in an editing state, the part-name column
        /// dsellorder_fittname1 is pointed at the fitt lookup with the filter " where 1=1". It is
        /// the only lookup here set up with the seventh argument true. Other columns keep whatever
        /// lookup was set before. Errors are caught and dropped.
        /// </summary>
        private void stxGridSelect_DropDownReting(object sender)
        {
            string pstrRefErr = "0";
            string pstrWhere = " where 1=1";
            string pstrOrderby = "";
            try
            {
                if (((base.ToolState == tsToolButEnum.AddNew) || (base.ToolState == tsToolButEnum.Changed)) || (base.ToolState == tsToolButEnum.Approval))
                {
                    int gridCurrentCol = this.stxGridSelect.gridCurrentCol;
                    string strColumn = this.dgbData.Columns[gridCurrentCol].Name.ToLower();
                    if (strColumn == "dsellorder_fittname1")
                    {
                        pstrOrderby = " order by fitt_no asc ";
                        base.SetSelectParam(this.stxGridSelect, "M00800500", "fitt_name", "fitt_no", pstrWhere, pstrOrderby, true, false, "fitt");
                    }
                }
            }
            catch (Exception exception)
            {
                pstrRefErr = exception.Message;
            }
        }

        /// <summary>
        /// After a part lookup closes, copies the chosen parts into the grid starting at the
        /// lookup's current row. Multiple selected rows fill consecutive grid rows.
        /// </summary>
        private void stxGridSelect_DropDownReted(object sender)
        {
            string pstrRefErr = "0";
            try
            {
                DataTable pdtblSelect;
                string strRepeat;
                if (((base.ToolState == tsToolButEnum.AddNew) || (base.ToolState == tsToolButEnum.Changed)) || (base.ToolState == tsToolButEnum.Approval))
                {
                    // The form's Tag is set to "1" around the AddRow call below. While it is "1"
                    // this handler returns at once, so a lookup event raised during row insertion
                    // cannot refill rows.
                    if (this.Tag != null)
                    {
                        if (this.Tag.ToString() == "1")
                        {
                            return;
                        }
                    }
                    int gridCurrentRow = this.stxGridSelect.gridCurrentRow;
                    int gridCurrentCol = this.stxGridSelect.gridCurrentCol;
                    string strColumn = this.dgbData.Columns[gridCurrentCol].Name.ToLower();
                    if (strColumn == "dsellorder_fittname1")
                    {
                        // An empty lookup text means the part was cleared, so the row is reset to
                        // blanks: discount 100, quantity 1, zero price, tax and total (see the
                        // else branch).
                        if (this.stxGridSelect.Text.Length > 0)
                        {
                            pdtblSelect = this.stxGridSelect.DtblDataSelect;
                            if (pdtblSelect != null)
                            {
                                int intTotalRow = pdtblSelect.Rows.Count;
                                if (intTotalRow > 0)
                                {
                                    int intI = 0;
                                    // For example, selecting parts A, B and C at row 4 fills row
                                    // 4, inserts a row, fills row 5, inserts again and fills row
                                    // 6. No row is added after the last selection.
                                    while (intI < intTotalRow)
                                    {
                                        string strFittName = pdtblSelect.Rows[intI]["fitt_name"].ToString();
                                        this.stxGridSelect.Text = strFittName;
                                        // CheckRepeatValue returns "0" when the part is not yet on
                                        // another line. Any other result takes the duplicate
                                        // branch.
                                        strRepeat = base.CheckRepeatValue(this.dgbData, this.mdtblGrid, this.stxGridSelect, gridCurrentRow, strFittName);
                                        if (strRepeat == "0")
                                        {
                                            this.dgbData["dsellorder_fittname1", gridCurrentRow].Value = pdtblSelect.Rows[intI]["fitt_name"].ToString();
                                            this.dgbData["dsellorder_fittname", gridCurrentRow].Value = pdtblSelect.Rows[intI]["fitt_no"].ToString();
                                            this.dgbData["dsellorder_fittcode", gridCurrentRow].Value = pdtblSelect.Rows[intI]["fitt_code"].ToString();
                                            this.dgbData["dsellorder_location", gridCurrentRow].Value = pdtblSelect.Rows[intI]["fitt_number"].ToString();
                                            this.dgbData["dsellorder_unit", gridCurrentRow].Value = pdtblSelect.Rows[intI]["fitt_ps"].ToString();
                                            this.dgbData["dsellorder_original", gridCurrentRow].Value = pdtblSelect.Rows[intI]["fitt_sprice"].ToString();
                                            // Defaults are consistent with the formulas: discount
                                            // 100%, quantity 1 and tax 0 make the selling price
                                            // and the total equal the list price fitt_sprice.
                                            // dsellorder_fittname holds the part number and
                                            // dsellorder_fittname1 the part name.
                                            this.dgbData["dsellorder_rebate", gridCurrentRow].Value = 100;
                                            this.dgbData["dsellorder_sellpric", gridCurrentRow].Value = pdtblSelect.Rows[intI]["fitt_sprice"].ToString();
                                            this.dgbData["dsellorder_num", gridCurrentRow].Value = 1;
                                            this.dgbData["dsellorder_taxrate", gridCurrentRow].Value = 0;
                                            this.dgbData["dsellorder_number", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_type", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_taxtot", gridCurrentRow].Value = 0;
                                            this.dgbData["dsellorder_total", gridCurrentRow].Value = pdtblSelect.Rows[intI]["fitt_sprice"].ToString();
                                            // The order's delivery date is copied to the line only
                                            // when the header date picker is checked, and it is
                                            // stored as yyyy-MM-dd text.
                                            if (this.dtetsellorder_goodtime.Checked)
                                            {
                                                this.dgbData["dsellorder_senddate", gridCurrentRow].Value = this.dtetsellorder_goodtime.Value.ToString("yyyy-MM-dd");
                                            }
                                            if (intI < (intTotalRow - 1))
                                            {
                                                this.Tag = "1";
                                                this.mDbgridOpt.AddRow(ref pstrRefErr, ref this.dgbData, this.mdtblGrid, true);
                                                this.Tag = "";
                                                if (pstrRefErr != "0")
                                                {
                                                    return;
                                                }
                                                // AddRow is passed true and the loop then moves to
                                                // the next index, so it relies on the new row being
                                                // placed directly below the current one.
                                                gridCurrentRow++;
                                            }
                                        }
                                        else
                                        {
                                            // A duplicate part blanks the row and does not add a
                                            // row or advance the index. The next selected part
                                            // therefore lands in the cleared row: A, then a
                                            // duplicate B, then C at row 4 gives A on row 4 and C
                                            // on row 5.
                                            PublicFun.MessageBoxShow("所选配件[" + strFittName + "]重复，请确认！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            this.dgbData["dsellorder_fittname1", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_fittname", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_fittcode", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_location", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_unit", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_original", gridCurrentRow].Value = 0;
                                            this.dgbData["dsellorder_rebate", gridCurrentRow].Value = 100;
                                            this.dgbData["dsellorder_sellpric", gridCurrentRow].Value = 0;
                                            this.dgbData["dsellorder_num", gridCurrentRow].Value = 1;
                                            this.dgbData["dsellorder_taxrate", gridCurrentRow].Value = 0;
                                            this.dgbData["dsellorder_number", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_type", gridCurrentRow].Value = "";
                                            this.dgbData["dsellorder_taxtot", gridCurrentRow].Value = 0;
                                            this.dgbData["dsellorder_total", gridCurrentRow].Value = 0;
                                        }
                                        intI++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.dgbData["dsellorder_fittname1", gridCurrentRow].Value = "";
                            this.dgbData["dsellorder_fittname", gridCurrentRow].Value = "";
                            this.dgbData["dsellorder_fittcode", gridCurrentRow].Value = "";
                            this.dgbData["dsellorder_location", gridCurrentRow].Value = "";
                            this.dgbData["dsellorder_unit", gridCurrentRow].Value = "";
                            this.dgbData["dsellorder_original", gridCurrentRow].Value = 0;
                            this.dgbData["dsellorder_rebate", gridCurrentRow].Value = 100;
                            this.dgbData["dsellorder_sellpric", gridCurrentRow].Value = 0;
                            this.dgbData["dsellorder_num", gridCurrentRow].Value = 1;
                            this.dgbData["dsellorder_taxrate", gridCurrentRow].Value = 0;
                            this.dgbData["dsellorder_number", gridCurrentRow].Value = "";
                            this.dgbData["dsellorder_type", gridCurrentRow].Value = "";
                            this.dgbData["dsellorder_taxtot", gridCurrentRow].Value = 0;
                            this.dgbData["dsellorder_total", gridCurrentRow].Value = 0;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                pstrRefErr = exception.Message;
            }
        }

        /// <summary>
        /// Decides enablement from the state combo, and each test also needs non-empty combo text.
        /// Change and invalidate are enabled only at index 0. cboOther is enabled at index 0 or 1,
        /// so at index 1 cboOther is on while change and invalidate are off. Empty text, as after
        /// SetCoboBoxIni clears the combo, turns all three off.
        /// </summary>
        private void StateShow()
        {
            try
            {
                if (this.cbotsellorder_state.SelectedIndex == 0)
                {
                    if (this.cbotsellorder_state.Text.Trim().Length > 0)
                    {
                        this.tlsTsChanged.Enabled = true;
                        this.tlsTsInvalid.Enabled = true;
                    }
                    else
                    {
                        this.tlsTsChanged.Enabled = false;
                        this.tlsTsInvalid.Enabled = false;
                    }
                }
                else
                {
                    this.tlsTsChanged.Enabled = false;
                    this.tlsTsInvalid.Enabled = false;
                }
                if ((this.cbotsellorder_state.SelectedIndex == 0) || (this.cbotsellorder_state.SelectedIndex == 1))
                {
                    if (this.cbotsellorder_state.Text.Trim().Length > 0)
                    {
                        this.cboOther.Enabled = true;
                    }
                    else
                    {
                        this.cboOther.Enabled = false;
                    }
                }
                else
                {
                    this.cboOther.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each toolbar button's Tag letter is forwarded to the base dispatch. Items without a Tag,
        /// such as the tlsTsE buttons and the separators, dispatch nothing, but enablement is still
        /// refreshed.
        /// </summary>
        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                base.tlsTsItemClicked(this.tlsTs, e.ClickedItem.Tag.ToString());
            }
            this.SetButEnable();
        }

        /// <summary>
        /// Recalculates the dependent amounts of the row being edited after a cell is validated. It
        /// runs only when mDbgridOpt has flagged a value change and the form is in an editing
        /// state.
        /// </summary>
        private void dgbData_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            string pstrRefErr = "0";
            try
            {
                if (this.mDbgridOpt.GridCellChangeValue)
                {
                    // The flag is cleared before recalculating, so the cell writes made by the
                    // helpers below do not start another pass off the same change.
                    this.mDbgridOpt.GridCellChangeValue = false;
                    if (((base.ToolState == tsToolButEnum.AddNew) || (base.ToolState == tsToolButEnum.Changed)) || (base.ToolState == tsToolButEnum.Approval))
                    {
                        // The row and column come from the grid's current cell, not from e, so the
                        // edited cell is taken to be the current one.
                        int index = this.dgbData.CurrentRow.Index;
                        int intCol = this.dgbData.CurrentCellAddress.X;
                        string strColumn = this.dgbData.Columns[intCol].Name;
                        // Clears red marks left by GetMsg on an earlier failed edit of this row
                        // before validating again.
                        this.dgbData["dsellorder_rebate", index].Style.ForeColor = Color.Black;
                        this.dgbData["dsellorder_sellpric", index].Style.ForeColor = Color.Black;
                        this.dgbData["dsellorder_num", index].Style.ForeColor = Color.Black;
                        this.dgbData["dsellorder_taxrate", index].Style.ForeColor = Color.Black;
                        this.dgbData["dsellorder_taxtot", index].Style.ForeColor = Color.Black;
                        // Values are read as text, and the helpers treat blanks as zero. A helper
                        // writes its result into the grid, so later steps re-read the cell instead
                        // of reusing these strings.
                        string strsprice = Convert.ToString(this.dgbData["dsellorder_original", index].Value);
                        string strrebate = Convert.ToString(this.dgbData["dsellorder_rebate", index].Value);
                        string strsellpric = Convert.ToString(this.dgbData["dsellorder_sellpric", index].Value);
                        string strnum = Convert.ToString(this.dgbData["dsellorder_num", index].Value);
                        string strtaxrate = Convert.ToString(this.dgbData["dsellorder_taxrate", index].Value);
                        string strtaxtot = Convert.ToString(this.dgbData["dsellorder_taxtot", index].Value);
                        switch (strColumn.ToLower())
                        {
                            // Discount changed: selling price, then tax amount, then total. For
                            // example, list price 200, discount 90, quantity 3 and rate 13 give
                            // price 180, tax 70.2 and total 610.2. Each step runs only if the one
                            // before returned "0".
                            case "dsellorder_rebate":
                                pstrRefErr = this.GetSellpric(index, strsprice, strrebate);
                                if (pstrRefErr == "0")
                                {
                                    strsellpric = Convert.ToString(this.dgbData["dsellorder_sellpric", index].Value);
                                    pstrRefErr = this.GetTaxtot(index, strsellpric, strnum, strtaxrate);
                                    if (pstrRefErr == "0")
                                    {
                                        strtaxtot = Convert.ToString(this.dgbData["dsellorder_taxtot", index].Value);
                                        pstrRefErr = this.GetTotal(index, strsellpric, strnum, strtaxtot);
                                    }
                                }
                                break;

                            // Price changed: the discount is worked back, then tax and total are
                            // computed from the edited price. For example, 150 against list price
                            // 200 gives 75%. With quantity 2 and rate 10 that gives tax 30 and
                            // total 330.
                            case "dsellorder_sellpric":
                                pstrRefErr = this.GetRebate(index, strsprice, strsellpric);
                                if (pstrRefErr == "0")
                                {
                                    pstrRefErr = this.GetTaxtot(index, strsellpric, strnum, strtaxrate);
                                    if (pstrRefErr == "0")
                                    {
                                        strtaxtot = Convert.ToString(this.dgbData["dsellorder_taxtot", index].Value);
                                        pstrRefErr = this.GetTotal(index, strsellpric, strnum, strtaxtot);
                                    }
                                }
                                break;

                            // Quantity or rate changed: only the tax amount and the total are
                            // recomputed; discount and price stay as they are.
                            case "dsellorder_num":
                            case "dsellorder_taxrate":
                                pstrRefErr = this.GetTaxtot(index, strsellpric, strnum, strtaxrate);
                                if (pstrRefErr == "0")
                                {
                                    strtaxtot = Convert.ToString(this.dgbData["dsellorder_taxtot", index].Value);
                                    pstrRefErr = this.GetTotal(index, strsellpric, strnum, strtaxtot);
                                }
                                break;

                            // Tax amount changed: the rate is worked back from it and the total
                            // uses the entered tax unchanged. For example, price 100, quantity 4
                            // and tax 52 give rate 13 and total 452.
                            case "dsellorder_taxtot":
                                pstrRefErr = this.GetTaxrate(index, strsellpric, strnum, strtaxtot);
                                if (pstrRefErr == "0")
                                {
                                    pstrRefErr = this.GetTotal(index, strsellpric, strnum, strtaxtot);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                pstrRefErr = exception.Message;
            }
        }

        /// <summary>
        /// Shared tax-amount check. A blank becomes "0" in the caller's variable, and a negative
        /// amount is shown, marked red and answered with "1".
        /// </summary>
        private string Gettaxtot(int intRowG, ref string strtaxtot)
        {
            string strRefErr = "0";
            try
            {
                if (strtaxtot == "")
                {
                    strtaxtot = "0";
                    return strRefErr;
                }
                if (Convert.ToDouble(strtaxtot) < 0.0)
                {
                    this.GetMsg("税额值不能小于0，请确认！", "dsellorder_taxtot", intRowG);
                    return "1";
                }
                return strRefErr;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Inserts a line by calling AddRow with true. It runs only in editing states, and any
        /// error it reports is not shown.
        /// </summary>
        private void butNext_Click(object sender, EventArgs e)
        {
            string pstrRefErr = "0";
            try
            {
                if (((base.ToolState == tsToolButEnum.AddNew) || (base.ToolState == tsToolButEnum.Changed)) || (base.ToolState == tsToolButEnum.Approval))
                {
                    this.mDbgridOpt.AddRow(ref pstrRefErr, ref this.dgbData, this.mdtblGrid, true);
                }
            }
            catch (Exception exception)
            {
                pstrRefErr = exception.Message;
            }
        }

        /// <summary>
        /// Inserts a line by calling AddRow with false. It runs only in editing states, and any
        /// error it reports is not shown.
        /// </summary>
        private void butLast_Click(object sender, EventArgs e)
        {
            string pstrRefErr = "0";
            try
            {
                if (((base.ToolState == tsToolButEnum.AddNew) || (base.ToolState == tsToolButEnum.Changed)) || (base.ToolState == tsToolButEnum.Approval))
                {
                    this.mDbgridOpt.AddRow(ref pstrRefErr, ref this.dgbData, this.mdtblGrid, false);
                }
            }
            catch (Exception exception)
            {
                pstrRefErr = exception.Message;
            }
        }

        /// <summary>
        /// Deletes the first selected grid row through the helper, in editing states only. With
        /// several rows selected only SelectedRows[0] goes, and with none nothing happens.
        /// </summary>
        private void butDelete_Click(object sender, EventArgs e)
        {
            string pstrRefErr = "0";
            try
            {
                if (((base.ToolState == tsToolButEnum.AddNew) || (base.ToolState == tsToolButEnum.Changed)) || (base.ToolState == tsToolButEnum.Approval))
                {
                    if (this.dgbData.SelectedRows.Count > 0)
                    {
                        this.mDbgridOpt.DeleteOnRows(ref pstrRefErr, this.dgbData.SelectedRows[0]);
                    }
                }
            }
            catch (Exception exception)
            {
                pstrRefErr = exception.Message;
            }
        }

        /// <summary>
        /// Opens a related list screen for the current order using the id from
        /// cboOther.DisplayValue. Ids without a filter from GetListWhere do nothing.
        /// </summary>
        private void cboOther_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string strRefErr = "0";
                string strWhere = "";
                string pstrId = this.cboOther.DisplayValue.ToString();
                if (pstrId.Length > 0)
                {
                    strWhere = this.GetListWhere(ref strRefErr, ref pstrId);
                    if (strRefErr != "0")
                    {
                        PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (strWhere.Length > 0)
                    {
                        strRefErr = base.CallListFrom(pstrId, strWhere);
                        // A result of "1" from CallListFrom ends quietly. "0" reloads the header
                        // values for the current id and refreshes the state-driven buttons. Any
                        // other result is shown as an error.
                        if (strRefErr != "1")
                        {
                            if (strRefErr != "0")
                            {
                                PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                this.mSaveData.ShowCurrentControlValue(base.FrmID, this.txttsellorder_idno.Text);
                                this.StateShow();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                PublicFun.MessageBoxShow(exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After a customer is chosen, copies its contact person, phone and fax from the lookup row
        /// into the header. Missing rows or columns are ignored and leave the fields as they were.
        /// </summary>
        private void stxtsellorder_customer_DropDownReted(object sender)
        {
            try
            {
                int currentRowIndex = this.stxtsellorder_customer.CurrentRowIndex;
                this.txttsellorder_linkman.Text = this.stxtsellorder_customer.DtblData.Rows[currentRowIndex]["customer_lpersor"].ToString();
                this.ntxtsellorder_Mobile.Text = this.stxtsellorder_customer.DtblData.Rows[currentRowIndex]["customer_phone"].ToString();
                this.ntxtsellorder_fax.Text = this.stxtsellorder_customer.DtblData.Rows[currentRowIndex]["customer_fax"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// After a salesperson is chosen, fills the department box with that employee's department
        /// name as text and department number as value. Lookup errors are ignored.
        /// </summary>
        private void stxtsellorder_employe_DropDownReted(object sender)
        {
            try
            {
                int currentRowIndex = this.stxtsellorder_employe.CurrentRowIndex;
                this.stxtsellorder_depart.Text = this.stxtsellorder_employe.DtblData.Rows[currentRowIndex]["employe_dept"].ToString();
                this.stxtsellorder_depart.Value = this.stxtsellorder_employe.DtblData.Rows[currentRowIndex]["employe_deptNo"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Imports sales-plan lines. A browse dialog supplies a filter, and a "1" result stops the
        /// import. Any other result is appended directly after " where" with no space added. A
        /// multi-select list built from that filter then returns the chosen plan lines, and an
        /// empty choice stops the import. The chosen lines are merged through SetGridDataValue2.
        /// </summary>
        private void btnsellplan_Click(object sender, EventArgs e)
        {
            try
            {
                clsFormTs frmBrow = new frmOrderToPlanBrow();
                base.ShowBrowOpen(frmBrow);
                if (frmBrow.Where != "1")
                {
                    string pstrWhere = " where" + frmBrow.Where;
                    string strIdSeq = base.ShowSelectSinMult("A02001030_S", "A02001010_S", pstrWhere, "选择销售计划");
                    if (strIdSeq.Trim().Length > 0)
                    {
                        // Plan lines are matched by idno joined with seq as text. strIdSeq must
                        // already be a parenthesised IN list.
                        pstrWhere = " where idno+cast(seq as nvarchar) in " + strIdSeq;
                        string strRefErr = this.SetGridDataValue2(pstrWhere);
                        if (strRefErr != "0")
                        {
                            PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                PublicFun.MessageBoxShow(exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies the text into Value, so a summary typed or picked here is stored as the field's
        /// value.
        /// </summary>
        private void stxtsellorder_summary_DropDownReted(object sender)
        {
            try
            {
                this.stxtsellorder_summary.Value = this.stxtsellorder_summary.Text;
            }
            catch
            {
            }
        }

        private void dtetsellorder_goodtime_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the price history for the selected customer and the current row's part: the number
        /// from dsellorder_fittname and the name from dsellorder_fittname1. It does nothing when
        /// the grid has no rows.
        /// </summary>
        private void butShowPrice_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgbData.RowCount > 0)
                {
                    string strRefErr = "0";
                    string strCustomerNo = this.stxtsellorder_customer.Value;
                    string strCustomerName = this.stxtsellorder_customer.Text;
                    // With rows present but no current row, or a null cell value, these lines
                    // throw and the message is shown by the catch below.
                    string strPartNo = this.dgbData["dsellorder_fittname", this.dgbData.CurrentRow.Index].Value.ToString();
                    string strPartName = this.dgbData["dsellorder_fittname1", this.dgbData.CurrentRow.Index].Value.ToString();
                    strRefErr = clsHistoricalPrice.ShowHistoricalPrice(strCustomerNo, strCustomerName, strPartNo, strPartName, 1);
                    if (strRefErr != "0")
                    {
                        PublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception exception)
            {
                PublicFun.MessageBoxShow(exception.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
