/*
 * Checks that clsPublicFun.DataTableMerger returns "0" and appends only the source rows whose key
 * pair the target table lacks.
 */
using System;
using System.Data;
using tsPublicFun;
using Xunit;

namespace tsSell.Tests
{
    /// <summary>
    /// The plan-line import (frmSOrderS) leans on DataTableMerger skipping key pairs already on the grid.
    /// </summary>
    public class PublicFunTests
    {
        [Fact]
        public void DataTableMergerSkipsKnownKeys()
        {
            DataTable dtblTo = new DataTable();
            dtblTo.Columns.Add("dsellorder_number");
            dtblTo.Columns.Add("dsellorder_fittcode");
            dtblTo.Columns.Add("dsellorder_num", typeof(decimal));
            dtblTo.Rows.Add("P1", "F1", 1m);
            DataTable dtblFrom = dtblTo.Clone();
            // The extra column gives the source a different schema from the target.
            dtblFrom.Columns.Add("other");
            // This row repeats the target's key pair (P1,F1) with quantity 5, so it must be
            // skipped.
            dtblFrom.Rows.Add("P1", "F1", 5m, "x");
            dtblFrom.Rows.Add("P1", "F2", 2m, "x");
            Assert.Equal("0", clsPublicFun.DataTableMerger(ref dtblTo, dtblFrom, "dsellorder_number", "dsellorder_fittcode"));
            Assert.Equal(2, dtblTo.Rows.Count);
            // The quantity is still 1, not 5, so the known pair was skipped rather than
            // overwritten.
            Assert.Equal(1m, dtblTo.Rows[0]["dsellorder_num"]);
            Assert.Equal("F2", dtblTo.Rows[1]["dsellorder_fittcode"]);
        }
    }
}
