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
    /// frmSPlanA (sales plan approval, function A02001010) opened as the main window opens it. Seeded plans
    /// changed here: SP202612010001 (approved), SP202612010002 (voided), SP202612010004 (withdrawn);
    /// every other case runs on plans and orders the test inserts itself.
    /// </summary>
    public class SPlanATests
    {
        private static frmSPlanA OpenPlan(string pstrNo)
        {
            return FormDriver.Open<frmSPlanA>("A02001010", 1, " Where tsellplan_no='" + pstrNo + "'");
        }

        /// <summary>A plan of E001 with two lines; returns its number (= idno).</summary>
        private static string NewPlan(int pintState, string pstrMade = "E001")
        {
            string strNo = "TP" + Guid.NewGuid().ToString("N").Substring(0, 12);
            FormDriver.Exec("insert into tsellplan (tsellplan_idno,tsellplan_no,tsellplan_date,tsellplan_state,tsellplan_lastdte,tsellplan_type,"
                + "tsellplan_year,tsellplan_region,tsellplan_employe,tsellplan_depart,tsellplan_made,tsellplan_actuator,tsellplan_branch,"
                + "tsellplan_approve,tsellplan_time,tsellplan_summary,tsellplan_text) values (@id,@id,@date,@state,@date,0,@year,0,'E001','D01',"
                + "@made,'B01','B01',@appr,@time,'正常销售','原备注')",
                "@id", strNo, "@date", DateTime.Now.Date, "@state", pintState, "@year", DateTime.Now.Year.ToString(), "@made", pstrMade,
                "@appr", pintState == 1 ? "E002" : "", "@time", pintState == 1 ? (object)DateTime.Now.Date : DBNull.Value);
            FormDriver.Exec("insert into dsellplan (idno,seq,dsellplan_fittname,dsellplan_num) values (@id,1,'P001',10),(@id,2,'P002',20)", "@id", strNo);
            return strNo;
        }

        private static DataRow Plan(string pstrNo)
        {
            return FormDriver.Query("select * from tsellplan where tsellplan_no=@no", "@no", pstrNo).Rows[0];
        }

        private static int MessageCount(string pstrNo)
        {
            return int.Parse(FormDriver.Scalar("select count(*) from message where message_text like @t", "@t", "%" + pstrNo + "%"));
        }

        // Job: browse through frmSPlanABrow (opened from the menu, GoList 0) and page through the result;
        // a browse cancelled in the dialog (Where "1") keeps the list and the record.
        [Fact]
        public void BrowseThroughDialogAndPage()
        {
            string strA = NewPlan(0), strB = NewPlan(0);
            FormDriver.Init();
            FormDriver.OnDialog<frmSPlanABrow>(d => FormDriver.Click(d, "g"));
            Assert.Equal("0", tsFormSingle.clsFormSingleTs.OpenFunction("A02001010", 0, "", false));
            using (frmSPlanA frm = Application.OpenForms.OfType<frmSPlanA>().Last())
            {
                FormDriver.Pump();
                TextBox txtNo = FormDriver.Ctl<TextBox>(frm, "txttsellplan_no");
                DataGridView dgv = FormDriver.Ctl<DataGridView>(frm, "dgbData");
                string[] strList = FormDriver.Query("select tsellplan_no from tsellplan where tsellplan_state=0 and tsellplan_year=@y",
                    "@y", DateTime.Now.Year.ToString()).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                Assert.Equal(strList[0], txtNo.Text);
                Assert.Equal("0", FormDriver.Click(frm, "m"));
                Assert.Equal(strB, txtNo.Text);
                Assert.Equal("0", FormDriver.Click(frm, "k"));
                Assert.Equal(strA, txtNo.Text);
                Assert.Equal(new[] { "P001", "P002" }, dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["dsellplan_fittname"].Value.ToString()).ToArray());

                Assert.Equal("0", FormDriver.Click(frm, "j"));
                Assert.Equal(strList[0], txtNo.Text);

                FormDriver.OnDialog<frmSPlanABrow>(d => FormDriver.Click(d, "i"));
                Assert.Equal("1", FormDriver.Click(frm, "d"));
                Assert.Equal(strList[0], txtNo.Text);
                Assert.Equal("0", FormDriver.Click(frm, "m"));
                Assert.Equal(strB, txtNo.Text);
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Job: approve SP202612010001 (state 0): approver = the signed-in user, approval time set, state 1,
        // a message to the plan's maker.
        [Fact]
        public void ApproveSetsApproverTimeStateAndTellsMaker()
        {
            using (frmSPlanA frm = OpenPlan("SP202612010001"))
            {
                Assert.True(FormDriver.Button(frm, "o").Enabled);
                DateTime dteBefore = DateTime.Now.AddSeconds(-1);
                Assert.Equal("0", FormDriver.Click(frm, "o"));
                DataRow dr = Plan("SP202612010001");
                Assert.Equal(1, Convert.ToInt32(dr["tsellplan_state"]));
                Assert.Equal("E001", dr["tsellplan_approve"].ToString());
                Assert.True(Convert.ToDateTime(dr["tsellplan_time"]) >= dteBefore);
                DataRow drMsg = FormDriver.Query("select * from message where message_text like '%SP202612010001%'").Rows[0];
                Assert.Equal("E001", drMsg["message_from"].ToString());
                Assert.Equal("E001", drMsg["message_to"].ToString());
                Assert.Equal("销售计划单审核", drMsg["message_title"].ToString());
                Assert.Equal("审核", FormDriver.Ctl<Label>(frm, "lblStateValue").Text);
                Assert.False(FormDriver.Button(frm, "o").Enabled);
                Assert.True(FormDriver.Button(frm, "s").Enabled);
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Job: void SP202612010002 (state 0): state 2, a message to the maker.
        [Fact]
        public void VoidSetsStateTwoAndTellsMaker()
        {
            using (frmSPlanA frm = OpenPlan("SP202612010002"))
            {
                Assert.Equal("0", FormDriver.Click(frm, "n"));
                Assert.Equal(2, Convert.ToInt32(Plan("SP202612010002")["tsellplan_state"]));
                DataRow drMsg = FormDriver.Query("select * from message where message_text like '%SP202612010002%'").Rows[0];
                Assert.Equal("E001", drMsg["message_to"].ToString());
                Assert.Equal("销售计划单作废", drMsg["message_title"].ToString());
                Assert.Equal("作废", FormDriver.Ctl<Label>(frm, "lblStateValue").Text);
                Assert.False(FormDriver.Button(frm, "n").Enabled || FormDriver.Button(frm, "o").Enabled || FormDriver.Button(frm, "s").Enabled);
            }
        }

        // Job: withdraw the approval of SP202612010004 (state 1, quoted by no order) with its key Ctrl+F9:
        // approver and time cleared, state 0, no message.
        [Fact]
        public void WithdrawByCtrlF9ClearsApproval()
        {
            using (frmSPlanA frm = OpenPlan("SP202612010004"))
            {
                FormDriver.Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F9));
                DataRow dr = Plan("SP202612010004");
                Assert.Equal(0, Convert.ToInt32(dr["tsellplan_state"]));
                Assert.Equal("", dr["tsellplan_approve"].ToString());
                Assert.Equal(DBNull.Value, dr["tsellplan_time"]);
                Assert.Equal(0, MessageCount("SP202612010004"));
                Assert.True(FormDriver.Button(frm, "o").Enabled);
                Assert.Empty(FormDriver.Messages);
            }
        }

        // Job: print preview (the report stand-in) of the plan shown, with its lines.
        [Fact]
        public void PrintShowsPreview()
        {
            using (frmSPlanA frm = OpenPlan("SP202612010003"))
            {
                string strTitle = null;
                FormDriver.OnDialog<Form>(d => { strTitle = d.Text; d.Close(); });
                Assert.Equal("0", FormDriver.Click(frm, "e"));
                Assert.StartsWith("打印预览 - 销售计划审核", strTitle);
            }
        }

        // Job: the remarks editor: a click on the remarks box opens it on the remark, its saved text goes back
        // into the box and lands with the next approval.
        [Fact]
        public void RemarksEditorTextSavedWithApproval()
        {
            string strNo = NewPlan(0);
            using (frmSPlanA frm = OpenPlan(strNo))
            {
                TextBox txt = FormDriver.Ctl<TextBox>(frm, "txttsellplan_text");
                Assert.True(txt.Enabled);
                string strShown = null;
                FormDriver.OnDialog<tsEditFormUI.frmEditForm>(d =>
                {
                    TextBox txtEdit = d.Controls.OfType<TextBox>().First();
                    strShown = txtEdit.Text;
                    txtEdit.Text = "审核时改的备注";
                    d.Controls.OfType<Button>().First(b => b.Text == "保存").PerformClick();
                });
                FormDriver.Raise(txt, "OnClick", EventArgs.Empty);
                Assert.Equal("原备注", strShown);
                Assert.Equal("审核时改的备注", txt.Text);
                Assert.Equal("0", FormDriver.Click(frm, "o"));
                Assert.Equal("审核时改的备注", Plan(strNo)["tsellplan_text"].ToString());
            }
        }

        // Job: picking a salesperson fills the department (the picker is open while the plan is changed).
        [Fact]
        public void SalespersonPickFillsDepartment()
        {
            string strNo = NewPlan(0);
            using (frmSPlanA frm = OpenPlan(strNo))
            {
                Assert.Equal("0", FormDriver.Click(frm, "b"));
                clsSelectText stxEmploye = FormDriver.Ctl<clsSelectText>(frm, "stxtsellplan_employe");
                clsSelectText stxDepart = FormDriver.Ctl<clsSelectText>(frm, "stxtsellplan_depart");
                FormDriver.OnDialog<Form>(d =>
                {
                    d.Controls.OfType<TextBox>().First().Text = "E003";
                    d.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                });
                FormDriver.Raise(stxEmploye, "OnDropDown", EventArgs.Empty);
                FormDriver.Pump();
                Assert.Equal("E003", stxEmploye.Value);
                Assert.Equal("市场部", stxDepart.Text);
                Assert.Equal("D02", stxDepart.Value);
                Assert.Equal("0", FormDriver.Click(frm, "h"));
            }
        }

        // Job: opened like the main window does with GoList 1 and a listWhere, the plan shows without the
        // browse dialog, with its state and its own lines (screen A02001010).
        [Fact]
        public void OpenWithListWhereShowsPlanWithoutDialog()
        {
            bool blnDialog = false;
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (sender, e) =>
            {
                frmSPlanABrow dlg = Application.OpenForms.OfType<frmSPlanABrow>().FirstOrDefault(f => f.Visible);
                if (dlg == null) return;
                blnDialog = true;
                FormDriver.Click(dlg, "i");
            };
            tmr.Start();
            using (tmr)
            using (frmSPlanA frm = OpenPlan("SP202612010003"))
            {
                Assert.False(blnDialog);
                Assert.Equal("SP202612010003", FormDriver.Ctl<TextBox>(frm, "txttsellplan_no").Text);
                Assert.Equal("审核", FormDriver.Ctl<Label>(frm, "lblStateValue").Text);
                Assert.Equal("王明", FormDriver.Ctl<clsSelectText>(frm, "stxtsellplan_made").Text);
                DataGridView dgv = FormDriver.Ctl<DataGridView>(frm, "dgbData");
                Assert.Equal(new[] { "P001", "P002", "P003" }, dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["dsellplan_fittname"].Value.ToString()).ToArray());
                Assert.True(FormDriver.Button(frm, "s").Enabled);
                Assert.False(FormDriver.Button(frm, "o").Enabled || FormDriver.Button(frm, "n").Enabled);
            }
        }

        // Rule: withdrawing is refused with the listing message while a sales order not in state 3 quotes the
        // plan (nothing changes), and allowed once that order is void.
        [Fact]
        public void WithdrawRefusedWhileQuotedAllowedOnceOrderVoid()
        {
            string strNo = NewPlan(1);
            string strOrder = "TO" + strNo;
            FormDriver.Exec("insert into tsellorder (tsellorder_idno,tsellorder_no,tsellorder_state) values (@id,@id,1)", "@id", strOrder);
            FormDriver.Exec("insert into dsellorder (idno,seq,dsellorder_number) values (@id,1,@plan)", "@id", strOrder, "@plan", strNo);
            using (frmSPlanA frm = OpenPlan(strNo))
            {
                Assert.Equal("1", FormDriver.Click(frm, "s"));
                Assert.Equal(new[] { "反审核失败!\n此笔数据被销售订单 " + strOrder + " 引用!先将该销售订单作废后,才能反审核" }, FormDriver.Messages);
                DataRow dr = Plan(strNo);
                Assert.Equal(1, Convert.ToInt32(dr["tsellplan_state"]));
                Assert.Equal("E002", dr["tsellplan_approve"].ToString());
                Assert.NotEqual(DBNull.Value, dr["tsellplan_time"]);
                Assert.Equal("审核", FormDriver.Ctl<Label>(frm, "lblStateValue").Text);

                FormDriver.Exec("update tsellorder set tsellorder_state=3 where tsellorder_idno=@id", "@id", strOrder);
                FormDriver.Init();
                Assert.Equal("0", FormDriver.Click(frm, "s"));
                Assert.Empty(FormDriver.Messages);
                Assert.Equal(0, Convert.ToInt32(Plan(strNo)["tsellplan_state"]));
            }
        }

        // Rule: one transaction per action. When the message to the maker cannot be written (the database
        // refuses the insert), the approval already saved in that action is rolled back and the form shows
        // the plan as it is in the database again.
        [Fact]
        public void ApprovalRolledBackWhenMessageFails()
        {
            string strNo = NewPlan(0);
            FormDriver.Exec("create trigger trg_plan_test before insert on message when new.message_text like '%" + strNo + "%' "
                + "begin select raise(abort, 'message refused'); end");
            try
            {
                using (frmSPlanA frm = OpenPlan(strNo))
                {
                    Assert.NotEqual("0", FormDriver.Click(frm, "o"));
                    Assert.Contains(FormDriver.Messages, m => m.Contains("message refused"));
                    DataRow dr = Plan(strNo);
                    Assert.Equal(0, Convert.ToInt32(dr["tsellplan_state"]));
                    Assert.Equal("", dr["tsellplan_approve"].ToString());
                    Assert.Equal(DBNull.Value, dr["tsellplan_time"]);
                    Assert.Equal(0, MessageCount(strNo));
                    Assert.Equal("初始", FormDriver.Ctl<Label>(frm, "lblStateValue").Text);
                    Assert.Equal("", FormDriver.Ctl<clsSelectText>(frm, "stxtsellplan_approve").Text);
                    Assert.True(FormDriver.Button(frm, "o").Enabled);
                }
            }
            finally
            {
                FormDriver.Exec("drop trigger trg_plan_test");
            }
        }
    }
}
