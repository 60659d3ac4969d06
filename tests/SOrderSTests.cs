using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using tsSelectText;
using tsSellUI;
using Xunit;

namespace tsSell.Tests
{
    /// <summary>
    /// frmSOrderS (sales order, function A02002010) opened as the main window opens it and driven as a user
    /// does: toolbar buttons, the row buttons, the pickers (their dialogs answered), grid cells typed into.
    /// Every order changed here is inserted by the test; the seeded SO202612020001 and plan SP202612010003 are
    /// only read.
    /// </summary>
    public class SOrderSTests
    {
        private static frmSOrderS OpenOrder(string pstrWhere)
        {
            return FormDriver.Open<frmSOrderS>("A02002010", 1, " Where " + pstrWhere);
        }

        /// <summary>An order of customer C003 made by <paramref name="pstrMade"/>, one line per part (price, quantity 1); returns its number (= idno).</summary>
        private static string NewOrder(int pintState, string pstrMade, params object[] pobjPartPrice)
        {
            string strNo = "TO" + Guid.NewGuid().ToString("N").Substring(0, 12);
            FormDriver.Exec("insert into tsellorder (tsellorder_idno,tsellorder_no,tsellorder_customer,tsellorder_clearing,tsellorder_approve,"
                + "tsellorder_date,tsellorder_state,tsellorder_employe,tsellorder_depart,tsellorder_made,tsellorder_branch) "
                + "values (@id,@id,'C003',0,0,@date,@state,'E001','D01',@made,'B01')",
                "@id", strNo, "@date", DateTime.Now.Date, "@state", pintState, "@made", pstrMade);
            for (int i = 0; i < pobjPartPrice.Length; i += 2)
            {
                FormDriver.Exec("insert into dsellorder (idno,seq,dsellorder_fittname1,dsellorder_fittname,dsellorder_fittcode,dsellorder_location,"
                    + "dsellorder_unit,dsellorder_original,dsellorder_rebate,dsellorder_sellpric,dsellorder_num,dsellorder_taxrate,dsellorder_taxtot,"
                    + "dsellorder_total,dsellorder_number,dsellorder_type) select @id,@seq,fitt_name,fitt_no,fitt_code,fitt_number,fitt_ps,@price,100,"
                    + "@price,1,0,0,@price,'','' from fitt where fitt_no=@part",
                    "@id", strNo, "@seq", i / 2 + 1, "@price", Convert.ToDecimal(pobjPartPrice[i + 1]), "@part", pobjPartPrice[i]);
            }
            return strNo;
        }

        /// <summary>The order's lines as "part:quantity:total" in seq order.</summary>
        private static string Lines(string pstrIdno)
        {
            return string.Join(" ", FormDriver.Query("select dsellorder_fittname,dsellorder_num,dsellorder_total from dsellorder where idno=@id order by seq",
                "@id", pstrIdno).Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.##") + ":" + Convert.ToDecimal(r[2]).ToString("0.##")));
        }

        private static DataGridView Grid(frmSOrderS pfrm)
        {
            return FormDriver.Ctl<DataGridView>(pfrm, "dgbData");
        }

        private static string Text(Control pfrm, string pstrName)
        {
            return FormDriver.Ctl<Control>(pfrm, pstrName).Text;
        }

        private static string GridParts(frmSOrderS pfrm)
        {
            return string.Join(" ", Grid(pfrm).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["dsellorder_fittname"].Value)));
        }

        /// <summary>Clicks a toolbar button as a user does (it must be visible and enabled): the form's ItemClicked handler runs.</summary>
        private static void Press(frmSOrderS pfrm, string pstrTag)
        {
            ToolStripItem item = FormDriver.Button(pfrm, pstrTag);
            Assert.True(item.Available && item.Enabled, "button " + pstrTag + " cannot be clicked");
            FormDriver.Raise(item.Owner, "OnItemClicked", new ToolStripItemClickedEventArgs(item));
        }

        private static void PressRowButton(frmSOrderS pfrm, string pstrName)
        {
            Button but = FormDriver.Ctl<Button>(pfrm, pstrName);
            Assert.True(but.Enabled, pstrName + " disabled");
            but.PerformClick();
            FormDriver.Pump();
        }

        /// <summary>Drops picker <paramref name="pstx"/> down and picks the rows whose <paramref name="pstrCol"/> is one of the values (ticked in that order when several).</summary>
        private static void Pick(clsSelectText pstx, string pstrCol, params string[] pstrValues)
        {
            FormDriver.OnDialog<Form>(f =>
            {
                DataGridView dgv = f.Controls.OfType<DataGridView>().First();
                Func<string, int> row = v => dgv.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)[pstrCol].ToString() == v).Index;
                if (pstrValues.Length == 1)
                {
                    dgv.CurrentCell = dgv[dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row(pstrValues[0])];
                }
                else
                {
                    foreach (string v in pstrValues) FormDriver.Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(0, row(v)));
                }
                f.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
            });
            FormDriver.Raise(pstx, "OnDropDown", EventArgs.Empty);
            FormDriver.Pump();
        }

        /// <summary>Picks parts in the grid's part-name cell of row <paramref name="pintRow"/>.</summary>
        private static void PickParts(frmSOrderS pfrm, int pintRow, params string[] pstrParts)
        {
            DataGridView dgv = Grid(pfrm);
            dgv.CurrentCell = dgv["dsellorder_fittname1", pintRow];
            FormDriver.Pump();
            Pick(pfrm.stxGridSelect, "fitt_no", pstrParts);
        }

        /// <summary>Types <paramref name="pstrText"/> into a grid cell and leaves it (the cell is validated).</summary>
        private static void Type(frmSOrderS pfrm, string pstrCol, int pintRow, string pstrText)
        {
            DataGridView dgv = Grid(pfrm);
            dgv.CurrentCell = dgv[pstrCol, pintRow];
            Assert.True(dgv.BeginEdit(true), pstrCol + " not editable");
            dgv.EditingControl.Text = pstrText;
            dgv.CurrentCell = dgv["dsellorder_fittname", pintRow];
            FormDriver.Pump();
        }

        private static decimal Cell(frmSOrderS pfrm, string pstrCol, int pintRow)
        {
            return Math.Round(Convert.ToDecimal(Grid(pfrm)[pstrCol, pintRow].Value), 2);
        }

        // Opened from the menu (GoList 0): empty, locked, lists loaded, number box locked (automatic numbering).
        [Fact]
        public void OpenFromMenuStartsEmptyAndLocked()
        {
            FormDriver.Init();
            Assert.Equal("0", tsFormSingle.clsFormSingleTs.OpenFunction("A02002010", 0, "", false));
            using (frmSOrderS frm = Application.OpenForms.OfType<frmSOrderS>().Last())
            {
                FormDriver.Pump();
                Assert.Empty(FormDriver.Messages);
                Assert.Equal("", FormDriver.Ctl<TextBox>(frm, "txttsellorder_no").Text);
                Assert.True(FormDriver.Ctl<TextBox>(frm, "txttsellorder_no").ReadOnly);
                Assert.Equal(4, FormDriver.Ctl<ComboBox>(frm, "cbotsellorder_state").Items.Count);
                Assert.True(Grid(frm).ReadOnly);
                Assert.Equal(0, Grid(frm).Rows.Count);
                Assert.True(Grid(frm).Columns.Contains("dsellorder_fittname1"));
                Assert.True(FormDriver.Button(frm, "a").Enabled && FormDriver.Button(frm, "d").Enabled);
                Assert.False(FormDriver.Button(frm, "b").Enabled || FormDriver.Button(frm, "f").Enabled || FormDriver.Button(frm, "n").Enabled || FormDriver.Button(frm, "e").Enabled);
            }
        }

        // Opened from a list with a condition: the order and its lines are shown, in state 0 edit and void are open.
        [Fact]
        public void OpenFromListShowsOrderAndLines()
        {
            string strNo = NewOrder(0, "E001", "P001", 18.5, "P002", 420);
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + strNo + "'"))
            {
                Assert.Equal(strNo, Text(frm, "txttsellorder_no"));
                Assert.Equal("杭州远航设备公司", Text(frm, "stxtsellorder_customer"));
                Assert.Equal("P001 P002", GridParts(frm));
                Assert.Equal("初始", Text(frm, "lblStateValue"));
                Assert.True(FormDriver.Button(frm, "b").Enabled && FormDriver.Button(frm, "n").Enabled);
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Add: new id and number (automatic: SO + date + counter, locked for this user), defaults maker = user,
        // branch = organisation, date = today, state 0; the grid empty and open, the row buttons on.
        [Fact]
        public void AddStartsNewOrderWithDefaults()
        {
            using (frmSOrderS frm = OpenOrder("1<>1"))
            {
                Press(frm, "a");
                string strNo = Text(frm, "txttsellorder_no");
                Assert.Matches("^SO" + DateTime.Now.ToString("yyyyMMdd") + "[0-9]{4}$", strNo);
                Assert.Equal("1", FormDriver.Scalar("select count(*) from docnolock where docnolock_module='A02002010' and docnolock_no=@no and docnolock_user='E001'", "@no", strNo));
                Assert.Equal(32, Text(frm, "txttsellorder_idno").Length);
                Assert.Equal("E001", FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_made").Value);
                Assert.Equal("B01", FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_branch").Value);
                Assert.Equal(DateTime.Today, FormDriver.Ctl<DateTimePicker>(frm, "dtetsellorder_date").Value.Date);
                Assert.Equal("初始", Text(frm, "cbotsellorder_state"));
                Assert.Equal(0, Grid(frm).Rows.Count);
                Assert.False(Grid(frm).ReadOnly);
                Assert.True(FormDriver.Ctl<Button>(frm, "butLast").Enabled && FormDriver.Ctl<Button>(frm, "btnsellplan").Enabled);
                Assert.True(FormDriver.Button(frm, "f").Enabled && FormDriver.Button(frm, "h").Enabled && !FormDriver.Button(frm, "a").Enabled);
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Part picker in the grid: three parts picked at once fill three rows (list price, rebate 100,
        // quantity 1, no tax); a part already on another row is refused and its row left blank.
        [Fact]
        public void PartPickerFillsRowsAndRefusesARepeat()
        {
            using (frmSOrderS frm = OpenOrder("1<>1"))
            {
                Press(frm, "a");
                PressRowButton(frm, "butLast");
                PickParts(frm, 0, "P002", "P001", "P003");
                Assert.Equal("P002 P001 P003", GridParts(frm));
                Assert.Equal("齿轮油泵", Grid(frm)["dsellorder_fittname1", 0].Value);
                Assert.Equal("CB-B25", Grid(frm)["dsellorder_fittcode", 0].Value);
                Assert.Equal(new decimal[] { 18.5m, 100, 18.5m, 1, 0, 0, 18.5m }, new[] { "original", "rebate", "sellpric", "num", "taxrate", "taxtot", "total" }
                    .Select(c => Cell(frm, "dsellorder_" + c, 1)).ToArray());
                PressRowButton(frm, "butLast");
                PickParts(frm, 3, "P001");
                Assert.Equal(new[] { "所选配件[深沟球轴承]重复，请确认！" }, FormDriver.Messages);
                Assert.Equal("P002 P001 P003 ", GridParts(frm));
                Assert.Equal(0m, Cell(frm, "dsellorder_total", 3));
            }
        }

        // Save, with the customer picker and a line calculation on the way: a new order (customer picked, settlement
        // chosen, two parts picked, a quantity typed) is written to tsellorder and dsellorder in one go; the form is then
        // idle on it.
        [Fact]
        public void SaveWritesHeaderAndLines()
        {
            using (frmSOrderS frm = OpenOrder("1<>1"))
            {
                Press(frm, "a");
                Pick(FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_customer"), "customer_no", "C002");
                FormDriver.Ctl<ComboBox>(frm, "cbotsellorder_clearing").SelectedIndex = 2;
                PressRowButton(frm, "butLast");
                PickParts(frm, 0, "P004", "P002");
                Type(frm, "dsellorder_num", 1, "3");
                string strId = Text(frm, "txttsellorder_idno"), strNo = Text(frm, "txttsellorder_no");
                Press(frm, "f");
                Assert.Empty(FormDriver.Messages);
                DataRow dr = FormDriver.Query("select * from tsellorder where tsellorder_idno=@id", "@id", strId).Rows[0];
                Assert.Equal(strNo, dr["tsellorder_no"]);
                Assert.Equal(new object[] { "C002", "周主任", "0512-66551234", "E001", "B01" },
                    new[] { "customer", "linkman", "Mobile", "made", "branch" }.Select(c => dr["tsellorder_" + c]).ToArray());
                Assert.Equal(2, Convert.ToInt32(dr["tsellorder_clearing"]));
                Assert.Equal(0, Convert.ToInt32(dr["tsellorder_state"]));
                Assert.Equal("P004:1:32 P002:3:1260", Lines(strId));
                Assert.True(Grid(frm).ReadOnly);
                Assert.Equal("P004 P002", GridParts(frm));
                Assert.True(FormDriver.Button(frm, "b").Enabled && FormDriver.Button(frm, "n").Enabled && !FormDriver.Button(frm, "f").Enabled);
            }
        }

        // Change: an order in state 0 is changed and saved (a quantity); an approved order cannot be changed.
        [Fact]
        public void ChangeSavesEditedLines()
        {
            string strNo = NewOrder(0, "E001", "P001", 18.5, "P003", 65);
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + strNo + "'"))
            {
                Press(frm, "b");
                Type(frm, "dsellorder_num", 1, "4");
                FormDriver.Ctl<TextBox>(frm, "txttsellorder_text").Text = "改过";
                Press(frm, "f");
                Assert.Empty(FormDriver.Messages);
                Assert.Equal("P001:1:18.5 P003:4:260", Lines(strNo));
                Assert.Equal("改过", FormDriver.Scalar("select tsellorder_text from tsellorder where tsellorder_idno=@id", "@id", strNo));
            }
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + NewOrder(1, "E001", "P001", 18.5) + "'"))
            {
                Assert.False(FormDriver.Button(frm, "b").Enabled);
            }
        }

        // Delete: the button is hidden in the designer, so neither a click nor F4 reaches it; through the
        // dispatcher (tag c) the order's lines and header go in one transaction and the next order is shown.
        [Fact]
        public void DeleteHiddenButRemovesOrderAndShowsNext()
        {
            string strA = NewOrder(0, "E001", "P001", 18.5), strB = NewOrder(0, "E001", "P002", 420, "P003", 65);
            using (frmSOrderS frm = OpenOrder("tsellorder_no in ('" + strA + "','" + strB + "')"))
            {
                Assert.False(FormDriver.Button(frm, "c").Available);
                FormDriver.Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.F4));
                Assert.Equal(strA, Text(frm, "txttsellorder_no"));
                Assert.Equal("0", FormDriver.Click(frm, "c"));
                Assert.Equal(new[] { "确定删除这笔资料吗?" }, FormDriver.Messages);
                Assert.Equal("0", FormDriver.Scalar("select count(*) from tsellorder where tsellorder_idno=@id", "@id", strA));
                Assert.Equal("", Lines(strA));
                Assert.Equal(strB, Text(frm, "txttsellorder_no"));
                Assert.Equal("P002 P003", GridParts(frm));
            }
        }

        // Browse: the filter dialog frmSOrderSBrow gives the condition (order number), the order and its
        // lines are shown; leaving the dialog keeps the order on screen.
        [Fact]
        public void BrowseThroughDialog()
        {
            string strNo = NewOrder(0, "E001", "P004", 32);
            FormDriver.Init();
            Assert.Equal("0", tsFormSingle.clsFormSingleTs.OpenFunction("A02002010", 0, "", false));
            using (frmSOrderS frm = Application.OpenForms.OfType<frmSOrderS>().Last())
            {
                FormDriver.Pump();
                FormDriver.OnDialog<frmSOrderSBrow>(d =>
                {
                    FormDriver.Ctl<clsSelectText>(d, "stxtsellorder_no").Text = strNo;
                    FormDriver.Click(d, "g");
                });
                Press(frm, "d");
                Assert.Equal(strNo, Text(frm, "txttsellorder_no"));
                Assert.Equal("P004", GridParts(frm));
                FormDriver.OnDialog<frmSOrderSBrow>(d => FormDriver.Click(d, "i"));
                Press(frm, "d");
                Assert.Equal(strNo, Text(frm, "txttsellorder_no"));
                Assert.Equal("P004", GridParts(frm));
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Print: the report preview of the order opens (the report stand-in) and closes.
        [Fact]
        public void PrintShowsPreview()
        {
            string strNo = NewOrder(0, "E001", "P001", 18.5);
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + strNo + "'"))
            {
                string strTitle = null;
                FormDriver.OnDialog<Form>(f => { strTitle = f.Text; f.Close(); });
                Press(frm, "e");
                Assert.StartsWith("打印预览 - 销售订单维护", strTitle);
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Cancel: changes to lines and header are dropped, the saved lines come back locked.
        [Fact]
        public void CancelDropsChanges()
        {
            string strNo = NewOrder(0, "E001", "P001", 18.5, "P002", 420);
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + strNo + "'"))
            {
                Press(frm, "b");
                Type(frm, "dsellorder_num", 0, "7");
                PressRowButton(frm, "butLast");
                FormDriver.Ctl<TextBox>(frm, "txttsellorder_text").Text = "不要";
                Press(frm, "h");
                Assert.Equal("P001 P002", GridParts(frm));
                Assert.Equal(1m, Cell(frm, "dsellorder_num", 0));
                Assert.True(Grid(frm).ReadOnly);
                Assert.Equal("", Text(frm, "txttsellorder_text"));
                Assert.Equal("P001:1:18.5 P002:1:420", Lines(strNo));
                Assert.True(FormDriver.Button(frm, "b").Enabled && !FormDriver.Button(frm, "f").Enabled);
            }
        }

        // Void: the order gets state 3 and its maker a message "销售订单作废"; a void order cannot be changed
        // or voided again, and an approved order cannot be voided.
        [Fact]
        public void VoidSetsStateAndTellsTheMaker()
        {
            string strNo = NewOrder(0, "E002", "P001", 18.5);
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + strNo + "'"))
            {
                Press(frm, "n");
                Assert.Empty(FormDriver.Messages);
                Assert.Equal("3", FormDriver.Scalar("select tsellorder_state from tsellorder where tsellorder_idno=@id", "@id", strNo));
                DataRow dr = FormDriver.Query("select * from message where message_text like @t", "@t", "%" + strNo + "%").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "E001", "E002", "销售订单作废", "销售订单单号：" + strNo + "已作废，请确认！" },
                    new[] { "from", "to", "title", "text" }.Select(c => dr["message_" + c]).ToArray());
                Assert.Equal("作废", Text(frm, "lblStateValue"));
                Assert.False(FormDriver.Button(frm, "n").Enabled || FormDriver.Button(frm, "b").Enabled);
                Assert.Equal("P001:1:18.5", Lines(strNo));
            }
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + NewOrder(1, "E001", "P001", 18.5) + "'"))
            {
                Assert.False(FormDriver.Button(frm, "n").Enabled);
            }
        }

        // Leave: while changing, leaving asks first; No keeps the form, Yes closes it without saving.
        [Fact]
        public void LeaveAsksWhileChanging()
        {
            string strNo = NewOrder(0, "E001", "P001", 18.5);
            frmSOrderS frm = OpenOrder("tsellorder_no='" + strNo + "'");
            Press(frm, "b");
            Type(frm, "dsellorder_num", 0, "9");
            FormDriver.Answers.Enqueue(DialogResult.No);
            Press(frm, "i");
            Assert.False(frm.IsDisposed);
            Assert.Equal(new[] { "资料暂未保存，你是否决定放弃!" }, FormDriver.Messages);
            Press(frm, "i");
            Assert.True(frm.IsDisposed);
            Assert.Equal(2, FormDriver.Messages.Count);
            Assert.Equal("P001:1:18.5", Lines(strNo));
        }

        // First/previous/next/last: each move shows that order with its own lines.
        [Fact]
        public void NavigationShowsEachOrderWithItsLines()
        {
            string strA = NewOrder(0, "E001", "P001", 18.5), strB = NewOrder(0, "E001", "P002", 420), strC = NewOrder(0, "E001", "P003", 65, "P004", 32);
            using (frmSOrderS frm = OpenOrder("tsellorder_no in ('" + strA + "','" + strB + "','" + strC + "')"))
            {
                Assert.False(FormDriver.Button(frm, "j").Enabled);
                Press(frm, "m");
                Assert.Equal(strC + " P003 P004", Text(frm, "txttsellorder_no") + " " + GridParts(frm));
                Press(frm, "k");
                Assert.Equal(strB + " P002", Text(frm, "txttsellorder_no") + " " + GridParts(frm));
                Press(frm, "j");
                Assert.Equal(strA + " P001", Text(frm, "txttsellorder_no") + " " + GridParts(frm));
                Press(frm, "l");
                Assert.Equal(strB + " P002", Text(frm, "txttsellorder_no") + " " + GridParts(frm));
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Insert below, append, delete the selected line: the inserted and appended rows take picked
        // parts; the deleted line is gone from dsellorder after the save, the lines renumbered in grid order.
        [Fact]
        public void RowButtonsInsertAppendAndDeleteLines()
        {
            string strNo = NewOrder(0, "E001", "P001", 18.5, "P002", 420, "P003", 65);
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + strNo + "'"))
            {
                DataGridView dgv = Grid(frm);
                Press(frm, "b");
                dgv.CurrentCell = dgv["dsellorder_fittname", 0];
                PressRowButton(frm, "butNext");
                Assert.Equal(1, dgv.CurrentRow.Index);
                PickParts(frm, 1, "P004");
                dgv.ClearSelection();
                dgv.Rows[3].Selected = true;
                PressRowButton(frm, "butDelete");
                PressRowButton(frm, "butLast");
                Assert.Equal(3, dgv.CurrentRow.Index);
                PickParts(frm, 3, "P003");
                Press(frm, "f");
                Assert.Empty(FormDriver.Messages);
                Assert.Equal("P001:1:18.5 P004:1:32 P002:1:420 P003:1:65", Lines(strNo));
                Assert.Equal("1 2 3 4", string.Join(" ", FormDriver.Query("select seq from dsellorder where idno=@id order by seq", "@id", strNo).Rows.Cast<DataRow>().Select(r => r[0])));
            }
        }

        // Import plan lines: plans filtered in frmOrderToPlanBrow (approved only), two lines of approved plan
        // SP202612010003 ticked in the plan picker; they join the grid (plan number kept, quantity still open) and are
        // saved with the order. The plan is only read.
        [Fact]
        public void ImportPlanLinesIntoOrder()
        {
            string strPlan = "SP202612010003";
            string strPlanBefore = Lines2("select seq,dsellplan_num,dsellplan_squty from dsellplan where idno=@id order by seq", strPlan);
            // the import offers what is still to ship of the plan's P001 line (deliveries may have shipped part of it)
            decimal decRest = Convert.ToDecimal(FormDriver.Scalar("select dsellplan_num-dsellplan_squty from dsellplan where idno=@id and seq=1", "@id", strPlan));
            using (frmSOrderS frm = OpenOrder("1<>1"))
            {
                Press(frm, "a");
                Pick(FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_customer"), "customer_no", "C001");
                FormDriver.Ctl<ComboBox>(frm, "cbotsellorder_clearing").SelectedIndex = 0;
                PressRowButton(frm, "butLast");
                PickParts(frm, 0, "P003");
                string strMasters = null;
                FormDriver.OnDialog<frmOrderToPlanBrow>(d =>
                {
                    FormDriver.OnDialog<Form>(f =>
                    {
                        DataGridView[] dgvs = f.Controls.OfType<SplitContainer>().SelectMany(c => new[] { c.Panel1, c.Panel2 })
                            .Select(p => p.Controls.OfType<DataGridView>().First()).ToArray();
                        strMasters = string.Join(" ", dgvs[0].Rows.Cast<DataGridViewRow>().Select(r => r.Cells["tsellplan_no"].Value));
                        dgvs[0].CurrentCell = dgvs[0]["tsellplan_no", dgvs[0].Rows.Cast<DataGridViewRow>().First(r => r.Cells["tsellplan_no"].Value.ToString() == strPlan).Index];
                        foreach (DataGridViewRow r in dgvs[1].Rows)
                        {
                            if (r.Cells["seq"].Value.ToString() != "2") r.Cells["ts_select"].Value = true;
                        }
                        f.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                    });
                    FormDriver.Click(d, "g");
                });
                PressRowButton(frm, "btnsellplan");
                Assert.Contains(strPlan, strMasters.Split(' '));
                Assert.Equal("P003 P001 P003", GridParts(frm));
                Assert.Equal(strPlan, Grid(frm)["dsellorder_number", 1].Value);
                string strId = Text(frm, "txttsellorder_idno");
                Press(frm, "f");
                Assert.Empty(FormDriver.Messages);
                Assert.Equal("P003:1:65 P001:" + decRest.ToString("0.##") + ":" + (decRest * 18.5m).ToString("0.##") + " P003:50:3250", Lines(strId));
                Assert.Equal(":" + strPlan + ":" + strPlan, string.Join(":", FormDriver.Query("select dsellorder_number from dsellorder where idno=@id order by seq",
                    "@id", strId).Rows.Cast<DataRow>().Select(r => r[0])));
            }
            Assert.Equal(strPlanBefore, Lines2("select seq,dsellplan_num,dsellplan_squty from dsellplan where idno=@id order by seq", strPlan));
        }

        private static string Lines2(string pstrSql, string pstrId)
        {
            return string.Join(" ", FormDriver.Query(pstrSql, "@id", pstrId).Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)));
        }

        // Price history: the customer's earlier orders of the current line's part, newest first, void
        // orders left out.
        [Fact]
        public void PriceHistoryListsEarlierOrdersNewestFirst()
        {
            string strOld = NewOrder(0, "E001", "P004", 30), strVoid = NewOrder(3, "E001", "P004", 99), strNew = NewOrder(0, "E001", "P004", 28);
            FormDriver.Exec("update tsellorder set tsellorder_date=@d where tsellorder_idno=@id", "@d", new DateTime(2001, 1, 5), "@id", strOld);
            FormDriver.Exec("update tsellorder set tsellorder_date=@d where tsellorder_idno=@id", "@d", new DateTime(2001, 2, 5), "@id", strVoid);
            FormDriver.Exec("update tsellorder set tsellorder_date=@d where tsellorder_idno=@id", "@d", new DateTime(2001, 3, 5), "@id", strNew);
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + strNew + "'"))
            {
                string strLabel = null, strRows = null;
                FormDriver.OnDialog<Form>(f =>
                {
                    strLabel = f.Controls.OfType<Label>().First().Text;
                    strRows = string.Join(" ", f.Controls.OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["tsellorder_no"].Value + ":" + Convert.ToDecimal(r.Cells["dsellorder_sellpric"].Value).ToString("0.##"))
                        .Where(x => x.StartsWith(strOld) || x.StartsWith(strVoid) || x.StartsWith(strNew)));
                    f.Close();
                });
                PressRowButton(frm, "butShowPrice");
                Assert.Equal("客户：杭州远航设备公司  配件：P004 三角皮带", strLabel);
                Assert.Equal(strNew + ":28 " + strOld + ":30", strRows);
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Related functions: 销售订单审核 (A02002020, another module) lists this order (plain list stand-in);
        // leaving it ("1") changes nothing. A void order has the combo off.
        [Fact]
        public void FunctionComboListsThisOrder()
        {
            using (frmSOrderS frm = OpenOrder("tsellorder_no='SO202612020001'"))
            {
                ComboBox cbo = FormDriver.Ctl<ComboBox>(frm, "cboOther");
                Assert.True(cbo.Enabled);
                string strRows = null;
                FormDriver.OnDialog<tsSellStubs.ListForm>(f =>
                {
                    strRows = string.Join(" ", f.Controls.OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["tsellorder_no"].Value));
                    f.Close();
                });
                cbo.SelectedIndex = 1;
                FormDriver.Pump();
                Assert.Equal("SO202612020001", strRows);
                Assert.Empty(FormDriver.Messages);
                Assert.Equal("SO202612020001", Text(frm, "txttsellorder_no"));
            }
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + NewOrder(3, "E001", "P001", 18.5) + "'"))
            {
                Assert.False(FormDriver.Ctl<ComboBox>(frm, "cboOther").Enabled);
            }
        }

        // Salesperson: picking a salesperson fills in the department (name shown, code saved).
        [Fact]
        public void SalespersonFillsDepartment()
        {
            using (frmSOrderS frm = OpenOrder("1<>1"))
            {
                Press(frm, "a");
                Pick(FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_employe"), "employe_no", "E003");
                clsSelectText stxDepart = FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_depart");
                Assert.Equal("市场部 D02", stxDepart.Text + " " + stxDepart.Value);
            }
        }

        // Transport and summary pickers: transport keeps its code, the summary the picked text itself.
        [Fact]
        public void SummaryKeepsPickedText()
        {
            using (frmSOrderS frm = OpenOrder("1<>1"))
            {
                Press(frm, "a");
                clsSelectText stxSummary = FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_summary");
                Pick(stxSummary, "digest_no", "Z02");
                Assert.Equal("促销 促销", stxSummary.Text + " " + stxSummary.Value);
                clsSelectText stxTransport = FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_transport");
                Pick(stxTransport, "transport_no", "T03");
                Assert.Equal("快递 T03", stxTransport.Text + " " + stxTransport.Value);
            }
        }

        // Resize: the title and the state labels are centred, the grid takes the form's width.
        [Fact]
        public void ResizeCentresTitleAndStretchesGrid()
        {
            using (frmSOrderS frm = OpenOrder("1<>1"))
            {
                frm.Width = 1000;
                FormDriver.Pump();
                Label lbl = FormDriver.Ctl<Label>(frm, "lblTitle");
                Assert.Equal((1000 - lbl.Width) / 2, lbl.Left);
                Assert.Equal(990, Grid(frm).Width);
            }
        }

        // Line calculations: rebate → price, quantity/tax rate → tax amount, tax amount → tax rate,
        // price → rebate, each then the total = round(price × quantity) + tax amount, rounded to AmountPoint (2);
        // a zero list price gives rebate 0 instead of a division by zero. The saved line holds the figures.
        [Fact]
        public void LineCalculations()
        {
            string strNo = NewOrder(0, "E001", "P002", 80, "P004", 0);
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + strNo + "'"))
            {
                string[] strCols = { "rebate", "sellpric", "num", "taxrate", "taxtot", "total" };
                Func<int, string> line = r => string.Join(" ", strCols.Select(c => Cell(frm, "dsellorder_" + c, r).ToString("0.##")));
                Press(frm, "b");
                Type(frm, "dsellorder_rebate", 0, "90");
                Assert.Equal("90 72 1 0 0 72", line(0));
                Type(frm, "dsellorder_num", 0, "2");
                Assert.Equal("90 72 2 0 0 144", line(0));
                Type(frm, "dsellorder_taxrate", 0, "13");
                Assert.Equal("90 72 2 13 18.72 162.72", line(0));
                Type(frm, "dsellorder_taxtot", 0, "20");
                Assert.Equal("90 72 2 13.89 20 164", line(0));
                Type(frm, "dsellorder_sellpric", 0, "60");
                Assert.Equal("75 60 2 13.89 16.67 136.67", line(0));
                Type(frm, "dsellorder_sellpric", 1, "10");
                Assert.Equal("0 10 1 0 0 10", line(1));
                Assert.Empty(FormDriver.Messages);
                Press(frm, "f");
                Assert.Equal("75:60:2:13.89:16.67:136.67 0:10:1:0:0:10", string.Join(" ", FormDriver.Query("select dsellorder_rebate,dsellorder_sellpric,"
                    + "dsellorder_num,dsellorder_taxrate,dsellorder_taxtot,dsellorder_total from dsellorder where idno=@id order by seq", "@id", strNo)
                    .Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray.Select(o => Convert.ToDecimal(o).ToString("0.##"))))));
            }
        }

        // Line edit refusals: a negative rebate, price, tax rate or tax amount and a quantity of 0 or less are each
        // refused with their message and a red cell, the other figures untouched; a good value clears the red.
        [Fact]
        public void LineEditRefusesNegativeValues()
        {
            using (frmSOrderS frm = OpenOrder("tsellorder_no='" + NewOrder(0, "E001", "P002", 80) + "'"))
            {
                Press(frm, "b");
                foreach (string[] c in new[] { new[] { "rebate", "-5", "折扣%值不能小于0，请确认！" }, new[] { "num", "0", "数量值必须>0，请确认！" },
                    new[] { "num", "-1", "数量值必须>0，请确认！" }, new[] { "taxrate", "-1", "税率%值不能小于0，请确认！" },
                    new[] { "sellpric", "-5", "销售单价值不能小于0，请确认！" }, new[] { "taxtot", "-3", "税额值不能小于0，请确认！" } })
                {
                    FormDriver.Init();
                    Type(frm, "dsellorder_" + c[0], 0, c[1]);
                    Assert.Equal(new[] { c[2] }, FormDriver.Messages);
                    Assert.Equal(System.Drawing.Color.Red, Grid(frm)["dsellorder_" + c[0], 0].Style.ForeColor);
                    Assert.Equal(80m, Cell(frm, "dsellorder_total", 0));
                    Type(frm, "dsellorder_" + c[0], 0, c[0] == "rebate" ? "100" : c[0] == "sellpric" ? "80" : c[0] == "num" ? "1" : "0");
                    Assert.Equal(System.Drawing.Color.Black, Grid(frm)["dsellorder_" + c[0], 0].Style.ForeColor);
                }
            }
        }

        // Save refusals: no lines, a negative advance payment, no customer - each refused with its message, nothing
        // written, the form still adding; once put right the order is saved.
        [Fact]
        public void SaveRefusals()
        {
            using (frmSOrderS frm = OpenOrder("1<>1"))
            {
                Press(frm, "a");
                string strId = Text(frm, "txttsellorder_idno");
                FormDriver.Ctl<ComboBox>(frm, "cbotsellorder_clearing").SelectedIndex = 1;
                Press(frm, "f");
                PressRowButton(frm, "butLast");
                PickParts(frm, 0, "P001");
                FormDriver.Ctl<Control>(frm, "ntxtsellorder_approve").Text = "-1";
                Press(frm, "f");
                FormDriver.Ctl<Control>(frm, "ntxtsellorder_approve").Text = "100";
                Press(frm, "f");
                Assert.Equal(new[] { "销售订单配件资料不能为空!", "预收金额不能小于0，请确认！", "客户不能为空" }, FormDriver.Messages);
                Assert.Equal("0", FormDriver.Scalar("select count(*) from tsellorder where tsellorder_idno=@id", "@id", strId));
                Assert.Equal("", Lines(strId));
                Assert.Equal(tsToolOpt.clsToolOpt.tsToolButEnum.tsToolAdd, frm.ToolState);
                Pick(FormDriver.Ctl<clsSelectText>(frm, "stxtsellorder_customer"), "customer_no", "C003");
                Press(frm, "f");
                Assert.Equal(3, FormDriver.Messages.Count);
                Assert.Equal("100", Convert.ToDecimal(FormDriver.Scalar("select tsellorder_approve from tsellorder where tsellorder_idno=@id", "@id", strId)).ToString("0.##"));
                Assert.Equal("P001:1:18.5", Lines(strId));
            }
        }
    }
}
