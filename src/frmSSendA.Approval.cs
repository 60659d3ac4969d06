/*
 * Approval-side logic of the sales send form. It turns grid and header values into SQL statements
 * and sets the form's state. Setdsellplan_order first runs GetblNum to check every quoted order
 * line and only then builds updates for order and plan quantities. SettypeToCustomer builds
 * customer balance updates from the discounted grid total and the amount collected. setTopartout
 * builds one tpartout header with dpartout lines for each storage used by the saved send. Each
 * builder returns "0" on success or an error text, and appends its statements to a shared string
 * with a leading ";". Toolbar and combo handlers set which actions are enabled from the state
 * combo.
 */
#region 预定义

using System;
using System.Windows.Forms;
using System.Data;
using tsPublicFun;
using tsSaveData;
using tsFormSingle;
using tsDbgridOpt;
using tsOperationalData;

using tsToolOpt;
using tsNumTextBox;
using tsMultiColumnComboBoxEx;
using tsSelectText;

#endregion

namespace tsSellUI
{
    public partial class frmSSendA : tsFormSingle.clsFormSingleTs
    {
        #region 启用建议模式
        /// <summary>
        /// Each time the form is activated, SetLabelTitleLeft runs again.
        /// </summary>
        private void frmSSendA_Activated(object sender, EventArgs e)
        {
            SetLabelTitleLeft();
        }
        #endregion

        private void frmSSendA_Shown(object sender, EventArgs e)
        {
            // GoList 0 and 1 both run the toolbar "d" action, and 1 first copies listWhere into
            // Where for it. Any other GoList value runs no action, but StateShow still sets the
            // buttons.
            if (base.GoList == 0)
            {
                base.tlsTsItemClicked(tlsTs, "d");
            }
            else if (base.GoList == 1)
            {
                base.Where = base.listWhere;
                base.tlsTsItemClicked(tlsTs, "d");
            }

            StateShow();
        }

        /// <summary>
        /// Sets which buttons are enabled from the state combo's index, and enables each only when
        /// the combo also shows text. Approval and invalidation are enabled only at index 0.
        /// Unapproval and the cboOther list are enabled only at index 1 or 2. Example: index 2 with
        /// text "部分出货" enables tlsTsUnApproval and cboOther and disables the other two.
        /// </summary>
        private void StateShow()
        {
            try
            {
                //待审核
                if (cbotsellsend_state.SelectedIndex == 0)
                {
                    if (cbotsellsend_state.Text.Trim().Length > 0)
                    {
                        tlsTsApproval.Enabled = true;
                        tlsTsInvalid.Enabled = true;
                    }
                    else
                    {
                        tlsTsApproval.Enabled = false;
                        tlsTsInvalid.Enabled = false;
                    }
                }
                else
                {
                    tlsTsApproval.Enabled = false;
                    tlsTsInvalid.Enabled = false;
                }

                //全部出货、部分出货
                if (cbotsellsend_state.SelectedIndex == 1 || cbotsellsend_state.SelectedIndex == 2)
                {
                    if (cbotsellsend_state.Text.Trim().Length > 0)
                    {
                        cboOther.Enabled = true;
                        tlsTsUnApproval.Enabled = true;
                    }
                    else
                    {
                        cboOther.Enabled = false;
                        tlsTsUnApproval.Enabled = false;
                    }
                }
                else
                {
                    cboOther.Enabled = false;
                    tlsTsUnApproval.Enabled = false;
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so any exception from the controls reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// Opens the multi-line editor as a modal dialog seeded with the current text. The text is
        /// written back only when the editor reports ExitSavebln, so cancelling keeps the old
        /// value. Exceptions are caught here and no message is shown.
        /// </summary>
        private void txttsellsend_text_Click(object sender, EventArgs e)
        {
            string strRefErr = "0";
            try
            {
                tsEditFormUI.frmEditForm fEditForm = new tsEditFormUI.frmEditForm();
                fEditForm.Icon = this.Icon;
                fEditForm.EditText = txttsellsend_text.Text;
                fEditForm.ShowDialog();
                if (fEditForm.ExitSavebln)
                {
                    txttsellsend_text.Text = fEditForm.EditText;
                }
                fEditForm.Dispose();
            }
            catch (Exception ee)
            {
                strRefErr = ee.Message;
            }
        }

        /// <summary>
        /// When a customer is picked from the dropdown, fills the linkman, phone, fax and balance
        /// boxes from the picked row of the dropdown's DtblData. Any failure, such as a missing
        /// column, is swallowed and the boxes keep what they had.
        /// </summary>
        private void stxtsellsend_ctno_DropDownReted(object sender)
        {
            try
            {
                int intRow = stxtsellsend_ctno.CurrentRowIndex;
                txttsellsend_linkman.Text = stxtsellsend_ctno.DtblData.Rows[intRow]["customer_lpersor"].ToString();
                ntxtsellsend_Mobile.Text = stxtsellsend_ctno.DtblData.Rows[intRow]["customer_phone"].ToString();
                ntxtsellsend_fax.Text = stxtsellsend_ctno.DtblData.Rows[intRow]["customer_fax"].ToString();
                ntxtsellsend_debt.Text = stxtsellsend_ctno.DtblData.Rows[intRow]["customer_exchbalance"].ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Copies the picked employee's department name into the department box's Text and its
        /// number into Value. Both are needed because later code reads stxtsellsend_depart.Value.
        /// </summary>
        private void stxtsellsend_employe_DropDownReted(object sender)
        {
            try
            {
                int intRow = stxtsellsend_employe.CurrentRowIndex;
                stxtsellsend_depart.Text = stxtsellsend_employe.DtblData.Rows[intRow]["employe_dept"].ToString();
                stxtsellsend_depart.Value = stxtsellsend_employe.DtblData.Rows[intRow]["employe_deptNo"].ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Index 0 enables the collected-amount and clearing controls, selects the first clearing
        /// entry and blanks the accounts box. Index 1 disables both, blanks the collected amount
        /// and sets accounts to "0". Every other index disables them the same way but leaves
        /// accounts untouched.
        /// </summary>
        private void cbotsellsend_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbotsellsend_type.SelectedIndex == 0)//现结
                {
                    ntxtsellsend_collect.Enabled = true;
                    cbotsellsend_clearing.Enabled = true;
                    cbotsellsend_clearing.Text = "现金";
                    cbotsellsend_clearing.SelectedIndex = 0;
                    ntxtsellsend_collect.BackColor = System.Drawing.SystemColors.Window;
                    cbotsellsend_clearing.BackColor = System.Drawing.SystemColors.Window;
                    ntxtsellsend_accounts.Text = "";
                }
                else if (cbotsellsend_type.SelectedIndex == 1)//记账
                {
                    ntxtsellsend_collect.Enabled = false;
                    cbotsellsend_clearing.Enabled = false;
                    ntxtsellsend_collect.Text = "";
                    cbotsellsend_clearing.SelectedIndex = -1;
                    ntxtsellsend_collect.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    cbotsellsend_clearing.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    ntxtsellsend_accounts.Text = "0";
                }
                else//抵债
                {
                    ntxtsellsend_collect.Enabled = false;
                    cbotsellsend_clearing.Enabled = false;
                    ntxtsellsend_collect.Text = "";
                    cbotsellsend_clearing.SelectedIndex = -1;
                    ntxtsellsend_collect.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    cbotsellsend_clearing.BackColor = System.Drawing.SystemColors.ActiveBorder;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 生成订单已销售数量修改sql字符串
        /// </summary>
        /// <param name="strUpdates">累加的sql语句</param>
        public string Setdsellplan_order(ref string strUpdates)//订单已销售数量修改
        {
            string strRefErr = "0";
            string strAfterRefSql = "";
            try
            {
                // All lines are checked before any SQL is built, so one failing line leaves
                // strUpdates unchanged. GetblNum returns "1" after it has shown its own message,
                // so this returns early in that case.
                bool blNum = false;
                strRefErr = GetblNum(ref blNum);
                if (strRefErr!="0") return strRefErr;
                if (blNum == false)
                {
                    int intRow = 0;
                    string strdsellsend_oddnum = "";//引用订单单号
                    string strdsellsend_quseq = "";//引用序号
                    string strdsellsend_fittname = "";

                    double dbldsellsend_quty = 0d;
                    intRow = dgbData.Rows.Count;
                    // Only grid lines with a quoted order number produce statements, and each such
                    // line produces one or two.
                    for (int i = 0; i < intRow; i++)
                    {
                        //判断dsellsend_oddnum是否有引用订单，有则修改已销售数量
                        string strdsellsend_storage = "";
                        strdsellsend_storage = dgbData["dsellsend_storage", i].Value.ToString().Trim();
                        strdsellsend_oddnum = dgbData["dsellsend_oddnum", i].Value.ToString().Trim();
                        if (strdsellsend_oddnum.Length > 0)
                        {
                            strdsellsend_fittname = dgbData["dsellsend_fittname", i].Value.ToString();
                            strdsellsend_quseq = dgbData["dsellsend_quseq", i].Value.ToString().Trim();
                            dbldsellsend_quty = Convert.ToDouble(dgbData["dsellsend_quty", i].Value.ToString());
                            // Adds this line's quantity to the sold count of the quoted order
                            // line. That line is matched the same way as in Getdsellorder, by the
                            // order header's idno joined with the quoted sequence.
                            strAfterRefSql = "update dsellorder set dsellorder_sellnum=dsellorder_sellnum+" + dbldsellsend_quty + " where idno+cast(seq as nvarchar) in ((select tsellorder_idno from tsellorder where tsellorder_no='" + tsPublicFun.clsPublicFun.ReplaceStr(strdsellsend_oddnum) + "')+'" + tsPublicFun.clsPublicFun.ReplaceStr(strdsellsend_quseq) + "')";
                            strUpdates += ";" + strAfterRefSql;

                            DataTable mdtblGriddsellorder = new DataTable();
                            #region 订单
                            // GetblNum has already found this order line, so Rows[0] is expected
                            // to exist. If the line was deleted in between, the exception becomes
                            // the returned message.
                            strRefErr = Getdsellorder(strdsellsend_oddnum, strdsellsend_quseq, ref mdtblGriddsellorder);
                            if (strRefErr != "0") return strRefErr;
                            #endregion

                            string strdsellorder_number = "";
                            strdsellorder_number = mdtblGriddsellorder.Rows[0]["dsellorder_number"].ToString().Trim();
                            #region 生产订单
                            // An empty dsellorder_number means the order line has no plan, so only
                            // the order update is added.
                            if (strdsellorder_number.Length > 0)
                            {
                                // The plan line is found by plan number and item name; where the
                                // plan holds the item on several rows, the first of them gets the quantity.
                                strAfterRefSql = "update dsellplan set dsellplan_squty=dsellplan_squty+" + dbldsellsend_quty + " where idno in (select tsellplan_idno from tsellplan where tsellplan_no= '" + tsPublicFun.clsPublicFun.ReplaceStr(strdsellorder_number) + "') and dsellplan_fittname='" + tsPublicFun.clsPublicFun.ReplaceStr(strdsellsend_fittname) + "' and seq=(select min(seq) from dsellplan p where p.idno=dsellplan.idno and p.dsellplan_fittname=dsellplan.dsellplan_fittname)";
                                strUpdates += ";" + strAfterRefSql;
                                
                            }
                            #endregion
                        }
                    }
                }
                // Reaching here returns the "0" from the last successful lookup, or from GetblNum
                // when no line quotes an order.
                return strRefErr;
            }
            catch (Exception ee)
            {
                return ee.Message;
            }
        }

        /// <summary>
        /// 判断引用订单是否存在及已销售数量是否超出订单数量
        /// </summary>
        /// <param name="blNum">订单不存在或数量超出为true</param>
        private string GetblNum(ref bool blNum)
        {
            string strRefErr = "0";
            try
            {
                int intRow = 0;
                string strdsellsend_oddnum = "";//引用订单单号
                string strdsellsend_quseq = "";//引用序号
                double dbldsellsend_quty = 0d;
                intRow = dgbData.Rows.Count;
                for (int i = 0; i < intRow; i++)
                {
                    strdsellsend_oddnum = dgbData["dsellsend_oddnum", i].Value.ToString().Trim();
                    if (strdsellsend_oddnum.Length > 0)
                    {
                        strdsellsend_quseq = dgbData["dsellsend_quseq", i].Value.ToString().Trim();
                        dbldsellsend_quty = Convert.ToDouble(dgbData["dsellsend_quty", i].Value.ToString());
                        // Earlier lines that quote the same order line ship from it too.
                        for (int j = 0; j < i; j++)
                        {
                            if (dgbData["dsellsend_oddnum", j].Value.ToString().Trim() == strdsellsend_oddnum && dgbData["dsellsend_quseq", j].Value.ToString().Trim() == strdsellsend_quseq)
                                dbldsellsend_quty += Convert.ToDouble(dgbData["dsellsend_quty", j].Value.ToString());
                        }
                        DataTable mdtblGriddsellorder = new DataTable();
                        #region 订单
                        strRefErr = Getdsellorder(strdsellsend_oddnum, strdsellsend_quseq, ref mdtblGriddsellorder);
                        if (strRefErr != "0") return strRefErr;
                        #endregion
                        if (mdtblGriddsellorder.Rows.Count < 1)
                        {
                            tsPublicFun.clsPublicFun.MessageBoxShow("引用的订单不存在!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            blNum = true;
                            strRefErr = "1";
                            break;
                        }

                        double dbldsellorder_sellnum = Convert.ToDouble(mdtblGriddsellorder.Rows[0]["dsellorder_sellnum"].ToString().Trim());
                        double dbldsellorder_num = Convert.ToDouble(mdtblGriddsellorder.Rows[0]["dsellorder_num"].ToString().Trim());
                        double dblsel = 0d;
                        dblsel = dbldsellorder_sellnum + dbldsellsend_quty - dbldsellorder_num;
                        if (dblsel > 0)
                        {
                            tsPublicFun.clsPublicFun.MessageBoxShow("审核失败!\n已销售数量超出订单数量!\n引用的订单单号为" + strdsellsend_oddnum.Trim() + "\n超出数量为" + dblsel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            blNum = true;
                            strRefErr = "1";
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
            return strRefErr;
        }

        /// <summary>
        /// Loads the quantity, sold quantity and plan number of one order line into the table
        /// passed in. The line is found by the header idno of the order number joined as text with
        /// the sequence. Example: header idno "X" and sequence "3" match the detail whose idno+seq
        /// reads "X3". No match leaves the table empty rather than returning an error.
        /// </summary>
        private string Getdsellorder(string strdsellsend_oddnum, string strdsellsend_quseq, ref DataTable mdtblGriddsellorder)
        {
            string strRefErr = "0";
            try
            {
                string strRefSql = "";
                strRefSql = "select dsellorder_num,dsellorder_sellnum,dsellorder_number from dsellorder where idno+cast(seq as nvarchar) in ((select tsellorder_idno from tsellorder where tsellorder_no='" + tsPublicFun.clsPublicFun.ReplaceStr(strdsellsend_oddnum) + "')+'" + tsPublicFun.clsPublicFun.ReplaceStr(strdsellsend_quseq) + "')";
                clsOperationalData.OpenSqlTable(strRefSql, ref mdtblGriddsellorder, ref strRefErr, base.CmdData);
                if (strRefErr != "0") return strRefErr;
                return strRefErr;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Chooses the same state index as SettypeToCustomer for each payment type and amount. It
        /// builds no SQL and changes no customer balance.
        /// </summary>
        private string SettypeToCustomer2()//客户账——欠款，欠款，已结清
        {
            string strRefErr = "0";
            try
            {
                string strCustomer = stxtsellsend_ctno.Text.Trim();
                string strCtno = stxtsellsend_ctno.Value.Trim();
                double dpltotal = 0d;
                strRefErr = Getdsellsend_totals(ref dpltotal);
                if (strRefErr != "0") return strRefErr;

                string strdiscount = ntxtsellsend_discount.Value.ToString().Trim();
                if (strdiscount == "") strdiscount = "100";
                // The discount field is a percentage of the total, not an amount off. Example:
                // total 200 with discount 95 gives 190. An empty discount is 100, no discount.
                dpltotal = System.Math.Round(dpltotal * (Convert.ToDouble(strdiscount) / 100), this.AmountPoint);//优惠后金额

                // Index 1 and every index other than 0 set state 1. Index 0 sets state 2 when the
                // collected amount is at least the discounted total, and state 1 when it is less.
                if (cbotsellsend_type.SelectedIndex == 1)//记账
                {
                    cbotsellsend_state.SelectedIndex = 1;//已结清
                }
                else if (cbotsellsend_type.SelectedIndex == 0)//现结
                {
                    string strCurbal = ntxtsellsend_collect.Value.Trim();
                    double dblCurbal = 0d;
                    // An empty collected-amount box counts as 0, so cash payment with no entry
                    // falls under the "less than total" case.
                    if (strCurbal != "")
                    {
                        dblCurbal = System.Convert.ToDouble(strCurbal);
                    }

                    if (dblCurbal > dpltotal)//收款金额大于合计金额
                    {
                        cbotsellsend_state.SelectedIndex = 2;//欠款
                    }
                    else if (dblCurbal == dpltotal)//收款金额等于合计金额
                    {
                        cbotsellsend_state.SelectedIndex = 2;//欠款
                    }
                    else if (dblCurbal < dpltotal)//收款金额小于合计金额
                    {
                        cbotsellsend_state.SelectedIndex = 1;//已结清
                    }
                }
                else//抵债
                {
                    cbotsellsend_state.SelectedIndex = 1;//已结清
                }

                return strRefErr;
            }
            catch (System.Exception ee)
            {
                return ee.Message;
            }
        }

        /// <summary>
        /// Builds the customer balance statements for approval and sets the state combo. It works
        /// from the grid total after the discount, rounded to AmountPoint, and the amount in the
        /// collected box. The payment-type index picks which customer columns change, and
        /// strUpdates gets each statement with a leading ";".
        /// </summary>
        private string SettypeToCustomer(ref string strUpdates)//客户账——欠款，欠款，已结清
        {
            string strRefErr = "0";
            try
            {
                string strAfterRefSql = "";

                string strCustomer = stxtsellsend_ctno.Text.Trim();
                string strCtno = stxtsellsend_ctno.Value.Trim();
                double dpltotal = 0d;
                strRefErr = Getdsellsend_totals(ref dpltotal);
                if (strRefErr != "0") return strRefErr;

                string strdiscount = ntxtsellsend_discount.Value.ToString().Trim();
                if (strdiscount == "") strdiscount = "100";
                dpltotal = System.Math.Round(dpltotal * (Convert.ToDouble(strdiscount) / 100), this.AmountPoint);//优惠后金额

                // With payment type 1, the whole discounted total is added to the customer's
                // customer_shouldpay. Example: total 200 with discount 95 adds 190.
                if (cbotsellsend_type.SelectedIndex == 1)//记账
                {
                    strAfterRefSql = "update customer set customer_shouldpay=customer_shouldpay+" + dpltotal + " where customer_no='" + tsPublicFun.clsPublicFun.ReplaceStr(strCtno) + "'";
                    strUpdates += ";" + strAfterRefSql;
                    cbotsellsend_state.SelectedIndex = 1;//已结清
                }
                else if (cbotsellsend_type.SelectedIndex == 0)//现结
                {
                    string strCurbal = ntxtsellsend_collect.Value.Trim();
                    double dblCurbal = 0d;
                    if (strCurbal != "")
                    {
                        dblCurbal = System.Convert.ToDouble(strCurbal);
                    }

                    // With payment type 0 and overpayment, the excess goes to customer_adpay.
                    // Example: total 190 and collected 200 add 10 there. setTotpasadel then gets
                    // 200, 190 and 10, and setTotadcoll gets 10. Whatever statements they build
                    // are appended in that order.
                    if (dblCurbal > dpltotal)//收款金额大于合计金额
                    {
                        double dblCurbal2 = dblCurbal - dpltotal;
                        dblCurbal2 = System.Math.Round(dblCurbal2, this.AmountPoint);
                        strAfterRefSql = "update customer set customer_adpay=customer_adpay+" + dblCurbal2 + " where customer_no='" + tsPublicFun.clsPublicFun.ReplaceStr(strCtno) + "'";
                        strUpdates += ";" + strAfterRefSql;

                        strAfterRefSql = "";
                        strRefErr = setTotpasadel(ref strAfterRefSql, dblCurbal, dpltotal, dblCurbal2);
                        if (strRefErr != "0") return strRefErr;
                        strUpdates += ";" + strAfterRefSql;

                        strAfterRefSql = "";
                        strRefErr = setTotadcoll(ref strAfterRefSql, dblCurbal2);
                        if (strRefErr != "0") return strRefErr;
                        strUpdates += ";" + strAfterRefSql;

                        cbotsellsend_state.SelectedIndex = 2;//欠款
                    }
                    else if (dblCurbal == dpltotal)//收款金额等于合计金额
                    {
                        // An exact payment changes no customer column. A zero total with nothing
                        // collected also builds no setTotpasadel statement.
                        if (dblCurbal > 0)
                        {
                            strAfterRefSql = "";
                            strRefErr = setTotpasadel(ref strAfterRefSql, dblCurbal, dpltotal, 0);
                            if (strRefErr != "0") return strRefErr;
                            strUpdates += ";" + strAfterRefSql;
                        }
                        cbotsellsend_state.SelectedIndex = 2;//欠款
                    }
                    else if (dblCurbal < dpltotal)//收款金额小于合计金额
                    {
                        // With underpayment, the shortfall goes to customer_shouldpay. Example:
                        // total 190 and collected 150 add 40, and setTotpasadel gets 150, 190 and
                        // 0. With nothing collected, only the 190 shortfall statement is built.
                        double dblCurbal2 = dpltotal - dblCurbal;
                        dblCurbal2 = System.Math.Round(dblCurbal2, this.AmountPoint);
                        strAfterRefSql = "update customer set customer_shouldpay=customer_shouldpay+" + dblCurbal2 + " where customer_no='" + tsPublicFun.clsPublicFun.ReplaceStr(strCtno) + "'";
                        strUpdates += ";" + strAfterRefSql;
                        if (dblCurbal > 0)
                        {
                            strAfterRefSql = "";
                            strRefErr = setTotpasadel(ref strAfterRefSql, dblCurbal, dpltotal, 0);
                            if (strRefErr != "0") return strRefErr;
                            strUpdates += ";" + strAfterRefSql;
                        }
                        cbotsellsend_state.SelectedIndex = 1;//已结清
                    }
                }
                else//抵债
                {
                    cbotsellsend_state.SelectedIndex = 1;//已结清
                }

                return strRefErr;
            }
            catch (System.Exception ee)
            {
                return ee.Message;
            }
        }

        /// <summary>
        /// Adds every non-blank dsellsend_total in the grid to the value passed in, so callers pass
        /// 0. The sum is then rounded to AmountPoint. Example: 12.344 and 7.5 with AmountPoint 2
        /// give 19.84. A non-numeric cell makes the method return the exception message.
        /// </summary>
        private string Getdsellsend_totals(ref double dbldsellsend_totals)
        {
            string strRefErr = "0";
            try
            {
                int intRow = 0;
                intRow = dgbData.Rows.Count;
                if (intRow != 0)
                {
                    for (int i = 0; i < intRow; i++)
                    {
                        if (dgbData["dsellsend_total", i].Value.ToString().Trim() != "")
                        {
                            dbldsellsend_totals = dbldsellsend_totals + Convert.ToDouble(dgbData["dsellsend_total", i].Value.ToString());
                        }
                    }
                }

                dbldsellsend_totals = System.Math.Round(dbldsellsend_totals, this.AmountPoint);

                return strRefErr;
            }
            catch (System.Exception ee)
            {
                return ee.Message;
            }
        }

        /// <summary>
        /// Reads the saved detail lines of this send number grouped by storage. For each storage it
        /// builds one tpartout header with its lines, so a send from two storages gives two
        /// headers. The grouping reads the database, so the send has to be saved before approval.
        /// No rows means the storage lookup failed, and "1" is returned after the warning.
        /// </summary>
        private string setTopartout(ref string strUpdates)
        {
            string strRefErr = "0";
            string strAfterRefSql = "";
            try
            {
                int intRow = 0;
                string strtsellsend_no = txttsellsend_no.Text.ToString().Trim();

                DataTable mdtblGridstorage = new DataTable();

                strRefErr = Getdsellsend_storage(strtsellsend_no, ref mdtblGridstorage);
                if (strRefErr != "0") return strRefErr;

                intRow = mdtblGridstorage.Rows.Count;
                if (intRow < 1)
                {
                    tsPublicFun.clsPublicFun.MessageBoxShow("仓库名称不存在,审核失败!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    strRefErr = "1";
                    return strRefErr;
                }

                for (int i = 0; i < intRow; i++)
                {
                    string strwarehouse_no = mdtblGridstorage.Rows[i]["dsellsend_storage"].ToString().Trim();
                    // num is the count of detail lines for that storage, which tells setTopartoutD
                    // how many grid rows to collect for it.
                    int intnum = Convert.ToInt32(mdtblGridstorage.Rows[i]["num"].ToString().Trim());

                    // setTopartoutT fills strAfterRefSql through InsertIntoSaveString and then
                    // appends the detail statements to it. The result is appended here as one
                    // block.
                    strRefErr = setTopartoutT(strwarehouse_no, intnum, ref strAfterRefSql);
                    if (strRefErr != "0")
                    {
                        return strRefErr;
                    }
                    strUpdates += ";" + strAfterRefSql;
                }
                return strRefErr;
            }
            catch (Exception ee)
            {
                return ee.Message;
            }
        }

        /// <summary>
        /// Builds the header for one storage, then its detail lines. The new id comes from
        /// GetComputerIDF for code A03001040 at the current time and is both tpartout_idno and
        /// tpartout_no. The header carries form type 0 and this send's number, which is what
        /// GetListWhere's A03001040 filter looks for. It is written as audited by the logged-in
        /// user with state 1.
        /// </summary>
        private string setTopartoutT(string strwarehouse_no, int intnum, ref string strSqlAll)
        {
            string strRefErr = "0";
            string strAfterRefSql = "";
            clsSaveData msdSaveStr = new clsSaveData();
            try
            {
                string strIdno = GetComputerIDF("A03001040", "tpartout", DateTime.Now);

                msdSaveStr.AddFieldValue("tpartout_idno", clsSaveData.tsFieldType.tsString, strIdno);
                msdSaveStr.AddFieldValue("tpartout_no", clsSaveData.tsFieldType.tsString, strIdno);
                msdSaveStr.AddFieldValue("tpartout_storage", clsSaveData.tsFieldType.tsString, strwarehouse_no);
                msdSaveStr.AddFieldValue("tpartout_formtype", clsSaveData.tsFieldType.tsIntType, "0");

                msdSaveStr.AddFieldValue("tpartout_formno", clsSaveData.tsFieldType.tsString, txttsellsend_no.Text.ToString());
                msdSaveStr.AddFieldValue("tpartout_summary", clsSaveData.tsFieldType.tsString, stxtsellsend_summary.Text.ToString());
                msdSaveStr.AddFieldValue("tpartout_deptno", clsSaveData.tsFieldType.tsString, stxtsellsend_depart.Value.ToString());
                msdSaveStr.AddFieldValue("tpartout_salesman", clsSaveData.tsFieldType.tsString, stxtsellsend_employe.Value.ToString());
                msdSaveStr.AddFieldValue("tpartout_creater", clsSaveData.tsFieldType.tsString, stxtsellsend_made.Value.ToString());
                msdSaveStr.AddFieldValue("tpartout_createdte", clsSaveData.tsFieldType.tsTimeType, DateTime.Now);
                msdSaveStr.AddFieldValue("tpartout_auditor", clsSaveData.tsFieldType.tsString, base.UserLogin);
                msdSaveStr.AddFieldValue("tpartout_auditdte", clsSaveData.tsFieldType.tsTimeType, DateTime.Now);
                msdSaveStr.AddFieldValue("tpartout_state", clsSaveData.tsFieldType.tsIntType, "1");
                msdSaveStr.AddFieldValue("tpartout_dorgan", clsSaveData.tsFieldType.tsString, stxtsellsend_branch.Value.ToString());
                msdSaveStr.AddFieldValue("tpartout_text", clsSaveData.tsFieldType.tsString, txttsellsend_text.Text.ToString());

                strRefErr = msdSaveStr.InsertIntoSaveString("tpartout", ref strSqlAll);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }

                #region 次数据处理
                // The details share the header's id, so they have to be built with strIdno from
                // this call.
                strRefErr = setTopartoutD(strwarehouse_no, intnum, ref strAfterRefSql, strIdno);
                if (strRefErr != "0")
                {
                    return strRefErr;
                }
                strSqlAll += ";" + strAfterRefSql;
                #endregion

                // These fields keep the code and id of the header built last. With several
                // storages, only the last header's id remains in them.
                str_Id1 = "A03001040";
                str_Idno1 = strIdno;

                return strRefErr;
            }
            catch (Exception ee)
            {
                return ee.Message;
            }
        }

        /// <summary>
        /// Adds num detail statements for one storage, taking grid rows whose dsellsend_storage
        /// equals strwarehouse_no and giving them seq 0 to num-1. When num is above 1, each search
        /// starts after the previous match. Example: storage W1 on rows 0, 2 and 5 with num 3 uses
        /// rows 0, 2 and 5 in turn. When num is 1, the first matching row is used.
        /// </summary>
        private string setTopartoutD(string strwarehouse_no, int intnum, ref string pstrRefSql, string strIdno)
        {
            string strAfterRefSql = "";
            string strRefErr = "0";
            try
            {
                int intMot = 0;
                int intStart = 0;
                // The row bound comes from dgbData while the values come from mdtblGrid, so both
                // must hold the same rows in the same order.
                int intRows = dgbData.Rows.Count;
                for (int intR = 0; intR < intnum; intR++)
                {
                    if (intnum > 1)
                    {
                        for (int intD = intStart; intD < intRows; intD++)
                        {
                            if (strwarehouse_no == mdtblGrid.Rows[intD]["dsellsend_storage"].ToString().Trim())
                            {
                                intMot = intD;
                                intStart = intD + 1;
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int intD = 0; intD < intRows; intD++)
                        {
                            if (strwarehouse_no == mdtblGrid.Rows[intD]["dsellsend_storage"].ToString().Trim())
                            {
                                intMot = intD;
                                break;
                            }
                        }
                    }

                    clsSaveData msdSaveStr = new clsSaveData();
                    msdSaveStr.AddFieldValue("idno", clsSaveData.tsFieldType.tsString, strIdno);
                    msdSaveStr.AddFieldValue("seq", clsSaveData.tsFieldType.tsIntType, intR);

                    // Quantity, price and total are passed with the integer field type, though the
                    // grid values they come from are strings.
                    msdSaveStr.AddFieldValue("dpartout_fittcode", clsSaveData.tsFieldType.tsString, "");
                    msdSaveStr.AddFieldValue("dpartout_fittname", clsSaveData.tsFieldType.tsString, mdtblGrid.Rows[intMot]["dsellsend_fittname"].ToString());
                    msdSaveStr.AddFieldValue("dpartout_location", clsSaveData.tsFieldType.tsString, mdtblGrid.Rows[intMot]["dsellsend_location"].ToString());
                    msdSaveStr.AddFieldValue("dpartout_unit", clsSaveData.tsFieldType.tsString, mdtblGrid.Rows[intMot]["dsellsend_unit"].ToString());
                    msdSaveStr.AddFieldValue("dpartout_amount", clsSaveData.tsFieldType.tsIntType, mdtblGrid.Rows[intMot]["dsellsend_quty"].ToString());
                    msdSaveStr.AddFieldValue("dpartout_price", clsSaveData.tsFieldType.tsIntType, mdtblGrid.Rows[intMot]["dsellsend_price"].ToString());
                    msdSaveStr.AddFieldValue("dpartout_total", clsSaveData.tsFieldType.tsIntType, mdtblGrid.Rows[intMot]["dsellsend_total"].ToString());
                    msdSaveStr.AddFieldValue("dpartout_text", clsSaveData.tsFieldType.tsString, mdtblGrid.Rows[intMot]["dsellsend_text"].ToString());

                    strRefErr = msdSaveStr.InsertIntoSaveString("dpartout", ref strAfterRefSql);
                    if (strRefErr != "0")
                    {
                        return strRefErr;
                    }
                    pstrRefSql += ";" + strAfterRefSql;
                }
                return strRefErr;
            }
            catch (Exception ee)
            {
                return ee.Message;
            }
        }

        /// <summary>
        /// Returns one row per storage used by the saved send, with num holding how many of its
        /// detail lines are in that storage. The send is found by its number through tsellsend.
        /// </summary>
        private string Getdsellsend_storage(string strtsellsend_no, ref DataTable mdtblGridstorage)
        {
            string strRefErr = "0";
            try
            {
                string strRefSql = "";
                strRefSql = "select dsellsend_storage,count(1) as num from dsellsend Where idno in (select tsellsend_idno from tsellsend where tsellsend_no='" + tsPublicFun.clsPublicFun.ReplaceStr(strtsellsend_no) + "') group by dsellsend_storage";
                clsOperationalData.OpenSqlTable(strRefSql, ref mdtblGridstorage, ref strRefErr, base.CmdData);
                if (strRefErr != "0") return strRefErr;
                return strRefErr;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Opens the list form chosen in cboOther, using its DisplayValue as the form code and a
        /// filter tied to this send's number. Codes that GetListWhere does not know give an empty
        /// filter, and nothing opens. After the list closes without cancel ("1") or error, stock
        /// figures are refreshed for the grid's current row.
        /// </summary>
        private void cboOther_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string strRefErr = "0";
                string strWhere = "";
                string strId = cboOther.DisplayValue.ToString();

                if (strId.Length > 0)
                {
                    strWhere = GetListWhere(ref strRefErr, ref strId);
                    if (strRefErr != "0")
                    {
                        tsPublicFun.clsPublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (strWhere.Length > 0)
                    {
                        strRefErr = base.CallListFrom(strId, strWhere);
                        if (strRefErr == "1")
                        {
                            return;//取消
                        }
                        else if (strRefErr != "0")
                        {
                            tsPublicFun.clsPublicFun.MessageBoxShow(strRefErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        int intCurr = dgbData.CurrentRow.Index;
                        GetpartstockNum(intCurr);
                    }
                }
            }
            catch (System.Exception ee)
            {
                tsPublicFun.clsPublicFun.MessageBoxShow(ee.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps a list form code to a WHERE clause for this send number and returns an empty string
        /// for any other code. A03001040 selects the tpartout headers written with form type 0 for
        /// this send. A04001010 selects tpasadel headers whose detail lines carry this send number
        /// as dpasadel_billno.
        /// </summary>
        private string GetListWhere(ref string pstrRefErr, ref string pstrId)
        {
            string strRefStr = "";
            string strNo = "";
            try
            {
                string strRefErr = null;
                strRefErr = "0";
                switch (pstrId)
                {
                    case "A03001040":
                        {
                            strNo = txttsellsend_no.Text.ToString();
                            strRefStr = " Where tpartout_formno='" + tsPublicFun.clsPublicFun.ReplaceStr(strNo) + "' and tpartout_formtype=0";
                            break;
                        }

                    case "A04001010":
                        {
                            strNo = txttsellsend_no.Text.ToString();
                            strRefStr = " Where tpasadel_idno in (select idno from dpasadel where dpasadel_billno='" + tsPublicFun.clsPublicFun.ReplaceStr(strNo) + "')";
                            break;
                        }
                }
                // pstrRefErr is "0" on success, including for unknown codes, and holds the
                // exception message otherwise.
                pstrRefErr = strRefErr;
            }
            catch (Exception e)
            {
                pstrRefErr = e.Message;
            }
            return strRefStr;
        }
    }
}
