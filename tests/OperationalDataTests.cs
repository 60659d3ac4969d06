/*
 * Runs the reference check that blocks withdrawing a plan's approval against the test database,
 * inside one transaction that is rolled back at the end. It inserts a sales order and a purchase
 * order whose detail rows quote a new plan number, then sets each order's state to 3 in turn and
 * checks that its message row drops out. It also checks that refilling through the same DataTable
 * reference keeps that instance.
 */
using System;
using System.Data;
using System.Data.Common;
using tsOperationalData;
using Xunit;

namespace tsSell.Tests
{
    public class OperationalDataTests
    {
        // The withdraw-approval check of frmSPlanA (GetOK2, frmSPlanA.cs:1562-1566), run as
        // the form sends it, through clsOperationalData on the SQL Server stand-in (tests/App.config, test.db
        // built from db/). It lists one row per sales or purchase order quoting the plan, none once void.
        [Fact]
        public void PlanReferenceCheckListsOrdersUntilVoid()
        {
            // The plan number is "T" plus ten hex characters; ids append S or P, and order numbers
            // prefix SO or PO.
            string strNo = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (DbConnection conn = clsOperationalData.GetConnection())
            using (DbTransaction tr = conn.BeginTransaction())
            {
                DbCommand cmd = conn.CreateCommand();
                // Every statement runs through this command, so the query sees the uncommitted
                // inserts.
                cmd.Transaction = tr;
                Run(cmd, "insert into tsellorder(tsellorder_idno,tsellorder_no,tsellorder_state) values(@id,@no,1)", "@id", strNo + "S", "@no", "SO" + strNo);
                Run(cmd, "insert into dsellorder(idno,seq,dsellorder_number) values(@id,1,@plan)", "@id", strNo + "S", "@plan", strNo);
                Run(cmd, "insert into tpurchorder(tpurchorder_idno,tpurchorder_no,tpurchorder_state) values(@id,@no,0)", "@id", strNo + "P", "@no", "PO" + strNo);
                Run(cmd, "insert into dpurchorder(idno,seq,dpurchorder_quoteno) values(@id,1,@plan)", "@id", strNo + "P", "@plan", strNo);

                // frmSPlanA.cs:1562-1566 as written
                string strtsellorder = "select '此笔数据被销售订单 '+tsellorder_no+' 引用!先将该销售订单作废后,才能反审核' as msg "
                      + " from tsellorder where tsellorder_idno in (select idno from dsellorder where dsellorder_number='" + strNo + "') and tsellorder_state<>3";
                string strtpurchorder = "select '此笔数据被采购订单 '+tpurchorder_no+' 引用!先将该采购订单作废后,才能反审核' as msg "
                    + " from tpurchorder where tpurchorder_idno in (select idno from dpurchorder where dpurchorder_quoteno='" + strNo + "') and tpurchorder_state<>3";
                string strsql = strtsellorder + " union all " + strtpurchorder;

                DataTable dtbl = null;
                string strErr = "";
                clsOperationalData.OpenSqlTable(strsql, ref dtbl, ref strErr, cmd);
                Assert.Equal("0", strErr);
                Assert.Equal(2, dtbl.Rows.Count);
                Assert.Equal("此笔数据被销售订单 SO" + strNo + " 引用!先将该销售订单作废后,才能反审核", dtbl.Rows[0]["msg"]);
                Assert.Equal("此笔数据被采购订单 PO" + strNo + " 引用!先将该采购订单作废后,才能反审核", dtbl.Rows[1]["msg"]);

                // The reference is kept so Assert.Same can show that the second fill reuses the
                // passed table instead of replacing it.
                DataTable dtblSame = dtbl;
                Run(cmd, "update tsellorder set tsellorder_state=3 where tsellorder_idno=@id", "@id", strNo + "S");
                clsOperationalData.OpenSqlTable(strsql, ref dtbl, ref strErr, cmd);
                Assert.Equal("0", strErr);
                Assert.Same(dtblSame, dtbl);
                Assert.Equal(1, dtbl.Rows.Count);
                Assert.StartsWith("此笔数据被采购订单 PO", dtbl.Rows[0]["msg"].ToString());

                Run(cmd, "update tpurchorder set tpurchorder_state=3 where tpurchorder_idno=@id", "@id", strNo + "P");
                clsOperationalData.OpenSqlTable(strsql, ref dtbl, ref strErr, cmd);
                Assert.Equal("0", strErr);
                Assert.Equal(0, dtbl.Rows.Count);
                // Rolling back removes all four rows and both updates, so nothing needs deleting
                // afterwards.
                tr.Rollback();
            }
        }

        /// <summary>
        /// Executes through the shared command so each statement joins the open transaction.
        /// </summary>
        private static void Run(DbCommand cmd, string pstrSql, params object[] pobjNameValues)
        {
            Assert.Equal("0", clsOperationalData.ExecuteSql(pstrSql, cmd, pobjNameValues));
        }
    }
}
