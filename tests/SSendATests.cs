using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using tsFormSingle;
using tsMultiColumnComboBoxEx;
using tsNumTextBox;
using tsSelectText;
using tsSellUI;
using Xunit;
using static tsSell.Tests.FormDriver;

namespace tsSell.Tests
{
    /// <summary>
    /// The sales delivery form frmSSendA (A02003010) driven as a user does: notes are added with the grid's
    /// row menu and saved, then approved, withdrawn, voided. The approval tests quote the seeded order
    /// SO202612020001 (line 1: P001 x60, plan SP202612010003); figures of shared rows (stock, customers,
    /// order) are compared with their values before the step.
    /// </summary>
    public class SSendATests
    {
        private const string Order = "SO202612020001";

        private static frmSSendA Open(string pstrWhere = " Where 1<>1 ")
        {
            return FormDriver.Open<frmSSendA>("A02003010", 1, pstrWhere);
        }

        /// <summary>A toolbar click as the form's own ItemClicked handler runs it: the base dispatch, then the
        /// form's button states (StateShow).</summary>
        private static string Click(frmSSendA frm, string pstrTag)
        {
            string strRet = FormDriver.Click(frm, pstrTag);
            if (!frm.IsDisposed)
            {
                typeof(frmSSendA).GetMethod("SetButEnable", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
            }
            return strRet;
        }

        private static DataGridView Grid(frmSSendA frm)
        {
            return Ctl<DataGridView>(frm, "dgbData");
        }

        /// <summary>Picks a customer as the picker does (typed number + Enter: DropDownReted fills the contact).</summary>
        private static void Pick(frmSSendA frm, string pstrCtl, string pstrNo)
        {
            clsSelectText stx = Ctl<clsSelectText>(frm, pstrCtl);
            stx.Text = pstrNo;
            typeof(clsSelectText).GetMethod("ResolveTyped", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(stx, null);
        }

        /// <summary>A line added with the grid's right-click menu (增加行) and typed in.</summary>
        private static void AddLine(frmSSendA frm, string pstrStore, string pstrPart, double pdblQty, double pdblPrice, string pstrOrder = "", int pintSeq = 0)
        {
            DataGridView dgv = Grid(frm);
            dgv.ContextMenuStrip.Items[0].PerformClick();
            int i = dgv.CurrentRow.Index;
            dgv["dsellsend_storage", i].Value = pstrStore;
            dgv["dsellsend_fittname", i].Value = pstrPart;
            dgv["dsellsend_quty", i].Value = pdblQty;
            dgv["dsellsend_price", i].Value = pdblPrice;
            dgv["dsellsend_total", i].Value = pdblQty * pdblPrice;
            dgv["dsellsend_oddnum", i].Value = pstrOrder;
            if (pstrOrder != "") dgv["dsellsend_quseq", i].Value = pintSeq;
        }

        /// <summary>
        /// Add (a), customer, address, payment type (0 cash, 1 on account, 2 debt offset), discount (a percentage; the form's own 100 when not given),
        /// cash collected, the lines; save (f). Returns the note number.
        /// </summary>
        private static string NewNote(frmSSendA frm, string pstrCustomer, int pintType, string pstrCollect, Action plines, string pstrAdd = "张江路88号", string pstrDiscount = null)
        {
            Assert.Equal("0", Click(frm, "a"));
            Pick(frm, "stxtsellsend_ctno", pstrCustomer);
            Ctl<TextBox>(frm, "txttsellsend_add").Text = pstrAdd;
            Ctl<clsMultiColumnComboBoxEx>(frm, "cbotsellsend_type").SelectedIndex = pintType;
            if (pstrDiscount != null) Ctl<clsNumTextBox>(frm, "ntxtsellsend_discount").Text = pstrDiscount;
            if (pstrCollect != null) Ctl<clsNumTextBox>(frm, "ntxtsellsend_collect").Text = pstrCollect;
            plines();
            Assert.Equal("0", Click(frm, "f"));
            return Ctl<TextBox>(frm, "txttsellsend_no").Text;
        }

        private static string State(string pstrNo)
        {
            return Scalar("select tsellsend_state from tsellsend where tsellsend_no=@no", "@no", pstrNo);
        }

        private static double Num(string pstrSql, params object[] pobjPairs)
        {
            return Convert.ToDouble(Scalar(pstrSql, pobjPairs));
        }

        private static double Stock(string pstrPart, string pstrStore, string pstrCol = "partstock_stosys")
        {
            return Num("select " + pstrCol + " from partstock where partstock_fittno=@p and partstock_storage=@s", "@p", pstrPart, "@s", pstrStore);
        }

        private static double Sold()
        {
            return Num("select dsellorder_sellnum from dsellorder where idno=@o and seq=1", "@o", Order);
        }

        private static double Shipped()
        {
            return Num("select dsellplan_squty from dsellplan where idno='SP202612010003' and dsellplan_fittname='P001'");
        }

        private static double Customer(string pstrNo, string pstrCol)
        {
            return Num("select " + pstrCol + " from customer where customer_no=@c", "@c", pstrNo);
        }

        private static int Count(string pstrSql, params object[] pobjPairs)
        {
            return Convert.ToInt32(Scalar(pstrSql, pobjPairs));
        }

        /// <summary>The stock module audits back its stock-outs (the list stand-in is read-only).</summary>
        private static void UnAuditStockOuts(string pstrNo)
        {
            Exec("update tpartout set tpartout_state=0 where tpartout_formno=@no", "@no", pstrNo);
        }

        // ---------------------------------------------------------------- jobs

        // Load + Shown with GoList 1 (a list hands a condition over): the note is shown with its lines, the
        // grid locked, the state label filled, approve/void offered, withdraw not.
        [Fact]
        public void OpenShowsTheListedNote()
        {
            string strNo;
            using (frmSSendA frm = Open())
            {
                strNo = NewNote(frm, "C002", 1, null, () => { AddLine(frm, "W01", "P004", 2, 32); AddLine(frm, "W01", "P003", 1, 65); });
            }
            using (frmSSendA frm = Open(" Where tsellsend_no='" + strNo + "'"))
            {
                Assert.Equal(strNo, Ctl<TextBox>(frm, "txttsellsend_no").Text);
                Assert.Equal("苏州恒达机械厂", Ctl<clsSelectText>(frm, "stxtsellsend_ctno").Text);
                Assert.Equal(2, Grid(frm).Rows.Count);
                Assert.True(Grid(frm).ReadOnly);
                Assert.Null(Grid(frm).ContextMenuStrip);
                Assert.Equal("待审核", Ctl<Label>(frm, "lblStateValue").Text);
                Assert.True(Ctl<ToolStrip>(frm, "tlsTs").Items["tlsTsApproval"].Enabled);
                Assert.False(Ctl<ToolStrip>(frm, "tlsTs").Items["tlsTsUnApproval"].Enabled);
                Assert.Empty(Messages);
            }
        }

        // Add (a) then save (f): a new number locked for the user, the maker and date defaults, an unlocked
        // grid whose row menu adds lines; the save writes the header (state 0) and the lines numbered 1..n.
        [Fact]
        public void AddAndSaveWriteTheNote()
        {
            using (frmSSendA frm = Open())
            {
                Assert.Equal("0", Click(frm, "a"));
                string strNo = Ctl<TextBox>(frm, "txttsellsend_no").Text;
                Assert.Matches("^SD" + DateTime.Now.ToString("yyyyMMdd") + "[0-9]{4}$", strNo);
                Assert.Equal("1", Scalar("select count(1) from docnolock where docnolock_module='A02003010' and docnolock_no=@no and docnolock_user='E001'", "@no", strNo));
                Assert.Equal("E001", Ctl<clsSelectText>(frm, "stxtsellsend_made").Value);
                Assert.Equal(DateTime.Today, Ctl<DateTimePicker>(frm, "dtetsellsend_date").Value.Date);
                Assert.False(Grid(frm).ReadOnly);
                Assert.Equal(0, Grid(frm).Rows.Count);
                Assert.Equal("0", Click(frm, "h"));

                strNo = NewNote(frm, "C001", 0, "100", () => { AddLine(frm, "W01", "P001", 4, 18.5); AddLine(frm, "W02", "P003", 1, 65); });
                Assert.Empty(Messages);
                DataTable dtbl = Query("select t.tsellsend_ctno,t.tsellsend_state,t.tsellsend_made,d.seq,d.dsellsend_storage,d.dsellsend_fittname,d.dsellsend_quty,d.dsellsend_total"
                    + " from tsellsend t join dsellsend d on d.idno=t.tsellsend_idno where t.tsellsend_no=@no order by d.seq", "@no", strNo);
                Assert.Equal(2, dtbl.Rows.Count);
                Assert.Equal("C001|0|E001|1|W01|P001|4|74", string.Join("|", dtbl.Rows[0].ItemArray));
                Assert.Equal("C001|0|E001|2|W02|P003|1|65", string.Join("|", dtbl.Rows[1].ItemArray));
                Assert.True(Grid(frm).ReadOnly);
                Assert.Equal(2, Grid(frm).Rows.Count);
            }
        }

        // Change (b): the saved lines can be changed, a line removed with the row menu (删除行); the save
        // replaces the lines.
        [Fact]
        public void ChangeRewritesTheLines()
        {
            using (frmSSendA frm = Open())
            {
                string strNo = NewNote(frm, "C002", 1, null, () => { AddLine(frm, "W01", "P004", 2, 32); AddLine(frm, "W01", "P003", 1, 65); });
                Assert.Equal("0", Click(frm, "b"));
                DataGridView dgv = Grid(frm);
                Assert.False(dgv.ReadOnly);
                dgv["dsellsend_quty", 0].Value = 7;
                dgv.CurrentCell = dgv["dsellsend_storage", 1];
                dgv.ContextMenuStrip.Items[2].PerformClick();
                Assert.Equal("0", Click(frm, "f"));
                DataTable dtbl = Query("select d.seq,d.dsellsend_fittname,d.dsellsend_quty from dsellsend d join tsellsend t on t.tsellsend_idno=d.idno where t.tsellsend_no=@no", "@no", strNo);
                Assert.Single(dtbl.Rows);
                Assert.Equal("1|P004|7", string.Join("|", dtbl.Rows[0].ItemArray));
            }
        }

        // Delete (c): after the question, the header and its lines are gone.
        [Fact]
        public void DeleteRemovesHeaderAndLines()
        {
            using (frmSSendA frm = Open())
            {
                string strNo = NewNote(frm, "C002", 1, null, () => AddLine(frm, "W01", "P004", 1, 32));
                string strId = Scalar("select tsellsend_idno from tsellsend where tsellsend_no=@no", "@no", strNo);
                Assert.Equal("0", Click(frm, "c"));
                Assert.Contains("确定删除这笔资料吗?", Messages);
                Assert.Equal(0, Count("select count(1) from tsellsend where tsellsend_no=@no", "@no", strNo));
                Assert.Equal(0, Count("select count(1) from dsellsend where idno=@id", "@id", strId));
            }
        }

        // Browse (d): opened from the menu (GoList 0) the form asks for a condition at once; the condition
        // dialog's OK loads the matching note and its lines.
        [Fact]
        public void BrowseLoadsTheNotesOfTheCondition()
        {
            string strNo;
            using (frmSSendA frm = Open())
            {
                strNo = NewNote(frm, "C003", 1, null, () => AddLine(frm, "W01", "P004", 3, 32));
            }
            OnDialog<frmSSendABrow>(dlg =>
            {
                Ctl<clsSelectText>(dlg, "stxtsellsend_no").Text = strNo;
                FormDriver.Click(dlg, "g");
            });
            using (frmSSendA frm = FormDriver.Open<frmSSendA>("A02003010", 0, ""))
            {
                Assert.Equal(strNo, Ctl<TextBox>(frm, "txttsellsend_no").Text);
                Assert.Equal(1, Grid(frm).Rows.Count);
                Assert.Equal("P004", Grid(frm)["dsellsend_fittname", 0].Value.ToString());
            }
        }

        // Print (e): the report stand-in previews the note.
        [Fact]
        public void PrintShowsThePreview()
        {
            using (frmSSendA frm = Open())
            {
                NewNote(frm, "C002", 1, null, () => AddLine(frm, "W01", "P004", 1, 32));
                string strTitle = null;
                OnDialog<Form>(dlg => { strTitle = dlg.Text; dlg.Close(); });
                Assert.Equal("0", Click(frm, "e"));
                Assert.StartsWith("打印预览 - 销售发货单", strTitle);
            }
        }

        // Cancel (h) during a change: the lines typed are dropped, the saved ones shown again, the grid locked.
        [Fact]
        public void CancelRestoresTheSavedLines()
        {
            using (frmSSendA frm = Open())
            {
                NewNote(frm, "C002", 1, null, () => AddLine(frm, "W01", "P004", 2, 32));
                Assert.Equal("0", Click(frm, "b"));
                Grid(frm)["dsellsend_quty", 0].Value = 9;
                AddLine(frm, "W02", "P003", 1, 65);
                Assert.Equal("0", Click(frm, "h"));
                Assert.Equal(1, Grid(frm).Rows.Count);
                Assert.Equal(2, Convert.ToDouble(Grid(frm)["dsellsend_quty", 0].Value));
                Assert.True(Grid(frm).ReadOnly);
            }
        }

        // First/previous/next/last (j k l m): the header and the lines follow the record.
        [Fact]
        public void NavigationShowsEachNoteWithItsLines()
        {
            string strNo1, strNo2;
            using (frmSSendA frm = Open())
            {
                strNo1 = NewNote(frm, "C002", 1, null, () => AddLine(frm, "W01", "P004", 1, 32));
                strNo2 = NewNote(frm, "C003", 1, null, () => { AddLine(frm, "W01", "P003", 1, 65); AddLine(frm, "W02", "P003", 1, 65); });
            }
            using (frmSSendA frm = Open(" Where tsellsend_no in ('" + strNo1 + "','" + strNo2 + "') "))
            {
                TextBox txtNo = Ctl<TextBox>(frm, "txttsellsend_no");
                Assert.Equal(strNo1, txtNo.Text);
                Click(frm, "m");
                Assert.Equal(strNo2, txtNo.Text);
                Assert.Equal(2, Grid(frm).Rows.Count);
                Click(frm, "k");
                Assert.Equal(strNo1, txtNo.Text);
                Assert.Equal(1, Grid(frm).Rows.Count);
                Click(frm, "l");
                Assert.Equal(strNo2, txtNo.Text);
                Click(frm, "j");
                Assert.Equal(strNo1, txtNo.Text);
                Assert.Equal("P004", Grid(frm)["dsellsend_fittname", 0].Value.ToString());
            }
        }

        // Close (i) while adding asks first: No keeps the form, Yes closes it.
        [Fact]
        public void CloseWhileAddingAsks()
        {
            frmSSendA frm = Open();
            Click(frm, "a");
            Answers.Enqueue(DialogResult.No);
            Click(frm, "i");
            Assert.Contains("资料暂未保存，你是否决定放弃!", Messages);
            Assert.False(frm.IsDisposed);
            Answers.Enqueue(DialogResult.Yes);
            Click(frm, "i");
            Assert.True(frm.IsDisposed);
        }

        // Customer lookup: the picked customer's contact, phone, fax and balance are filled in.
        [Fact]
        public void CustomerPickFillsTheContact()
        {
            using (frmSSendA frm = Open())
            {
                Click(frm, "a");
                Pick(frm, "stxtsellsend_ctno", "C001");
                Assert.Equal("C001", Ctl<clsSelectText>(frm, "stxtsellsend_ctno").Value);
                Assert.Equal("陈经理", Ctl<TextBox>(frm, "txttsellsend_linkman").Text);
                Assert.Equal("021-58881234", Ctl<clsNumTextBox>(frm, "ntxtsellsend_Mobile").Text);
                Assert.Equal("021-58881235", Ctl<clsNumTextBox>(frm, "ntxtsellsend_fax").Text);
                Assert.Equal(1200, Convert.ToDouble(Ctl<clsNumTextBox>(frm, "ntxtsellsend_debt").Value));
                Click(frm, "h");
            }
        }

        // Salesman lookup: the salesman's department is filled in.
        [Fact]
        public void SalesmanPickFillsTheDepartment()
        {
            using (frmSSendA frm = Open())
            {
                Click(frm, "a");
                Pick(frm, "stxtsellsend_employe", "E003");
                Assert.Equal("市场部", Ctl<clsSelectText>(frm, "stxtsellsend_depart").Text);
                Assert.Equal("D02", Ctl<clsSelectText>(frm, "stxtsellsend_depart").Value);
                Click(frm, "h");
            }
        }

        // Payment type: cash opens the collected amount and preselects 现金; on account and debt offset close
        // and clear them (on account also zeroes the settled amount).
        [Fact]
        public void PaymentTypeOpensOrClosesTheCashFields()
        {
            using (frmSSendA frm = Open())
            {
                Click(frm, "a");
                clsMultiColumnComboBoxEx cboType = Ctl<clsMultiColumnComboBoxEx>(frm, "cbotsellsend_type");
                clsMultiColumnComboBoxEx cboClearing = Ctl<clsMultiColumnComboBoxEx>(frm, "cbotsellsend_clearing");
                clsNumTextBox ntxCollect = Ctl<clsNumTextBox>(frm, "ntxtsellsend_collect");
                cboType.SelectedIndex = 0;
                Assert.True(ntxCollect.Enabled);
                Assert.Equal("现金", cboClearing.Text);
                ntxCollect.Text = "50";
                cboType.SelectedIndex = 1;
                Assert.False(ntxCollect.Enabled);
                Assert.Equal("", ntxCollect.Text);
                Assert.Equal(-1, cboClearing.SelectedIndex);
                Assert.Equal("0", Ctl<clsNumTextBox>(frm, "ntxtsellsend_accounts").Text);
                cboType.SelectedIndex = 2;
                Assert.False(cboClearing.Enabled);
                Click(frm, "h");
            }
        }

        // Discount: a value outside 0..100 is refused and set back to 100.
        [Fact]
        public void DiscountOutOfRangeIsSetTo100()
        {
            using (frmSSendA frm = Open())
            {
                Click(frm, "a");
                clsNumTextBox ntx = Ctl<clsNumTextBox>(frm, "ntxtsellsend_discount");
                ntx.Text = "95";
                Assert.Empty(Messages);
                ntx.Text = "120";
                Assert.Contains("整单折扣数值填写不正确,请填写0到100之间的数字!", Messages);
                Assert.Equal("100", ntx.Text);
                Click(frm, "h");
            }
        }

        // Remarks: a click opens the editor; the text comes back only when it is saved there.
        [Fact]
        public void RemarkEditorWritesBackOnSave()
        {
            using (frmSSendA frm = Open())
            {
                Click(frm, "a");
                TextBox txt = Ctl<TextBox>(frm, "txttsellsend_text");
                MethodInfo mi = typeof(frmSSendA).GetMethod("txttsellsend_text_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                OnDialog<tsEditFormUI.frmEditForm>(dlg => { dlg.Controls.OfType<TextBox>().First().Text = "下午送货"; dlg.Controls.OfType<Button>().First(b => b.Text == "保存").PerformClick(); });
                mi.Invoke(frm, new object[] { txt, EventArgs.Empty });
                Assert.Equal("下午送货", txt.Text);
                OnDialog<tsEditFormUI.frmEditForm>(dlg => { dlg.Controls.OfType<TextBox>().First().Text = "不要"; dlg.Close(); });
                mi.Invoke(frm, new object[] { txt, EventArgs.Empty });
                Assert.Equal("下午送货", txt.Text);
                Click(frm, "h");
            }
        }

        // Keys: F2 adds (toolbar shortcut through FormKey), Esc cancels.
        [Fact]
        public void KeysRunTheToolbar()
        {
            using (frmSSendA frm = Open())
            {
                MethodInfo mi = typeof(frmSSendA).GetMethod("frmSSendA_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                mi.Invoke(frm, new object[] { frm, new KeyEventArgs(Keys.F2) });
                Assert.Equal(tsToolOpt.clsToolOpt.tsToolButEnum.tsToolAdd, frm.ToolState);
                mi.Invoke(frm, new object[] { frm, new KeyEventArgs(Keys.Escape) });
                Assert.Equal(tsToolOpt.clsToolOpt.tsToolButEnum.tsToolIdle, frm.ToolState);
            }
        }

        // Grid row change: the four figures of the line's part in its warehouse: book stock, available (book -
        // held by pending notes), held, and this note's quantity -- also right after the save.
        [Fact]
        public void RowEnterShowsTheStockFigures()
        {
            using (frmSSendA frm = Open())
            {
                NewNote(frm, "C002", 1, null, () => { AddLine(frm, "W01", "P004", 6, 32); AddLine(frm, "W01", "P003", 1, 65); });
                double dblBook = Stock("P004", "W01");
                double dblHeld = Num("select sum(d.dsellsend_quty) from dsellsend d join tsellsend t on t.tsellsend_idno=d.idno"
                    + " where t.tsellsend_state=0 and d.dsellsend_fittname='P004' and d.dsellsend_storage='W01'");
                DataGridView dgv = Grid(frm);
                dgv.CurrentCell = dgv["dsellsend_storage", 1];
                dgv.CurrentCell = dgv["dsellsend_storage", 0];
                Pump();
                Assert.Equal(dblBook, Convert.ToDouble(Ctl<clsNumTextBox>(frm, "ntxtpartstock_stosys").Text));
                Assert.Equal(dblBook - dblHeld, Convert.ToDouble(Ctl<clsNumTextBox>(frm, "ntxtpartstock_storeal").Text));
                Assert.Equal(dblHeld, Convert.ToDouble(Ctl<clsNumTextBox>(frm, "ntxtpartstock_occu").Text));
                Assert.Equal(6, Convert.ToDouble(Ctl<clsNumTextBox>(frm, "ntxnum").Text));
            }
        }

        // Approve (o) of a cash note for C001 with two lines in two warehouses, one quoting the order, 600
        // collected for 510: stock posted, order and plan quantities up, 90 booked as advance, one stock-out
        // per warehouse (audited), a receipt and an advance receipt, a message to the maker, their locks released.
        [Fact]
        public void ApproveShipsTheNote()
        {
            using (frmSSendA frm = Open())
            {
                string strNo = NewNote(frm, "C001", 0, "600", () => { AddLine(frm, "W01", "P001", 10, 18.5, Order, 1); AddLine(frm, "W02", "P003", 5, 65); });
                double dblP001 = Stock("P001", "W01"), dblP003 = Stock("P003", "W02"), dblSold = Sold(), dblShipped = Shipped();
                double dblOwe = Customer("C001", "customer_shouldpay"), dblAdvance = Customer("C001", "customer_adpay");

                Assert.Equal("0", Click(frm, "o"));
                Assert.Empty(Messages);
                Assert.Equal("2", State(strNo));
                Assert.Equal("E001", Scalar("select tsellsend_approve from tsellsend where tsellsend_no=@no", "@no", strNo));
                Assert.Equal(dblP001 - 10, Stock("P001", "W01"));
                Assert.Equal(dblP003 - 5, Stock("P003", "W02"));
                Assert.Equal(dblSold + 10, Sold());
                Assert.Equal(dblShipped + 10, Shipped());
                Assert.Equal(dblOwe, Customer("C001", "customer_shouldpay"));
                Assert.Equal(dblAdvance + 90, Customer("C001", "customer_adpay"));

                DataTable dtbl = Query("select t.tpartout_storage,t.tpartout_state,t.tpartout_auditor,d.dpartout_fittname,d.dpartout_amount from tpartout t"
                    + " join dpartout d on d.idno=t.tpartout_idno where t.tpartout_formno=@no and t.tpartout_formtype=0 order by t.tpartout_storage", "@no", strNo);
                Assert.Equal(new[] { "W01|1|E001|P001|10", "W02|1|E001|P003|5" }, dtbl.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
                Assert.Equal("510|510|90|1|True|510|0", string.Join("|", Query("select t.tpasadel_collect,t.tpasadel_relcoll,t.tpasadel_adcoll,t.tpasadel_state,"
                    + "t.tpasadel_syscreate,d.dpasadel_shcount,d.dpasadel_nonpay from tpasadel t join dpasadel d on d.idno=t.tpasadel_idno where d.dpasadel_billno=@no", "@no", strNo).Rows[0].ItemArray));
                Assert.Equal("90|90|C001", string.Join("|", Query("select tadcoll_collect,tadcoll_nonpay,tadcoll_custom from tadcoll where tadcoll_fromno=@no", "@no", strNo).Rows[0].ItemArray));
                Assert.Equal(1, Count("select count(1) from message where message_to='E001' and message_title='销售发货单审核' and message_text like @t", "@t", "%" + strNo + "%"));
                string strLast = Scalar("select max(tpartout_no) from tpartout where tpartout_formno=@no", "@no", strNo);
                Assert.Equal(0, Count("select count(1) from docnolock where docnolock_no in (@k,(select tpasadel_no from tpasadel where tpasadel_idno in (select idno from dpasadel where dpasadel_billno=@no)),"
                    + "(select tadcoll_no from tadcoll where tadcoll_fromno=@no))", "@k", strLast, "@no", strNo));
                Assert.True(Ctl<ToolStrip>(frm, "tlsTs").Items["tlsTsUnApproval"].Enabled);
            }
        }

        // Related documents (cboOther, A02003020): 出库单 opens the stock-out list of this note, 应收款单 its
        // receipts, both through the plain list stand-in.
        [Fact]
        public void RelatedComboOpensStockOutsAndReceipts()
        {
            using (frmSSendA frm = Open())
            {
                string strNo = NewNote(frm, "C003", 0, "65", () => AddLine(frm, "W01", "P003", 1, 65));
                Assert.Equal("0", Click(frm, "o"));
                clsMultiColumnComboBoxEx cbo = Ctl<clsMultiColumnComboBoxEx>(frm, "cboOther");
                Assert.True(cbo.Enabled);
                string strList = null;
                OnDialog<tsSellStubs.ListForm>(dlg => { strList = dlg.Text + ":" + dlg.Controls.OfType<DataGridView>().First().Rows.Count; dlg.Close(); });
                cbo.SelectedIndex = 1;
                Pump();
                Assert.Equal("出库单(A03001040):1", strList);
                OnDialog<tsSellStubs.ListForm>(dlg => { strList = dlg.Text + ":" + dlg.Controls.OfType<DataGridView>().First()[0, 0].Value; dlg.Close(); });
                cbo.SelectedIndex = 2;
                Pump();
                Assert.Equal("应收款单(A04001010):" + Scalar("select idno from dpasadel where dpasadel_billno=@no", "@no", strNo), strList);
                Assert.Empty(Messages);
            }
        }

        // Withdraw (s): refused while the note's stock-outs are audited (state 1, as approval writes them);
        // once the stock module has audited them back, everything the approval did is reversed.
        [Fact]
        public void WithdrawReversesTheApproval()
        {
            using (frmSSendA frm = Open())
            {
                string strNo = NewNote(frm, "C001", 0, "600", () => { AddLine(frm, "W01", "P001", 10, 18.5, Order, 1); AddLine(frm, "W02", "P003", 5, 65); });
                double dblP001 = Stock("P001", "W01"), dblP003 = Stock("P003", "W02"), dblSold = Sold(), dblShipped = Shipped();
                double dblAdvance = Customer("C001", "customer_adpay");
                Assert.Equal("0", Click(frm, "o"));

                Assert.Equal("1", Click(frm, "s"));
                Assert.Contains("为已审核的状态,无法进行反审核", Messages.Single());
                Assert.Equal("2", State(strNo));

                UnAuditStockOuts(strNo);
                Messages.Clear();
                Assert.Equal("0", Click(frm, "s"));
                Assert.Empty(Messages);
                Assert.Equal("0", State(strNo));
                Assert.Equal("", Scalar("select tsellsend_approve from tsellsend where tsellsend_no=@no", "@no", strNo));
                Assert.Equal(dblP001, Stock("P001", "W01"));
                Assert.Equal(dblP003, Stock("P003", "W02"));
                Assert.Equal(dblSold, Sold());
                Assert.Equal(dblShipped, Shipped());
                Assert.Equal(dblAdvance, Customer("C001", "customer_adpay"));
                Assert.Equal(0, Count("select count(1) from tpartout where tpartout_formno=@no", "@no", strNo));
                Assert.Equal(0, Count("select count(1) from dpasadel where dpasadel_billno=@no", "@no", strNo));
                Assert.Equal(0, Count("select count(1) from tadcoll where tadcoll_fromno=@no", "@no", strNo));
                Assert.Equal(0, Count("select count(1) from dpartout where idno not in (select tpartout_idno from tpartout)"));
            }
        }

        // Void (n): state 3, the stock the note held released, a message to the maker. A line in a warehouse
        // that has no stock row yet gets one.
        [Fact]
        public void VoidReleasesTheHeldStock()
        {
            using (frmSSendA frm = Open())
            {
                string strNo = NewNote(frm, "C002", 1, null, () => { AddLine(frm, "W01", "P004", 4, 32); AddLine(frm, "W03", "P004", 1, 32); });
                Assert.Equal("0", Click(frm, "n"));
                Assert.Empty(Messages);
                Assert.Equal("3", State(strNo));
                double dblHeld = Num("select coalesce(sum(d.dsellsend_quty),0) from dsellsend d join tsellsend t on t.tsellsend_idno=d.idno"
                    + " where t.tsellsend_state=0 and d.dsellsend_fittname='P004' and d.dsellsend_storage='W01'");
                Assert.Equal(dblHeld, Stock("P004", "W01", "partstock_occu"));
                Assert.Equal(Stock("P004", "W01") - dblHeld, Stock("P004", "W01", "partstock_storeal"));
                Assert.Equal(0, Stock("P004", "W03", "partstock_occu"));
                Assert.Equal(1, Count("select count(1) from message where message_title='销售发货单作废' and message_text like @t", "@t", "%" + strNo + "%"));
                Assert.False(Ctl<ToolStrip>(frm, "tlsTs").Items["tlsTsApproval"].Enabled);
            }
        }

        // ---------------------------------------------------------------- rules

        // Customer balance on approval and its reversal, by payment type, with a 90% discount on a total of
        // 200 (180 due): on account owes 180; cash 100 owes the 80 short and writes a receipt of 100 (state
        // 审核(欠款)); cash 180 owes nothing, receipt of 180 (审核(结清)). Withdrawing the on-account note takes
        // the 180 off again.
        [Fact]
        public void BalanceFollowsThePaymentType()
        {
            using (frmSSendA frm = Open())
            {
                Func<int, string, string> approve = (pintType, pstrCollect) =>
                {
                    string strNo = NewNote(frm, "C003", pintType, pstrCollect, () => AddLine(frm, "W01", "P004", 2, 100), pstrDiscount: "90");
                    Assert.Equal("0", Click(frm, "o"));
                    return strNo;
                };
                double dblOwe = Customer("C003", "customer_shouldpay"), dblAdvance = Customer("C003", "customer_adpay");
                string strAccount = approve(1, null);
                Assert.Equal(dblOwe + 180, Customer("C003", "customer_shouldpay"));
                Assert.Equal("1", State(strAccount));
                Assert.Equal(0, Count("select count(1) from dpasadel where dpasadel_billno=@no", "@no", strAccount));

                string strShort = approve(0, "100");
                Assert.Equal(dblOwe + 260, Customer("C003", "customer_shouldpay"));
                Assert.Equal("1", State(strShort));
                Assert.Equal("100|180|80", string.Join("|", Query("select dpasadel_tprice,dpasadel_shcount,dpasadel_nonpay from dpasadel where dpasadel_billno=@no", "@no", strShort).Rows[0].ItemArray));

                string strExact = approve(0, "180");
                Assert.Equal(dblOwe + 260, Customer("C003", "customer_shouldpay"));
                Assert.Equal("2", State(strExact));
                Assert.Equal("180", Scalar("select t.tpasadel_collect from tpasadel t join dpasadel d on d.idno=t.tpasadel_idno where d.dpasadel_billno=@no", "@no", strExact));
                Assert.Equal(dblAdvance, Customer("C003", "customer_adpay"));
                Assert.Empty(Messages);

                Assert.Equal("0", Click(frm, "k"));
                Assert.Equal("0", Click(frm, "k"));
                Assert.Equal(strAccount, Ctl<TextBox>(frm, "txttsellsend_no").Text);
                UnAuditStockOuts(strAccount);
                Assert.Equal("0", Click(frm, "s"));
                Assert.Equal(dblOwe + 80, Customer("C003", "customer_shouldpay"));
            }
        }

        // Stock check on approval (book stock 8 of P002 in W02): the quantity may use what this note already
        // holds, but not what other pending notes hold; a refused approval writes nothing.
        [Fact]
        public void StockCheckCountsOtherNotesOnly()
        {
            using (frmSSendA frm = Open())
            {
                double dblBook = Stock("P002", "W02");
                string strAll = NewNote(frm, "C002", 1, null, () => AddLine(frm, "W02", "P002", dblBook, 420));
                string strOther = NewNote(frm, "C002", 1, null, () => AddLine(frm, "W02", "P002", 1, 420));
                double dblOwe = Customer("C002", "customer_shouldpay");

                Assert.Equal("1", Click(frm, "o"));
                Assert.Contains("库存不足", Messages.Single());
                Assert.Equal("0", State(strOther));
                Assert.Equal(dblBook, Stock("P002", "W02"));
                Assert.Equal(0, Count("select count(1) from tpartout where tpartout_formno=@no", "@no", strOther));
                Assert.Equal(dblOwe, Customer("C002", "customer_shouldpay"));

                Assert.Equal("0", Click(frm, "n"));
                Assert.Equal("0", Click(frm, "k"));
                Assert.Equal(strAll, Ctl<TextBox>(frm, "txttsellsend_no").Text);
                Messages.Clear();
                Assert.Equal("0", Click(frm, "o"));
                Assert.Empty(Messages);
                Assert.Equal(0, Stock("P002", "W02"));
                Assert.Equal(0, Stock("P002", "W02", "partstock_storeal"));

                // the stock module takes the stock-out back and the note is withdrawn: the stock returns
                UnAuditStockOuts(strAll);
                Assert.Equal("0", Click(frm, "s"));
                Assert.Equal(dblBook, Stock("P002", "W02"));
                Assert.Equal(dblBook, Stock("P002", "W02", "partstock_occu"));
                Assert.Equal("0", Click(frm, "n"));
                Assert.Equal(0, Stock("P002", "W02", "partstock_occu"));
            }
        }

        // Order rules on approval: more than the order line has left (on one line, or on two lines that quote
        // the same order line), or an order line that does not exist, refuses the approval and nothing is written.
        [Fact]
        public void ApprovalRefusesOverOrderedAndMissingOrderLines()
        {
            using (frmSSendA frm = Open())
            {
                double dblLeft = 60 - Sold(), dblStock = Stock("P001", "W02");
                string strOver = NewNote(frm, "C001", 1, null, () => AddLine(frm, "W02", "P001", dblLeft + 1, 18.5, Order, 1));
                Assert.Equal("1", Click(frm, "o"));
                Assert.Contains("已销售数量超出订单数量", Messages.Single());
                Assert.Equal("0", State(strOver));
                Assert.Equal(60 - dblLeft, Sold());
                Assert.Equal(dblStock, Stock("P001", "W02"));
                Assert.Equal(0, Count("select count(1) from tpartout where tpartout_formno=@no", "@no", strOver));
                Click(frm, "n");

                Messages.Clear();
                string strSplit = NewNote(frm, "C001", 1, null, () => { AddLine(frm, "W01", "P001", dblLeft, 18.5, Order, 1); AddLine(frm, "W02", "P001", 1, 18.5, Order, 1); });
                Assert.Equal("1", Click(frm, "o"));
                Assert.Contains("超出数量为1", Messages.Single());
                Assert.Equal("0", State(strSplit));
                Assert.Equal(60 - dblLeft, Sold());
                Click(frm, "n");

                Messages.Clear();
                string strMissing = NewNote(frm, "C001", 1, null, () => AddLine(frm, "W02", "P001", 1, 18.5, Order, 9));
                Assert.Equal("1", Click(frm, "o"));
                Assert.Equal("引用的订单不存在!", Messages.Single());
                Assert.Equal("0", State(strMissing));
                Click(frm, "n");
            }
        }

        // A plan that holds the part on two lines: approval counts the shipped quantity once (on the first of
        // them), withdraw takes it off that line again.
        [Fact]
        public void PlanLinesOfOnePartCountTheShipmentOnce()
        {
            string strKey = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Exec("insert into tsellplan (tsellplan_idno,tsellplan_no,tsellplan_state) values (@id,@id,1)", "@id", strKey + "P");
            Exec("insert into dsellplan (idno,seq,dsellplan_fittname,dsellplan_num) values (@id,1,'P004',10),(@id,2,'P004',20)", "@id", strKey + "P");
            Exec("insert into tsellorder (tsellorder_idno,tsellorder_no,tsellorder_customer,tsellorder_state) values (@id,@id,'C002',1)", "@id", strKey + "O");
            Exec("insert into dsellorder (idno,seq,dsellorder_fittname,dsellorder_num,dsellorder_number) values (@id,1,'P004',10,@plan)", "@id", strKey + "O", "@plan", strKey + "P");
            Func<string> shipped = () => string.Join("|", Query("select dsellplan_squty from dsellplan where idno=@id order by seq", "@id", strKey + "P").Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));
            using (frmSSendA frm = Open())
            {
                string strNo = NewNote(frm, "C002", 1, null, () => AddLine(frm, "W01", "P004", 3, 32, strKey + "O", 1));
                Assert.Equal("0", Click(frm, "o"));
                Assert.Equal("3|0", shipped());
                UnAuditStockOuts(strNo);
                Assert.Equal("0", Click(frm, "s"));
                Assert.Equal("0|0", shipped());
            }
        }

        // Withdraw is refused while the note is quoted by a sales return, a hand-made receipt, or when the
        // system receipt already carries a voucher number; the note stays approved.
        [Fact]
        public void WithdrawRefusedWhileBlockingDocumentsExist()
        {
            using (frmSSendA frm = Open())
            {
                string strNo = NewNote(frm, "C003", 0, "65", () => AddLine(frm, "W01", "P003", 1, 65));
                Assert.Equal("0", Click(frm, "o"));
                UnAuditStockOuts(strNo);
                string strRet = "R" + Guid.NewGuid().ToString("N").Substring(0, 10);
                Exec("insert into tsellret (tsellret_idno,tsellret_no,tsellret_state) values (@id,@id,0)", "@id", strRet);
                Exec("insert into dsellret (idno,seq,dsellret_oddnum) values (@id,1,@no)", "@id", strRet, "@no", strNo);
                Exec("insert into tpasadel (tpasadel_idno,tpasadel_no,tpasadel_state,tpasadel_syscreate) values (@id,@id,1,0)", "@id", strRet + "M");
                Exec("insert into dpasadel (idno,seq,dpasadel_billno) values (@id,1,@no)", "@id", strRet + "M", "@no", strNo);
                Exec("update tpasadel set tpasadel_voucherno='PZ-01' where tpasadel_syscreate=1 and tpasadel_idno in (select idno from dpasadel where dpasadel_billno=@no)", "@no", strNo);

                Assert.Equal("1", Click(frm, "s"));
                string strMsg = Messages.Single();
                Assert.Contains("销售退货单 " + strRet, strMsg);
                Assert.Contains("应收款单 " + strRet + "M", strMsg);
                Assert.Contains("已经产生凭证号", strMsg);
                Assert.Equal("2", State(strNo));

                Exec("update tsellret set tsellret_state=3 where tsellret_idno=@id", "@id", strRet);
                Exec("update tpasadel set tpasadel_state=2 where tpasadel_idno=@id", "@id", strRet + "M");
                Exec("update tpasadel set tpasadel_voucherno='' where tpasadel_syscreate=1 and tpasadel_idno in (select idno from dpasadel where dpasadel_billno=@no)", "@no", strNo);
                Messages.Clear();
                Assert.Equal("0", Click(frm, "s"));
                Assert.Equal("0", State(strNo));
            }
        }

        // Permission (SpMenu_FG "0" for A02003010): an incomplete note (no address) asks for a code sent as a
        // message to the holders of A02003021 (E002); the holder can read it while the box waits. A wrong code
        // or a cancelled box refuses the approval; the right one approves and is used up. A complete note
        // does not ask.
        [Fact]
        public void IncompleteNoteAsksForTheCode()
        {
            Exec("update userright set right_spmenu='0' where user_login='E001' and right_id='A02003010'");
            try
            {
                using (frmSSendA frm = Open())
                {
                    Assert.Equal("0", frm.SpMenu_FG);
                    string strNo = NewNote(frm, "C002", 1, null, () => AddLine(frm, "W01", "P004", 1, 32), "");
                    Func<Func<string, string>, string> approve = pfCode =>
                    {
                        string strPrompt = null;
                        OnDialog<Form>(dlg =>
                        {
                            strPrompt = dlg.Controls.OfType<Label>().First().Text;
                            string strCode = pfCode(Scalar("select message_text from message where message_to='E002' order by rowid desc"));
                            if (strCode == null) { dlg.Close(); return; }
                            dlg.Controls.OfType<TextBox>().First().Text = strCode;
                            dlg.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
                        });
                        string strRet = Click(frm, "o");
                        Assert.Contains("李华(E002)", strPrompt);
                        return strRet;
                    };

                    Assert.NotEqual("0", approve(pstrText => "000000x"));
                    Assert.Equal("验证码不正确，销售发货审核未获授权", Messages.Last());
                    Assert.Equal("0", State(strNo));
                    Assert.NotEqual("0", approve(pstrText => null));
                    Assert.Equal("0", State(strNo));

                    Messages.Clear();
                    string strMessage = null;
                    Assert.Equal("0", approve(pstrText => { strMessage = pstrText; return pstrText.Substring(pstrText.LastIndexOf('：') + 1); }));
                    Assert.Empty(Messages);
                    Assert.StartsWith("王明 请求授权：销售发货完整的审核(客户，地址，电话，应收)权限\n验证码：", strMessage);
                    Assert.Equal("1", State(strNo));
                    Assert.Equal(0, Count("select count(1) from verifycode where verifycode_code=@c", "@c", strMessage.Substring(strMessage.LastIndexOf('：') + 1)));

                    int intMessages = Count("select count(1) from message where message_to='E002'");
                    string strComplete = NewNote(frm, "C002", 0, "32", () => AddLine(frm, "W01", "P004", 1, 32));
                    Assert.Equal("0", Click(frm, "o"));
                    Assert.Equal("2", State(strComplete));
                    Assert.Equal(intMessages, Count("select count(1) from message where message_to='E002'"));
                }
            }
            finally
            {
                Exec("update userright set right_spmenu='1' where user_login='E001' and right_id='A02003010'");
            }
        }
    }
}
