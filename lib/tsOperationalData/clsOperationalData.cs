/*
 * Static data-access helpers built on DbProviderFactories. The provider and connection string are
 * read once from the App.config entry tsSell and cached in static fields. Every read goes through
 * FillTable, and every command comes from NewCommand. NewCommand either reuses a caller's
 * command's connection and transaction or opens a new connection, which the calling method
 * disposes in its finally block. Apart from GetConnection, the public methods catch exceptions and
 * report them as the message text, with "0" meaning success.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text;

namespace tsOperationalData
{
    /// <summary>
    /// 资料存取：连接与提供者取自 App.config
    /// （连接字串 tsSell 与其 providerName，提供者经 DbProviderFactories 取得）
    /// </summary>
    public static class clsOperationalData
    {
        /// <summary>
        /// Filled lazily by GetFactory, together with mstrConn; neither field is usable before the
        /// first GetFactory call.
        /// </summary>
        private static DbProviderFactory mFactory;
        private static string mstrConn;

        /// <summary>取提供者与连接字串（App.config 的 tsSell）</summary>
        private static DbProviderFactory GetFactory()
        {
            if (mFactory == null)
            {
                // A missing entry throws here, and OpenSqlTable and ExecuteSql catch that and
                // return it as their error message.
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["tsSell"];
                if (cs == null)
                    throw new ConfigurationErrorsException("App.config 中没有连接字串 tsSell");
                mstrConn = cs.ConnectionString;
                mFactory = DbProviderFactories.GetFactory(cs.ProviderName);
            }
            return mFactory;
        }

        /// <summary>新开一个已打开的连接（用完由调用者关闭）</summary>
        public static DbConnection GetConnection()
        {
            // GetFactory runs before mstrConn is read, which guarantees the connection string has
            // been loaded.
            DbConnection conn = GetFactory().CreateConnection();
            conn.ConnectionString = mstrConn;
            conn.Open();
            return conn;
        }

        public static void OpenSqlTable(string pstrSql, ref DataTable pdtbl, ref string pstrRefErr)
        {
            // Passing a null command makes the read open and dispose its own connection.
            OpenSqlTable(pstrSql, ref pdtbl, ref pstrRefErr, null);
        }

        /// <summary>在 pcmd 的连接与交易上读取；pdtbl 不为 null 时清空后重填（保持同一实例）</summary>
        public static void OpenSqlTable(string pstrSql, ref DataTable pdtbl, ref string pstrRefErr, DbCommand pcmd)
        {
            try
            {
                // Refilling the caller's instance keeps references to it valid. Clearing the
                // columns as well lets a query with a different column set reuse the same table.
                if (pdtbl == null)
                    pdtbl = new DataTable();
                else
                {
                    pdtbl.Clear();
                    pdtbl.Columns.Clear();
                }
                FillTable(pstrSql, pdtbl, pcmd, null);
                // "0" is the success marker every caller compares against; any exception message
                // replaces it.
                pstrRefErr = "0";
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
        }

        /// <summary>第4参数（逾时）不用</summary>
        public static void OpenSqlTable(string pstrSql, ref DataTable pdtbl, ref string pstrRefErr, int pintTimeout)
        {
            // pintTimeout is ignored, so the provider's default command timeout applies.
            OpenSqlTable(pstrSql, ref pdtbl, ref pstrRefErr, null);
        }

        /// <summary>执行以 ; 分隔的多条语句（空语句略过）</summary>
        public static void ExecuteSql(string pstrSql, ref string pstrRefErr, DbCommand pcmd)
        {
            DbConnection conn = null;
            try
            {
                // One command runs every statement on the same connection and, when pcmd is given,
                // in its transaction.
                DbCommand cmd = NewCommand(pcmd, null, ref conn);
                // The first failing statement ends the loop. Statements already run are not undone
                // here; only the caller's transaction, if any, can roll them back.
                foreach (string strOne in SplitSql(pstrSql))
                {
                    cmd.CommandText = strOne;
                    cmd.ExecuteNonQuery();
                }
                pstrRefErr = "0";
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
            finally
            {
                // conn is non-null only when NewCommand opened a connection itself, so a caller's
                // connection stays open.
                if (conn != null) conn.Dispose();
            }
        }

        /// <summary>带参数执行（"@name", value, ...）；pcmd 为 null 时用自己的连接。返回 "0" 或错误</summary>
        public static string ExecuteSql(string pstrSql, DbCommand pcmd, params object[] pobjNameValues)
        {
            DbConnection conn = null;
            try
            {
                DbCommand cmd = NewCommand(pcmd, pobjNameValues, ref conn);
                cmd.CommandText = pstrSql;
                cmd.ExecuteNonQuery();
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }
        }

        /// <summary>带参数读取（"@name", value, ...）；pcmd 为 null 时用自己的连接</summary>
        public static DataTable OpenSqlTable(string pstrSql, DbCommand pcmd, ref string pstrRefErr, params object[] pobjNameValues)
        {
            // The table is returned even on error, so callers get an empty table rather than null
            // and must check pstrRefErr.
            DataTable dtbl = new DataTable();
            try
            {
                FillTable(pstrSql, dtbl, pcmd, pobjNameValues);
                pstrRefErr = "0";
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
            return dtbl;
        }

        private static void FillTable(string pstrSql, DataTable pdtbl, DbCommand pcmd, object[] pobjNameValues)
        {
            DbConnection conn = null;
            try
            {
                // The select command's connection is already open, so Fill leaves it open and the
                // finally block disposes it only if it was opened here.
                DbDataAdapter da = GetFactory().CreateDataAdapter();
                da.SelectCommand = NewCommand(pcmd, pobjNameValues, ref conn);
                da.SelectCommand.CommandText = pstrSql;
                da.Fill(pdtbl);
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }
        }

        /// <summary>新命令：在 pcmd 的连接与交易上，或在新开的连接 pconnOwn 上</summary>
        private static DbCommand NewCommand(DbCommand pcmd, object[] pobjNameValues, ref DbConnection pconnOwn)
        {
            DbCommand cmd;
            if (pcmd == null)
            {
                pconnOwn = GetConnection();
                cmd = pconnOwn.CreateCommand();
            }
            else
            {
                cmd = pcmd.Connection.CreateCommand();
                // Providers such as SqlClient refuse a command on a connection with a pending
                // transaction unless the command carries that transaction.
                cmd.Transaction = pcmd.Transaction;
            }
            // Arguments are read as name/value pairs, and a trailing odd item is ignored; for
            // example ("@a", 1, "@b") binds only @a. A null value is sent as DBNull.
            for (int i = 0; pobjNameValues != null && i + 1 < pobjNameValues.Length; i += 2)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = Convert.ToString(pobjNameValues[i]);
                p.Value = pobjNameValues[i + 1] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>按 ; 拆分语句（引号内的 ; 不拆），略过空语句</summary>
        private static List<string> SplitSql(string pstrSql)
        {
            List<string> lst = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool blnQuote = false;
            foreach (char ch in pstrSql ?? "")
            {
                // Each single quote toggles the in-literal flag, and a doubled quote toggles
                // twice, so it keeps the state. Example: "insert into t values('a;b');delete from
                // u" splits into two statements.
                if (ch == '\'') blnQuote = !blnQuote;
                if (ch == ';' && !blnQuote)
                {
                    // Whitespace-only pieces, such as the one after a trailing semicolon, are
                    // dropped; kept pieces are not trimmed.
                    if (sb.ToString().Trim() != "") lst.Add(sb.ToString());
                    sb.Length = 0;
                }
                else
                    sb.Append(ch);
            }
            if (sb.ToString().Trim() != "") lst.Add(sb.ToString());
            return lst;
        }
    }
}
