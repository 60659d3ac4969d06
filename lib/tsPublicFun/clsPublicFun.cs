using System;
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
        public static void MessageBoxShow(string pstrText, MessageBoxButtons pbtn, MessageBoxIcon picon) { throw new NotImplementedException(); }
        public static DialogResult MessageBoxShow(string pstrText, MessageBoxButtons pbtn, MessageBoxIcon picon, MessageBoxDefaultButton pdef) { throw new NotImplementedException(); }
        public static DateTime GetMonthDateStart() { throw new NotImplementedException(); }
        public static DateTime GetMonthDateEnd() { throw new NotImplementedException(); }
        public static string ReplaceStr(string pstr) { throw new NotImplementedException(); }
        public static string DataTableMerger(ref DataTable pdtblTo, DataTable pdtblFrom, string pstrKey1, string pstrKey2) { throw new NotImplementedException(); }
    }
}
