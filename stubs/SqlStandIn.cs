// 替身 / STAND-IN for Microsoft SQL Server and its ADO.NET provider (System.Data.SqlClient).
// SQL Server cannot be had here, so this small provider hands every command on to SQLite
// through Mono.Data.Sqlite. It translates only the T-SQL that the forms send:
//   - string '+' next to a string literal or a cast(... as nvarchar)  ->  '||'
//   - 'true' / 'false' compared with '=' or '<>' (bit columns)         ->  1 / 0
// SQLite takes the rest as written: [name] brackets, cast(x as nvarchar) (nvarchar = text
// affinity), several statements in one command with empty ones between ';', and text literals
// compared with int columns (seq='0'). The forms use no left(), getdate() or isnull().
// DateTime parameters are stored as text 'yyyy-MM-dd HH:mm:ss'; datetime columns come back as
// DateTime, bit columns as Boolean, int as Int32, decimal as Decimal.
// Connection string: "Data Source=tsSell.db;Init=db". Paths are relative to the program folder.
// When the database file does not exist (or is empty) it is built from Init/schema.sql and Init/data.sql.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace tsSellStubs
{
    /// <summary>提供者工厂（App.config 中 DbProviderFactories 登记此类）</summary>
    public sealed class SqlStandInFactory : DbProviderFactory
    {
        public static readonly SqlStandInFactory Instance = new SqlStandInFactory();
        public override DbConnection CreateConnection() { return new SqlStandInConnection(); }
        public override DbCommand CreateCommand() { return new SqlStandInCommand(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlStandInDataAdapter(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
    }

    /// <summary>
    /// This adapter adds nothing to DbDataAdapter, so UpdateBatchSize stays at 1, whereas
    /// SqlDataAdapter can send updates in batches.
    /// </summary>
    public sealed class SqlStandInDataAdapter : DbDataAdapter { }

    public sealed class SqlStandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string mstrConn = "";
        private static readonly object mobjInitLock = new object();

        public override string ConnectionString { get { return mstrConn; } set { mstrConn = value ?? ""; } }
        /// <summary>
        /// Database always reports "main", and ChangeDatabase below ignores its argument.
        /// SqlConnection reports the current catalog and switches to the one named.
        /// </summary>
        public override string Database { get { return "main"; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() { Inner.Close(); }

        /// <summary>打开；资料库文件不存在时以 schema.sql、data.sql 建立</summary>
        public override void Open()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = mstrConn;
            string strBase = AppDomain.CurrentDomain.BaseDirectory;
            string strFile = Path.Combine(strBase, Convert.ToString(b["Data Source"]));
            string strInit = b.ContainsKey("Init") ? Path.Combine(strBase, Convert.ToString(b["Init"])) : "";
            DbConnectionStringBuilder ib = new DbConnectionStringBuilder();
            ib["Data Source"] = strFile;
            ib["DateTimeFormat"] = "ISO8601";
            Inner.ConnectionString = ib.ConnectionString;
            lock (mobjInitLock)
            {
                bool blnNew = !File.Exists(strFile) || new FileInfo(strFile).Length == 0;
                Inner.Open();
                RunScript("PRAGMA busy_timeout=10000");
                if (!blnNew || strInit == "") return;
                try
                {
                    using (SqliteTransaction tr = Inner.BeginTransaction())
                    {
                        RunScript(File.ReadAllText(Path.Combine(strInit, "schema.sql")));
                        RunScript(File.ReadAllText(Path.Combine(strInit, "data.sql")));
                        tr.Commit();
                    }
                }
                catch
                {
                    Inner.Close();
                    File.Delete(strFile);
                    throw;
                }
            }
        }

        private void RunScript(string pstrSql)
        {
            if (pstrSql.Trim() == "") return;
            using (SqliteCommand cmd = Inner.CreateCommand())
            {
                cmd.CommandText = pstrSql;
                cmd.ExecuteNonQuery();
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlStandInTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            SqlStandInCommand cmd = new SqlStandInCommand();
            cmd.Connection = this;
            return cmd;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlStandInTransaction : DbTransaction
    {
        internal readonly SqliteTransaction Inner;
        private readonly SqlStandInConnection mConn;

        internal SqlStandInTransaction(SqlStandInConnection pConn, SqliteTransaction pInner) { mConn = pConn; Inner = pInner; }
        protected override DbConnection DbConnection { get { return mConn; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlStandInCommand : DbCommand
    {
        private readonly SqliteCommand Inner = new SqliteCommand();
        private SqlStandInConnection mConn;
        private SqlStandInTransaction mTran;
        private string mstrText = "";

        public override string CommandText { get { return mstrText; } set { mstrText = value ?? ""; } }
        public override int CommandTimeout { get { return Inner.CommandTimeout; } set { Inner.CommandTimeout = value; } }
        /// <summary>
        /// CommandType always reads Text and its setter ignores the value. A command set to
        /// StoredProcedure therefore still runs its text as SQL, unlike SqlCommand, which calls the
        /// named procedure.
        /// </summary>
        public override CommandType CommandType { get { return CommandType.Text; } set { } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return mConn; }
            set { mConn = (SqlStandInConnection)value; Inner.Connection = mConn == null ? null : mConn.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return mTran; }
            set { mTran = (SqlStandInTransaction)value; Inner.Transaction = mTran == null ? null : mTran.Inner; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return Inner.Parameters; } }
        /// <summary>
        /// Parameters are SqliteParameter rather than SqlParameter, so SqlDbType, Size-based
        /// truncation and other SqlClient-only settings are not available.
        /// </summary>
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }
        public override void Cancel() { Inner.Cancel(); }
        /// <summary>
        /// Prepare does nothing here, unlike SqlCommand.Prepare, which creates a prepared version
        /// of the command on the server.
        /// </summary>
        public override void Prepare() { }

        public override int ExecuteNonQuery() { Ready(); return Inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Ready(); return Inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Ready(); return Inner.ExecuteReader(behavior); }

        /// <summary>译出 SQL；日期参数存为 'yyyy-MM-dd HH:mm:ss' 文字</summary>
        private void Ready()
        {
            // CommandText keeps the T-SQL as it was set. Only the inner SQLite command gets the
            // translated text, and it is translated again on every execute. DateTime parameter
            // values are replaced in place by strings, so after an execute they read back as text
            // rather than DateTime, unlike SqlClient.
            Inner.CommandText = Translate(mstrText);
            foreach (SqliteParameter p in Inner.Parameters)
            {
                if (p.Value is DateTime)
                {
                    string strDate = ((DateTime)p.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    p.DbType = DbType.String;
                    p.Value = strDate;
                }
            }
        }

        private static readonly Regex mrgxCastNext = new Regex(@"\G\s*cast\s*\([^()]*\sas\s+nvarchar\b", RegexOptions.IgnoreCase);
        private static readonly Regex mrgxCastPrev = new Regex(@"\sas\s+nvarchar\s*(\(\s*\d+\s*\))?\s*\)\s*$", RegexOptions.IgnoreCase);

        /// <summary>T-SQL → SQLite：只译 '+' 字串连接 与 ='true'/'false'</summary>
        public static string Translate(string pstrSql)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < pstrSql.Length)
            {
                char ch = pstrSql[i];
                if (ch == '\'')
                {
                    int j = i + 1;
                    while (j < pstrSql.Length && (pstrSql[j] != '\'' || (j + 1 < pstrSql.Length && pstrSql[j + 1] == '\'')))
                        j += pstrSql[j] == '\'' ? 2 : 1;
                    j = Math.Min(j + 1, pstrSql.Length);
                    string strLit = pstrSql.Substring(i, j - i);
                    string strLow = strLit.ToLowerInvariant();
                    string strPrev = sb.ToString().TrimEnd();
                    if ((strLow == "'true'" || strLow == "'false'") && (strPrev.EndsWith("=") || strPrev.EndsWith("<>")))
                        sb.Append(strLow == "'true'" ? "1" : "0");
                    else
                        sb.Append(strLit);
                    i = j;
                    continue;
                }
                if (ch == '+')
                {
                    string strPrev = sb.ToString().TrimEnd();
                    string strNext = pstrSql.Substring(i + 1).TrimStart();
                    if (strPrev.EndsWith("'") || strNext.StartsWith("'")
                        || mrgxCastNext.IsMatch(pstrSql, i + 1) || mrgxCastPrev.IsMatch(strPrev))
                    {
                        sb.Append("||");
                        i++;
                        continue;
                    }
                }
                sb.Append(ch);
                i++;
            }
            return sb.ToString();
        }
    }
}
