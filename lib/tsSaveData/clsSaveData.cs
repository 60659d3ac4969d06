using System;
using System.Data;
using System.Windows.Forms;

namespace tsSaveData
{
    /// <summary>
    /// 主表资料的绑定、显示、保存，以及查询条件的生成
    /// </summary>
    public class clsSaveData
    {
        /// <summary>
        /// 字段的资料种类。Each file spells the kinds its own way; every spelling is an alias.
        /// What a field does follows its control too (combo: its value column; date picker: Checked).
        /// </summary>
        public enum tsFieldType
        {
            /// <summary>文字</summary>
            tsString = 0,
            StrTxt = tsString, Text = tsString, tsText = tsString, tsCharType = tsString, tsVarchar = tsString,
            tsNormal = tsString, lstString = tsString, Field_String = tsString, SelectTextFt = tsString,
            tsCtls = tsString, tsStringTextBox = tsString, sLookUpEdit = tsString,
            /// <summary>数字</summary>
            tsDouble = 1,
            IntNum = tsDouble, Number = tsDouble, tsInt = tsDouble, tsIntType = tsDouble, tsInteger = tsDouble,
            tsNumericType = tsDouble, tsSelect = tsDouble, tsCombox = tsDouble, lstCombox = tsDouble,
            Field_Combox = tsDouble, tsMultiComboBoxEx = tsDouble, CoBoBoxFt = tsDouble, tsCobo = tsDouble, sCboBoxEx = tsDouble,
            /// <summary>日期</summary>
            tsDate = 2,
            DtTm = tsDate, Date = tsDate, tsDT = tsDate, tsDates = tsDate, tsDateTimeType = tsDate, tsTimeType = tsDate,
            lstDatetime = tsDate, Field_DateTime = tsDate, DateTimeFt = tsDate, sDateEdit = tsDate,
            /// <summary>是否</summary>
            tsBoolean = 3,
        }

        public string Table;
        public bool ShabbyBln;
        public string DateFormatString = "yyyy-MM-dd";

        public string AddFields(string pstrField, tsFieldType ptype, Control pctl, string pstrOperator,
            string pstrTable, string pstrCodeField, string pstrNameField, object pobjTag, int pintRequired,
            int pintEdit, object pobjDefault, Label plbl, string pstrCaption, int pintSeq = 0, int pint15 = 0, int pint16 = 0)
        { throw new NotImplementedException(); }
        public string RebindControl() { throw new NotImplementedException(); }
        public string SetDefaultData() { throw new NotImplementedException(); }
        public string GetWhere() { throw new NotImplementedException(); }
        public string LockControlValue(bool pblnLock, TextBox ptxt, string pstrFrmID) { throw new NotImplementedException(); }
        public string ShowCurrentControlValue(string pstrFrmID, string pstrIdno) { throw new NotImplementedException(); }
        public string AddFieldValue(string pstrField, tsFieldType ptype, object pobjValue) { throw new NotImplementedException(); }
        public string InsertIntoSaveString(string pstrTable, ref string pstrRefSql) { throw new NotImplementedException(); }
    }
}
