/*
 * Tests how clsSaveData builds SQL filter and insert text, checked against the configured
 * database. The Filter helper builds a shown form with five controls, registers each with
 * AddFields, and calls RebindControl and SetDefaultData. Each test then opens a connection and
 * calls Begin to get a command inside an uncommitted transaction. It inserts rows through AddPlan
 * on that command, sets the controls, calls GetWhere and compares counts from Count. Every insert
 * and count shares that one command, so the tests see their own rows and nothing outlives the
 * connection. NewPrefix keeps one test's rows apart from rows already in the table.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tsMultiColumnComboBoxEx;
using tsOperationalData;
using tsSaveData;
using tsSelectText;
using Xunit;

namespace tsSell.Tests
{
    /// <summary>
    /// clsSaveData.GetWhere as the filter dialogs use it (frmSPlanSBrow-like field set), run on the database
    /// (tests/App.config). Test rows are written inside a transaction that is never committed.
    /// </summary>
    public class SaveDataTests
    {
        /// <summary>A filter dialog's fields: number (like), state combo (=, default -1), date from/to (null defaults),
        /// salesperson picker with its lookup (like).</summary>
        private class Filter : IDisposable
        {
            public Form Frm = new Form();
            public clsSelectText StxNo = new clsSelectText();
            public clsSelectText StxEmploye = new clsSelectText();
            public clsMultiColumnComboBoxEx CboState = new clsMultiColumnComboBoxEx();
            public DateTimePicker DteBegin = new DateTimePicker();
            public DateTimePicker DteEnd = new DateTimePicker();
            public clsSaveData SaveData = new clsSaveData();

            public Filter()
            {
                Frm.Controls.AddRange(new Control[] { StxNo, StxEmploye, CboState, DteBegin, DteEnd });
                // The combo's value column code_seq holds the states 0, 1 and 2, and code_value1
                // is what it shows; an "=" field compares code_seq, so SelectedIndex 1 filters on
                // state 1.
                DataTable dtbl = new DataTable();
                dtbl.Columns.Add("code_seq", typeof(int));
                dtbl.Columns.Add("code_value1", typeof(string));
                dtbl.Rows.Add(0, "未审核");
                dtbl.Rows.Add(1, "已审核");
                dtbl.Rows.Add(2, "作废");
                CboState.DisplayMember = "code_value1";
                CboState.ValueMember = "code_seq";
                CboState.DataSource = dtbl;
                // Showing the form gives the child controls a binding context, which the
                // data-bound combo needs before its items exist and SelectedIndex can be set.
                Frm.Show();

                SaveData.Table = "[tsellplan]";
                // Only the salesperson field passes a lookup (employe with its code and name
                // columns). The defaults "", -1 and null are what SetDefaultData puts back, as the
                // untouched-filter test checks.
                SaveData.AddFields("tsellplan_no", clsSaveData.tsFieldType.sLookUpEdit, StxNo, "like", "", "", "", null, 0, 1, "", null, "单号", 0);
                SaveData.AddFields("tsellplan_state", clsSaveData.tsFieldType.sCboBoxEx, CboState, "=", "", "", "", null, 0, 1, -1, null, "状态", 1);
                // The two date fields share one column, with >= and <=, so together they form a
                // range; either bound can be used alone by leaving the other picker unchecked.
                SaveData.AddFields("tsellplan_date", clsSaveData.tsFieldType.sDateEdit, DteBegin, ">=", "", "", "", null, 0, 1, null, null, "日期", 2);
                SaveData.AddFields("tsellplan_date", clsSaveData.tsFieldType.sDateEdit, DteEnd, "<=", "", "", "", null, 0, 1, null, null, "至", 3);
                SaveData.AddFields("tsellplan_employe", clsSaveData.tsFieldType.sLookUpEdit, StxEmploye, "like", "employe", "employe_no", "employe_name", null, 0, 1, "", null, "业务员", 4);
                // Both calls report success as "0"; every test assumes the controls start at their
                // defaults, so a failure stops here.
                Assert.Equal("0", SaveData.RebindControl());
                Assert.Equal("0", SaveData.SetDefaultData());
            }

            /// <summary>
            /// Disposing the form also disposes the controls it holds; the clsSaveData instance is
            /// not disposed.
            /// </summary>
            public void Dispose()
            {
                Frm.Dispose();
            }
        }

        /// <summary>
        /// The transaction is set on the command, so every later insert and count must go through
        /// this same command to see the uncommitted rows. Nothing commits, so the rows are dropped
        /// when the connection is disposed.
        /// </summary>
        private static DbCommand Begin(DbConnection conn)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.Transaction = conn.BeginTransaction();
            return cmd;
        }

        /// <summary>
        /// Only five columns are written and the rest keep their table defaults; the plan number
        /// also serves as its idno.
        /// </summary>
        private static void AddPlan(DbCommand cmd, string pstrNo, int pintState, DateTime pdtDate, string pstrEmploye)
        {
            Assert.Equal("0", clsOperationalData.ExecuteSql(
                "insert into tsellplan(tsellplan_idno,tsellplan_no,tsellplan_state,tsellplan_date,tsellplan_employe) values(@id,@no,@state,@date,@emp)",
                cmd, "@id", pstrNo, "@no", pstrNo, "@state", pintState, "@date", pdtDate, "@emp", pstrEmploye));
        }

        private static int Count(DbCommand cmd, string pstrSql)
        {
            string strErr = "";
            // OpenSqlTable reports success by setting strErr to "0"; the count is read from the
            // first cell of the first row.
            DataTable dtbl = clsOperationalData.OpenSqlTable(pstrSql, cmd, ref strErr);
            Assert.Equal("0", strErr);
            return Convert.ToInt32(dtbl.Rows[0][0]);
        }

        private static string NewPrefix()
        {
            // "T" plus 8 hex digits; later queries use like 'prefix%' to limit counts to this
            // test's rows.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        // An untouched dialog limits nothing: the date pickers (null default) are unchecked, not "today".
        [Fact]
        public void UntouchedFilterReturnsAllRows()
        {
            using (Filter flt = new Filter())
            using (DbConnection conn = clsOperationalData.GetConnection())
            {
                DbCommand cmd = Begin(conn);
                string strPre = NewPrefix();
                // The two rows differ in state, date and salesperson, so any field that filtered
                // on its default would make the counts differ.
                AddPlan(cmd, strPre + "1", 0, new DateTime(2001, 1, 1), "E001");
                AddPlan(cmd, strPre + "2", 1, DateTime.Now, "");

                Assert.False(flt.DteBegin.Checked);
                Assert.False(flt.DteEnd.Checked);
                Assert.Equal(-1, flt.CboState.SelectedIndex);
                string strWhere = flt.SaveData.GetWhere();
                // the callers' " Where " + w (frmSPlanA.cs:197) gives every row
                Assert.Equal(Count(cmd, "select count(*) from tsellplan"), Count(cmd, "select count(*) from tsellplan Where " + strWhere));
            }
        }

        // The range from/to compares whole days: both bound days are inside, the day after is not.
        [Fact]
        public void DateRangeIncludesItsEndDay()
        {
            using (Filter flt = new Filter())
            using (DbConnection conn = clsOperationalData.GetConnection())
            {
                DbCommand cmd = Begin(conn);
                string strPre = NewPrefix();
                AddPlan(cmd, strPre + "a", 0, new DateTime(2020, 3, 9, 23, 59, 59), "");
                AddPlan(cmd, strPre + "b", 0, new DateTime(2020, 3, 10, 0, 0, 0), "");
                AddPlan(cmd, strPre + "c", 0, new DateTime(2020, 3, 12, 23, 59, 59), "");
                AddPlan(cmd, strPre + "d", 0, new DateTime(2020, 3, 13, 0, 0, 0), "");

                // Worked case: from 10 Mar 15:30 to 12 Mar 08:00. Row b (10 Mar 00:00) and row c
                // (12 Mar 23:59:59) are inside. Row a (9 Mar 23:59:59) and row d (13 Mar 00:00)
                // are outside, giving 2. The times of day on the pickers play no part.
                flt.DteBegin.Checked = true;
                flt.DteBegin.Value = new DateTime(2020, 3, 10, 15, 30, 0);
                flt.DteEnd.Checked = true;
                flt.DteEnd.Value = new DateTime(2020, 3, 12, 8, 0, 0);
                string strWhere = flt.SaveData.GetWhere();
                Assert.Equal(2, Count(cmd, "select count(*) from tsellplan Where " + strWhere + " and tsellplan_no like '" + strPre + "%'"));

                // one day: from = to
                flt.DteBegin.Value = new DateTime(2020, 3, 12, 23, 0, 0);
                // From and to are both 12 Mar, so only row c matches.
                Assert.Equal(1, Count(cmd, "select count(*) from tsellplan Where " + flt.SaveData.GetWhere() + " and tsellplan_no like '" + strPre + "%'"));

                // only "from" ticked: no upper bound
                flt.DteEnd.Checked = false;
                flt.DteBegin.Value = new DateTime(2020, 3, 10);
                // From 10 Mar with no upper bound keeps rows b, c and d, giving 3.
                Assert.Equal(3, Count(cmd, "select count(*) from tsellplan Where " + flt.SaveData.GetWhere() + " and tsellplan_no like '" + strPre + "%'"));
            }
        }

        // "like" matches part of the text (quotes doubled), "=" compares the combo's value column,
        // a picked lookup compares its code.
        [Fact]
        public void LikeAndEqualFields()
        {
            using (Filter flt = new Filter())
            using (DbConnection conn = clsOperationalData.GetConnection())
            {
                DbCommand cmd = Begin(conn);
                string strPre = NewPrefix();
                DateTime dt = new DateTime(2020, 5, 1);
                // The numbers contain a quote, so the like text must escape it. The prefix plus
                // "A'" matches A'1 and A'2, giving 2; adding state 1 then leaves only A'1. No
                // prefix filter is added here, so the counts rely on the prefix being unique.
                AddPlan(cmd, strPre + "A'1", 1, dt, "E001");
                AddPlan(cmd, strPre + "A'2", 0, dt, "E001");
                AddPlan(cmd, strPre + "B1", 1, dt, "E002");

                // typed text: the picker's Value follows its Text
                flt.StxNo.Text = strPre + "A'";
                flt.StxNo.Value = flt.StxNo.Text;
                Assert.Equal(2, Count(cmd, "select count(*) from tsellplan Where " + flt.SaveData.GetWhere()));

                flt.CboState.SelectedIndex = 1;
                Assert.Equal(1, Count(cmd, "select count(*) from tsellplan Where " + flt.SaveData.GetWhere()));

                flt.StxNo.Text = strPre;
                flt.StxNo.Value = strPre;
                // a bound combo needs -1 twice to drop its selection (as clsSaveData does)
                flt.CboState.SelectedIndex = -1;
                flt.CboState.SelectedIndex = -1;
                // picked salesperson: Text is the name, Value the code
                flt.StxEmploye.Text = "某人";
                // The match comes from the code E002 (row B1); the name in Text matches no stored
                // value.
                flt.StxEmploye.Value = "E002";
                Assert.Equal(1, Count(cmd, "select count(*) from tsellplan Where " + flt.SaveData.GetWhere()));
            }
        }

        // frmOrderToPlanBrow.cs:163 appends " and tsellplan_state='1'" and frmSOrderS.cs:2691 puts " where" (no
        // space) in front: valid SQL both when nothing and when something is filled.
        [Fact]
        public void OrderToPlanConditionIsValidSql()
        {
            using (Filter flt = new Filter())
            using (DbConnection conn = clsOperationalData.GetConnection())
            {
                DbCommand cmd = Begin(conn);
                string strPre = NewPrefix();
                AddPlan(cmd, strPre + "1", 1, new DateTime(2020, 5, 1), "");
                AddPlan(cmd, strPre + "2", 0, new DateTime(2020, 5, 1), "");

                // Counts must equal those of a plain state=1 query. This shows that the untouched
                // filter text, glued directly after "where", still parses with the appended " and"
                // condition.
                string strWhere = flt.SaveData.GetWhere() + " and tsellplan_state='1'";
                Assert.Equal(Count(cmd, "select count(*) from tsellplan where tsellplan_state=1"),
                    Count(cmd, "select count(*) from tsellplan where" + strWhere));

                flt.StxNo.Text = strPre;
                flt.StxNo.Value = strPre;
                strWhere = flt.SaveData.GetWhere() + " and tsellplan_state='1'";
                // Of this test's two rows only the one ending in "1" has state 1.
                Assert.Equal(1, Count(cmd, "select count(*) from tsellplan where" + strWhere));
            }
        }

        // InsertIntoSaveString puts one INSERT into the ref string in place of what it held: frmSSendA.Approval.cs
        // (setTopartoutD) reuses the variable in its loop and appends it to the batch itself.
        [Fact]
        public void InsertIntoSaveStringGivesOneStatementPerCall()
        {
            using (DbConnection conn = clsOperationalData.GetConnection())
            {
                DbCommand cmd = Begin(conn);
                string strPre = NewPrefix();
                string strAll = "";
                string strOne = "";
                for (int i = 0; i < 2; i++)
                {
                    // A fresh instance each pass, so each call only sees the four fields added in
                    // that pass.
                    clsSaveData sd = new clsSaveData();
                    sd.AddFieldValue("tsellplan_idno", clsSaveData.tsFieldType.tsString, strPre + i.ToString());
                    // The quote in the number must be escaped in the generated INSERT; the later
                    // like 'O''%' finds both rows.
                    sd.AddFieldValue("tsellplan_no", clsSaveData.tsFieldType.tsString, "O'" + i.ToString());
                    // The loop index becomes the state, so the second row (idno ending "1") is
                    // checked for state 1.
                    sd.AddFieldValue("tsellplan_state", clsSaveData.tsFieldType.tsIntType, i);
                    sd.AddFieldValue("tsellplan_date", clsSaveData.tsFieldType.tsTimeType, new DateTime(2020, 5, 1, 10, 0, 0));
                    // strOne is replaced on each call, not extended, so the loop itself joins the
                    // statements into strAll with ";".
                    Assert.Equal("0", sd.InsertIntoSaveString("tsellplan", ref strOne));
                    strAll += ";" + strOne;
                }
                string strErr = "";
                // This ExecuteSql overload reports through strErr, which must be "0" after both
                // inserts have run.
                clsOperationalData.ExecuteSql(strAll, ref strErr, cmd);
                Assert.Equal("0", strErr);
                Assert.Equal(2, Count(cmd, "select count(*) from tsellplan where tsellplan_idno like '" + strPre + "%' and tsellplan_no like 'O''%'"));
                Assert.Equal(1, Count(cmd, "select count(*) from tsellplan where tsellplan_idno='" + strPre + "1' and tsellplan_state=1"));
            }
        }
    }
}
