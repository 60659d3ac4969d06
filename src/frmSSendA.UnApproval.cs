/*
 * Handles undoing a sales shipment's approval, showing stock figures for the selected grid row,
 * and setting the display format of those stock boxes. Before reversal, GetOK or GetOK2 checks
 * whether later documents still reference the shipment number in txttsellsend_no, and blocks with
 * a message box if they do. UnSetdsellplan_order builds, but does not run, the statements that
 * subtract each grid row's quantity back from its source order line and plan line. Every method
 * uses the same convention: "0" means success, "1" means blocked, and any other string is an
 * exception or query error message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tsForm;
using tsDbgridOpt;
using tsSaveData;
using tsPublicFun;
using tsMultiColumnComboBoxEx;
using tsFormSingle;
using tsNumTextBox;
using tsSelectText;
using tsInvertoryPost;
using tsToolOpt;
using tsPlusunlock;
using tsOperationalData;
using tsEditFormUI;
using tsHistoricalPrice;
namespace tsSellUI
{
	public partial class frmSSendA : clsFormSingleTs
	{
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null yields an empty string.
		/// </summary>
		private static string SqlText(string strValue)//单引号转义,用于拼接sql
		{
			if(strValue==null) return "";
			return strValue.Replace("'","''");
		}
		
		/// <summary>
		/// Fills the caller's table with the number and voucher number of rows for the given idno
		/// whose syscreate flag is 'true'; returns "0" or the error text from the query or an
		/// exception.
		/// </summary>
		private string Gettpasadel2(string stridno,ref System.Data.DataTable mdtblGridtpasadel)
		{
			string str_err="0";
			try
			{
				string strSql="";
				strSql="select tpasadel_no,tpasadel_voucherno from tpasadel where tpasadel_idno='"+SqlText(stridno)+"' and tpasadel_syscreate='true'";
				clsOperationalData.OpenSqlTable(strSql,ref mdtblGridtpasadel,ref str_err,CmdData);
				if(str_err!="0") { return str_err;}

				return str_err;
			}
			catch(Exception ex)
			{
				return  ex.Message;
			}
		}
		
		/// <summary>
		/// Appends statements to strUpdates, each prefixed with ';', for the caller to run; only
		/// rows with a non-empty source order number contribute. On the first lookup error it
		/// returns at once, leaving the statements of earlier rows already appended.
		/// </summary>
		public string UnSetdsellplan_order(ref string strUpdates)
		{
			string str_err="0";
			string strUpdate="";
            string strBillTsellsendSno="";
            string strStorProdm="";
			string strFitt="";

			string strQuSeq="";

			double dblQuty=0;
			try
			{
				int intRows=0;
				intRows=dgbData.Rows.Count;

				for(int i=0;i<intRows;i++)
				{
                    strStorProdm = dgbData["dsellsend_storage", i].Value.ToString().Trim();
                    strBillTsellsendSno = dgbData["dsellsend_oddnum", i].Value.ToString().Trim();
					if(strBillTsellsendSno.Length > 0)
					{
						
						strFitt=dgbData["dsellsend_fittname",i].Value.ToString();
						
						strQuSeq=dgbData["dsellsend_quseq",i].Value.ToString().Trim();
						dblQuty=Convert.ToDouble(dgbData["dsellsend_quty",i].Value.ToString());
						// The order line is found by concatenating idno with seq as text, e.g.
						// order idno A1 and quseq 3 match the key A13; a quantity of 5 becomes
						// dsellorder_sellnum-5.
						strUpdate="update dsellorder set dsellorder_sellnum=dsellorder_sellnum-"+dblQuty+" where idno+cast(seq as nvarchar) in ((select tsellorder_idno from tsellorder where tsellorder_no='"+SqlText(strBillTsellsendSno)+"')+'"+SqlText(strQuSeq)+"')";
						strUpdates+=";"+strUpdate;
						System.Data.DataTable mdtblGridtdsellorder=new DataTable();
						str_err=Getdsellorder(strBillTsellsendSno,strQuSeq,ref mdtblGridtdsellorder);
						if(str_err!="0") {return str_err;}
						string strBillTsellplanSno="";
						// Rows[0] needs Getdsellorder to have found a line; an empty result throws
						// and surfaces as the returned message.
						strBillTsellplanSno= mdtblGridtdsellorder.Rows[0]["dsellorder_number"].ToString().Trim();
						if(strBillTsellplanSno.Length>0)///<--找到则需要更新销售计划中对应的产品的发货数量
						{
							// The plan line is matched by part name, not by seq: as on approval,
							// the first plan line of that part has the quantity subtracted.
							strUpdate="update dsellplan set dsellplan_squty=dsellplan_squty-"+dblQuty+" where idno in (select tsellplan_idno from tsellplan where tsellplan_no= '"+SqlText(strBillTsellplanSno)+"') and dsellplan_fittname='"+SqlText(strFitt)+"' and seq=(select min(seq) from dsellplan p where p.idno=dsellplan.idno and p.dsellplan_fittname=dsellplan.dsellplan_fittname)";
							strUpdates+=";"+strUpdate;
							
						}
					}
				}
				
				return str_err;
				
			}
			catch(Exception ex)
			{
				return  ex.Message;
			}
        }
        /// <summary>
        /// Runs three reference checks, each of which reports a flag and the referencing document
        /// number. When all three flags are set, one combined message is shown; otherwise only the
        /// first set flag, in the order return, receivable, part-out, is reported. For example, a
        /// return plus a part-out gives only the return message. A blocked result returns "1".
        /// </summary>
        public string GetOK(ref string strErr)
        {

            try
            {
                string strSellSendNo = txttsellsend_no.Text.Trim();///<--销售出库单号
                bool iStatblRet = true;
                string strmsgRet = "";
                strErr = GetblRet(strSellSendNo, ref iStatblRet, ref strmsgRet);
                if (strErr != "0") return strErr;
                
                bool iStatblpasadel = true;
                string strmsgpasadel = "";
                strErr = Getblpasadel(strSellSendNo, ref iStatblpasadel, ref strmsgpasadel);
                if (strErr != "0") return strErr;

                bool iStatblpartout = true;
                string strmsgpartout = "";
                strErr = Getblpartout(strSellSendNo, ref iStatblpartout, ref strmsgpartout);
                if (strErr != "0") return strErr;

                if (iStatblRet && iStatblpasadel != false && iStatblpartout)
                {
                    clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据被销售退货单 " + strmsgRet + " 引用!先将该销售退货单作废后,才能反审核" + "\n此笔数据被应收款单 " + strmsgpasadel + " 引用!先将该应收款单作废后,才能反审核" + "\n此笔数据生成的出库单 " + strmsgpartout + " 为已审核的状态,无法进行反审核", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    strErr = "1";
                    return strErr;
                }
                else if (iStatblRet)
                {
                    clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据被销售退货单 " + strmsgRet + " 引用!先将该销售退货单作废后,才能反审核", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    strErr = "1";
                    return strErr;
                }
                else if (iStatblpasadel != false)
                {
                    clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据被应收款单 " + strmsgpasadel + " 引用!先将该应收款单作废后,才能反审核", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    strErr = "1";
                    return strErr;
                }
                else if (iStatblpartout)
                {
                    clsPublicFun.MessageBoxShow("反审核失败!\n此笔数据生成的出库单 " + strmsgpartout + " 为已审核的状态,无法进行反审核", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    strErr = "1";
                    return strErr;
                }

                return strErr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }
        
		/// <summary>
		/// Asks one UNION ALL query for ready-made message rows covering six blocking conditions,
		/// so every blocking document is listed in one message box rather than only the first.
		/// </summary>
		public string GetOK2(ref string strErr)
		{

            try
            {
                // Escaped once here, so all six query pieces below embed the already quoted value.
                string strSellSendNo = SqlText(txttsellsend_no.Text.Trim());///<--销售出库单号
                
                // Sales returns block unless they are in state 3.
                string strRsql = "select '此笔数据被销售退货单 '+tsellret_no+' 引用!先将该销售退货单作废后,才能反审核' as msg from tsellret where tsellret_idno in (select idno from dsellret where dsellret_oddnum='" + strSellSendNo + "') and tsellret_state<>3";
                // Only manually made receivables (syscreate=0) not in state 2 block here;
                // system-made ones are checked by the last piece.
                string strplsql = "select '此笔数据被应收款单 '+tpasadel_no+' 引用!先将该应收款单作废后,才能反审核' as msg from tpasadel where tpasadel_idno in (select idno from dpasadel where dpasadel_billno='" + strSellSendNo + "') and tpasadel_state<>2 and tpasadel_syscreate=0";
                // A part-out document generated from this shipment blocks only while in state 1.
                string poutsql = "select '此笔数据生成的出库单 '+tpartout_no+' 为已审核的状态,无法进行反审核' as msg from tpartout where tpartout_formno='" + strSellSendNo + "' and tpartout_state=1";
                string strCollsql = "select '此笔数据生成的预收款单 '+tadcoll_no+' 已经产生凭证号,无法进行反审核' as msg from tadcoll where tadcoll_fromno='" + strSellSendNo + "' and tadcoll_voucherno<>'' and tadcoll_syscreate=1";
                // A system-made advance receipt without a voucher still blocks if it has detail
                // rows; distinct keeps it to one message per receipt.
                string strDcollsql = "select distinct '此笔数据生成的预收款单 '+(select tadcoll_no from tadcoll where tadcoll_idno=idno)+' 已经产生预收款明细,无法进行反审核' as msg from dadcoll where idno in (select tadcoll_idno from tadcoll where tadcoll_fromno='" + strSellSendNo + "' and tadcoll_voucherno='' and tadcoll_syscreate=1)";
                // System-made receivables block once they carry a voucher number; only their
                // detail rows with seq '0' are matched to the shipment.
                string strPasadelsql = "select '此笔数据生成的应收款单 '+tpasadel_no+' 已经产生凭证号,无法进行反审核' as msg from tpasadel where tpasadel_idno in (select idno from dpasadel where seq='0' and dpasadel_billno='" + strSellSendNo + "') and tpasadel_voucherno<>'' and tpasadel_syscreate=1";
                string strSql = strRsql + " union all " + strplsql + " union all " + poutsql + " union all " + strCollsql + " union all " + strDcollsql + " union all " + strPasadelsql;//组合搜索的条件sql

                System.Data.DataTable dtblMsg = new DataTable();
                clsOperationalData.OpenSqlTable(strSql, ref dtblMsg, ref strErr, CmdData);
                if (strErr != "0") return strErr;
                int intRows = 0;
                intRows = dtblMsg.Rows.Count;
                // Any returned row, whatever its source, blocks the reversal with "1".
                if (intRows > 0)
                {
                    string strMsg = "";
                    for (int i = 0; i < intRows; i++)
                    {
                        strMsg = strMsg + "\n" + dtblMsg.Rows[i]["msg"].ToString().Trim();
                    }
                    clsPublicFun.MessageBoxShow("反审核失败!"+strMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    strErr = "1";
                    return strErr;
                }
                return strErr;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
		}
		#region 获取表体库存数量
		/// <summary>
		/// Refreshes the stock boxes whenever a row is entered; exceptions are caught and
		/// discarded, so a failed refresh leaves the form usable.
		/// </summary>
		void dgbData_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			string str="0";
			try
			{
				int introw=e.RowIndex;
				GetpartstockNum( introw);
			}
			catch(Exception ex)
			{ str=ex.Message;}
			
		}
		  
		/// <summary>
		/// Reads the row's part name and storage and lets clsInvertoryPost.GetStockQty compute four
		/// figures from mdtblGrid1 and ToolState, using the named part, storage and quantity
		/// columns. With an empty grid all four boxes show 0.
		/// </summary>
		private void GetpartstockNum(int intRowG)//计算配件的基本库存数和可用库存数
		{
			string str="0";
			try
			{
				double dblStockQty=0;
				double dblRealStockQty=0;
				double dblOccu=0;
                double dblnumber = 0;
				if(dgbData.Rows.Count>0)
				{
					
					string strFitName=System.Convert.ToString(dgbData["dsellsend_fittname",intRowG].Value);
					string strStorName=System.Convert.ToString(dgbData["dsellsend_storage",intRowG].Value);
                    str = tsInvertoryPost.clsInvertoryPost.GetStockQty(strFitName, strStorName, mdtblGrid1, ToolState, "dsellsend_fittname", "dsellsend_storage", "dsellsend_quty",ref dblStockQty,ref dblRealStockQty,ref dblOccu,ref dblnumber);
					// On a lookup error the boxes show 0, not the figures of the row before.
					if(str!="0") dblStockQty=dblRealStockQty=dblOccu=dblnumber=0;
				}
				
				ntxtpartstock_stosys.Text=dblStockQty.ToString();
				ntxtpartstock_storeal.Text=dblRealStockQty.ToString();
				ntxtpartstock_occu.Text=dblOccu.ToString();
                ntxnum.Text = dblnumber.ToString();
            }
			catch(Exception ex)
			{
				str=ex.Message;
			}
			
		}
		#endregion
		
		#region  //设置加法的精度(包括aa+bb+cc的格式)和按千分位显示
		/// <summary>
		/// Gives the four stock boxes the Spacious flag and AmountPoint precision, and makes them
		/// read-only because they only display computed values.
		/// </summary>
		private void SetSumFieldPoint()
		{
			ntxtpartstock_stosys.isPbln = Spacious;
			ntxtpartstock_storeal.isPbln = Spacious;
			ntxtpartstock_occu.isPbln = Spacious;
            ntxnum.isPbln= Spacious;

			ntxtpartstock_stosys.PointInt =AmountPoint;
			ntxtpartstock_storeal.PointInt =AmountPoint;
			ntxtpartstock_occu.PointInt =AmountPoint;
            ntxnum.PointInt =AmountPoint;

			ntxtpartstock_stosys.ReadOnly = true;
			ntxtpartstock_storeal.ReadOnly = true;
			ntxtpartstock_occu.ReadOnly = true;
            ntxnum.ReadOnly = true;
		}
		#endregion
	}
}
