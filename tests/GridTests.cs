using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tsDbgridOpt;
using tsFormSingle;
using tsOperationalData;
using Xunit;

namespace tsSell.Tests
{
    /// <summary>
    /// The order lines grid as frmSOrderS drives it (SetGridDataValue, butDelete/butNext, SaveClicked, the
    /// part pick's CheckRepeatValue), on the seeded screen A02002010 and the database of tests/App.config.
    /// </summary>
    public class GridTests
    {
        /// <summary>A base form with the order grid bound like frmSOrderS.SetGridDataValue(true, " where idno=..").</summary>
        private class Host : IDisposable
        {
            public clsFormSingleTs Frm = new clsFormSingleTs();
            public DataGridView Dgv = new DataGridView();
            public clsDbgridOpt Opt = new clsDbgridOpt();
            public DataTable Dtbl = new DataTable();

            public Host(string pstrIdno)
            {
                Frm.Controls.Add(Dgv);
                Frm.Show();
                Opt.selectText = Frm.stxGridSelect;
                Opt.GridDateTimePicker = Frm.dteGridDateTime;
                Opt.ColumnsSort = true;
                string strSql = "";
                Assert.Equal("0", Frm.ScreenCombinSQL("A02002010", ref strSql, "", "", "yyyy-MM-dd"));
                string strErr = "0";
                clsOperationalData.OpenSqlTable(strSql + " where idno='" + pstrIdno + "' order by seq", ref Dtbl, ref strErr);
                Assert.Equal("0", strErr);
                Opt.SetDataGridViewDataSource(ref strErr, ref Dgv, Dtbl, "A02002010", true);
                Assert.Equal("0", strErr);
            }

            public void Dispose()
            {
                Frm.Dispose();
            }
        }

        private static void AddLine(DbCommand cmd, string pstrIdno, int pintSeq, string pstrPart)
        {
            Assert.Equal("0", clsOperationalData.ExecuteSql(
                "insert into dsellorder(idno,seq,dsellorder_fittname1,dsellorder_fittname,dsellorder_num) values(@id,@seq,@name,@no,1)",
                cmd, "@id", pstrIdno, "@seq", pintSeq, "@name", "名" + pstrPart, "@no", pstrPart));
        }

        private static string Lines(string pstrIdno)
        {
            string strErr = "";
            DataTable dtbl = clsOperationalData.OpenSqlTable("select seq,dsellorder_fittname from dsellorder where idno=@id order by seq",
                null, ref strErr, "@id", pstrIdno);
            Assert.Equal("0", strErr);
            string str = "";
            foreach (DataRow dr in dtbl.Rows)
            {
                str += dr[0] + ":" + dr[1] + " ";
            }
            return str.Trim();
        }

        // Save of a changed order: a line deleted (butDelete), one inserted below the first (butNext), then
        // SaveGridData on the action's transaction and DelteAllRow (SaveClicked). The lines are renumbered in
        // grid order, the deleted one is gone, another order's line with the same seq is untouched, and the
        // grid keeps showing the saved lines, locked.
        [Fact]
        public void SaveGridDataRenumbersAndDeletesLines()
        {
            string strId = "G" + Guid.NewGuid().ToString("N").Substring(0, 12);
            AddLine(null, strId, 1, "P001");
            AddLine(null, strId, 2, "P002");
            AddLine(null, strId, 3, "P003");
            AddLine(null, strId + "X", 2, "P002");
            using (Host host = new Host(strId))
            {
                string strErr = "0";
                host.Opt.ControlGridEdit(ref strErr, ref host.Dgv, false);
                Assert.False(host.Dgv.ReadOnly);
                host.Opt.DeleteOnRows(ref strErr, host.Dgv.Rows[1]);
                Assert.Equal("0", strErr);
                host.Dgv.CurrentCell = host.Dgv["dsellorder_fittname1", 0];
                host.Opt.AddRow(ref strErr, ref host.Dgv, host.Dtbl, true);
                Assert.Equal("0", strErr);
                Assert.Equal(1, host.Dgv.CurrentRow.Index);
                host.Dgv["dsellorder_fittname1", 1].Value = "名P004";
                host.Dgv["dsellorder_fittname", 1].Value = "P004";

                using (DbConnection conn = clsOperationalData.GetConnection())
                {
                    DbCommand cmd = conn.CreateCommand();
                    cmd.Transaction = conn.BeginTransaction();
                    Assert.Equal("0", host.Opt.SaveGridData(host.Dgv, "A02002010", strId, cmd));
                    cmd.Transaction.Commit();
                }
                host.Opt.DelteAllRow(ref strErr, host.Dgv);
                Assert.Equal("0", strErr);

                Assert.Equal("1:P001 2:P004 3:P003", Lines(strId));
                Assert.Equal("2:P002", Lines(strId + "X"));
                Assert.True(host.Dgv.ReadOnly);
                Assert.Equal(3, host.Dgv.Rows.Count);
                Assert.Equal("2", host.Dgv["seq", 1].Value.ToString());
                Assert.Equal("P004", host.Dgv["dsellorder_fittname", 1].Value.ToString());
            }
            Assert.Equal("0", clsOperationalData.ExecuteSql("delete from dsellorder where idno=@a or idno=@b", null, "@a", strId, "@b", strId + "X"));
        }

        // The part pick (frmSOrderS.stxGridSelect_DropDownReted) refuses a part already on another row:
        // CheckRepeatValue returns the repeated value, and "0" for the row's own part or a new one.
        [Fact]
        public void CheckRepeatValueRefusesARepeatedPart()
        {
            using (Host host = new Host(""))
            {
                string strErr = "0";
                host.Opt.ControlGridEdit(ref strErr, ref host.Dgv, false);
                host.Opt.AddRow(ref strErr, ref host.Dgv, host.Dtbl, false);
                host.Opt.AddRow(ref strErr, ref host.Dgv, host.Dtbl, false);
                host.Dgv["dsellorder_fittname1", 0].Value = "深沟球轴承";
                host.Frm.stxGridSelect.gridCurrentCol = host.Dgv.Columns["dsellorder_fittname1"].Index;
                Assert.Equal("深沟球轴承", host.Frm.CheckRepeatValue(host.Dgv, host.Dtbl, host.Frm.stxGridSelect, 1, "深沟球轴承"));
                Assert.Equal("0", host.Frm.CheckRepeatValue(host.Dgv, host.Dtbl, host.Frm.stxGridSelect, 0, "深沟球轴承"));
                Assert.Equal("0", host.Frm.CheckRepeatValue(host.Dgv, host.Dtbl, host.Frm.stxGridSelect, 1, "齿轮油泵"));
            }
        }
    }
}
