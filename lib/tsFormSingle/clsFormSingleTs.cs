using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tsSelectText;
using tsMultiColumnComboBoxEx;

namespace tsFormSingle
{
    /// <summary>
    /// 单表头+明细表单的基础：工具栏动作的分派、记录的浏览与保存
    /// </summary>
    public partial class clsFormSingleTs : tsForm.clsFormTs
    {
        public clsSelectText stxGridSelect, stxGridSelect1, stxGridSelect2, stxGridSelect3, stxGridSelect4;
        public DateTimePicker dteGridDateTime;
        public DbCommand CmdData;
        public TextBox TextBoxId;
        public TextBox TextBoxNo;
        public DateTimePicker DateTimeTs;
        public Label LabelState;
        public Label LabelStateTitle;
        public clsMultiColumnComboBoxEx MultiComboStateValue;

        public clsFormSingleTs()
        {
            stxGridSelect = new clsSelectText();
            stxGridSelect1 = new clsSelectText();
            stxGridSelect2 = new clsSelectText();
            stxGridSelect3 = new clsSelectText();
            stxGridSelect4 = new clsSelectText();
            dteGridDateTime = new DateTimePicker();
            Controls.AddRange(new Control[] { stxGridSelect, stxGridSelect1, stxGridSelect2, stxGridSelect3, stxGridSelect4, dteGridDateTime });
        }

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
        public virtual string InvalidClick() { throw new NotImplementedException(); }
        public virtual string InvalidClicked() { return "0"; }
        public virtual string ApprovalClicking() { return "0"; }
        public virtual string ApprovalClick() { throw new NotImplementedException(); }
        public virtual string ApprovalClicked() { return "0"; }
        public virtual string UnApprovalClicking() { return "0"; }
        public virtual string UnApprovalClick() { throw new NotImplementedException(); }
        public virtual string UnApprovalClicked() { return "0"; }

        public string tlsTsItemClicked(ToolStrip ptls, string pstrTag) { throw new NotImplementedException(); }
        public void FormKey(KeyEventArgs e, ToolStrip ptls) { throw new NotImplementedException(); }
        public string FromRefreshToolEnabledState(ToolStrip ptls, string pstrTag) { throw new NotImplementedException(); }
        public string SetSelectParam(clsSelectText pstx, string pstrLookupId, string pstrDisplay, string pstrValue,
            string pstrWhere, string pstrOrderby, bool pblnMulti, bool pblnInput = false, string pstrTable = "")
        { throw new NotImplementedException(); }
        public string ShowBrowOpen(tsForm.clsFormTs pfrm) { throw new NotImplementedException(); }
        public string SetDataTable() { throw new NotImplementedException(); }
        public string GetDeWhere() { throw new NotImplementedException(); }
        public string DeleteRecord(string pstrSql) { throw new NotImplementedException(); }
        public string SendInfRoecord(string pstrFrom, string pstrTo, string pstrTitle, string pstrContent, DateTime pdte, DbCommand pcmd) { throw new NotImplementedException(); }
        public string CallCrystalReportFrm(string pstrFrmID) { throw new NotImplementedException(); }
        public string CallListFrom(string pstrId, string pstrWhere) { throw new NotImplementedException(); }
    }
}
