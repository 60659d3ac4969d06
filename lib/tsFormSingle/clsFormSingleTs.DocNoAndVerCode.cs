/*
 * Two services used during tool-bar actions, both working on the form's CmdData so that they join
 * any open transaction. GetComputerIDF issues the next free document number for a module and day.
 * It bumps the docno counter, skips numbers already present in the header table or in docnolock,
 * and then locks the number it returns. CallVerCodeFrm stores a random six-digit code and messages
 * it to every holder of a right. It commits so those holders can read the message, then asks the
 * user for the code in a small modal box built by ShowVerCodeBox.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using tsOperationalData;
using tsPlusunlock;
using tsSelectText;

namespace tsFormSingle
{
    public partial class clsFormSingleTs
    {
        /// <summary>
        /// 发出模块 pstrModuleId 的下一个单号并加锁。
        /// 单号 = menu_prefix + yyyyMMdd + 4 位流水号（docno：每个模块每天一个流水号）；
        /// 已用在 pstrTable（列 表名_no）或已被锁的号码跳过；发出的号码在 docnolock 记上当前用户。
        /// 都在 CmdData 上做（动作中即在动作的交易里）。出错时抛出例外（调用处的 catch 把它当作错误返回）。
        /// </summary>
        public string GetComputerIDF(string pstrModuleId, string pstrTable, DateTime pdte)
        {
            string strErr = "0";
            string strModule = pstrModuleId ?? "";
            // Brackets are stripped, so a table given as [po] is checked through column po_no; an
            // empty name skips the header-table check.
            string strTable = (pstrTable ?? "").Trim().Trim('[', ']').Trim();
            string strDate = pdte.ToString("yyyyMMdd");
            DbCommand cmd = CmdData;

            DataTable dtbl = clsOperationalData.OpenSqlTable("select menu_prefix from menu where menu_id=@module", cmd, ref strErr, "@module", strModule);
            if (strErr != "0") throw new Exception(strErr);
            // A module without a menu row gets an empty prefix instead of an error.
            string strPrefix = dtbl.Rows.Count > 0 ? Convert.ToString(dtbl.Rows[0]["menu_prefix"]).Trim() : "";

            string strNo = "";
            // Each pass consumes one counter value, so a skipped number is never offered again;
            // the loop ends at the first number that is neither used nor locked.
            while (true)
            {
                dtbl = clsOperationalData.OpenSqlTable("select docno_last from docno where docno_module=@module and docno_date=@date",
                    cmd, ref strErr, "@module", strModule, "@date", strDate);
                if (strErr != "0") throw new Exception(strErr);
                int intLast;
                // The first number of the day for this module starts a new counter row at 1.
                if (dtbl.Rows.Count == 0)
                {
                    intLast = 1;
                    strErr = clsOperationalData.ExecuteSql("insert into docno (docno_module, docno_date, docno_last) values (@module, @date, @last)",
                        cmd, "@module", strModule, "@date", strDate, "@last", intLast);
                }
                else
                {
                    // A null counter counts as 0. Example: docno_last 6 becomes 7 and the number
                    // ends in 0007; past 9999 the format prints all the digits.
                    intLast = (dtbl.Rows[0]["docno_last"] == DBNull.Value ? 0 : Convert.ToInt32(dtbl.Rows[0]["docno_last"])) + 1;
                    strErr = clsOperationalData.ExecuteSql("update docno set docno_last=@last where docno_module=@module and docno_date=@date",
                        cmd, "@last", intLast, "@module", strModule, "@date", strDate);
                }
                if (strErr != "0") throw new Exception(strErr);
                strNo = strPrefix + strDate + intLast.ToString("0000");

                //号码已被用或已被锁时取下一个
                int intUsed = 0;
                if (strTable.Length > 0)
                {
                    dtbl = clsOperationalData.OpenSqlTable("select count(1) as num from " + strTable + " where " + strTable + "_no=@no",
                        cmd, ref strErr, "@no", strNo);
                    if (strErr != "0") throw new Exception(strErr);
                    // count(1) always yields one row, so Rows[0] exists.
                    intUsed = Convert.ToInt32(dtbl.Rows[0]["num"]);
                }
                dtbl = clsOperationalData.OpenSqlTable("select count(1) as num from docnolock where docnolock_module=@module and docnolock_no=@no",
                    cmd, ref strErr, "@module", strModule, "@no", strNo);
                if (strErr != "0") throw new Exception(strErr);
                intUsed = intUsed + Convert.ToInt32(dtbl.Rows[0]["num"]);
                if (intUsed == 0) break;
            }

            strErr = clsOperationalData.ExecuteSql("insert into docnolock (docnolock_module, docnolock_no, docnolock_user) values (@module, @no, @user)",
                cmd, "@module", strModule, "@no", strNo, "@user", UserLogin ?? "");
            if (strErr != "0") throw new Exception(strErr);
            clsPlusunlock.SetLockCommand(cmd);
            return strNo;
        }

        /// <summary>
        /// 请求授权：把请求内容 pstrContent 连同一个一次性验证码作为内部讯息（message）发给持有权限 pstrRightId 的用户
        /// （userright），验证码记在 verifycode；再以一个小对话框要求输入验证码。
        /// 输入的验证码相符返回 "0"（验证码随即作废），否则返回拒绝的原因。pstrKind "0" = 以内部讯息发送。
        /// 写入在 CmdData 上。动作中，请求（验证码与讯息）在显示对话框之前提交，持有权限的用户才看得到它；
        /// 动作之后的各步在同一连接上新开的交易里（审核在写任何资料之前请求授权）。
        /// </summary>
        public string CallVerCodeFrm(string pstrLogin, string pstrRightId, string pstrTitle, string pstrContent, string pstrKind)
        {
            // Unlike GetComputerIDF, every failure here, including a thrown exception, comes back
            // as message text instead of propagating.
            string strErr = "0";
            try
            {
                DbCommand cmd = CmdData;
                DataTable dtblTo = clsOperationalData.OpenSqlTable(
                    "select r.user_login, u.user_name from userright r left join users u on u.user_login=r.user_login where r.right_id=@right order by r.user_login",
                    cmd, ref strErr, "@right", pstrRightId ?? "");
                if (strErr != "0") return strErr;
                // With no holder of the right, no code is stored and no message is sent.
                if (dtblTo.Rows.Count == 0)
                {
                    return "没有用户持有权限 " + pstrRightId + "，无法发送验证码";
                }

                // The upper bound of Next is exclusive, so the code is always six digits, from
                // 100000 to 999999.
                string strCode = new Random().Next(100000, 1000000).ToString();
                DateTime dteNow = DateTime.Now;
                strErr = clsOperationalData.ExecuteSql(
                    "insert into verifycode (verifycode_login, verifycode_right, verifycode_code, verifycode_time) values (@login, @right, @code, @time)",
                    cmd, "@login", pstrLogin ?? "", "@right", pstrRightId ?? "", "@code", strCode, "@time", dteNow);
                if (strErr != "0") return strErr;

                string strNames = "";
                // One message goes to each holder, each with its own id; all of them share the
                // same code and timestamp, and their names build the prompt text in the form
                // name(login) joined by 、.
                foreach (DataRow dr in dtblTo.Rows)
                {
                    string strTo = Convert.ToString(dr["user_login"]);
                    strErr = clsOperationalData.ExecuteSql(
                        "insert into message (message_id, message_from, message_to, message_title, message_text, message_time, message_read)"
                        + " values (@id, @from, @to, @title, @text, @time, 0)",
                        cmd, "@id", Guid.NewGuid().ToString("N"), "@from", pstrLogin ?? "", "@to", strTo, "@title", pstrTitle ?? "",
                        "@text", (pstrContent ?? "") + "\n验证码：" + strCode, "@time", dteNow);
                    if (strErr != "0") return strErr;
                    strNames = strNames + (strNames.Length > 0 ? "、" : "") + Convert.ToString(dr["user_name"]) + "(" + strTo + ")";
                }

                //请求送出：提交，对话框等待时持有人读得到讯息
                if (cmd.Transaction != null)
                {
                    // The replacement transaction is left on CmdData, so whoever opened the outer
                    // one (RunInTransaction) commits or rolls back the remaining steps; a command
                    // without a transaction has already written everything, so nothing needs
                    // committing.
                    DbTransaction trans = cmd.Transaction;
                    trans.Commit();
                    trans.Dispose();
                    cmd.Transaction = cmd.Connection.BeginTransaction();
                }

                string strTyped = "";
                if (!ShowVerCodeBox(pstrTitle, "验证码已发送给 " + strNames + "。\n请输入验证码：", ref strTyped))
                {
                    return "没有输入验证码，" + pstrTitle + "未获授权";
                }

                // Matching is by login, right and the trimmed typed code, so any stored code for
                // this pair that has not yet been used is accepted.
                DataTable dtbl = clsOperationalData.OpenSqlTable(
                    "select count(1) as num from verifycode where verifycode_login=@login and verifycode_right=@right and verifycode_code=@code",
                    cmd, ref strErr, "@login", pstrLogin ?? "", "@right", pstrRightId ?? "", "@code", strTyped.Trim());
                if (strErr != "0") return strErr;
                if (Convert.ToInt32(dtbl.Rows[0]["num"]) == 0)
                {
                    return "验证码不正确，" + pstrTitle + "未获授权";
                }

                //一次性：用过即删
                return clsOperationalData.ExecuteSql(
                    "delete from verifycode where verifycode_login=@login and verifycode_right=@right and verifycode_code=@code",
                    cmd, "@login", pstrLogin ?? "", "@right", pstrRightId ?? "", "@code", strTyped.Trim());
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>输入验证码的小对话框；按确定返回 true</summary>
        private bool ShowVerCodeBox(string pstrTitle, string pstrPrompt, ref string pstrCode)
        {
            // The using block disposes the dialog and its controls, so the typed text is read
            // before the block is left.
            using (Form frm = new Form())
            {
                Label lbl = new Label();
                TextBox txt = new TextBox();
                Button butOk = new Button();
                Button butCancel = new Button();

                lbl.Location = new Point(12, 12);
                lbl.Size = new Size(336, 48);
                lbl.Text = pstrPrompt;
                txt.Location = new Point(12, 66);
                txt.Size = new Size(336, 23);
                butOk.Location = new Point(186, 100);
                butOk.Size = new Size(75, 25);
                butOk.Text = "确定";
                butOk.DialogResult = DialogResult.OK;
                butCancel.Location = new Point(273, 100);
                butCancel.Size = new Size(75, 25);
                butCancel.Text = "取消";
                butCancel.DialogResult = DialogResult.Cancel;

                frm.Text = pstrTitle;
                frm.ClientSize = new Size(360, 137);
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.ShowInTaskbar = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.AcceptButton = butOk;
                frm.CancelButton = butCancel;
                frm.Controls.AddRange(new Control[] { lbl, txt, butOk, butCancel });

                // Enter presses OK through AcceptButton and Esc presses Cancel; closing the window
                // from its title bar also gives a non-OK result.
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                pstrCode = txt.Text;
                return true;
            }
        }
    }
}
