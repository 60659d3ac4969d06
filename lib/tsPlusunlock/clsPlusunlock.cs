/*
 * Deletes document-number locks from the docnolock table. It uses the command recorded by
 * SetLockCommand when that command's connection is still open, so the delete joins that connection
 * and its transaction; otherwise clsOperationalData opens a separate connection. Errors come back
 * as message text, with "0" meaning success.
 */
using System;
using System.Data;
using System.Data.Common;
using tsOperationalData;

namespace tsPlusunlock
{
    /// <summary>
    /// 单号解锁：GetComputerIDF 发出单号时在 docnolock 记一行（模块、单号、用户），单据写好后由这里删掉
    /// </summary>
    public class clsPlusunlock
    {
        /// <summary>
        /// 最近一次加锁所用的命令（clsFormSingleTs.GetComputerIDF 设定）。
        /// 解锁在同一个连接（动作中即同一个交易）上做：另开连接会被动作的交易挡住。
        /// </summary>
        private static DbCommand mcmdLock;

        internal static void SetLockCommand(DbCommand pcmd)
        {
            // Only the reference is stored, and each call replaces the previous one.
            mcmdLock = pcmd;
        }

        /// <summary>删除模块 pstrModuleId 单号 pstrNo 的锁；两者都空时不做事。返回 "0" 或错误</summary>
        public static string UnLockSslipID(string pstrModuleId, string pstrNo)
        {
            try
            {
                if ((pstrModuleId ?? "").Trim().Length == 0 && (pstrNo ?? "").Trim().Length == 0)
                {
                    return "0";
                }
                DbCommand cmd = null;
                // A missing or closed connection falls back to a null command, so ExecuteSql opens
                // its own connection.
                if (mcmdLock != null && mcmdLock.Connection != null && mcmdLock.Connection.State == ConnectionState.Open)
                {
                    cmd = mcmdLock;
                }
                // A null module or number is sent as an empty string and must match the stored
                // value exactly.
                return clsOperationalData.ExecuteSql("delete from docnolock where docnolock_module=@module and docnolock_no=@no",
                    cmd, "@module", pstrModuleId ?? "", "@no", pstrNo ?? "");
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
