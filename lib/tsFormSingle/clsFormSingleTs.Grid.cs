/*
 * Grid helpers for the single-form base: building a select from a screen definition, finding a
 * duplicate cell value in a grid column, and a master/detail picker. ShowSelectSinMult copies the
 * form's number and date formats into a private dialog, has LoadData fill both grids, shows it
 * modally and returns the detail keys chosen there. Inside the dialog, moving in the master grid
 * refilters the detail view by idno. Check marks live in an extra boolean column of the whole
 * detail table, so marks on the rows of several masters are all kept and returned.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using tsSelectText;
using tsDbgridOpt;
using tsOperationalData;
using tsPublicFun;

namespace tsFormSingle
{
    public partial class clsFormSingleTs
    {
        /// <summary>
        /// 按屏幕定义组合查询语句：select 各列(按 screen_seq) from 表 (不带条件，由调用者接 " Where ...")
        /// </summary>
        public string ScreenCombinSQL(string pstrScreenId, ref string pstrRefSql, string pstr2, string pstr3, string pstrDateFormat)
        {
            string strErr = "0";
            try
            {
                // Screen rows arrive in screen_seq order, which sets the column order; an empty
                // definition makes Rows[0] throw, and the catch returns that message.
                DataTable dtbl = clsDbgridOpt.GetScreen(pstrScreenId, null, ref strErr);
                if (strErr != "0")
                {
                    return strErr;
                }
                string strCols = "";
                foreach (DataRow dr in dtbl.Rows)
                {
                    strCols += (strCols == "" ? "" : ",") + dr["screen_column"].ToString().Trim();
                }
                // The table name comes from the first screen row; the select has no where or order
                // clause.
                pstrRefSql = "select " + strCols + " from " + dtbl.Rows[0]["screen_table"].ToString().Trim();
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 查找列的值是否已在其它行：没有返回 "0"，有则返回该重复的值
        /// </summary>
        public string CheckRepeatValue(DataGridView pdgv, DataTable pdtbl, clsSelectText pstx, int pintRow, string pstrValue)
        {
            try
            {
                string strValue = (pstrValue ?? "").Trim();
                // The column checked is the one the select box is currently editing, not a
                // parameter.
                int intCol = pstx.gridCurrentCol;
                // Empty input, or a column index outside the grid, counts as no duplicate.
                if (strValue == "" || intCol < 0 || intCol >= pdgv.Columns.Count)
                {
                    return "0";
                }
                foreach (DataGridViewRow row in pdgv.Rows)
                {
                    // The row being edited is skipped so that a value never matches itself.
                    if (row.Index == pintRow)
                    {
                        continue;
                    }
                    object obj = row.Cells[intCol].Value;
                    // Cells are trimmed and compared case-sensitively. Example: editing row 2 with
                    // 'A01' while row 5 holds ' A01 ' returns 'A01'.
                    if (obj != null && obj != DBNull.Value && obj.ToString().Trim() == strValue)
                    {
                        return strValue;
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
        /// 主从选择窗口：上方主表(pstrMasterScreen，条件 pstrWhere)，下方所选主表行的明细(pstrDetailScreen)，
        /// 明细行可勾选。确定时返回勾选明细的 idno+seq 列表，如 ('abc1','abc2')；没有勾选或取消返回 ""。
        /// </summary>
        public string ShowSelectSinMult(string pstrMasterScreen, string pstrDetailScreen, string pstrWhere, string pstrTitle)
        {
            string strErr = "0";
            try
            {
                using (frmSelectSinMult frm = new frmSelectSinMult())
                {
                    frm.Text = pstrTitle;
                    frm.DateFormatString = DateFormatString;
                    frm.Spacious = Spacious;
                    frm.QuantityPoint = QuantityPoint;
                    frm.PricePoint = PricePoint;
                    frm.AmountPoint = AmountPoint;
                    strErr = frm.LoadData(pstrMasterScreen, pstrDetailScreen, pstrWhere);
                    // Load errors are shown here and end as an empty result, the same as a cancel.
                    if (strErr != "0")
                    {
                        clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return "";
                    }
                    if (frm.ShowDialog(this) != DialogResult.OK)
                    {
                        return "";
                    }
                    return frm.SelectKeys;
                }
            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// ShowSelectSinMult 的窗口
        /// </summary>
        private class frmSelectSinMult : Form
        {
            public string SelectKeys = "";
            public string DateFormatString = "yyyy-MM-dd";
            public bool Spacious;
            public int QuantityPoint = 2;
            public int PricePoint = 2;
            public int AmountPoint = 2;
            private DataGridView dgvMaster = new DataGridView();
            private DataGridView dgvDetail = new DataGridView();
            private SplitContainer spc = new SplitContainer();
            private Button butOk = new Button();
            private Button butCancel = new Button();
            private DataTable mdtblMaster;
            private DataTable mdtblDetail;
            private string mstrKey = "";
            /// <summary>
            /// Name of both the boolean column added to the detail table and the check-box grid
            /// column bound to it.
            /// </summary>
            private const string SelectCol = "ts_select";

            public frmSelectSinMult()
            {
                spc.Orientation = Orientation.Horizontal;
                spc.Location = new Point(8, 8);
                spc.Size = new Size(704, 416);
                spc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                spc.SplitterDistance = 180;
                dgvMaster.Dock = DockStyle.Fill;
                dgvDetail.Dock = DockStyle.Fill;
                foreach (DataGridView dgv in new DataGridView[] { dgvMaster, dgvDetail })
                {
                    dgv.BackgroundColor = SystemColors.Window;
                    dgv.RowHeadersWidth = 24;
                    dgv.MultiSelect = false;
                    dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                }
                dgvMaster.CurrentCellChanged += new EventHandler(dgvMaster_CurrentCellChanged);
                // Commits a check-box click at once, so the mark reaches the DataRow before the
                // row filter changes or OK reads the table.
                dgvDetail.CurrentCellDirtyStateChanged += delegate
                {
                    if (dgvDetail.IsCurrentCellDirty)
                    {
                        dgvDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                };
                spc.Panel1.Controls.Add(dgvMaster);
                spc.Panel2.Controls.Add(dgvDetail);
                butOk.Text = "确定";
                butOk.Location = new Point(556, 432);
                butOk.Size = new Size(75, 25);
                butOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                butOk.Click += new EventHandler(butOk_Click);
                butCancel.Text = "取消";
                butCancel.Location = new Point(637, 432);
                butCancel.Size = new Size(75, 25);
                butCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                butCancel.DialogResult = DialogResult.Cancel;
                ClientSize = new Size(720, 465);
                Controls.AddRange(new Control[] { spc, butOk, butCancel });
                CancelButton = butCancel;
                StartPosition = FormStartPosition.CenterScreen;
                MinimizeBox = false;
                ShowInTaskbar = false;
            }

            /// <summary>
            /// Each grid gets its own option object carrying the caller's date format and decimal
            /// places, with column sorting turned on.
            /// </summary>
            private clsDbgridOpt NewGridOpt()
            {
                clsDbgridOpt opt = new clsDbgridOpt();
                opt.strDateTimeFormat = DateFormatString;
                opt.blnIntDataTypeFormat = Spacious;
                opt.intCountDigit = QuantityPoint;
                opt.intPriceDigit = PricePoint;
                opt.intTotalDigit = AmountPoint;
                opt.ColumnsSort = true;
                return opt;
            }

            /// <summary>
            /// 查询语句：屏幕定义的各列，缺少的键列加在前面
            /// </summary>
            private static string GetSql(DataTable pdtblScreen, string[] pstrKeys)
            {
                string strCols = "";
                foreach (DataRow dr in pdtblScreen.Rows)
                {
                    strCols += (strCols == "" ? "" : ",") + dr["screen_column"].ToString().Trim();
                }
                // Each key missing from the screen columns is put in front, so the detail keys
                // {seq, idno} produce 'idno,seq,...' when both are missing.
                foreach (string strKey in pstrKeys)
                {
                    bool blnFound = false;
                    foreach (DataRow dr in pdtblScreen.Rows)
                    {
                        // Matching goes through clsDbgridOpt.ColumnName and ignores case.
                        if (string.Equals(clsDbgridOpt.ColumnName(dr["screen_column"].ToString()), strKey, StringComparison.OrdinalIgnoreCase))
                        {
                            blnFound = true;
                        }
                    }
                    if (!blnFound)
                    {
                        strCols = strKey + "," + strCols;
                    }
                }
                return "select " + strCols + " from " + pdtblScreen.Rows[0]["screen_table"].ToString().Trim();
            }

            /// <summary>
            /// 读主表(条件 pstrWhere)与这些主表行的全部明细(idno 为主表的 表名_idno)
            /// </summary>
            public string LoadData(string pstrMasterScreen, string pstrDetailScreen, string pstrWhere)
            {
                string strErr = "0";
                DataTable dtblMasterScreen = clsDbgridOpt.GetScreen(pstrMasterScreen, null, ref strErr);
                if (strErr != "0")
                {
                    return strErr;
                }
                DataTable dtblDetailScreen = clsDbgridOpt.GetScreen(pstrDetailScreen, null, ref strErr);
                if (strErr != "0")
                {
                    return strErr;
                }
                string strMasterTable = dtblMasterScreen.Rows[0]["screen_table"].ToString().Trim();
                // The master key column is the bracket-free table name plus _idno; detail rows
                // must link to it through their idno column.
                mstrKey = strMasterTable.Replace("[", "").Replace("]", "") + "_idno";
                // pstrWhere is appended as is, so it must carry its own Where keyword or be empty.
                string strSql = GetSql(dtblMasterScreen, new string[] { mstrKey }) + " " + pstrWhere;
                clsOperationalData.OpenSqlTable(strSql, ref mdtblMaster, ref strErr);
                if (strErr != "0")
                {
                    return strErr;
                }
                // The same condition is reused in a subquery so that only the details of the
                // listed masters are read, ordered by idno and seq.
                strSql = GetSql(dtblDetailScreen, new string[] { "seq", "idno" })
                    + " where idno in (select " + mstrKey + " from " + strMasterTable + " " + pstrWhere + ") order by idno,seq";
                clsOperationalData.OpenSqlTable(strSql, ref mdtblDetail, ref strErr);
                if (strErr != "0")
                {
                    return strErr;
                }
                // Every detail row starts unchecked.
                mdtblDetail.Columns.Add(SelectCol, typeof(bool));
                foreach (DataRow dr in mdtblDetail.Rows)
                {
                    dr[SelectCol] = false;
                }

                clsDbgridOpt opt = NewGridOpt();
                opt.SetDataGridViewDataSource(ref strErr, ref dgvMaster, mdtblMaster, pstrMasterScreen, true);
                if (strErr != "0")
                {
                    return strErr;
                }
                dgvMaster.ReadOnly = true;
                opt = NewGridOpt();
                opt.SetDataGridViewDataSource(ref strErr, ref dgvDetail, mdtblDetail, pstrDetailScreen, true);
                if (strErr != "0")
                {
                    return strErr;
                }
                DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                col.Name = SelectCol;
                col.DataPropertyName = SelectCol;
                col.HeaderText = "选择";
                col.Width = 40;
                // The check-box column is added after binding, at the far left, and is the only
                // column left writable.
                dgvDetail.Columns.Insert(0, col);
                dgvDetail.ReadOnly = false;
                foreach (DataGridViewColumn c in dgvDetail.Columns)
                {
                    c.ReadOnly = c != col;
                }
                ShowDetail();
                return "0";
            }

            /// <summary>只列当前主表行的明细</summary>
            private void ShowDetail()
            {
                string strId = "";
                // With no current master row the id stays empty, and the filter then shows only
                // details whose idno is empty.
                if (dgvMaster.CurrentRow != null && dgvMaster.CurrentRow.DataBoundItem is DataRowView)
                {
                    strId = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row[mstrKey].ToString();
                }
                // Single quotes are doubled to fit the DataView filter syntax.
                mdtblDetail.DefaultView.RowFilter = "idno='" + strId.Replace("'", "''") + "'";
            }

            private void dgvMaster_CurrentCellChanged(object sender, EventArgs e)
            {
                try
                {
                    // Grid events can fire before LoadData has filled the tables; those calls are
                    // ignored, and any filter error is swallowed.
                    if (mdtblDetail != null && mstrKey != "")
                    {
                        // Finishes a pending check-box edit before the view changes.
                        dgvDetail.EndEdit();
                        ShowDetail();
                    }
                }
                catch
                {
                }
            }

            private void butOk_Click(object sender, EventArgs e)
            {
                dgvDetail.EndEdit();
                string strKeys = "";
                // Walks the whole table rather than the filtered view, so checks under other
                // master rows are included.
                foreach (DataRow dr in mdtblDetail.Rows)
                {
                    if (clsDbgridOpt.ToBool(dr[SelectCol]))
                    {
                        // Each key is idno and seq joined with nothing between them, each quoted
                        // through clsPublicFun.ReplaceStr. Example: idno abc with seq 1 and 2
                        // gives ('abc1','abc2').
                        strKeys += (strKeys == "" ? "" : ",") + "'" + clsPublicFun.ReplaceStr(dr["idno"].ToString() + dr["seq"].ToString()) + "'";
                    }
                }
                SelectKeys = strKeys == "" ? "" : "(" + strKeys + ")";
                // Setting DialogResult closes the modal dialog; with nothing checked, SelectKeys
                // is empty but the result is still OK.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
