using System;
using System.Data;
using System.Windows.Forms;
using tsMultiColumnComboBoxEx;
using tsPublicFun;
using tsSelectText;
using Xunit;

namespace tsSell.Tests
{
    /// <summary>
    /// Rules of the controls the forms lean on: a code combo's index N is code_seq N (the state logic
    /// hard-codes 0/1/3), a picker's DtblData holds every lookup column, DataTableMerger skips key pairs
    /// already on the grid.
    /// </summary>
    public class ControlsTests
    {
        [Fact]
        public void CodeComboIndexIsCodeSeq()
        {
            using (Form frm = new Form())
            {
                clsMultiColumnComboBoxEx cbo = new clsMultiColumnComboBoxEx();
                frm.Controls.Add(cbo);
                // the form's SQL, without order by (frmSOrderS.SetCoboBoxIni)
                string strErr = new clsMultiColumnComboBox().GetMultiColumnComboBoxDataSource(
                    "Select code_seq,code_value1 from code where code_id='A02002010_1' ", "code_value1", "code_value1", "code_seq", ref cbo, "状态");
                Assert.Equal("0", strErr);
                Assert.Equal(-1, cbo.SelectedIndex);
                Assert.Equal("", cbo.DisplayValue.ToString());
                Assert.True(cbo.Items.Count >= 4);
                for (int i = 0; i < cbo.Items.Count; i++)
                {
                    cbo.SelectedIndex = i;
                    Assert.Equal(i.ToString(), cbo.DisplayValue.ToString());
                }
            }
        }

        [Fact]
        public void PickerLoadsEveryLookupColumn()
        {
            clsSelectText stx = new clsSelectText();
            stx.LookupId = "B02000000";
            stx.DisplayField = "employe_name";
            stx.ValueField = "employe_no";
            stx.Orderby = " order by employe_no asc ";
            Assert.Equal("0", stx.LoadData());
            Assert.True(stx.DtblData.Rows.Count > 0);
            Assert.True(stx.DtblData.Columns.Contains("employe_dept") && stx.DtblData.Columns.Contains("employe_deptNo"));
        }

        [Fact]
        public void DataTableMergerSkipsKnownKeys()
        {
            DataTable dtblTo = new DataTable();
            dtblTo.Columns.Add("dsellorder_number");
            dtblTo.Columns.Add("dsellorder_fittcode");
            dtblTo.Columns.Add("dsellorder_num", typeof(decimal));
            dtblTo.Rows.Add("P1", "F1", 1m);
            DataTable dtblFrom = dtblTo.Clone();
            dtblFrom.Columns.Add("other");
            dtblFrom.Rows.Add("P1", "F1", 5m, "x");
            dtblFrom.Rows.Add("P1", "F2", 2m, "x");
            Assert.Equal("0", clsPublicFun.DataTableMerger(ref dtblTo, dtblFrom, "dsellorder_number", "dsellorder_fittcode"));
            Assert.Equal(2, dtblTo.Rows.Count);
            Assert.Equal(1m, dtblTo.Rows[0]["dsellorder_num"]);
            Assert.Equal("F2", dtblTo.Rows[1]["dsellorder_fittcode"]);
        }
    }
}
