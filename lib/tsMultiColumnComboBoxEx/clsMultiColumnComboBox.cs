using System;
using System.Data;
using System.Windows.Forms;

namespace tsMultiColumnComboBoxEx
{
    /// <summary>
    /// 以 SQL 的结果填充多列下拉框
    /// </summary>
    public class clsMultiColumnComboBox
    {
        public string GetMultiColumnComboBoxDataSource(string pstrSql, string pstrDisplay, string pstrText, string pstrValue,
            ref clsMultiColumnComboBoxEx pcbo, string pstrTitle)
        { throw new NotImplementedException(); }
    }
}
