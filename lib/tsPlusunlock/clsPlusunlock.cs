using System;

namespace tsPlusunlock
{
    /// <summary>
    /// 单号解锁
    /// </summary>
    public class clsPlusunlock
    {
        public static string UnLockSslipID(string pstrModuleId, string pstrNo) { throw new NotImplementedException(); }
    }
}
