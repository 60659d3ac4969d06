/*
 * Builds and checks the customer-account side of a sales bill on this form. On approval,
 * setTotpasadel and setTotadcoll turn the form's customer, amounts and payment fields into insert
 * statements. These cover a receivable header with its detail row and an advance-receipt row, and
 * the generated numbers are kept in str_Id2/str_Idno2 and str_Id3/str_Idno3. On reversal,
 * UnSettypeToCustomer and SettypeToCustomer2 build delete and customer-balance update statements;
 * the latter first asks Getbladcoll and Getblpasadel2 whether the generated documents can still be
 * removed. The string-returning methods report "0" for success or an error text, and they hand the
 * assembled SQL back to the caller rather than running it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using tsFormSingle;
using tsPublicFun;
using tsSelectText;
using tsSaveData;
using tsNumTextBox;
using tsToolOpt;
using tsOperationalData;
using tsDbgridOpt;
using tsMultiColumnComboBoxEx;
using tsInvertoryPost;
using tsHistoricalPrice;
using tsEditFormUI;
using tsPlusunlock;

namespace tsSellUI
{
	public partial class frmSSendA : tsFormSingle.clsFormSingleTs
	{       
        //保存预收款(收款)
        private string setTotadcoll(ref string strSql,double dblcustomer_adpay)
        {
            string strRet;
            string bankcode;

            string strBankNo;
            // Collects column/value pairs for one tadcoll insert. InsertIntoSaveString turns them
            // into statement text in strSql at the end.
            tsSaveData.clsSaveData objSaveData = new tsSaveData.clsSaveData();
            strRet = "0";
            try
            {
                strBankNo = "";
                bankcode = "";
                string strcustomer_no;
                // The customer number comes from the selector's Value, not its display Text, and
                // the same value is used for the bank lookup and tadcoll_custom.
                strcustomer_no = this.stxtsellsend_ctno.Value.ToString();
                System.Data.DataTable mdtblGridcustomer=new DataTable();

                // A lookup error is returned at once. An empty result is not an error and leaves
                // the bank name and bank code as empty strings in the insert.
                strRet=getcustomer(strcustomer_no,ref mdtblGridcustomer);
                if(strRet!="0")
                {
                    return strRet;
                }
                if(strRet=="0" && mdtblGridcustomer.Rows.Count>0)
                {
                    strBankNo=mdtblGridcustomer.Rows[0]["customer_bank"].ToString();
                    bankcode=mdtblGridcustomer.Rows[0]["customer_bkncode"].ToString();
                }

                string strTadcollNo;
                // The generated number serves as both record id and document number. It is written
                // to str_Idno3 only after the insert text was built.
                strTadcollNo=this.GetComputerIDF("A04001100","tadcoll",System.DateTime.Now);
                objSaveData.AddFieldValue("tadcoll_idno", tsSaveData.clsSaveData.tsFieldType.tsString,strTadcollNo);
                objSaveData.AddFieldValue("tadcoll_no", tsSaveData.clsSaveData.tsFieldType.tsString, strTadcollNo);
                // The advance is dated with the current time, not the bill's date, so it can
                // differ from dtetsellsend_date.
                objSaveData.AddFieldValue("tadcoll_date", tsSaveData.clsSaveData.tsFieldType.tsDate, System.DateTime.Now.ToString());
                objSaveData.AddFieldValue("tadcoll_custom", tsSaveData.clsSaveData.tsFieldType.tsString, strcustomer_no);
                objSaveData.AddFieldValue("tadcoll_bank", tsSaveData.clsSaveData.tsFieldType.tsString, strBankNo);
                objSaveData.AddFieldValue("tadcoll_bankcode", tsSaveData.clsSaveData.tsFieldType.tsString, bankcode);
                // The received and unpaid amounts both start at the full advance. For example, an
                // advance of 200 writes 200 to tadcoll_collect and to tadcoll_nonpay.
                objSaveData.AddFieldValue("tadcoll_collect", tsSaveData.clsSaveData.tsFieldType.tsDouble, dblcustomer_adpay.ToString());
                objSaveData.AddFieldValue("tadcoll_nonpay", tsSaveData.clsSaveData.tsFieldType.tsDouble, dblcustomer_adpay.ToString());
                // The settlement way is stored as the combo box index, so reordering the combo
                // items changes what stored values mean.
                objSaveData.AddFieldValue("tadcoll_settleway", tsSaveData.clsSaveData.tsFieldType.tsDouble, this.cbotsellsend_clearing.SelectedIndex.ToString());
                // Cheque, voucher, remark, summary, department, salesman and creator are copied
                // straight from the bill's controls, so the advance mirrors the bill's header.
                objSaveData.AddFieldValue("tadcoll_checkno", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_check.Text.ToString());
                objSaveData.AddFieldValue("tadcoll_voucherno", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_proof.Text.ToString());
                objSaveData.AddFieldValue("tadcoll_text", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_text.Text.ToString());
                objSaveData.AddFieldValue("tadcoll_summary", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_summary.Text.ToString());
                objSaveData.AddFieldValue("tadcoll_deptno", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_depart.Value.ToString());
                objSaveData.AddFieldValue("tadcoll_salesman", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_employe.Value.ToString());
                objSaveData.AddFieldValue("tadcoll_creater", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_made.Value.ToString());
                //获取操作员号
                objSaveData.AddFieldValue("tadcoll_auditor", tsSaveData.clsSaveData.tsFieldType.tsString, this.UserLogin);
                objSaveData.AddFieldValue("tadcoll_auditdte", tsSaveData.clsSaveData.tsFieldType.tsDate, System.DateTime.Now.ToString());
                // State 1, together with the audit fields filled with the current user and time,
                // marks the record as already approved when it is created.
                objSaveData.AddFieldValue("tadcoll_state", tsSaveData.clsSaveData.tsFieldType.tsDouble, "1");
                objSaveData.AddFieldValue("tadcoll_dorgan", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_branch.Value.ToString());
                // The reversal deletes filter on tadcoll_syscreate=1, so this flag is what lets
                // them remove only generated advances.
                objSaveData.AddFieldValue("tadcoll_syscreate", tsSaveData.clsSaveData.tsFieldType.tsBoolean, true);
                // Links the advance record to this sales bill. Gettadcoll and the delete in
                // UnSettypeToCustomer look it up through tadcoll_fromno.
                objSaveData.AddFieldValue("tadcoll_fromno", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_no.Text.ToString().Trim());//销售单号
                // Source type 2 records that the advance came from a sales bill.
                objSaveData.AddFieldValue("tadcoll_fromtype", tsSaveData.clsSaveData.tsFieldType.tsDouble, 2);//来源类型:2销售
                // If building the insert fails, the error text is returned and str_Id3/str_Idno3
                // keep whatever values they held before.
                strRet = objSaveData.InsertIntoSaveString("tadcoll", ref strSql);
                if (strRet != "0")
                {
                    return strRet;
                }
                // The document type and number are stored on the form only after the SQL was built
                // successfully.
                this.str_Id3 = "A04001100";
                this.str_Idno3 = strTadcollNo;
                return strRet;
            }
            catch (Exception ex)
            {
                // Any exception becomes the return text instead of propagating, so callers must
                // treat every value other than "0" as failure.
                return ex.Message;
            }
        }
        /// <summary>
        /// 获取客户
        /// </summary>
        /// <param name="strcustomer_no"></param>
        /// <param name="mdtblGridcustomer"></param>
        /// <returns></returns>
        private string getcustomer(string strcustomer_no,ref DataTable mdtblGridcustomer)
        {
            // Returns "0" on success. OpenSqlTable reports through its ref argument, so a database
            // error comes back as its text.
            string strRet = "0",strSql="";
            try
            {
                // SqlEscape keeps the customer number inside the quoted literal. Only the bank
                // name and bank code columns are read.
                strSql="select customer_bank,customer_bkncode from customer where customer_no='"+SqlEscape(strcustomer_no)+"'";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGridcustomer, ref strRet, this.CmdData);				
                if(strRet!="0")
                {
                    return strRet;
                }			
                return strRet;
            }
            catch(Exception ex)
            {
                return ex.Message;
            }
        }
        //保存应收款
        private string  setTotpasadel(ref string strSqlAll,Double dbltsellsend_collect,Double dbldsellsend_totals,Double dblcustomer_adpay)
        {
            string strRet = "0";
            
            string strBankNo;
            string bankcode;
            
            string pstrRefSql = "";
            // strSqlAll receives the tpasadel insert, then a ';' and the dpasadel detail insert.
            // pstrRefSql holds the detail text on its own until the two are joined.
            tsSaveData.clsSaveData objSaveData = new tsSaveData.clsSaveData();
            try
            {
                strBankNo ="";
                bankcode ="";
                string strcustomer_no;
                strcustomer_no = this.stxtsellsend_ctno.Value.ToString();

                System.Data.DataTable mdtblGridcustomer=new DataTable();

                // As in setTotadcoll, a missing customer row is not an error and leaves both bank
                // fields empty.
                strRet=getcustomer(strcustomer_no,ref mdtblGridcustomer);
                if(strRet!="0")
                {
                    return strRet;
                }
				
                if(strRet=="0" && mdtblGridcustomer.Rows.Count>0)
                {
                    strBankNo=mdtblGridcustomer.Rows[0]["customer_bank"].ToString();
                    bankcode=mdtblGridcustomer.Rows[0]["customer_bkncode"].ToString();
                }
                Double dbltpasadel_collect;
                // The receivable's collected amount is the cash entered, except when part of it
                // became an advance. In that case only the bill total is booked here and the
                // surplus is left to setTotadcoll. For example, a total of 1000 with 1200
                // collected and an advance of 200 gives tpasadel_collect 1000.
                dbltpasadel_collect=dbltsellsend_collect;
                if(dblcustomer_adpay>0)
                {
                    dbltpasadel_collect=dbldsellsend_totals;
                }
                string strTpasadelNo;
                strTpasadelNo=this.GetComputerIDF("A04001010","tpasadel",System.DateTime.Now);
                objSaveData.AddFieldValue("tpasadel_idno", tsSaveData.clsSaveData.tsFieldType.tsString,strTpasadelNo);
                objSaveData.AddFieldValue("tpasadel_no", tsSaveData.clsSaveData.tsFieldType.tsString, strTpasadelNo);
                objSaveData.AddFieldValue("tpasadel_date", tsSaveData.clsSaveData.tsFieldType.tsDate, System.DateTime.Now.ToString());
                objSaveData.AddFieldValue("tpasadel_custom", tsSaveData.clsSaveData.tsFieldType.tsString, strcustomer_no);
                objSaveData.AddFieldValue("tpasadel_bank", tsSaveData.clsSaveData.tsFieldType.tsString, strBankNo);
                objSaveData.AddFieldValue("tpasadel_bankcode", tsSaveData.clsSaveData.tsFieldType.tsString, bankcode);
                objSaveData.AddFieldValue("tpasadel_collect", tsSaveData.clsSaveData.tsFieldType.tsDouble, dbltpasadel_collect.ToString());
                // Discount is fixed at 100 and disprice at 0, so tpasadel_relcoll is written with
                // the same value as tpasadel_collect.
                objSaveData.AddFieldValue("tpasadel_discount", tsSaveData.clsSaveData.tsFieldType.tsDouble, "100");
                objSaveData.AddFieldValue("tpasadel_relcoll", tsSaveData.clsSaveData.tsFieldType.tsDouble, dbltpasadel_collect.ToString());
                // The advance amount is recorded beside the receivable so the split between the
                // two documents can be traced from this row.
                objSaveData.AddFieldValue("tpasadel_adcoll", tsSaveData.clsSaveData.tsFieldType.tsDouble, dblcustomer_adpay.ToString());
                objSaveData.AddFieldValue("tpasadel_disprice", tsSaveData.clsSaveData.tsFieldType.tsDouble, "0");
                objSaveData.AddFieldValue("tpasadel_settleway", tsSaveData.clsSaveData.tsFieldType.tsDouble, this.cbotsellsend_clearing.SelectedIndex.ToString());
                objSaveData.AddFieldValue("tpasadel_checkno", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_check.Text.ToString());
                objSaveData.AddFieldValue("tpasadel_voucherno", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_proof.Text.ToString());
                objSaveData.AddFieldValue("tpasadel_text", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_text.Text.ToString());
                objSaveData.AddFieldValue("tpasadel_summary", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_summary.Text.ToString());
                objSaveData.AddFieldValue("tpasadel_deptno", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_depart.Value.ToString());
                objSaveData.AddFieldValue("tpasadel_salesman", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_employe.Value.ToString());
                objSaveData.AddFieldValue("tpasadel_creater", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_made.Value.ToString());
                //获取操作员号
                objSaveData.AddFieldValue("tpasadel_auditor", tsSaveData.clsSaveData.tsFieldType.tsString, this.UserLogin);
                objSaveData.AddFieldValue("tpasadel_auditdte", tsSaveData.clsSaveData.tsFieldType.tsDate, System.DateTime.Now.ToString());
                objSaveData.AddFieldValue("tpasadel_state", tsSaveData.clsSaveData.tsFieldType.tsDouble, "1");
                objSaveData.AddFieldValue("tpasadel_dorgan", tsSaveData.clsSaveData.tsFieldType.tsString, this.stxtsellsend_branch.Value.ToString());
                // Marks the header as system-created. Gettpasadel filters on
                // tpasadel_syscreate='false', so Getblpasadel does not see these headers, while
                // the reversal delete in UnSettypeToCustomer matches syscreate=1.
                objSaveData.AddFieldValue("tpasadel_syscreate", tsSaveData.clsSaveData.tsFieldType.tsBoolean, true);
                strRet = objSaveData.InsertIntoSaveString("tpasadel", ref strSqlAll);
                if (strRet != "0")
                {
                    return strRet;
                }
                // The detail row is keyed by the same generated number used as the header's idno.
                // A detail failure returns its text, and strSqlAll then holds only the header
                // insert.
                strRet=this.setTopasadelD(strTpasadelNo,ref pstrRefSql,dbltsellsend_collect,dbldsellsend_totals);
                if(strRet!="0")
                {
                    return strRet;
                }
                // Header and detail are joined with ';' into one batch, so the caller can submit
                // them together.
                strSqlAll=strSqlAll+";"+pstrRefSql;

                // Stored only after both inserts were built, so a failure leaves str_Id2/str_Idno2
                // unchanged.
                this.str_Id2 = "A04001010";
                this.str_Idno2 = strTpasadelNo;

                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //保存应收款明细
        private string setTopasadelD(string strIdno, ref string pstrRefSql, Double dbltsellsend_collect, double dbldsellsend_totals)
        {
            string strRet = "0";
            tsSaveData.clsSaveData objSaveData = new tsSaveData.clsSaveData();
            try
            {
                Double dbldpasadel_accgoods=0;
                Double dpasadel_nonpay=0;
                Double dpasadel_tprice=0;
                
                // The booked goods amount is capped at the bill total. For example, a total of
                // 1000 with 600 collected gives tprice 600 and nonpay 400; with 1200 collected it
                // gives tprice 1000 and nonpay 0.
                dbldpasadel_accgoods = dbltsellsend_collect;
                if (dbltsellsend_collect > dbldsellsend_totals)
                {
                    dbldpasadel_accgoods = dbldsellsend_totals;
                }

                dpasadel_tprice=dbldpasadel_accgoods;
                // Rounding to AmountPoint decimals keeps floating-point subtraction from leaving
                // stray digits in the unpaid amount.
                dpasadel_nonpay=Math.Round(dbldsellsend_totals-dpasadel_tprice,this.AmountPoint);

                objSaveData.AddFieldValue("idno", tsSaveData.clsSaveData.tsFieldType.tsString, strIdno);
                // The detail is always seq 0. UnSettypeToCustomer deletes by seq='0', and
                // Getblpasadel2 builds its key as idno plus "0", so both depend on this value.
                objSaveData.AddFieldValue("seq", tsSaveData.clsSaveData.tsFieldType.tsDouble, 0);
                // dpasadel_billno ties the detail to the sales bill number; Getdpasadel and the
                // reversal deletes search on it.
                objSaveData.AddFieldValue("dpasadel_billno", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_no.Text.ToString());
                // The detail carries the bill's own date, while the header carries the current
                // time.
                objSaveData.AddFieldValue("dpasadel_date", tsSaveData.clsSaveData.tsFieldType.tsDate, this.dtetsellsend_date.Value.ToString());
                objSaveData.AddFieldValue("dpasadel_shcount", tsSaveData.clsSaveData.tsFieldType.tsDouble, dbldsellsend_totals.ToString());
                // Nothing is recorded as already paid when the detail is created.
                objSaveData.AddFieldValue("dpasadel_alpay", tsSaveData.clsSaveData.tsFieldType.tsDouble, "0");
                objSaveData.AddFieldValue("dpasadel_nonpay", tsSaveData.clsSaveData.tsFieldType.tsDouble, dpasadel_nonpay.ToString());
                objSaveData.AddFieldValue("dpasadel_tprice", tsSaveData.clsSaveData.tsFieldType.tsDouble, dpasadel_tprice.ToString());
                objSaveData.AddFieldValue("dpasadel_text", tsSaveData.clsSaveData.tsFieldType.tsString, this.txttsellsend_text.Text.ToString());
                strRet = objSaveData.InsertIntoSaveString("dpasadel", ref pstrRefSql);
                if (strRet != "0")
                {
                    return strRet;
                }


                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Checks the whole-bill discount percent as it is typed. An empty box is accepted; a value
        /// outside 0 to 100 is reported, replaced by 100 and the box is focused again.
        /// </summary>
        private void ntxtsellsend_discount_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                string strtsellsend_discount;
                strtsellsend_discount = this.ntxtsellsend_discount.Value.Trim();
                if(strtsellsend_discount.Length>0)
                {
                    // Both bounds are inclusive, so 0 and 100 both pass.
                    if(Convert.ToDouble(strtsellsend_discount)<0 || Convert.ToDouble(strtsellsend_discount)>100)
                    {
                        tsPublicFun.clsPublicFun.MessageBoxShow("整单折扣数值填写不正确,请填写0到100之间的数字!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        this.ntxtsellsend_discount.Text="100";
                        this.ntxtsellsend_discount.Focus();
                    }
                }
				
                
            }
            catch
            {
                
            }
        }
        //获取销售退货信息
        private String GetblRet(String strNo, ref Boolean blRet, ref String strRetNo)
        {
            // Sets blRet true and strRetNo to the return number when a sales return whose detail
            // references strNo has a header state other than 3. Otherwise blRet ends false.
            string strRet = "0";
            try
            {
                DataTable mdtblGriddsellret = new System.Data.DataTable(); //销售退货子表
                // Return details are found by dsellret_oddnum, the source bill number.
                strRet = Getdsellret(strNo, ref mdtblGriddsellret);
                if (strRet != "0")
                    return strRet;

                int iRowCount = 0;
                iRowCount = mdtblGriddsellret.Rows.Count; //销售退货子表数量
                if (iRowCount < 1)
                {
                    // With no return details at all, blRet is set false explicitly and strRetNo is
                    // left as passed.
                    blRet = false;
                }
                else
                {
                    int i;
                    for (i = 0; i < iRowCount; i++)
                    {
                        //赋值销售退货子表ID为其他表的外键关键字
                        String strtsellret_idno;
                        strtsellret_idno = mdtblGriddsellret.Rows[i]["idno"].ToString().Trim();
                        DataTable mdtblGridtsellret = new System.Data.DataTable();
                        strRet = Gettsellret(strtsellret_idno, ref mdtblGridtsellret);
                        if (strRet != "0")
                            return strRet;
                        int intState = 0;
                        String strState;
                        // An empty state is treated as 0, which is not 3, so it counts as an open
                        // return.
                        strState = mdtblGridtsellret.Rows[0]["tsellret_state"].ToString().Trim();
                        if (strState.Length > 0)
                        {
                            intState = Convert.ToInt32(strState);
                        }
                        // The first header not in state 3 ends the loop. A state-3 header sets
                        // blRet false, and the next detail row is then checked.
                        if (intState != 3)
                        {
                            blRet = true;
                            strRetNo = mdtblGridtsellret.Rows[0]["tsellret_no"].ToString().Trim();
                            break;
                        }
                        blRet = false;
                    }
                }

                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取销售退货子表信息
        private string Getdsellret(string strNo, ref System.Data.DataTable mdtblGriddsellret)
        {
            String strRet = "0";
            try
            {
                String strSql = null;
                // Only idno is selected; it is the key used to fetch each return header in
                // Gettsellret.
                strSql = "select idno from dsellret where dsellret_oddnum='" + SqlEscape(strNo) + "'";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGriddsellret, ref strRet, this.CmdData);
                if (strRet != "0")//"0"为sql语句没有写错误
                    return strRet;
                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取销售退货主表信息
        private string Gettsellret(string stridno, ref System.Data.DataTable mdtblGridtsellret)
        {
            String strRet = "0";
            try
            {
                String strSql = null;
                // Matches tsellret_idno against the detail's idno and reads the number and state
                // that GetblRet needs.
                strSql = "select tsellret_no,tsellret_state from tsellret where tsellret_idno='" + SqlEscape(stridno) + "'";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGridtsellret, ref strRet, this.CmdData);
                if (strRet != "0")//"0"为sql语句没有写错误
                    return strRet;
                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取应收款信息
        private String Getblpasadel(String strNo, ref Boolean blpasadel, ref String strpasadelNo)
        {
            // Reports in blpasadel whether a receivable linked to bill strNo is still in a state
            // other than 3, and gives its number in strpasadelNo.
            string strRet = "0";
            try
            {
                DataTable mdtblGriddpasadel = new System.Data.DataTable(); //应收款子表
                // Details are found by dpasadel_billno, and each detail's idno leads to its
                // header.
                strRet = Getdpasadel(strNo, ref mdtblGriddpasadel);
                if (strRet != "0")
                    return strRet;
                int iRowCount = 0;
                iRowCount = mdtblGriddpasadel.Rows.Count; //应收款子表数量
                if (iRowCount < 1)
                {
                    blpasadel = false;
                }
                else
                {
                    int i;
                    for (i = 0; i < iRowCount; i++)
                    {
                        //赋值应收款子表ID为其他表的外键关键字
                        String strtpasadel_idno;
                        strtpasadel_idno = mdtblGriddpasadel.Rows[i]["idno"].ToString().Trim();
                        DataTable mdtblGridtpasadel = new System.Data.DataTable();
                        strRet = Gettpasadel(strtpasadel_idno, ref mdtblGridtpasadel);
                        if (strRet != "0")
                            return strRet;
                        // Gettpasadel returns only headers with tpasadel_syscreate='false'. A
                        // detail whose header was system-created therefore counts as no match
                        // here, and the loop moves on.
                        if (mdtblGridtpasadel.Rows.Count < 1)
                        {
                            blpasadel = false;
                        }
                        else
                        {
                            int intState = 0;
                            String strState;
                            strState = mdtblGridtpasadel.Rows[0]["tpasadel_state"].ToString().Trim();
                            if (strState.Length > 0)
                            {
                                intState = Convert.ToInt32(strState);
                            }
                            // As in GetblRet, an empty state reads as 0 and only state 3 is passed
                            // over.
                            if (intState != 3)
                            {
                                blpasadel = true;
                                strpasadelNo = mdtblGridtpasadel.Rows[0]["tpasadel_no"].ToString().Trim();
                                break;
                            }
                            blpasadel = false;
                        }
                    }
                }

                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取应收款明细信息
        private string Getdpasadel(string strNo, ref System.Data.DataTable mdtblGriddpasadel)
        {
            String strRet = "0";
            try
            {
                String strSql = null;
                // Shared by Getblpasadel and Getblpasadel2; returns the idno of every receivable
                // detail carrying the bill number.
                strSql = "select idno from dpasadel where dpasadel_billno='" + SqlEscape(strNo) + "'";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGriddpasadel, ref strRet, this.CmdData);
                if (strRet != "0")//"0"为sql语句没有写错误
                    return strRet;
                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取应收款主表信息
        private string Gettpasadel(string stridno, ref System.Data.DataTable mdtblGridtpasadel)
        {
            String strRet = "0";
            try
            {
                String strSql = null;
                // Also selects tpasadel_voucherno, though Getblpasadel reads only the number and
                // the state.
                strSql = "select tpasadel_no,tpasadel_state,tpasadel_voucherno from tpasadel where tpasadel_idno='" + SqlEscape(stridno) + "' and tpasadel_syscreate='false'";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGridtpasadel, ref strRet, this.CmdData);
                if (strRet != "0")//"0"为sql语句没有写错误
                    return strRet;
                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取分拆订单信息
        private String Getblpartout(String strNo, ref Boolean blpartout, ref String strpartoutNo)
        {
            // Searches split orders whose tpartout_formno is strNo and stops at the first in state
            // 1, setting blpartout true and strpartoutNo. With no rows the loop does not run, and
            // blpartout keeps the value the caller passed in.
            string strRet = "0";
            try
            {
                DataTable mdtblGridtpartout = new System.Data.DataTable(); //分拆订单主表
                strRet = Gettpartout(strNo, ref mdtblGridtpartout);
                if (strRet != "0")
                    return strRet;

                int i;
                for (i = 0; i < mdtblGridtpartout.Rows.Count; i++)
                {
                    int intstate = 0;
                    String strstate;
                    strstate = mdtblGridtpartout.Rows[i]["tpartout_state"].ToString().Trim();
                    if (strstate.Length > 0)
                    {
                        // Convert.ToInt32 throws on a non-numeric state, and the catch returns
                        // that as the error text.
                        intstate = Convert.ToInt32(strstate);
                    }
                    //主表状态为未审核
                    if (intstate == 1)
                    {
                        blpartout = true;
                        strpartoutNo = mdtblGridtpartout.Rows[i]["tpartout_no"].ToString().Trim();
                        break;
                    }
                    blpartout = false;
                }


                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取分拆订单主表信息
        private string Gettpartout(string strNo, ref System.Data.DataTable mdtblGridtpartout)
        {
            String strRet = "0";
            try
            {
                String strSql = null;
                // Selects every split order row whose tpartout_formno is the given bill number.
                strSql = "select tpartout_no,tpartout_state from tpartout where tpartout_formno='" + SqlEscape(strNo) + "'";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGridtpartout, ref strRet, this.CmdData);
                if (strRet != "0")//"0"为sql语句没有写错误
                    return strRet;
                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        //反审核更改客户欠款
        private String UnSettypeToCustomer(String strNo, ref String strUpdates)
        {
            // Appends to strUpdates, each preceded by ';', the statements that undo a bill's
            // effect on the customer balances; nothing is executed here. Unlike
            // SettypeToCustomer2, it does not call Getbladcoll or Getblpasadel2, and the voucher
            // condition sits inside the delete statements instead.
            string strRet = "0";
            try
            {
                String strsql;
                strsql = "";
                String strcustomer = this.stxtsellsend_ctno.Text.Trim();
                String strctno = this.stxtsellsend_ctno.Value.Trim();
                //获取应收金额合计
                Double dsellsend_totals = 0;
                // The total filled in here is scaled by the discount below before any comparison
                // is made.
                strRet = Getdsellsend_totals(ref dsellsend_totals);
                if (strRet != "0")
                {
                    return strRet;
                }
                String strsellsend_discount = this.ntxtsellsend_discount.Value.ToString().Trim();
                // An empty discount box counts as 100 percent.
                if (strsellsend_discount == "")
                    strsellsend_discount = "100";
                //计算实际销售单据的应收
                dsellsend_totals = Math.Round(dsellsend_totals * (Convert.ToDouble(strsellsend_discount) / 100), this.AmountPoint);
                //赊销 应收金额
                if (this.cbotsellsend_type.SelectedIndex == 1)
                {
                    strsql = "update customer set customer_shouldpay=customer_shouldpay-" + dsellsend_totals + " where customer_no='" + SqlEscape(strctno) + "'";
                    strUpdates = strUpdates + ";" + strsql;
                }
                else if (this.cbotsellsend_type.SelectedIndex == 0)
                {
                    String strtsellsend_collect;
                    Double dbltsellsend_collect = 0;//收款
                    strtsellsend_collect = this.ntxtsellsend_collect.Value.Trim();
                    if (strtsellsend_collect != "")
                    {
                        dbltsellsend_collect = Convert.ToDouble(strtsellsend_collect);
                    }
                    //取应收
                    strsql = "delete from tpasadel where tpasadel_idno in " +
                        "(select idno from dpasadel where seq='0' and dpasadel_billno='" + SqlEscape(strNo) + "') " +
                        "and tpasadel_voucherno='' and tpasadel_syscreate=1;" +
                        "delete from dpasadel where seq='0' and dpasadel_billno='" + SqlEscape(strNo) + "'";
                    // Collected above the total means the surplus became an advance. For example,
                    // 900 due with 1000 collected gives 100 taken off customer_adpay, and the
                    // advance found through tadcoll_fromno is deleted.
                    if (dbltsellsend_collect > dsellsend_totals)
                    {
                        Double dbltsellsend_discollect = dbltsellsend_collect - dsellsend_totals;//预收金额
                        dbltsellsend_discollect = Math.Round(dbltsellsend_discollect, this.AmountPoint);
                        strUpdates = strUpdates + ";" + strsql;
                        //取预收表
                        strsql = "delete from tadcoll where tadcoll_fromno='" + SqlEscape(strNo) + "' and tadcoll_voucherno='' and tadcoll_syscreate=1";
                        strUpdates = strUpdates + ";" + strsql;
                        //实收大于应收  预收款大于0
                        strsql = "update customer set customer_adpay=customer_adpay-" + dbltsellsend_discollect + " where customer_no='" + SqlEscape(strctno) + "'";
                        strUpdates = strUpdates + ";" + strsql;
                    }
                    //到款
                    else if (dbltsellsend_collect == dsellsend_totals)
                    {
                        // Exact payment changed no balance, so only the receivable rows are
                        // deleted.
                        strUpdates = strUpdates + ";" + strsql;
                    }
                    //款项未到
                    else if (dbltsellsend_collect < dsellsend_totals)
                    {
                        // Collected below the total means the shortfall was owed. For example, 900
                        // due with 600 collected takes 300 off customer_shouldpay.
                        Double dbltsellsend_differcollect = dsellsend_totals - dbltsellsend_collect;
                        dbltsellsend_differcollect = Math.Round(dbltsellsend_differcollect, this.AmountPoint);
                        strUpdates = strUpdates + ";" + strsql;
                        strsql = "update customer set customer_shouldpay=customer_shouldpay-" + dbltsellsend_differcollect + " where customer_no='" + SqlEscape(strctno) + "'";
                        strUpdates = strUpdates + ";" + strsql;
                    }

                }
                return strRet;
            }
            catch (Exception ex)
            {

                return ex.Message;
            }
        }

        //反审核更改客户欠款
        private String SettypeToCustomer2(String strNo, ref String strUpdates)
        {
            // Uses the same discount arithmetic and branches as UnSettypeToCustomer, but each cash
            // branch first checks whether the generated advance and receivable can still be
            // removed. If one cannot, a warning naming it is shown and "1" is returned with
            // strUpdates unchanged. If all can, strUpdates is replaced, not appended to, by the
            // delete and balance statements.
            string strRet = "0";
            try
            {

                String strsql;
                strsql = "";
                String strcustomer = this.stxtsellsend_ctno.Text.Trim();
                String strctno = this.stxtsellsend_ctno.Value.Trim();
                //获取应收金额合计
                Double dsellsend_totals = 0;
                strRet = Getdsellsend_totals(ref dsellsend_totals);
                if (strRet != "0")
                {
                    return strRet;
                }
                String strsellsend_discount = this.ntxtsellsend_discount.Value.ToString().Trim();

                if (strsellsend_discount == "")
                    strsellsend_discount = "100";
                dsellsend_totals = Math.Round(dsellsend_totals * (Convert.ToDouble(strsellsend_discount) / 100), this.AmountPoint);
                //赊销 应收金额
                if (this.cbotsellsend_type.SelectedIndex == 1)
                {
                    // Credit sales take the same path as in UnSettypeToCustomer: they append the
                    // owed-amount reversal without any document check.
                    strsql = "update customer set customer_shouldpay=customer_shouldpay-" + dsellsend_totals + " where customer_no='" + SqlEscape(strctno) + "'";
                    strUpdates = strUpdates + ";" + strsql;
                }
                else if (this.cbotsellsend_type.SelectedIndex == 0)
                {
                    String strtsellsend_collect;
                    Double dbltsellsend_collect = 0;//收款
                    strtsellsend_collect = this.ntxtsellsend_collect.Value.Trim();
                    if (strtsellsend_collect != "")
                    {
                        dbltsellsend_collect = Convert.ToDouble(strtsellsend_collect);
                    }

                    if (dbltsellsend_collect > dsellsend_totals)
                    {
                        Double dbltsellsend_discollect = dbltsellsend_collect - dsellsend_totals;//预收金额
                        dbltsellsend_discollect = Math.Round(dbltsellsend_discollect, this.AmountPoint);

                        // bladcoll starts true because Getbladcoll only ever sets it false. When
                        // the advance already has a voucher number or details, Getbladcoll leaves
                        // the flag alone and fills stradcoll, so this initial true is what blocks
                        // the reversal.
                        Boolean bladcoll = true;
                        String stradcoll = "";
                        String strsql_adcoll = "";
                        //主表
                        strRet = Getbladcoll(strNo, ref  bladcoll, ref  stradcoll, ref  strsql_adcoll);
                        if (strRet != "0")
                        {
                            return strRet;
                        }
                        if (!bladcoll)
                        {
                            Boolean blpasadel2 = true;
                            String strpasadel2 = "";
                            String strsql_pasadel2 = "";
                            //应收款
                            strRet = Getblpasadel2(strNo, ref blpasadel2, ref strpasadel2, ref strsql_pasadel2);
                            if (strRet != "0")
                            {
                                return strRet;
                            }
                            if (!blpasadel2)
                            {
                                //预收款
                                strsql = "update customer set customer_adpay=customer_adpay-" + dbltsellsend_discollect + " where customer_no='" + SqlEscape(strctno) + "'";
                                // Joins the advance delete, the receivable deletes and the advance
                                // balance reduction. If no advance record existed, strsql_adcoll
                                // is still empty and the batch starts with ';'.
                                strUpdates = strsql_adcoll + ";" + strsql_pasadel2 + ";" + strsql;

                            }
                            else
                            {
                                tsPublicFun.clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据" + strpasadel2 + ",无法进行反审核!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Returning "1" instead of "0" tells the caller to stop; the
                                // message box has already shown which document blocked it.
                                strRet = "1";
                                return strRet;
                            }
                        }
                        else
                        {
                            tsPublicFun.clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据" + stradcoll + ",无法进行反审核!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            strRet = "1";
                            return strRet;
                        }
                    }
                    //到款
                    else if (dbltsellsend_collect == dsellsend_totals)
                    {
                        Boolean blpasadel2 = true;
                        String strpasadel2 = "";
                        String strsql_pasadel2 = "";
                        //应收款
                        strRet = Getblpasadel2(strNo, ref blpasadel2, ref strpasadel2, ref strsql_pasadel2);
                        if (strRet != "0")
                        {
                            return strRet;
                        }
                        if (!blpasadel2)
                        {
                            // Exact payment needs only the receivable deletes, since no customer
                            // balance was changed.
                            strUpdates = strsql_pasadel2;
                        }
                        else
                        {
                            tsPublicFun.clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据" + strpasadel2 + ",无法进行反审核!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            strRet = "1";
                            return strRet;
                        }
                    }
                    //款项未到
                    else if (dbltsellsend_collect < dsellsend_totals)
                    {
                        // For example, 900 due with 600 collected gives 300 to take off
                        // customer_shouldpay after the receivable rows are deleted.
                        Double dbltsellsend_differcollect = dsellsend_totals - dbltsellsend_collect;
                        dbltsellsend_differcollect = Math.Round(dbltsellsend_differcollect, this.AmountPoint);

                        Boolean blpasadel2 = true;
                        String strpasadel2 = "";
                        String strsql_pasadel2 = "";
                        //应收款
                        strRet = Getblpasadel2(strNo, ref blpasadel2, ref strpasadel2, ref strsql_pasadel2);
                        if (strRet != "0")
                        {
                            return strRet;
                        }
                        if (!blpasadel2)
                        {
                            //赊销 应收金额
                            strsql = "update customer set customer_shouldpay=customer_shouldpay-" + dbltsellsend_differcollect + " where customer_no='" + SqlEscape(strctno) + "'";
                            strUpdates = strsql_pasadel2 + ";" + strsql;
                        }
                        else
                        {
                            tsPublicFun.clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据" + strpasadel2 + ",无法进行反审核!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            strRet = "1";
                            return strRet;
                        }
                    }

                }

                return strRet;
            }
            catch (Exception ex)
            {

                return ex.Message;
            }
        }
        //获取预收款信息
        private String Getbladcoll(String strNo, ref Boolean bladcoll, ref String stradcoll,ref String strsql_adcoll)
        {
            // Decides whether the advance generated from strNo can be deleted. bladcoll becomes
            // false when no advance exists, or when the first one has no voucher number and no
            // detail rows; in the latter case strsql_adcoll gets its delete.
            string strRet = "0";
            try
            {
                DataTable mdtblGridtadcoll = new System.Data.DataTable(); //预收款主表
                strRet = Gettadcoll(strNo, ref mdtblGridtadcoll);
                if (strRet != "0")
                    return strRet;
                int iRowCount = 0;
                iRowCount = mdtblGridtadcoll.Rows.Count; //预收款主表数量
                if (iRowCount < 1)
                {
                    bladcoll = false;
                }
                else
                {
                    // Only the first row returned by Gettadcoll is examined.
                    String strvoucherno = mdtblGridtadcoll.Rows[0]["tadcoll_voucherno"].ToString().Trim();
                    String strno = mdtblGridtadcoll.Rows[0]["tadcoll_no"].ToString().Trim();
                    if (strvoucherno == "")
                    {
                        //赋值预收款主表ID为其他表的外键关键字
                        String strtadcoll_idno;
                        strtadcoll_idno = mdtblGridtadcoll.Rows[0]["tadcoll_idno"].ToString().Trim();
                        DataTable mdtblGriddadcoll = new System.Data.DataTable();
                        strRet = Getdadcoll(strtadcoll_idno, ref mdtblGriddadcoll);
                        if (strRet != "0")
                            return strRet;
                        // No dadcoll rows under this idno means only the header exists, so the
                        // delete targets just tadcoll.
                        if (mdtblGriddadcoll.Rows.Count < 1)
                        {

                            bladcoll = false;
                            strsql_adcoll = "delete from tadcoll where tadcoll_idno='" + SqlEscape(strtadcoll_idno) + "'";
                            
                        }
                        else
                        {
                            // With details or a voucher number, bladcoll is not touched and only
                            // the message is set; the caller's initial true then blocks the
                            // reversal.
                            stradcoll = "生成的预收款单 " + strno + " 已经产生预收款明细";
                        }
                    }
                    else
                    {
                        stradcoll = "生成的预收款单 " + strno + " 已经产生凭证号";
                    }
                }

                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取预收款主表信息
        private string Gettadcoll(string strNo, ref System.Data.DataTable mdtblGridtadcoll)
        {
            String strRet = "0";
            try
            {
                String strSql = null;
                // Finds advances by tadcoll_fromno, the sales bill number that setTotadcoll
                // writes.
                strSql = "select tadcoll_idno,tadcoll_no,tadcoll_voucherno from tadcoll where tadcoll_fromno='" + SqlEscape(strNo) + "'";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGridtadcoll, ref strRet, this.CmdData);
                if (strRet != "0")//"0"为sql语句没有写错误
                    return strRet;
                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取预收款子表信息
        private string Getdadcoll(string stridno, ref System.Data.DataTable mdtblGriddadcoll)
        {
            String strRet = "0";
            try
            {
                String strSql = null;
                // Getbladcoll only counts these rows, so selecting seq alone is enough.
                strSql = "select seq from dadcoll where idno='" + SqlEscape(stridno) + "'";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblGriddadcoll, ref strRet, this.CmdData);
                if (strRet != "0")//"0"为sql语句没有写错误
                    return strRet;
                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        //获取应收款信息
        private String Getblpasadel2(String strNo, ref Boolean blpasadel2, ref String strpasadel2, ref String strsql_pasadel2)
        {
            // Checks each receivable detail of the bill. A header without a voucher number yields
            // delete statements and sets the flag false; a header with one sets blpasadel2 true
            // with a message and stops the loop. A detail with no header sets the flag false and
            // adds no statements.
            string strRet = "0";
            try
            {
                DataTable mdtblGriddpasadel = new System.Data.DataTable(); //应收款子表
                strRet = Getdpasadel(strNo, ref mdtblGriddpasadel);
                if (strRet != "0")
                    return strRet;
                int iRowCount = 0;
                iRowCount = mdtblGriddpasadel.Rows.Count; //应收款子表数量
                if (iRowCount < 1)
                {
                    blpasadel2 = false;
                }
                else
                {
                    int i;
                    for (i = 0; i < iRowCount; i++)
                    {
                        //赋值应收款子表ID为其他表的外键关键字
                        String strtpasadel_idno;
                        strtpasadel_idno = mdtblGriddpasadel.Rows[i]["idno"].ToString().Trim();
                        DataTable mdtblGridtpasadel = new System.Data.DataTable();
                        strRet = Gettpasadel2(strtpasadel_idno, ref mdtblGridtpasadel);
                        if (strRet != "0")
                            return strRet;
                        if (mdtblGridtpasadel.Rows.Count < 1)
                        {
                            blpasadel2 = false;
                        }
                        else
                        {
                            String strvoucherno = mdtblGridtpasadel.Rows[0]["tpasadel_voucherno"].ToString().Trim();

                            String strno = mdtblGridtpasadel.Rows[0]["tpasadel_no"].ToString().Trim();
                            if(strvoucherno=="")
                            {
                                // Each removable row replaces strsql_pasadel2, so after the loop
                                // it holds the statements for the last such row.
                                blpasadel2 = false;
                                String strkey;
                                // The detail key is idno followed by the seq text. setTopasadelD
                                // always writes seq 0, so the key is idno plus "0"; for example,
                                // idno A1 gives A10.
                                strkey = strtpasadel_idno + "0";
                                strsql_pasadel2 = "delete from tpasadel where tpasadel_idno='" + SqlEscape(strtpasadel_idno) + "';" + "delete from dpasadel where idno+cast(seq as nvarchar) in ('" + SqlEscape(strkey) +"')";
                            }
                            else
                            {
                                // A voucher number blocks the reversal, and the break keeps later
                                // rows from resetting this true result to false.
                                blpasadel2 = true;
                                strpasadel2 = "生成的应收款单 " + strno + " 已经产生凭证号";
                                break;
                            }
                        }
                    }
                }

                return strRet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Doubles each single quote so that a value placed between quotes in the SQL texts above
        /// stays one literal; for example, a'b becomes a''b. null becomes an empty string.
        /// </summary>
        private static string SqlEscape(string strValue)
        {
            if (strValue == null)
                return "";
            return strValue.Replace("'", "''");
        }
    }
}
