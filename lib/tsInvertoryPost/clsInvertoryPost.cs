/*
 * Keeps the partstock row for each part and warehouse in line with delivery notes: book stock,
 * occupied quantity, and available quantity (book minus occupied). Occupied is never adjusted in
 * place. SetOccu recomputes it from state-0 delivery lines through GetPendingQty, applies an
 * adjustment, and writes occupied and available together. Callers use CheckStockQty before
 * approval, CancelStockQty before voiding, the post and unpost pair around approval changes, and
 * GetStockQty for display. Each public method returns "0" or an error text. The database steps run
 * on the caller's pcmd, except in GetStockQty, which passes null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tsOperationalData;
using tsPublicFun;
using tsToolOpt;

namespace tsInvertoryPost
{
    /// <summary>
    /// 库存过账（表 partstock：每个配件、每个仓库一行）
    /// partstock_stosys  账面库存：过账改变它（发货审核减，反审核加回）
    /// partstock_occu    占用数量：已保存、待审核（tsellsend_state=0）的发货单明细所占的数量
    /// partstock_storeal 可用库存 = 账面库存 - 占用数量
    /// 占用数量按待审核的发货单明细算出；过账、作废时把算出的占用数与可用库存写回 partstock。
    /// </summary>
    public class clsInvertoryPost
    {
        /// <summary>
        /// 审核前检查库存：本单每个配件+仓库的数量不得超过可用库存。
        /// 本单已保存的明细（待审核时）已算在占用数量中，所以加回本单自己占用的数量：
        /// 可用 = 账面库存 - 其它待审核发货单的数量。本单由明细的 idno（表头标识，pdtblNow 或 pdtblLoaded）认出；
        /// 本单占用的数量取资料库里本单的明细（载入后又保存过时 pdtblLoaded 是旧的）。
        /// 返回 "0" 通过；"1" 不足（已提示，提示中写明配件与仓库）；其它为错误。
        /// </summary>
        public static string CheckStockQty(DataTable pdtblNow, DataTable pdtblLoaded, string pstrPartCol, string pstrStoreCol, string pstrQtyCol, DbCommand pcmd)
        {
            string strErr = "0";
            try
            {
                // Parallel lists, one entry per distinct part and warehouse pair, kept aligned by
                // index.
                List<string> lstPart = new List<string>();
                List<string> lstStore = new List<string>();
                List<double> lstQty = new List<double>();
                SumLines(pdtblNow, pstrPartCol, pstrStoreCol, pstrQtyCol, lstPart, lstStore, lstQty);

                // The header ids are gathered from both the current and the loaded lines. This way
                // the note's own saved lines are left out of the pending sum whichever table
                // carries the id.
                List<string> lstIdno = new List<string>();
                GetIdnos(pdtblNow, lstIdno);
                GetIdnos(pdtblLoaded, lstIdno);

                for (int i = 0; i < lstPart.Count; i++)
                {
                    double dblStock = GetStosys(lstPart[i], lstStore[i], pcmd, ref strErr);
                    if (strErr != "0") return strErr;
                    // No note number is excluded here; this note is excluded only through the id
                    // list.
                    double dblOther = GetPendingQty(lstPart[i], lstStore[i], "", lstIdno, pcmd, ref strErr);
                    if (strErr != "0") return strErr;
                    // Example: book stock 100 and other pending notes 30 give 70 available, so 80
                    // on this note fails and 70 passes.
                    double dblAvail = dblStock - dblOther;

                    // The small tolerance lets an exactly equal quantity pass despite
                    // floating-point rounding.
                    if (lstQty[i] > dblAvail + 0.00001)
                    {
                        string strName = GetPartName(lstPart[i], pcmd);
                        clsPublicFun.MessageBoxShow("配件 " + lstPart[i] + strName + " 在仓库 " + lstStore[i] + " 的库存不足！"
                            + "\n本单数量：" + lstQty[i] + "\n可用库存：" + dblAvail,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Stops at the first short pair, checked in the order pairs first appear
                        // in pdtblNow. "1" is kept apart from error texts so the caller knows a
                        // warning was already shown.
                        return "1";
                    }
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 作废前释放明细所占的库存：这些配件+仓库的占用数量减去明细数量，可用库存随之加回。
        /// 在表头改为作废之前调用（此时本单仍算在待审核的占用里）。
        /// </summary>
        public static string CancelStockQty(DataTable pdtbl, string pstrPartCol, string pstrStoreCol, string pstrQtyCol, DbCommand pcmd)
        {
            string strErr = "0";
            try
            {
                List<string> lstPart = new List<string>();
                List<string> lstStore = new List<string>();
                List<double> lstQty = new List<double>();
                SumLines(pdtbl, pstrPartCol, pstrStoreCol, pstrQtyCol, lstPart, lstStore, lstQty);

                for (int i = 0; i < lstPart.Count; i++)
                {
                    // This note is still pending, so GetPendingQty counts it; adding minus its
                    // quantity removes it. Example: 50 pending, of which 20 is this note, gives
                    // occupied 30 and available = book stock - 30.
                    strErr = SetOccu(lstPart[i], lstStore[i], "", -lstQty[i], pcmd);
                    if (strErr != "0") return strErr;
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 过账：发货单（tsellsend/dsellsend，按单号）审核后，账面库存减去各配件+仓库的发货数量；
        /// 本单不再占用，占用数量与可用库存重算。pstrKind "B0" = 销售发货。
        /// </summary>
        public static string InvertoryPostStock(string pstrNo, string pstrKind, DbCommand pcmd)
        {
            // -1 takes the shipped quantities off book stock.
            return PostStock(pstrNo, pstrKind, -1, pcmd);
        }

        /// <summary>
        /// 反过账：与 InvertoryPostStock 相反，账面库存加回发货数量；本单回到待审核，重新占用。
        /// </summary>
        public static string UnInvertoryPostStock(string pstrNo, string pstrKind, DbCommand pcmd)
        {
            // +1 puts the shipped quantities back on book stock.
            return PostStock(pstrNo, pstrKind, 1, pcmd);
        }

        /// <summary>
        /// 当前明细行的四个数字：
        /// pdblStock 账面库存；pdblOccu 占用数量（待审核发货单）；pdblNumber 本单（载入时）这个配件在这个仓库的数量；
        /// pdblRealStock 可用库存 = 账面库存 - 占用数量，修改状态下本单自己占用的数量也可给本单用，所以加回本单数量。
        /// </summary>
        public static string GetStockQty(string pstrPart, string pstrStore, DataTable pdtblLoaded, clsToolOpt.tsToolButEnum pstate,
            string pstrPartCol, string pstrStoreCol, string pstrQtyCol,
            ref double pdblStock, ref double pdblRealStock, ref double pdblOccu, ref double pdblNumber)
        {
            string strErr = "0";
            try
            {
                // Null becomes "" and both values are trimmed, because stored keys are trimmed the
                // same way when they are written.
                string strPart = (pstrPart ?? "").Trim();
                string strStore = (pstrStore ?? "").Trim();
                double dblStock = GetStosys(strPart, strStore, null, ref strErr);
                if (strErr != "0") return strErr;
                // No exclusions, so this occupied figure includes this note's own saved lines.
                double dblOccu = GetPendingQty(strPart, strStore, "", null, null, ref strErr);
                if (strErr != "0") return strErr;
                double dblNumber = GetLinesQty(pdtblLoaded, strPart, strStore, pstrPartCol, pstrStoreCol, pstrQtyCol);
                double dblReal = dblStock - dblOccu;
                // Example: book 100 and pending 60, of which this note's loaded lines are 25.
                // Available is then 40, and 65 in change mode, because the note may reuse its own
                // 25.
                if (pstate == clsToolOpt.tsToolButEnum.tsToolChange)
                {
                    dblReal = dblReal + dblNumber;
                }

                // The ref outputs are assigned only on success; on an error they keep the caller's
                // earlier values.
                pdblStock = dblStock;
                pdblOccu = dblOccu;
                pdblNumber = dblNumber;
                pdblRealStock = dblReal;
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>过账/反过账；pintSign -1 减账面库存，+1 加回</summary>
        private static string PostStock(string pstrNo, string pstrKind, int pintSign, DbCommand pcmd)
        {
            string strErr = "0";
            try
            {
                // Only "B0" sales deliveries are handled; any other kind returns an error text and
                // changes nothing.
                if (pstrKind != "B0")
                {
                    return "不支持的库存过账类型：" + pstrKind;
                }
                // Quantities are taken from the saved lines in the database, summed per part and
                // warehouse, for the header or headers with this number.
                DataTable dtbl = clsOperationalData.OpenSqlTable(
                    "select dsellsend_fittname, dsellsend_storage, sum(dsellsend_quty) as qty from dsellsend"
                    + " where idno in (select tsellsend_idno from tsellsend where tsellsend_no=@no)"
                    + " group by dsellsend_fittname, dsellsend_storage",
                    pcmd, ref strErr, "@no", pstrNo ?? "");
                if (strErr != "0") return strErr;

                // A number with no lines leaves stock unchanged and returns "0".
                foreach (DataRow dr in dtbl.Rows)
                {
                    string strPart = Convert.ToString(dr["dsellsend_fittname"]).Trim();
                    string strStore = Convert.ToString(dr["dsellsend_storage"]).Trim();
                    double dblQty = ToDouble(dr["qty"]);
                    if (strPart.Length == 0) continue;

                    // Makes sure the update below finds a row. Posting 5 against a new pair leaves
                    // book stock at -5.
                    strErr = EnsureRow(strPart, strStore, pcmd);
                    if (strErr != "0") return strErr;
                    strErr = clsOperationalData.ExecuteSql(
                        "update partstock set partstock_stosys=partstock_stosys+@qty where partstock_fittno=@part and partstock_storage=@store",
                        pcmd, "@qty", pintSign * dblQty, "@part", strPart, "@store", strStore);
                    if (strErr != "0") return strErr;
                    // 审核后本单不再占用（-1）；反审核后本单重新占用（+1）
                    strErr = SetOccu(strPart, strStore, pstrNo ?? "", pintSign < 0 ? 0 : dblQty, pcmd);
                    if (strErr != "0") return strErr;
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 占用数量 = 待审核发货单的数量（pstrExceptNo 不为空时不算这张单）+ pdblAdd；可用库存 = 账面库存 - 占用数量
        /// </summary>
        private static string SetOccu(string pstrPart, string pstrStore, string pstrExceptNo, double pdblAdd, DbCommand pcmd)
        {
            // The row is created first so the update below always matches one row.
            string strErr = EnsureRow(pstrPart, pstrStore, pcmd);
            if (strErr != "0") return strErr;
            double dblOccu = GetPendingQty(pstrPart, pstrStore, pstrExceptNo, null, pcmd, ref strErr);
            if (strErr != "0") return strErr;
            // Example: 30 pending on other notes plus an adjustment of 12 gives occupied 42.
            dblOccu = dblOccu + pdblAdd;
            // Available is computed in SQL from the current book stock, so it reflects a
            // book-stock update made just before in PostStock.
            return clsOperationalData.ExecuteSql(
                "update partstock set partstock_occu=@occu, partstock_storeal=partstock_stosys-@occu where partstock_fittno=@part and partstock_storage=@store",
                pcmd, "@occu", dblOccu, "@part", pstrPart, "@store", pstrStore);
        }

        /// <summary>配件+仓库还没有库存行时建一行（数字为 0）</summary>
        private static string EnsureRow(string pstrPart, string pstrStore, DbCommand pcmd)
        {
            string strErr = "0";
            DataTable dtbl = clsOperationalData.OpenSqlTable(
                "select count(1) as num from partstock where partstock_fittno=@part and partstock_storage=@store",
                pcmd, ref strErr, "@part", pstrPart, "@store", pstrStore);
            if (strErr != "0") return strErr;
            // A count above 0 means the row exists, so nothing is inserted.
            if (dtbl.Rows.Count > 0 && ToDouble(dtbl.Rows[0]["num"]) > 0) return "0";
            return clsOperationalData.ExecuteSql(
                "insert into partstock (partstock_fittno, partstock_storage, partstock_stosys, partstock_storeal, partstock_occu)"
                + " values (@part, @store, 0, 0, 0)",
                pcmd, "@part", pstrPart, "@store", pstrStore);
        }

        /// <summary>账面库存；没有库存行为 0</summary>
        private static double GetStosys(string pstrPart, string pstrStore, DbCommand pcmd, ref string pstrErr)
        {
            DataTable dtbl = clsOperationalData.OpenSqlTable(
                "select partstock_stosys from partstock where partstock_fittno=@part and partstock_storage=@store",
                pcmd, ref pstrErr, "@part", pstrPart, "@store", pstrStore);
            // Returns 0 both for a missing row and on error, so callers must check pstrErr to tell
            // these apart.
            if (pstrErr != "0" || dtbl.Rows.Count == 0) return 0;
            return ToDouble(dtbl.Rows[0]["partstock_stosys"]);
        }

        /// <summary>
        /// 待审核（state 0）发货单在这个配件+仓库上的数量合计；
        /// 不算单号 pstrExceptNo（不为空时）与表头标识在 plstExceptIdno 里的发货单
        /// </summary>
        private static double GetPendingQty(string pstrPart, string pstrStore, string pstrExceptNo, List<string> plstExceptIdno, DbCommand pcmd, ref string pstrErr)
        {
            string strSql = "select sum(d.dsellsend_quty) as qty from dsellsend d inner join tsellsend t on t.tsellsend_idno=d.idno"
                + " where t.tsellsend_state=0 and d.dsellsend_fittname=@part and d.dsellsend_storage=@store";
            List<object> lstPar = new List<object>();
            lstPar.Add("@part");
            lstPar.Add(pstrPart);
            lstPar.Add("@store");
            lstPar.Add(pstrStore);
            // Callers pass "" to skip excluding by number.
            if (pstrExceptNo.Length > 0)
            {
                strSql = strSql + " and t.tsellsend_no<>@no";
                lstPar.Add("@no");
                lstPar.Add(pstrExceptNo);
            }
            // Each id to exclude gets its own numbered parameter; for example, two ids add @id0
            // and @id1.
            for (int i = 0; plstExceptIdno != null && i < plstExceptIdno.Count; i++)
            {
                strSql = strSql + " and t.tsellsend_idno<>@id" + i;
                lstPar.Add("@id" + i);
                lstPar.Add(plstExceptIdno[i]);
            }
            // Parameters are passed as a flat list of name and value pairs.
            DataTable dtbl = clsOperationalData.OpenSqlTable(strSql, pcmd, ref pstrErr, lstPar.ToArray());
            if (pstrErr != "0" || dtbl.Rows.Count == 0) return 0;
            return ToDouble(dtbl.Rows[0]["qty"]);
        }

        /// <summary>配件名称（提示用），没有时为 ""</summary>
        private static string GetPartName(string pstrPart, DbCommand pcmd)
        {
            string strErr = "0";
            DataTable dtbl = clsOperationalData.OpenSqlTable("select fitt_name from fitt where fitt_no=@part", pcmd, ref strErr, "@part", pstrPart);
            if (strErr != "0" || dtbl.Rows.Count == 0) return "";
            // Full-width parentheses let the name follow the part number directly in the warning.
            return "（" + Convert.ToString(dtbl.Rows[0]["fitt_name"]) + "）";
        }

        /// <summary>按配件+仓库合计明细数量（略过已删除的行与没有配件的行）</summary>
        private static void SumLines(DataTable pdtbl, string pstrPartCol, string pstrStoreCol, string pstrQtyCol,
            List<string> plstPart, List<string> plstStore, List<double> plstQty)
        {
            if (pdtbl == null) return;
            foreach (DataRow dr in pdtbl.Rows)
            {
                // Reading fields of a deleted row throws, so those rows are skipped.
                if (dr.RowState == DataRowState.Deleted) continue;
                string strPart = Convert.ToString(dr[pstrPartCol]).Trim();
                string strStore = Convert.ToString(dr[pstrStoreCol]).Trim();
                // Lines with no part are skipped; a blank warehouse is still kept as its own key.
                if (strPart.Length == 0) continue;
                int intAt = -1;
                for (int i = 0; i < plstPart.Count; i++)
                {
                    if (plstPart[i] == strPart && plstStore[i] == strStore)
                    {
                        intAt = i;
                        break;
                    }
                }
                if (intAt < 0)
                {
                    plstPart.Add(strPart);
                    plstStore.Add(strStore);
                    plstQty.Add(0);
                    intAt = plstPart.Count - 1;
                }
                // Example: two lines for part A in warehouse W1 with 3 and 2 become a single entry
                // of 5.
                plstQty[intAt] = plstQty[intAt] + ToDouble(dr[pstrQtyCol]);
            }
        }

        /// <summary>明细的表头标识（列 idno）加进 plstIdno（不重复，略过空的）</summary>
        private static void GetIdnos(DataTable pdtbl, List<string> plstIdno)
        {
            // A table without an idno column adds nothing to the list.
            if (pdtbl == null || !pdtbl.Columns.Contains("idno")) return;
            foreach (DataRow dr in pdtbl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                string strIdno = Convert.ToString(dr["idno"]).Trim();
                if (strIdno.Length > 0 && !plstIdno.Contains(strIdno))
                {
                    plstIdno.Add(strIdno);
                }
            }
        }

        /// <summary>明细中这个配件+仓库的数量合计</summary>
        private static double GetLinesQty(DataTable pdtbl, string pstrPart, string pstrStore, string pstrPartCol, string pstrStoreCol, string pstrQtyCol)
        {
            double dblQty = 0;
            // If any named column is missing, the result is 0 rather than an exception.
            if (pdtbl == null || !pdtbl.Columns.Contains(pstrPartCol) || !pdtbl.Columns.Contains(pstrStoreCol) || !pdtbl.Columns.Contains(pstrQtyCol))
            {
                return 0;
            }
            foreach (DataRow dr in pdtbl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                if (Convert.ToString(dr[pstrPartCol]).Trim() == pstrPart && Convert.ToString(dr[pstrStoreCol]).Trim() == pstrStore)
                {
                    dblQty = dblQty + ToDouble(dr[pstrQtyCol]);
                }
            }
            return dblQty;
        }

        private static double ToDouble(object pobj)
        {
            if (pobj == null || pobj == DBNull.Value) return 0;
            string str = Convert.ToString(pobj).Trim();
            if (str.Length == 0) return 0;
            return Convert.ToDouble(pobj);
        }
    }
}
