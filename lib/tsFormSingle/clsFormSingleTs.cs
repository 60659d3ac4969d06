/*
 * Base for header-plus-detail forms. tlsTsItemClicked turns a tool-bar Tag into an action, each
 * action calls the virtual hooks that subclasses override, and the tool bar is then re-enabled
 * from the new state. Records come from Sql plus Where into a key list (mdtblList) with a current
 * position (mintPos). Each shown record is reread from the database by key through SaveDataCls.
 * Every write goes through CmdData, which carries a transaction only while RunInTransaction wraps
 * the hooks of delete, save, void, approve or unapprove.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using tsSelectText;
using tsMultiColumnComboBoxEx;
using tsOperationalData;
using tsPublicFun;
using tsToolOpt;

namespace tsFormSingle
{
    /// <summary>
    /// 单表头+明细表单的基础：工具栏动作的分派、记录的浏览与保存
    /// 工具栏 Tag：a 新增 b 修改 c 删除 d 浏览 e 打印 f 保存 g 确定 h 放弃 i 离开
    /// j 首笔 k 上笔 l 下笔 m 尾笔 n 作废 o 审核 s 反审核 p 还原默认值
    /// 各个钩子返回 "0" 成功；"1" 拒绝(信息已显示)；其它文字为错误信息，由这里显示
    /// </summary>
    public partial class clsFormSingleTs : tsForm.clsFormTs
    {
        /// <summary>
        /// Floating editors placed over grid cells; they are children of the form itself and start
        /// hidden.
        /// </summary>
        public clsSelectText stxGridSelect, stxGridSelect1, stxGridSelect2, stxGridSelect3, stxGridSelect4;
        public DateTimePicker dteGridDateTime;
        /// <summary>
        /// Shared command for all reads and writes of this form; a non-null Transaction on it means
        /// an action is running.
        /// </summary>
        public DbCommand CmdData;
        public TextBox TextBoxId;
        public TextBox TextBoxNo;
        public DateTimePicker DateTimeTs;
        public Label LabelState;
        public Label LabelStateTitle;
        public clsMultiColumnComboBoxEx MultiComboStateValue;

        /// <summary>浏览出来的记录一览（Sql + Where：第一列为主键，第二列为单号）</summary>
        private DataTable mdtblList;
        /// <summary>目前显示的记录在一览中的位置，-1 = 没有</summary>
        private int mintPos = -1;

        public clsFormSingleTs()
        {
            stxGridSelect = new clsSelectText();
            stxGridSelect1 = new clsSelectText();
            stxGridSelect2 = new clsSelectText();
            stxGridSelect3 = new clsSelectText();
            stxGridSelect4 = new clsSelectText();
            dteGridDateTime = new DateTimePicker();
            //表格的浮动编辑控件：平时隐藏，由 clsDbgridOpt 在编辑单元格时显示
            stxGridSelect.Visible = false;
            stxGridSelect1.Visible = false;
            stxGridSelect2.Visible = false;
            stxGridSelect3.Visible = false;
            stxGridSelect4.Visible = false;
            dteGridDateTime.Visible = false;
            Controls.AddRange(new Control[] { stxGridSelect, stxGridSelect1, stxGridSelect2, stxGridSelect3, stxGridSelect4, dteGridDateTime });

            //动作之外 CmdData 是一个打开的连接上、没有交易的命令
            try
            {
                // Opening may fail here; OpenCmdData runs again before most database uses, so such
                // a failure only surfaces later.
                OpenCmdData();
            }
            catch
            {
                //没有资料库设定时（例如只建立表单），第一次用到时再开
            }
            // On disposal any open transaction is rolled back and the connection is closed; on
            // Shown the header of a record form is locked.
            this.Disposed += new EventHandler(clsFormSingleTs_Disposed);
            this.Shown += new EventHandler(clsFormSingleTs_Shown);
        }

        /// <summary>
        /// Hooks: a subclass overrides the ones it needs, and the defaults return "0" so the action
        /// proceeds.
        /// </summary>
        public virtual string OkClick() { return "0"; }
        public virtual string CloseClick() { return "0"; }
        public virtual string GridShowCurrentClicked() { return "0"; }
        public virtual string PrintClick() { return "0"; }
        public virtual string BrowserClicking() { return "0"; }
        public virtual string BrowserClicked() { return "0"; }
        public virtual string MoveFirstClicked() { return "0"; }
        public virtual string MovePrevClicked() { return "0"; }
        public virtual string MoveNextClicked() { return "0"; }
        public virtual string MoveLastClicked() { return "0"; }
        public virtual string CancelClicked() { return "0"; }
        public virtual string ChangedClicked() { return "0"; }
        public virtual string AddNewClicked() { return "0"; }
        public virtual string SaveClicking() { return "0"; }
        public virtual string SaveClicked() { return "0"; }
        public virtual string DeleteClicked() { return "0"; }
        public virtual string DeleteClickedShowNext() { return "0"; }

        /// <summary>
        /// 作废：以控件现在的值保存表头（子类先把状态设为作废）
        /// </summary>
        public virtual string InvalidClick() { return SaveHeader(); }
        public virtual string InvalidClicked() { return "0"; }
        public virtual string ApprovalClicking() { return "0"; }

        /// <summary>
        /// 审核：以控件现在的值保存表头（子类在 ApprovalClicking 中填好审核人、时间、状态）
        /// </summary>
        public virtual string ApprovalClick() { return SaveHeader(); }
        public virtual string ApprovalClicked() { return "0"; }
        public virtual string UnApprovalClicking() { return "0"; }

        /// <summary>
        /// 反审核：以控件现在的值保存表头（子类先清掉审核人、时间，状态回到初始）
        /// </summary>
        public virtual string UnApprovalClick() { return SaveHeader(); }
        public virtual string UnApprovalClicked() { return "0"; }

        #region 工具栏动作

        /// <summary>
        /// 按工具栏按钮的 Tag 执行动作，然后刷新按钮状态
        /// </summary>
        /// <returns>"0" 成功，"1" 取消/拒绝，其它为错误信息（已显示）</returns>
        public string tlsTsItemClicked(ToolStrip ptls, string pstrTag)
        {
            string strErr = "0";
            try
            {
                // Unknown or empty tags do nothing, but the tool bar is still refreshed.
                switch ((pstrTag ?? "").Trim())
                {
                    case "a": strErr = DoAdd(); break;
                    case "b": strErr = DoChange(); break;
                    case "c": strErr = DoDelete(); break;
                    case "d": strErr = DoBrowse(); break;
                    case "e":
                        // Print changes no state, so its message is shown here because no other
                        // code shows it.
                        strErr = PrintClick();
                        ShowErr(strErr);
                        break;
                    case "f": strErr = DoSave(); break;
                    case "g":
                        //对话框的确定：OkClick 会关闭并释放表单，之后不再碰控件
                        strErr = OkClick();
                        ShowErr(strErr);
                        break;
                    case "h": strErr = DoCancel(); break;
                    case "i":
                        strErr = CloseClick();
                        ShowErr(strErr);
                        if (strErr == "0" && !this.IsDisposed)
                        {
                            // The form is closed only when CloseClick allowed it and the hook did
                            // not already dispose the form.
                            this.Close();
                        }
                        break;
                    case "j": strErr = DoMove(0); break;
                    case "k": strErr = DoMove(1); break;
                    case "l": strErr = DoMove(2); break;
                    case "m": strErr = DoMove(3); break;
                    // Void and unapprove run with the idle state; approve runs with Approval set,
                    // which the hooks can see during the transaction.
                    case "n": strErr = DoStateAction(clsToolOpt.tsToolButEnum.tsToolIdle, "n"); break;
                    case "o": strErr = DoStateAction(clsToolOpt.tsToolButEnum.Approval, "o"); break;
                    case "s": strErr = DoStateAction(clsToolOpt.tsToolButEnum.tsToolIdle, "s"); break;
                    case "p": strErr = DoDefault(); break;
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                ShowErr(strErr);
            }
            // After OK or exit the form may already be gone, so the tool bar is touched only while
            // the form lives.
            if (!this.IsDisposed)
            {
                FromRefreshToolEnabledState(ptls, "");
            }
            return strErr;
        }

        /// <summary>新增：清空、默认值、新的主键与单号，进入新增状态</summary>
        private string DoAdd()
        {
            // Adding while already editing, or without a save helper, is silently ignored.
            if (IsEditing() || SaveDataCls == null)
            {
                return "0";
            }
            string strErr;
            try
            {
                strErr = SaveDataCls.ClearControls();
                if (strErr == "0") strErr = SaveDataCls.SetDefaultData();
                if (strErr == "0")
                {
                    if (TextBoxId != null)
                    {
                        // A new key of 32 hex digits without dashes is made before the hook runs.
                        TextBoxId.Text = Guid.NewGuid().ToString("N");
                    }
                    if (TextBoxNo != null)
                    {
                        // DoAdd opens no transaction, so the counter update and the lock row
                        // written by GetComputerIDF take effect at once and are not undone by a
                        // later cancel.
                        TextBoxNo.Text = GetComputerIDF(this.FrmID, GetTableName(), DateTime.Now);
                    }
                    ToolState = clsToolOpt.tsToolButEnum.tsToolAdd;
                    SaveDataCls.SetEditable(true);
                    strErr = AddNewClicked();
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
            }
            // Any failure, including one from AddNewClicked, is shown, and the form returns to the
            // record shown before.
            if (strErr != "0")
            {
                ShowErr(strErr);
                BackToIdle();
            }
            return strErr;
        }

        /// <summary>修改：进入修改状态</summary>
        private string DoChange()
        {
            if (IsEditing() || !HasRecord())
            {
                return "0";
            }
            string strErr = ChangedClicked();
            if (strErr != "0")
            {
                ShowErr(strErr);
                return strErr;
            }
            ToolState = clsToolOpt.tsToolButEnum.tsToolChange;
            if (SaveDataCls != null)
            {
                SaveDataCls.SetEditable(true);
            }
            return "0";
        }

        /// <summary>删除：明细(DeleteClicked)与表头在一个交易里删除，然后显示下一笔</summary>
        private string DoDelete()
        {
            if (IsEditing() || !HasRecord() || SaveDataCls == null)
            {
                return "0";
            }
            // No is the default button; declining returns "1", so no error box follows.
            if (clsPublicFun.MessageBoxShow("确定删除这笔资料吗?", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return "1";
            }
            // The key is taken from the list row, not from the controls.
            string strId = CurrentId();
            // DeleteClicked runs first, so detail rows go before the header row; a failure in
            // either step rolls both back.
            string strErr = RunInTransaction(
                DeleteClicked,
                delegate ()
                {
                    return clsOperationalData.ExecuteSql("delete from " + SaveDataCls.Table + " where " + GetIdColumn() + "=@id",
                        CmdData, "@id", strId);
                });
            if (strErr != "0")
            {
                ShowErr(strErr);
                // After a failed delete the record is reread so that the controls match the
                // rolled-back data.
                ShowRecordAt(mintPos);
                return strErr;
            }
            // Example: with three records, deleting the last one (position 2) leaves two and moves
            // to position 1; deleting the only record gives -1 and an empty form.
            mdtblList.Rows.RemoveAt(mintPos);
            if (mintPos >= mdtblList.Rows.Count)
            {
                mintPos = mdtblList.Rows.Count - 1;
            }
            strErr = ShowRecordAt(mintPos);
            if (strErr == "0") strErr = DeleteClickedShowNext();
            ShowErr(strErr);
            return strErr;
        }

        /// <summary>浏览：取得条件、读出记录一览、显示第一笔</summary>
        private string DoBrowse()
        {
            if (IsEditing())
            {
                return "0";
            }
            // BrowserClicking may change Where, so the old value is put back on error or cancel.
            string strOldWhere = this.Where;
            string strErr = BrowserClicking();
            if (strErr != "0")
            {
                ShowErr(strErr);
                this.Where = strOldWhere;
                return strErr;
            }
            // A Where of "1" is the cancel signal from the condition dialog, the same marker
            // SetDataTable and OpenFunction check.
            if ((this.Where ?? "").Trim() == "1")
            {
                //对话框取消：保留原来的条件与记录
                this.Where = strOldWhere;
                return "1";
            }
            strErr = SetDataTable();
            if (strErr == "0") strErr = ShowRecordAt(mintPos);
            if (strErr == "0") strErr = BrowserClicked();
            // Browsing always ends idle and read-only, even when reading the records or a hook
            // failed.
            ToolState = clsToolOpt.tsToolButEnum.tsToolIdle;
            if (SaveDataCls != null)
            {
                SaveDataCls.SetEditable(false);
            }
            ShowErr(strErr);
            return strErr;
        }

        /// <summary>保存：SaveClicking、必填、表头新增/修改、SaveClicked，一个交易</summary>
        private string DoSave()
        {
            if (!IsEditing() || SaveDataCls == null)
            {
                return "0";
            }
            // Read once before the steps so that the choice between insert and update cannot
            // change while the hooks run.
            bool blnInsert = ToolState == clsToolOpt.tsToolButEnum.tsToolAdd;
            // The order is SaveClicking, the required-field check, the header insert or update,
            // then SaveClicked; the first result other than "0" rolls everything back.
            string strErr = RunInTransaction(
                SaveClicking,
                SaveDataCls.CheckRequired,
                delegate () { return SaveDataCls.SaveRecord(blnInsert, GetIdColumn(), CmdData); },
                SaveClicked);
            if (strErr != "0")
            {
                //保存失败：留在编辑状态，使用者改正后再保存
                ShowErr(strErr);
                return strErr;
            }
            if (blnInsert)
            {
                // A new record is appended to the list and becomes current; an update keeps the
                // position.
                AddToList();
            }
            ToolState = clsToolOpt.tsToolButEnum.tsToolIdle;
            SaveDataCls.SetEditable(false);
            // The saved record is reread from the database for display.
            strErr = ShowRecordAt(mintPos);
            ShowErr(strErr);
            return strErr;
        }

        /// <summary>放弃：重新显示目前的记录，回到空闲状态</summary>
        private string DoCancel()
        {
            if (!IsEditing())
            {
                return "0";
            }
            // Rereading the current record discards unsaved edits; after an add that was never
            // saved, this shows the record from before, or a cleared form if there was none.
            string strErr = ShowRecordAt(mintPos);
            if (strErr == "0") strErr = CancelClicked();
            ToolState = clsToolOpt.tsToolButEnum.tsToolIdle;
            if (SaveDataCls != null)
            {
                SaveDataCls.SetEditable(false);
            }
            ShowErr(strErr);
            return strErr;
        }

        /// <summary>移动：0 首笔 1 上笔 2 下笔 3 尾笔</summary>
        private string DoMove(int pintKind)
        {
            if (IsEditing() || mdtblList == null || mdtblList.Rows.Count == 0)
            {
                return "0";
            }
            int intPos = mintPos;
            switch (pintKind)
            {
                case 0: intPos = 0; break;
                case 1: intPos = mintPos - 1; break;
                case 2: intPos = mintPos + 1; break;
                default: intPos = mdtblList.Rows.Count - 1; break;
            }
            // A move past either end does nothing. Example: Previous at position 0 computes -1 and
            // returns "0" without calling a hook.
            if (intPos < 0 || intPos >= mdtblList.Rows.Count)
            {
                return "0";
            }
            mintPos = intPos;
            string strErr = ShowRecordAt(mintPos);
            if (strErr == "0")
            {
                switch (pintKind)
                {
                    case 0: strErr = MoveFirstClicked(); break;
                    case 1: strErr = MovePrevClicked(); break;
                    case 2: strErr = MoveNextClicked(); break;
                    default: strErr = MoveLastClicked(); break;
                }
            }
            ShowErr(strErr);
            return strErr;
        }

        /// <summary>作废(n)、审核(o)、反审核(s)：三个钩子在一个交易里，失败时回滚并重新显示</summary>
        private string DoStateAction(clsToolOpt.tsToolButEnum pState, string pstrTag)
        {
            if (IsEditing() || !HasRecord())
            {
                return "0";
            }
            string strErr;
            // The target state holds only while the hooks run; finally puts it back to idle even
            // if a hook throws.
            ToolState = pState;
            try
            {
                if (pstrTag == "n")
                {
                    strErr = RunInTransaction(InvalidClick, InvalidClicked);
                }
                else if (pstrTag == "o")
                {
                    strErr = RunInTransaction(ApprovalClicking, ApprovalClick, ApprovalClicked);
                }
                else
                {
                    strErr = RunInTransaction(UnApprovalClicking, UnApprovalClick, UnApprovalClicked);
                }
            }
            finally
            {
                ToolState = clsToolOpt.tsToolButEnum.tsToolIdle;
            }
            ShowErr(strErr);
            //成功或失败都从资料库重新显示（失败时是回滚后的样子）
            string strShow = ShowRecordAt(mintPos);
            if (strErr == "0")
            {
                ShowErr(strShow);
                return strShow;
            }
            return strErr;
        }

        /// <summary>还原默认值；编辑中保留主键与单号</summary>
        private string DoDefault()
        {
            if (SaveDataCls == null)
            {
                return "0";
            }
            // The key and number are saved because SetDefaultData may overwrite them; they are
            // restored only while editing, when they belong to the record in progress.
            string strId = TextBoxId != null ? TextBoxId.Text : null;
            string strNo = TextBoxNo != null ? TextBoxNo.Text : null;
            string strErr = SaveDataCls.SetDefaultData();
            if (IsEditing())
            {
                if (strId != null) TextBoxId.Text = strId;
                if (strNo != null) TextBoxNo.Text = strNo;
            }
            ShowErr(strErr);
            return strErr;
        }

        /// <summary>
        /// 按键对应工具栏：按钮 ToolTipText 中 [..] 写的键（F2 F3 F4 F5 F7 F8 F9 Esc Ctrl+F9 Alt+方向键），
        /// 只执行看得见而且可用的按钮
        /// </summary>
        public void FormKey(KeyEventArgs e, ToolStrip ptls)
        {
            try
            {
                if (e == null || ptls == null) return;
                string strKey = GetKeyName(e);
                if (strKey == "") return;
                foreach (ToolStripItem item in ptls.Items)
                {
                    // Hidden, disabled and untagged items are skipped, so a shortcut never runs a
                    // button the user could not press.
                    if (item.Tag == null || !item.Available || !item.Enabled) continue;
                    string strTip = item.ToolTipText ?? "";
                    // Only the first [..] pair in the tooltip counts. Example: a tooltip
                    // containing [Ctrl+F9] matches F9 pressed with Ctrl.
                    int intStart = strTip.IndexOf('[');
                    int intEnd = strTip.IndexOf(']', intStart + 1);
                    if (intStart < 0 || intEnd < 0) continue;
                    string strTipKey = strTip.Substring(intStart + 1, intEnd - intStart - 1).Trim();
                    if (string.Equals(strTipKey, strKey, StringComparison.OrdinalIgnoreCase))
                    {
                        // The key is marked handled before the action runs, so it does not also
                        // reach the focused control.
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        tlsTsItemClicked(ptls, item.Tag.ToString());
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowErr(ex.Message);
            }
        }

        /// <summary>
        /// Alt+方向键是首笔/上笔/下笔/尾笔的快捷键：不当作移动焦点的键（Mono 会在这里吃掉它），
        /// 让它像在 .NET 中一样到达 KeyDown（FormKey）
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Keys.KeyCode strips the modifier bits so the arrow key can be compared on its own.
            Keys key = keyData & Keys.KeyCode;
            if ((keyData & Keys.Alt) == Keys.Alt && (key == Keys.Left || key == Keys.Right || key == Keys.Up || key == Keys.Down))
            {
                return false;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 按工具栏状态与记录启用按钮（按 Tag）；对话框（没有记录的表单）保持设计时的状态。
        /// 状态标签显示状态下拉框的文字。
        /// </summary>
        public string FromRefreshToolEnabledState(ToolStrip ptls, string pstrTag)
        {
            try
            {
                if (this.IsDisposed) return "0";
                bool blnEdit = IsEditing();
                bool blnRecord = HasRecord();
                int intState = 0;
                bool blnState = true;
                if (MultiComboStateValue != null)
                {
                    // Index 0 enables change, delete, void and approve, and index 1 enables only
                    // unapprove; an empty combo text disables all five. Without a combo, the state
                    // counts as index 0 with text present.
                    intState = MultiComboStateValue.SelectedIndex;
                    blnState = MultiComboStateValue.Text.Trim().Length > 0;
                }
                if (LabelState != null && MultiComboStateValue != null)
                {
                    // The state label is blank when no record is shown and nothing is being
                    // edited.
                    LabelState.Text = (blnRecord || blnEdit) ? MultiComboStateValue.Text : "";
                }
                // Condition dialogs have neither TextBoxId nor a select Sql, so their buttons keep
                // the state set at design time.
                if (ptls == null || !IsRecordForm()) return "0";
                int intCount = mdtblList == null ? 0 : mdtblList.Rows.Count;
                bool blnIdleRecord = !blnEdit && blnRecord;
                foreach (ToolStripItem item in ptls.Items)
                {
                    if (item.Tag == null) continue;
                    switch (item.Tag.ToString())
                    {
                        case "a":
                        case "d":
                            item.Enabled = !blnEdit;
                            break;
                        case "b":
                        case "c":
                            item.Enabled = blnIdleRecord && blnState && intState == 0;
                            break;
                        case "e":
                            item.Enabled = blnIdleRecord;
                            break;
                        case "f":
                        case "g":
                        case "h":
                        case "p":
                            item.Enabled = blnEdit;
                            break;
                        case "i":
                            item.Enabled = true;
                            break;
                        case "j":
                        case "k":
                            // Example with three records: at position 0, first and previous are
                            // off; at position 2, next and last are off.
                            item.Enabled = blnIdleRecord && mintPos > 0;
                            break;
                        case "l":
                        case "m":
                            item.Enabled = blnIdleRecord && mintPos < intCount - 1;
                            break;
                        case "n":
                        case "o":
                            item.Enabled = blnIdleRecord && blnState && intState == 0;
                            break;
                        case "s":
                            item.Enabled = blnIdleRecord && blnState && intState == 1;
                            break;
                    }
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #endregion

        #region 提供给子类的方法

        /// <summary>
        /// 设定选择输入框的查找：查找定义、显示列、值列、条件(" where ..." 或 "")、排序、多选、可自由输入（不起作用：找不到对应行的输入一律照原样作为 Value）、
        /// 表名（显示列不在查找定义中时从这个表取；没有时为显示列第一个 _ 之前的部分）
        /// </summary>
        public string SetSelectParam(clsSelectText pstx, string pstrLookupId, string pstrDisplay, string pstrValue,
            string pstrWhere, string pstrOrderby, bool pblnMulti, bool pblnInput = false, string pstrTable = "")
        {
            pstx.LookupId = pstrLookupId ?? "";
            pstx.DisplayField = pstrDisplay ?? "";
            pstx.ValueField = pstrValue ?? "";
            pstx.Where = pstrWhere ?? "";
            pstx.Orderby = pstrOrderby ?? "";
            pstx.MultiSelect = pblnMulti;
            pstx.LookupTable = (pstrTable ?? "").Trim();
            pstx.FrmID = this.FrmID;
            pstx.UserLogin = this.UserLogin;
            pstx.UserName = this.UserName;
            pstx.SpMenu_FG = this.SpMenu_FG;
            pstx.DateFormatString = this.DateFormatString;
            pstx.Spacious = this.Spacious;
            pstx.QuantityPoint = this.QuantityPoint;
            pstx.PricePoint = this.PricePoint;
            pstx.AmountPoint = this.AmountPoint;
            return "0";
        }

        /// <summary>
        /// 以模式对话框显示浏览(条件)窗体；它在 OkClick 和 FormClosing 里自己释放，之后只读它的 Where
        /// </summary>
        public string ShowBrowOpen(tsForm.clsFormTs pfrm)
        {
            try
            {
                // A null or disposed dialog is ignored, and the call still reports "0".
                if (pfrm == null || pfrm.IsDisposed) return "0";
                if ((pfrm.FrmID ?? "") == "") pfrm.FrmID = this.FrmID;
                pfrm.UserLogin = this.UserLogin;
                pfrm.UserName = this.UserName;
                pfrm.OrganNo = this.OrganNo;
                pfrm.SpMenu_FG = this.SpMenu_FG;
                pfrm.DateFormatString = this.DateFormatString;
                pfrm.Spacious = this.Spacious;
                pfrm.QuantityPoint = this.QuantityPoint;
                pfrm.PricePoint = this.PricePoint;
                pfrm.AmountPoint = this.AmountPoint;
                try
                {
                    if (this.Visible && !this.IsDisposed)
                    {
                        pfrm.ShowDialog(this);
                    }
                    else
                    {
                        pfrm.ShowDialog();
                    }
                }
                catch (ObjectDisposedException)
                {
                    //对话框在关闭途中释放了自己
                }
                // Whatever the dialog did, it is disposed before returning; the caller then reads
                // only its Where.
                if (!pfrm.IsDisposed)
                {
                    pfrm.Dispose();
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 以 Sql + Where 读出记录一览（主键、单号），位置在第一笔（没有时 -1）
        /// </summary>
        public string SetDataTable()
        {
            string strErr = "0";
            try
            {
                OpenCmdData();
                string strWhere = this.Where ?? "";
                // The cancel marker "1" counts as no condition here, so every row is listed.
                if (strWhere.Trim() == "1")
                {
                    strWhere = "";
                }
                // Sql and Where are joined as is, so Sql must end where a condition can follow and
                // Where must carry its own Where keyword.
                clsOperationalData.OpenSqlTable(this.Sql + strWhere, ref mdtblList, ref strErr, CmdData);
                if (strErr != "0")
                {
                    mintPos = -1;
                    return strErr;
                }
                // The first result column is the key used by ShowRecordAt and CurrentId; the
                // second is the document number used by AddToList.
                mintPos = mdtblList.Rows.Count > 0 ? 0 : -1;
                return "0";
            }
            catch (Exception ex)
            {
                mintPos = -1;
                return ex.Message;
            }
        }

        /// <summary>
        /// 目前表头的明细条件：" Where idno='主键'"
        /// </summary>
        public string GetDeWhere()
        {
            // While a key box exists its text wins over the list, so a new unsaved record gets its
            // own condition.
            string strId = TextBoxId != null ? TextBoxId.Text.Trim() : CurrentId();
            return " Where idno='" + clsPublicFun.ReplaceStr(strId) + "'";
        }

        /// <summary>在 CmdData（动作中即在交易里）执行 SQL</summary>
        public string DeleteRecord(string pstrSql)
        {
            string strErr = "0";
            try
            {
                OpenCmdData();
                // Runs any SQL, not only deletes, inside the action's transaction when one is
                // open.
                clsOperationalData.ExecuteSql(pstrSql, ref strErr, CmdData);
                return strErr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 发一则内部信息（message 表）
        /// </summary>
        public string SendInfRoecord(string pstrFrom, string pstrTo, string pstrTitle, string pstrContent, DateTime pdte, DbCommand pcmd)
        {
            try
            {
                // Without a command the form's CmdData is used, so the message joins any running
                // action transaction.
                if (pcmd == null)
                {
                    OpenCmdData();
                    pcmd = CmdData;
                }
                return clsOperationalData.ExecuteSql(
                    "insert into message (message_id,message_from,message_to,message_title,message_text,message_time,message_read) "
                    + "values (@id,@from,@to,@title,@text,@time,0)", pcmd,
                    "@id", Guid.NewGuid().ToString("N"),
                    "@from", pstrFrom ?? "",
                    "@to", pstrTo ?? "",
                    "@title", pstrTitle ?? "",
                    "@text", pstrContent ?? "",
                    "@time", pdte);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 报表（代用品）：目前表头各字段与明细表格的打印预览
        /// </summary>
        public string CallCrystalReportFrm(string pstrFrmID)
        {
            try
            {
                List<string> lstCaptions = new List<string>();
                List<string> lstValues = new List<string>();
                if (SaveDataCls != null)
                {
                    string strIdCol = GetIdColumn();
                    // Header fields are listed in seq order, leaving out the key field.
                    DataView dv = new DataView(SaveDataCls.Fields);
                    dv.Sort = "seq";
                    foreach (DataRowView drv in dv)
                    {
                        string strField = drv["field"].ToString();
                        if (string.Equals(strField, strIdCol, StringComparison.OrdinalIgnoreCase)) continue;
                        lstCaptions.Add(drv["caption"].ToString());
                        lstValues.Add(drv["text"].ToString());
                    }
                }
                List<string> lstCols = new List<string>();
                List<string[]> lstRows = new List<string[]>();
                DataGridView dgv = FindGrid(this);
                if (dgv != null)
                {
                    List<DataGridViewColumn> lstGridCols = new List<DataGridViewColumn>();
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        if (col.Visible) lstGridCols.Add(col);
                    }
                    // Visible grid columns follow the on-screen order given by DisplayIndex, not
                    // their creation order.
                    lstGridCols.Sort(delegate (DataGridViewColumn c1, DataGridViewColumn c2) { return c1.DisplayIndex.CompareTo(c2.DisplayIndex); });
                    foreach (DataGridViewColumn col in lstGridCols)
                    {
                        lstCols.Add(col.HeaderText);
                    }
                    foreach (DataGridViewRow row in dgv.Rows)
                    {
                        // The empty placeholder row for new entries is not printed.
                        if (row.IsNewRow) continue;
                        string[] strCells = new string[lstGridCols.Count];
                        for (int i = 0; i < lstGridCols.Count; i++)
                        {
                            // FormattedValue gives each cell's text as displayed, with the grid's
                            // formats applied.
                            object obj = row.Cells[lstGridCols[i].Index].FormattedValue;
                            strCells[i] = obj == null ? "" : obj.ToString();
                        }
                        lstRows.Add(strCells);
                    }
                }
                return tsSellStubs.ReportPreview.ShowPreview(this, this.Text, lstCaptions.ToArray(), lstValues.ToArray(),
                    lstCols.ToArray(), lstRows);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 以条件打开另一个功能（模式）：它的表单 GoList = 1、listWhere = 条件；其它模块的功能为只读列表。
        /// </summary>
        /// <returns>"0" 表单已关闭（调用者重新显示），"1" 使用者离开（只读列表或取消），其它为错误信息</returns>
        public string CallListFrom(string pstrId, string pstrWhere)
        {
            // Always modal with GoList 1, so the called form opens filtered by pstrWhere.
            return OpenFunction(pstrId, 1, pstrWhere, true);
        }

        #endregion

        #region 开启功能

        /// <summary>
        /// 开启功能：按 menu 建立表单（tsSellUI 中的类别名），设 FrmID、GoList、listWhere、SpMenu_FG、SendConter，显示。
        /// menu_form 为 '' 的功能显示只读列表（代用品）；有 menu_target 的是条件对话框：确定后以条件开启 menu_target。
        /// </summary>
        /// <returns>"0" 成功；"1" 使用者取消或离开只读列表（模式时）；其它为错误信息（未显示）</returns>
        public static string OpenFunction(string pstrId, int pintGoList, string pstrListWhere, bool pblnModal)
        {
            string strErr = "0";
            try
            {
                DataTable dtbl = clsOperationalData.OpenSqlTable(
                    "select menu_id,menu_caption,menu_form,menu_table,menu_screen,menu_target from menu where menu_id=@id",
                    null, ref strErr, "@id", pstrId ?? "");
                if (strErr != "0") return strErr;
                if (dtbl.Rows.Count == 0)
                {
                    return "功能[" + pstrId + "]不存在";
                }
                DataRow dr = dtbl.Rows[0];
                string strCaption = dr["menu_caption"].ToString().Trim();
                string strForm = dr["menu_form"].ToString().Trim();
                string strTarget = dr["menu_target"].ToString().Trim();

                // A function without a form class shows its table read-only; in modal use this
                // returns "1" after the list closes.
                if (strForm == "")
                {
                    //其它模块的功能：只读列表
                    DataTable dtblList = GetListData(dr["menu_table"].ToString().Trim(), dr["menu_screen"].ToString().Trim(),
                        pstrListWhere, ref strErr);
                    if (strErr != "0") return strErr;
                    tsSellStubs.ListForm frmList = new tsSellStubs.ListForm(strCaption + "(" + pstrId + ")", dtblList);
                    if (pblnModal)
                    {
                        frmList.ShowDialog();
                        frmList.Dispose();
                        return "1";
                    }
                    frmList.Show();
                    return "0";
                }

                Type typ = null;
                try
                {
                    // A failure to load the assembly or find the type is treated as a missing
                    // class.
                    typ = Assembly.Load("tsSellUI").GetType("tsSellUI." + strForm);
                }
                catch
                {
                    typ = null;
                }
                // Only classes derived from clsFormTs can be opened; any other class reports that
                // the form is not in this program.
                if (typ == null || !typeof(tsForm.clsFormTs).IsAssignableFrom(typ))
                {
                    return "功能[" + pstrId + " " + strCaption + "]的窗体 " + strForm + " 不在本程序中";
                }
                // The base constructor copies the signed-in user, so frm.UserLogin below is the
                // user from SignIn.
                tsForm.clsFormTs frm = (tsForm.clsFormTs)Activator.CreateInstance(typ);
                frm.FrmID = pstrId;
                frm.GoList = pintGoList;
                frm.listWhere = pstrListWhere ?? "";
                frm.SpMenu_FG = "1";
                frm.SendConter = "";
                DataTable dtblRight = clsOperationalData.OpenSqlTable(
                    "select right_spmenu,right_sendconter from userright where user_login=@login and right_id=@id",
                    null, ref strErr, "@login", frm.UserLogin ?? "", "@id", pstrId);
                if (strErr != "0") return strErr;
                // Without a userright row, the defaults SpMenu_FG "1" and an empty SendConter
                // stay; an empty right_spmenu also keeps "1".
                if (dtblRight.Rows.Count > 0)
                {
                    string strSp = dtblRight.Rows[0]["right_spmenu"].ToString().Trim();
                    if (strSp != "") frm.SpMenu_FG = strSp;
                    frm.SendConter = dtblRight.Rows[0]["right_sendconter"].ToString();
                }

                if (strTarget != "")
                {
                    //条件对话框：确定后把条件交给目标功能
                    try
                    {
                        // The dialog may dispose itself while closing, but its Where field can
                        // still be read afterwards.
                        frm.ShowDialog();
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    string strWhere = (frm.Where ?? "").Trim();
                    if (!frm.IsDisposed) frm.Dispose();
                    if (strWhere == "1")
                    {
                        return "1";
                    }
                    // Example: the condition a=1 opens the target with ' Where a=1' and GoList 1,
                    // while an empty condition opens it unfiltered. The target's own menu row
                    // again decides whether it is a list, a dialog or a form.
                    return OpenFunction(strTarget, 1, strWhere == "" ? "" : " Where " + strWhere, pblnModal);
                }

                if (pblnModal)
                {
                    try
                    {
                        frm.ShowDialog();
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    if (!frm.IsDisposed) frm.Dispose();
                    return "0";
                }
                frm.Show();
                return "0";
            }
            catch (TargetInvocationException ex)
            {
                // Exceptions thrown by the created form's constructor arrive wrapped, so the inner
                // message is returned.
                return ex.InnerException != null ? ex.InnerException.Message : ex.Message;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>只读列表的资料：screen 定义的列（标题为列标题），没有定义时整个表</summary>
        private static DataTable GetListData(string pstrTable, string pstrScreen, string pstrWhere, ref string pstrErr)
        {
            pstrErr = "0";
            string strCols = "";
            string strTable = pstrTable;
            Dictionary<string, string> dicCaption = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (pstrScreen != "")
            {
                DataTable dtblScreen = clsOperationalData.OpenSqlTable(
                    "select screen_table,screen_column,screen_caption,screen_visible from screen where screen_id=@id order by screen_seq",
                    null, ref pstrErr, "@id", pstrScreen);
                if (pstrErr != "0") return null;
                foreach (DataRow dr in dtblScreen.Rows)
                {
                    string strVisible = dr["screen_visible"].ToString().Trim().ToLower();
                    // Columns marked 0 or false are hidden; any other value, including an empty
                    // one, is shown.
                    if (strVisible == "0" || strVisible == "false") continue;
                    string strCol = dr["screen_column"].ToString().Trim();
                    strCols += (strCols == "" ? "" : ",") + strCol;
                    dicCaption[strCol] = dr["screen_caption"].ToString().Trim();
                    // The last screen row with a table name decides the table; without one,
                    // menu_table is used.
                    if (dr["screen_table"].ToString().Trim() != "") strTable = dr["screen_table"].ToString().Trim();
                }
            }
            // With no screen, or no visible column, every column is read.
            if (strCols == "") strCols = "*";
            DataTable dtbl = null;
            clsOperationalData.OpenSqlTable("select " + strCols + " from " + strTable + " " + (pstrWhere ?? ""), ref dtbl, ref pstrErr);
            if (pstrErr != "0") return null;
            foreach (DataColumn col in dtbl.Columns)
            {
                string strCaption;
                // A caption is attached where a result column name equals the screen column text,
                // ignoring case.
                if (dicCaption.TryGetValue(col.ColumnName, out strCaption) && strCaption != "")
                {
                    col.Caption = strCaption;
                }
            }
            return dtbl;
        }

        #endregion

        #region 私有

        private bool IsEditing()
        {
            return ToolState == clsToolOpt.tsToolButEnum.tsToolAdd || ToolState == clsToolOpt.tsToolButEnum.tsToolChange;
        }

        /// <summary>有记录的表单（不是条件对话框）</summary>
        private bool IsRecordForm()
        {
            // A form counts as a record form when it has a key box or its Sql is a select.
            return TextBoxId != null || (this.Sql ?? "").Trim().StartsWith("select", StringComparison.OrdinalIgnoreCase);
        }

        private bool HasRecord()
        {
            // False when there is no list, the list is empty, or the position is -1.
            return mdtblList != null && mintPos >= 0 && mintPos < mdtblList.Rows.Count;
        }

        private string CurrentId()
        {
            if (!HasRecord()) return "";
            return mdtblList.Rows[mintPos][0].ToString().Trim();
        }

        /// <summary>主键列：TextBoxId 登记的字段，或一览的第一列，或保存类的主键</summary>
        private string GetIdColumn()
        {
            // The first non-empty choice wins: the field registered for TextBoxId, then the list's
            // first column, then SaveDataCls.IdField.
            string strCol = "";
            if (SaveDataCls != null && TextBoxId != null)
            {
                strCol = SaveDataCls.GetFieldByControl(TextBoxId);
            }
            if (strCol == "" && mdtblList != null && mdtblList.Columns.Count > 0)
            {
                strCol = mdtblList.Columns[0].ColumnName;
            }
            if (strCol == "" && SaveDataCls != null)
            {
                strCol = SaveDataCls.IdField;
            }
            return strCol;
        }

        /// <summary>主表名（去掉方括号）</summary>
        private string GetTableName()
        {
            if (SaveDataCls == null || SaveDataCls.Table == null) return "";
            return SaveDataCls.Table.Replace("[", "").Replace("]", "").Trim();
        }

        /// <summary>从资料库读出一览中第 pintPos 笔并显示；没有时清空</summary>
        private string ShowRecordAt(int pintPos)
        {
            if (SaveDataCls == null) return "0";
            // Positions outside the list clear the controls instead of failing.
            if (mdtblList == null || pintPos < 0 || pintPos >= mdtblList.Rows.Count)
            {
                return SaveDataCls.ClearControls();
            }
            string strErr = "0";
            OpenCmdData();
            DataTable dtbl = clsOperationalData.OpenSqlTable(
                "select * from " + SaveDataCls.Table + " where " + GetIdColumn() + "=@id", CmdData, ref strErr,
                "@id", mdtblList.Rows[pintPos][0].ToString().Trim());
            if (strErr != "0") return strErr;
            // A key that no longer exists in the table, for example one deleted elsewhere, also
            // clears the form.
            if (dtbl.Rows.Count == 0)
            {
                return SaveDataCls.ClearControls();
            }
            return SaveDataCls.ShowRecord(dtbl.Rows[0]);
        }

        /// <summary>新增保存后把这一笔加进一览并移到它</summary>
        private void AddToList()
        {
            if (mdtblList == null)
            {
                mdtblList = new DataTable();
            }
            // An empty list table gets a single key column, so a list with one column never
            // receives the number.
            if (mdtblList.Columns.Count == 0)
            {
                mdtblList.Columns.Add(GetIdColumn(), typeof(string));
            }
            DataRow dr = mdtblList.NewRow();
            dr[0] = TextBoxId != null ? TextBoxId.Text : "";
            if (mdtblList.Columns.Count > 1 && TextBoxNo != null)
            {
                dr[1] = TextBoxNo.Text;
            }
            mdtblList.Rows.Add(dr);
            mintPos = mdtblList.Rows.Count - 1;
        }

        /// <summary>回到目前的记录与空闲状态</summary>
        private void BackToIdle()
        {
            ToolState = clsToolOpt.tsToolButEnum.tsToolIdle;
            if (SaveDataCls != null)
            {
                SaveDataCls.SetEditable(false);
            }
            ShowErr(ShowRecordAt(mintPos));
        }

        /// <summary>以表头控件现在的值修改表头（在 CmdData 上）</summary>
        private string SaveHeader()
        {
            if (SaveDataCls == null) return "没有设定保存数据类";
            OpenCmdData();
            // Always an update keyed by the id column; void, approve and unapprove call it inside
            // their transaction.
            return SaveDataCls.SaveRecord(false, GetIdColumn(), CmdData);
        }

        /// <summary>
        /// 在 CmdData 的一个交易里依次执行各步；全部 "0" 时提交，否则回滚并返回那一步的结果
        /// </summary>
        private string RunInTransaction(params Func<string>[] psteps)
        {
            string strErr = "0";
            OpenCmdData();
            // A transaction left on the command is rolled back before a new one begins.
            if (CmdData.Transaction != null)
            {
                EndTransaction(false);
            }
            // Parameters are cleared before the steps, and again by EndTransaction, so each action
            // starts with an empty parameter list.
            CmdData.Parameters.Clear();
            CmdData.Transaction = CmdData.Connection.BeginTransaction();
            try
            {
                foreach (Func<string> step in psteps)
                {
                    try
                    {
                        strErr = step();
                    }
                    catch (Exception ex)
                    {
                        strErr = ex.Message;
                    }
                    // A null result becomes an empty string, which is not "0" and therefore also
                    // rolls back.
                    if (strErr == null) strErr = "";
                    if (strErr != "0")
                    {
                        EndTransaction(false);
                        return strErr;
                    }
                }
                // EndTransaction reads the transaction from CmdData only at this point, so when a
                // step has committed and replaced it (as CallVerCodeFrm does), the replacement is
                // what gets committed.
                EndTransaction(true);
                return "0";
            }
            catch (Exception ex)
            {
                // If Commit throws, CmdData.Transaction has already been cleared, so this call
                // only clears the parameters.
                EndTransaction(false);
                return ex.Message;
            }
        }

        private void EndTransaction(bool pblnCommit)
        {
            DbTransaction trans = CmdData.Transaction;
            // The command is detached first so later uses never see a finished transaction, even
            // when Commit throws.
            CmdData.Transaction = null;
            CmdData.Parameters.Clear();
            if (trans == null) return;
            if (pblnCommit)
            {
                trans.Commit();
            }
            else
            {
                try
                {
                    // Rollback errors, such as those on a broken connection, are ignored so that
                    // cleanup continues.
                    trans.Rollback();
                }
                catch
                {
                }
            }
            trans.Dispose();
        }

        /// <summary>CmdData 没有或连接已关闭时重新打开</summary>
        private void OpenCmdData()
        {
            if (CmdData != null && CmdData.Connection != null && CmdData.Connection.State == ConnectionState.Open)
            {
                return;
            }
            // A new command on a new connection from clsOperationalData replaces the previous one.
            DbConnection conn = clsOperationalData.GetConnection();
            CmdData = conn.CreateCommand();
        }

        /// <summary>
        /// 表单显示时（子类的 Shown 之前）：有记录的表单在空闲状态下表头不可编辑
        /// </summary>
        private void clsFormSingleTs_Shown(object sender, EventArgs e)
        {
            try
            {
                if (SaveDataCls != null && IsRecordForm() && !IsEditing())
                {
                    SaveDataCls.SetEditable(false);
                }
            }
            catch
            {
            }
        }

        private void clsFormSingleTs_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (CmdData != null)
                {
                    DbConnection conn = CmdData.Connection;
                    // A pending transaction is rolled back before the command and its connection
                    // are disposed.
                    if (CmdData.Transaction != null)
                    {
                        EndTransaction(false);
                    }
                    CmdData.Dispose();
                    if (conn != null) conn.Dispose();
                    CmdData = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>"0" 与 "1" 不显示，其它显示为错误信息</summary>
        private void ShowErr(string pstrErr)
        {
            // Null is treated like "0" and shows nothing.
            if (pstrErr == null || pstrErr == "0" || pstrErr == "1") return;
            clsPublicFun.MessageBoxShow(pstrErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>按键名称，如 F9、Ctrl+F9、Alt+Left、Esc</summary>
        private static string GetKeyName(KeyEventArgs e)
        {
            string strName;
            Keys key = e.KeyCode;
            // Only Esc, F1 to F12 and the arrow keys get names; any other key returns "", and
            // FormKey then ignores it.
            if (key == Keys.Escape)
            {
                strName = "Esc";
            }
            else if (key >= Keys.F1 && key <= Keys.F12)
            {
                strName = key.ToString();
            }
            else if (key == Keys.Left || key == Keys.Right || key == Keys.Up || key == Keys.Down)
            {
                strName = key.ToString();
            }
            else
            {
                return "";
            }
            // Modifiers are added as prefixes in this order, so a full name reads
            // Ctrl+Alt+Shift+key; Alt with Left gives Alt+Left.
            if (e.Shift) strName = "Shift+" + strName;
            if (e.Alt) strName = "Alt+" + strName;
            if (e.Control) strName = "Ctrl+" + strName;
            return strName;
        }

        /// <summary>在控件中找第一个 DataGridView（明细表格）</summary>
        private static DataGridView FindGrid(Control pctl)
        {
            foreach (Control ctl in pctl.Controls)
            {
                // Depth first: each child's subtree is searched before the next child, so the
                // first grid in control order wins.
                if (ctl is DataGridView) return (DataGridView)ctl;
                DataGridView dgv = FindGrid(ctl);
                if (dgv != null) return dgv;
            }
            return null;
        }

        #endregion
    }
}
