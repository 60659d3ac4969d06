/*
 * Runs a SQL query and binds the result to a clsMultiColumnComboBoxEx, with one column shown and
 * another used as the value. It sets the control's internal binding flag while rebinding, so the
 * control's SelectedIndexChanged override stays silent. The combo box ends with no row selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tsOperationalData;

namespace tsMultiColumnComboBoxEx
{
    /// <summary>
    /// 以 SQL 的结果填充多列下拉框
    /// </summary>
    public class clsMultiColumnComboBox
    {
        /// <summary>
        /// 执行 pstrSql，把结果绑定到 pcbo：pstrDisplay 为显示列，pstrValue 为值列(SelectedValue)。
        /// 结果含 code_seq 时按 code_seq 排序，所以 SelectedIndex N 就是第 N 个代码。
        /// 绑定后不选中任何行；绑定中不引发 SelectedIndexChanged。
        /// </summary>
        public string GetMultiColumnComboBoxDataSource(string pstrSql, string pstrDisplay, string pstrText, string pstrValue,
            ref clsMultiColumnComboBoxEx pcbo, string pstrTitle)
        {
            string strErr = "0";
            try
            {
                DataTable dtbl = null;
                // This overload creates the result table and hands it back through dtbl.
                clsOperationalData.OpenSqlTable(pstrSql, ref dtbl, ref strErr);
                if (strErr != "0")
                {
                    return strErr;
                }
                if (dtbl.Columns.Contains("code_seq"))
                {
                    dtbl.DefaultView.Sort = "code_seq";
                    // ToTable copies the rows in view order, so the bound table itself is in
                    // code_seq order.
                    dtbl = dtbl.DefaultView.ToTable();
                }
                // The flag is reset in finally, so a failure while binding cannot leave the event
                // switched off.
                pcbo.mblnBinding = true;
                try
                {
                    // Clearing the source first keeps the new DisplayMember and ValueMember from
                    // being applied to the previous table.
                    pcbo.DataSource = null;
                    pcbo.DisplayMember = pstrDisplay;
                    pcbo.ValueMember = pstrValue;
                    pcbo.DataSource = dtbl;
                    pcbo.SelectedIndex = -1;
                    pcbo.SelectedIndex = -1;
                }
                finally
                {
                    pcbo.mblnBinding = false;
                }
                // strErr is still "0" at this point.
                return strErr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
