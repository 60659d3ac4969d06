/*
 * Shared helpers for forms: a background colour, a message-box wrapper that a test hook can
 * intercept, quote doubling for SQL string literals, and a DataTable merge. The merge appends rows
 * from one table to another while skipping rows whose two key values are already present. Methods
 * that can fail return "0" on success or the error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tsPublicFun
{
    /// <summary>
    /// 公用函数
    /// </summary>
    public static class clsPublicFun
    {
        public static Color PictureColor = Color.FromArgb(0xd6, 0xe3, 0xf3);

        /// <summary>
        /// 测试用：设定后 MessageBoxShow 不显示窗口，改为调用它（参数为提示文字）
        /// </summary>
        public static Func<string, DialogResult> MessageHook;

        /// <summary>
        /// 显示提示窗口
        /// </summary>
        public static void MessageBoxShow(string pstrText, MessageBoxButtons pbtn, MessageBoxIcon picon)
        {
            // Uses the first button as default and discards the user's choice.
            MessageBoxShow(pstrText, pbtn, picon, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 显示提示窗口，返回用户的选择
        /// </summary>
        public static DialogResult MessageBoxShow(string pstrText, MessageBoxButtons pbtn, MessageBoxIcon picon, MessageBoxDefaultButton pdef)
        {
            // When the hook is set no window appears, and whatever the hook returns is what the
            // caller sees, so tests can answer Yes/No prompts.
            if (MessageHook != null)
            {
                return MessageHook(pstrText);
            }
            return MessageBox.Show(pstrText, "提示", pbtn, picon, pdef);
        }

        /// <summary>
        /// SQL 文字常量中的单引号加倍
        /// </summary>
        public static string ReplaceStr(string pstr)
        {
            // Null becomes an empty string, so the result can always be wrapped in quotes; for
            // example it's becomes it''s.
            if (pstr == null)
            {
                return "";
            }
            return pstr.Replace("'", "''");
        }

        /// <summary>
        /// 把 pdtblFrom 的行(按列名)追加到 pdtblTo；pstrKey1+pstrKey2 已在 pdtblTo 中的行跳过
        /// </summary>
        public static string DataTableMerger(ref DataTable pdtblTo, DataTable pdtblFrom, string pstrKey1, string pstrKey2)
        {
            try
            {
                if (pdtblFrom == null)
                {
                    return "0";
                }
                if (pdtblTo == null)
                {
                    // Clone copies only the schema, so on a first merge every source row is added
                    // by the loop below.
                    pdtblTo = pdtblFrom.Clone();
                }
                // Both key columns must exist in both tables. The first missing one ends the merge
                // with a message before any row is added.
                foreach (string strKey in new string[] { pstrKey1, pstrKey2 })
                {
                    if (!pdtblTo.Columns.Contains(strKey) || !pdtblFrom.Columns.Contains(strKey))
                    {
                        return "合并资料时找不到栏位[" + strKey + "]";
                    }
                }
                HashSet<string> hsKey = new HashSet<string>();
                foreach (DataRow dr in pdtblTo.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        hsKey.Add(dr[pstrKey1].ToString().Trim() + "\u0001" + dr[pstrKey2].ToString().Trim());
                    }
                }
                foreach (DataRow drFrom in pdtblFrom.Rows)
                {
                    if (drFrom.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string strKey = drFrom[pstrKey1].ToString().Trim() + "\u0001" + drFrom[pstrKey2].ToString().Trim();
                    // HashSet.Add returns false for a key already seen, which also drops
                    // duplicates within the source table itself.
                    if (!hsKey.Add(strKey))
                    {
                        continue;
                    }
                    DataRow drNew = pdtblTo.NewRow();
                    foreach (DataColumn dc in pdtblTo.Columns)
                    {
                        // Only columns present in both tables are copied. Read-only and
                        // auto-increment columns keep their defaults in the new row.
                        if (pdtblFrom.Columns.Contains(dc.ColumnName) && !dc.ReadOnly && !dc.AutoIncrement)
                        {
                            drNew[dc] = drFrom[dc.ColumnName];
                        }
                    }
                    pdtblTo.Rows.Add(drNew);
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
