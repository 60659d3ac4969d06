using System;

namespace tsHistoricalPrice
{
    /// <summary>
    /// 历史售价
    /// </summary>
    public static class clsHistoricalPrice
    {
        public static string ShowHistoricalPrice(string pstrCustomerNo, string pstrCustomerName, string pstrPartNo, string pstrPartName, int pintType)
        { throw new NotImplementedException(); }
    }
}
