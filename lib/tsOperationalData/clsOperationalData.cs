using System;
using System.Data;
using System.Data.Common;

namespace tsOperationalData
{
    /// <summary>
    /// 资料存取：连接与提供者取自 App.config
    /// </summary>
    public static class clsOperationalData
    {
        public static void OpenSqlTable(string pstrSql, ref DataTable pdtbl, ref string pstrRefErr) { throw new NotImplementedException(); }
        public static void OpenSqlTable(string pstrSql, ref DataTable pdtbl, ref string pstrRefErr, DbCommand pcmd) { throw new NotImplementedException(); }
        public static void OpenSqlTable(string pstrSql, ref DataTable pdtbl, ref string pstrRefErr, int pintTimeout) { throw new NotImplementedException(); }
        public static void ExecuteSql(string pstrSql, ref string pstrRefErr, DbCommand pcmd) { throw new NotImplementedException(); }
    }
}
