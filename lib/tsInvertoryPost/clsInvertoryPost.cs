using System;
using System.Data;
using System.Data.Common;
using tsToolOpt;

namespace tsInvertoryPost
{
    /// <summary>
    /// 库存过账
    /// </summary>
    public class clsInvertoryPost
    {
        public static string CheckStockQty(DataTable pdtblNow, DataTable pdtblLoaded, string pstrPartCol, string pstrStoreCol, string pstrQtyCol, DbCommand pcmd) { throw new NotImplementedException(); }
        public static string CancelStockQty(DataTable pdtbl, string pstrPartCol, string pstrStoreCol, string pstrQtyCol, DbCommand pcmd) { throw new NotImplementedException(); }
        public static string InvertoryPostStock(string pstrNo, string pstrKind, DbCommand pcmd) { throw new NotImplementedException(); }
        public static string UnInvertoryPostStock(string pstrNo, string pstrKind, DbCommand pcmd) { throw new NotImplementedException(); }
        public static string GetStockQty(string pstrPart, string pstrStore, DataTable pdtblLoaded, clsToolOpt.tsToolButEnum pstate,
            string pstrPartCol, string pstrStoreCol, string pstrQtyCol,
            ref double pdblStock, ref double pdblRealStock, ref double pdblOccu, ref double pdblNumber)
        { throw new NotImplementedException(); }
    }
}
