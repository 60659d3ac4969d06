/*
 * Runs each query dialog end to end, from the menu function id to the form that receives the
 * condition. Each test inserts rows whose ids and numbers start with a fresh key. It arms
 * FormDriver.OnDialog with a callback that fills the dialog, and only then opens the function,
 * because the timer behind OnDialog polls for a visible modal form and must already be running
 * when the dialog appears. The asserts compare the picker contents and the rows the condition
 * selects against the expected subset of the test's own rows. A finally block deletes every row
 * carrying the key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using tsFormSingle;
using tsMultiColumnComboBoxEx;
using tsSelectText;
using tsSellUI;
using Xunit;

namespace tsSell.Tests
{
    /// <summary>
    /// The filter dialogs as the main window opens them (menu entry → dialog → on OK the target function with
    /// " Where " + condition). Each test fills two or three fields of a real dialog, confirms it and checks
    /// that the condition the target got returns exactly the test's own matching rows (dated in a year no
    /// seeded document uses). Own rows are committed (the dialog and the target read on their own
    /// connections) and deleted afterwards.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Returns "T" plus nine hex characters, ten in all; row ids append a digit, so deletes
        /// with "like key%" and StartsWith filters touch only this test's rows.
        /// </summary>
        private static string NewKey()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 9);
        }

        /// <summary>
        /// Runs the query (FormDriver.Query asserts the error text is "0") and returns the first
        /// column as sorted strings, so the comparison does not depend on the order the database
        /// returns rows in; keys differing in the last digit sort as "…1", "…2".
        /// </summary>
        private static List<string> Column(string pstrSql)
        {
            return FormDriver.Query(pstrSql).Rows.Cast<DataRow>().Select(dr => dr[0].ToString()).OrderBy(s => s).ToList();
        }

        /// <summary>
        /// Looks the two pickers up as prefix+"Begin" and prefix+"End", ticks both and sets their
        /// values; the dialog's own range handling turns these midnight values into its bounds.
        /// </summary>
        private static void SetRange(Form pfrm, string pstrPrefix, DateTime pdtFrom, DateTime pdtTo)
        {
            DateTimePicker dteBegin = FormDriver.Ctl<DateTimePicker>(pfrm, pstrPrefix + "Begin");
            DateTimePicker dteEnd = FormDriver.Ctl<DateTimePicker>(pfrm, pstrPrefix + "End");
            dteBegin.Checked = true;
            dteBegin.Value = pdtFrom;
            dteEnd.Checked = true;
            dteEnd.Value = pdtTo;
        }

        /// <summary>A pick in the lookup: the row whose value column is pstrValue (Text = display, Value = code).</summary>
        private static void Pick(clsSelectText pstx, string pstrValueCol, string pstrDisplayCol, string pstrValue)
        {
            // LoadData must report "0"; Single throws unless exactly one loaded row has this code,
            // and both Text and Value are then set as a real pick leaves them.
            Assert.Equal("0", pstx.LoadData());
            DataRow dr = pstx.DtblData.Rows.Cast<DataRow>().Single(r => r[pstrValueCol].ToString() == pstrValue);
            pstx.Text = dr[pstrDisplayCol].ToString();
            pstx.Value = pstrValue;
        }

        /// <summary>The numbers the dialog's number picker lists (from the header table, by the dialog's where).</summary>
        private static List<string> Numbers(Form pfrm, string pstrName, string pstrKey)
        {
            // Keeps only entries that start with the test's key, so seeded rows or rows left by
            // other tests cannot change the expected list.
            clsSelectText stx = FormDriver.Ctl<clsSelectText>(pfrm, pstrName);
            Assert.Equal("0", stx.LoadData());
            return stx.DtblData.Rows.Cast<DataRow>().Select(dr => dr[0].ToString()).Where(s => s.StartsWith(pstrKey)).OrderBy(s => s).ToList();
        }

        // 销售计划查询 (A02001011, frmSPlanSBrow) → 销售计划审核 (frmSPlanA): state 审核, plan year 2030, date range
        // of two days. The number picker lists the plan numbers; the target shows one of the two matching plans.
        [Fact]
        public void PlanQueryOpensPlansOfTheCondition()
        {
            // Row ids and numbers are this key plus the suffix in the first column of each row.
            string strKey = NewKey();
            // Columns are suffix, state, date and year. With state 1, year 2030 and days 10 to 11
            // chosen, only rows 1 and 2 match: 3 has state 0, 4 falls on day 12 and 5 has year
            // 2029. Row 2 sits at 23:00 on the end day, so the end bound must cover the whole day.
            object[][] plans = {
                new object[] { "1", 1, new DateTime(2019, 3, 10, 9, 0, 0), "2030" },
                new object[] { "2", 1, new DateTime(2019, 3, 11, 23, 0, 0), "2030" },
                new object[] { "3", 0, new DateTime(2019, 3, 11, 9, 0, 0), "2030" },
                new object[] { "4", 1, new DateTime(2019, 3, 12, 9, 0, 0), "2030" },
                new object[] { "5", 1, new DateTime(2019, 3, 10, 9, 0, 0), "2029" },
            };
            foreach (object[] p in plans)
            {
                // Exec runs on its own connection and commits, which the dialog and target need
                // because they read through their own connections.
                FormDriver.Exec("insert into tsellplan(tsellplan_idno,tsellplan_no,tsellplan_state,tsellplan_date,tsellplan_year) values(@id,@no,@state,@date,@year)",
                    "@id", strKey + p[0], "@no", strKey + p[0], "@state", p[1], "@date", p[2], "@year", p[3]);
            }
            // The delete in finally runs even when an assertion fails, so no keyed rows are left
            // for later runs.
            try
            {
                // Both locals are set inside the callback, which runs later from the timer while
                // the dialog is shown; they stay null if the dialog never appears.
                string strWhere = null;
                List<string> lstPicker = null;
                FormDriver.OnDialog<frmSPlanSBrow>(dlg =>
                {
                    // The picker is read before any field is set; the expectation lists all five
                    // rows, so state and year do not narrow it.
                    lstPicker = Numbers(dlg, "stxtsellplan_no", strKey);
                    FormDriver.Ctl<clsMultiColumnComboBoxEx>(dlg, "cbotsellplan_state").SelectedIndex = 1;
                    clsMultiColumnComboBoxEx cboYear = FormDriver.Ctl<clsMultiColumnComboBoxEx>(dlg, "cbotsellplan_year");
                    // FindStringExact gives the index of the "2030" item, or -1 when no item
                    // matches.
                    cboYear.SelectedIndex = cboYear.FindStringExact("2030");
                    SetRange(dlg, "dtetsellplan_date", new DateTime(2019, 3, 10), new DateTime(2019, 3, 11));
                    // FormDriver.Click does not pump here, because the dialog is modal and closes
                    // itself.
                    FormDriver.Click(dlg, "g");
                    strWhere = dlg.Where;
                });
                // The dialog is shown and filled during this call; Open then returns the last open
                // frmSPlanA.
                frmSPlanA frm = FormDriver.Open<frmSPlanA>("A02001011", 0, "");
                try
                {
                    Assert.Equal(plans.Select(p => strKey + p[0]).ToList(), lstPicker);
                    // The target stores the condition as " Where " followed by the dialog's
                    // trimmed Where text.
                    Assert.Equal(" Where " + strWhere.Trim(), frm.listWhere);
                    // Appending the target's condition to a plain select proves that it selects
                    // exactly rows 1 and 2 of the inserted five.
                    Assert.Equal(new List<string> { strKey + "1", strKey + "2" }, Column("select tsellplan_no from tsellplan" + frm.listWhere));
                    Assert.Contains(frm.TextBoxNo.Text, new[] { strKey + "1", strKey + "2" });
                    // Open cleared Messages, so any message box raised by the dialog or the target
                    // would appear here.
                    Assert.Empty(FormDriver.Messages);
                }
                finally
                {
                    frm.Close();
                }
            }
            finally
            {
                FormDriver.Exec("delete from tsellplan where tsellplan_idno like @key", "@key", strKey + "%");
            }
        }

        // 销售订单审核查询 (A02002011, frmSOrderABrow, state fixed at 初始) → 销售订单维护 (frmSOrderS): customer picked,
        // settlement 汇票, date range. The number picker lists only the unapproved orders.
        [Fact]
        public void OrderApprovalQueryOpensOrdersOfTheCondition()
        {
            string strKey = NewKey();
            // Columns are suffix, state, customer, settlement and date. The picker drops row 3
            // (state 1) because this dialog fixes state 0. Customer C003, settlement 3 and days 10
            // to 11 then exclude row 4 (settlement 2), row 5 (C002) and row 6 (day 12), leaving 1
            // and 2.
            object[][] orders = {
                new object[] { "1", 0, "C003", 3, new DateTime(2019, 4, 10, 9, 0, 0) },
                new object[] { "2", 0, "C003", 3, new DateTime(2019, 4, 11, 9, 0, 0) },
                new object[] { "3", 1, "C003", 3, new DateTime(2019, 4, 10, 9, 0, 0) },
                new object[] { "4", 0, "C003", 2, new DateTime(2019, 4, 10, 9, 0, 0) },
                new object[] { "5", 0, "C002", 3, new DateTime(2019, 4, 10, 9, 0, 0) },
                new object[] { "6", 0, "C003", 3, new DateTime(2019, 4, 12, 9, 0, 0) },
            };
            foreach (object[] o in orders)
            {
                FormDriver.Exec("insert into tsellorder(tsellorder_idno,tsellorder_no,tsellorder_state,tsellorder_customer,tsellorder_clearing,tsellorder_date) values(@id,@no,@state,@cust,@clear,@date)",
                    "@id", strKey + o[0], "@no", strKey + o[0], "@state", o[1], "@cust", o[2], "@clear", o[3], "@date", o[4]);
            }
            try
            {
                List<string> lstPicker = null;
                FormDriver.OnDialog<frmSOrderABrow>(dlg =>
                {
                    lstPicker = Numbers(dlg, "stxtsellorder_no", strKey);
                    // The lookup's rows carry customer_no as code and customer_name as display
                    // text.
                    Pick(FormDriver.Ctl<clsSelectText>(dlg, "stxtsellorder_customer"), "customer_no", "customer_name", "C003");
                    FormDriver.Ctl<clsMultiColumnComboBoxEx>(dlg, "cbotsellorder_clearing").SelectedIndex = 3;
                    SetRange(dlg, "dtetsellorder_date", new DateTime(2019, 4, 10), new DateTime(2019, 4, 11));
                    FormDriver.Click(dlg, "g");
                });
                frmSOrderS frm = FormDriver.Open<frmSOrderS>("A02002011", 0, "");
                try
                {
                    Assert.Equal(new List<string> { strKey + "1", strKey + "2", strKey + "4", strKey + "5", strKey + "6" }, lstPicker);
                    Assert.Equal(new List<string> { strKey + "1", strKey + "2" }, Column("select tsellorder_no from tsellorder" + frm.listWhere));
                    Assert.Contains(frm.TextBoxNo.Text, new[] { strKey + "1", strKey + "2" });
                    Assert.Empty(FormDriver.Messages);
                }
                finally
                {
                    frm.Close();
                }
            }
            finally
            {
                FormDriver.Exec("delete from tsellorder where tsellorder_idno like @key", "@key", strKey + "%");
            }
        }

        // 销售发货查询 (A02003011, frmSSendSBrow) → 销售发货单 (frmSSendA): state 审核(欠款), customer typed (no pick:
        // its code or name matches), date range; confirmed with F9.
        [Fact]
        public void DeliveryQueryOpensDeliveriesOfTheCondition()
        {
            string strKey = NewKey();
            // Columns are suffix, state, customer and date. State 1, C002 and days 10 to 11 keep 1
            // and 2, with row 2 at 18:00 on the end day; row 3 has state 2, row 4 is C001 and row
            // 5 falls on day 9.
            object[][] sends = {
                new object[] { "1", 1, "C002", new DateTime(2019, 5, 10, 9, 0, 0) },
                new object[] { "2", 1, "C002", new DateTime(2019, 5, 11, 18, 0, 0) },
                new object[] { "3", 2, "C002", new DateTime(2019, 5, 10, 9, 0, 0) },
                new object[] { "4", 1, "C001", new DateTime(2019, 5, 10, 9, 0, 0) },
                new object[] { "5", 1, "C002", new DateTime(2019, 5, 9, 9, 0, 0) },
            };
            foreach (object[] s in sends)
            {
                FormDriver.Exec("insert into tsellsend(tsellsend_idno,tsellsend_no,tsellsend_state,tsellsend_ctno,tsellsend_date) values(@id,@no,@state,@cust,@date)",
                    "@id", strKey + s[0], "@no", strKey + s[0], "@state", s[1], "@cust", s[2], "@date", s[3]);
            }
            try
            {
                List<string> lstPicker = null;
                FormDriver.OnDialog<frmSSendSBrow>(dlg =>
                {
                    lstPicker = Numbers(dlg, "stxtsellsend_no", strKey);
                    FormDriver.Ctl<clsMultiColumnComboBoxEx>(dlg, "cbotsellsend_state").SelectedIndex = 1;
                    clsSelectText stxCust = FormDriver.Ctl<clsSelectText>(dlg, "stxtsellsend_ctno");
                    // Text and Value are typed directly without LoadData, so the condition is
                    // built from the typed code alone.
                    stxCust.Text = "C002";
                    stxCust.Value = "C002";
                    SetRange(dlg, "dtetsellsend_date", new DateTime(2019, 5, 10), new DateTime(2019, 5, 11));
                    // F9 is sent through the form's key handler with the toolbar as sender, as the
                    // shortcut reaches it, instead of clicking the button.
                    dlg.FormKey(new KeyEventArgs(Keys.F9), FormDriver.Ctl<ToolStrip>(dlg, "tlsTs"));
                });
                frmSSendA frm = FormDriver.Open<frmSSendA>("A02003011", 0, "");
                try
                {
                    Assert.Equal(sends.Select(s => strKey + s[0]).ToList(), lstPicker);
                    Assert.Equal(new List<string> { strKey + "1", strKey + "2" }, Column("select tsellsend_no from tsellsend" + frm.listWhere));
                    Assert.Contains(frm.TextBoxNo.Text, new[] { strKey + "1", strKey + "2" });
                    Assert.Empty(FormDriver.Messages);
                }
                finally
                {
                    frm.Close();
                }
            }
            finally
            {
                FormDriver.Exec("delete from tsellsend where tsellsend_idno like @key", "@key", strKey + "%");
            }
        }

        // 销售退货查询 (A02003052, frmSRetSBrow) → the sales-return list (other module, list stand-in): refund type,
        // salesperson picked, date range. The list shows exactly the matching returns.
        [Fact]
        public void ReturnQueryListsReturnsOfTheCondition()
        {
            string strKey = NewKey();
            // Columns are suffix, type, employee and date; every row is inserted with state 0.
            // Type 1, E002 and the single day 10 keep 1 and 2, with row 2 at 15:00. Row 3 has type
            // 2, row 4 is E003 and row 5 falls on day 11.
            object[][] rets = {
                new object[] { "1", 1, "E002", new DateTime(2019, 6, 10, 9, 0, 0) },
                new object[] { "2", 1, "E002", new DateTime(2019, 6, 10, 15, 0, 0) },
                new object[] { "3", 2, "E002", new DateTime(2019, 6, 10, 9, 0, 0) },
                new object[] { "4", 1, "E003", new DateTime(2019, 6, 10, 9, 0, 0) },
                new object[] { "5", 1, "E002", new DateTime(2019, 6, 11, 9, 0, 0) },
            };
            foreach (object[] r in rets)
            {
                FormDriver.Exec("insert into tsellret(tsellret_idno,tsellret_no,tsellret_state,tsellret_type,tsellret_employe,tsellret_date) values(@id,@no,0,@type,@emp,@date)",
                    "@id", strKey + r[0], "@no", strKey + r[0], "@type", r[1], "@emp", r[2], "@date", r[3]);
            }
            try
            {
                List<string> lstPicker = null;
                FormDriver.OnDialog<frmSRetSBrow>(dlg =>
                {
                    lstPicker = Numbers(dlg, "stxtsellret_no", strKey);
                    FormDriver.Ctl<clsMultiColumnComboBoxEx>(dlg, "cbotsellret_type").SelectedIndex = 1;
                    Pick(FormDriver.Ctl<clsSelectText>(dlg, "stxtsellret_employe"), "employe_no", "employe_name", "E002");
                    SetRange(dlg, "dtetsellret_date", new DateTime(2019, 6, 10), new DateTime(2019, 6, 10));
                    FormDriver.Click(dlg, "g");
                });
                // This target has no listWhere to inspect, so the check reads the rows bound to
                // its only grid.
                tsSellStubs.ListForm frm = FormDriver.Open<tsSellStubs.ListForm>("A02003052", 0, "");
                try
                {
                    Assert.Equal(rets.Select(r => strKey + r[0]).ToList(), lstPicker);
                    // Single asserts that the form holds exactly one grid; its DataSource is read
                    // as the DataTable the condition filled.
                    DataTable dtbl = (DataTable)frm.Controls.OfType<DataGridView>().Single().DataSource;
                    Assert.Equal(new List<string> { strKey + "1", strKey + "2" },
                        dtbl.Rows.Cast<DataRow>().Select(dr => dr["tsellret_no"].ToString()).OrderBy(s => s).ToList());
                    Assert.Empty(FormDriver.Messages);
                }
                finally
                {
                    frm.Close();
                }
            }
            finally
            {
                FormDriver.Exec("delete from tsellret where tsellret_idno like @key", "@key", strKey + "%");
            }
        }

        // Leaving a dialog (Esc = 离开) after a field was filled: the condition is "1" and the start opens nothing.
        [Fact]
        public void LeavingTheDialogOpensNothing()
        {
            // No Open is called here, so Messages and Answers are cleared by hand.
            FormDriver.Init();
            // The form count taken beforehand lets the check show that leaving the dialog adds no
            // form.
            int intForms = Application.OpenForms.Count;
            string strWhere = null;
            FormDriver.OnDialog<frmSRetABrow>(dlg =>
            {
                FormDriver.Ctl<clsMultiColumnComboBoxEx>(dlg, "cbotsellret_type").SelectedIndex = 1;
                // Escape is sent after a field was changed, so the result does not depend on the
                // dialog being untouched.
                dlg.FormKey(new KeyEventArgs(Keys.Escape), FormDriver.Ctl<ToolStrip>(dlg, "tlsTs"));
                strWhere = dlg.Where;
            });
            // OpenFunction returns "1" instead of "0" when the dialog is left.
            Assert.Equal("1", clsFormSingleTs.OpenFunction("A02003051", 0, "", false));
            // Pumps pending messages so any form the call might still open would already be
            // counted.
            FormDriver.Pump();
            Assert.Equal("1", strWhere);
            Assert.Equal(intForms, Application.OpenForms.Count);
            Assert.Empty(FormDriver.Messages);
        }
    }
}
