/*
 * Manages one bound DataGridView for a detail grid whose columns come from rows of the screen
 * table. SetDataGridViewDataSource loads that definition into mdicScreen, builds the columns and
 * hooks grid events when a new grid arrives; ControlGridEdit then locks or unlocks the grid. While
 * it is unlocked, lookup and date columns stay read-only and are edited by floating controls
 * (selectText, GridDateTimePicker) that ShowEditor places over the current cell. AddRow and
 * DeleteOnRows change the underlying DataTable and record deleted seq values in mlstDeleteSeq.
 * SaveGridData uses that list on the caller's command, and DelteAllRow clears it after a
 * successful save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using tsOperationalData;

namespace tsDbgridOpt
{
    /// <summary>
    /// 明细表格(DataGridView)的处理：按屏幕定义(screen)建列、绑定、锁定/解锁、增删行、保存明细
    /// </summary>
    public class clsDbgridOpt
    {
        /// <summary>
        /// Used both as the display format of date columns and as the text written into
        /// string-typed date cells by dte_ValueChanged.
        /// </summary>
        public string strDateTimeFormat = "yyyy-MM-dd";
        /// <summary>数字按千分位显示(来自表单的 Spacious)</summary>
        public bool blnIntDataTypeFormat;
        /// <summary>
        /// intCountDigit, intPriceDigit and intTotalDigit are the decimal places for screen_kind 1,
        /// 2 and 3 columns; e.g. blnIntDataTypeFormat true with intPriceDigit 2 gives format "N2".
        /// </summary>
        public int intCountDigit;
        public int intPriceDigit;
        public int intTotalDigit;
        /// <summary>日期列的编辑控件(基础表单的 dteGridDateTime)</summary>
        public DateTimePicker GridDateTimePicker;
        /// <summary>按列排序功能的启用</summary>
        public bool ColumnsSort;
        /// <summary>查找列的编辑控件(基础表单的 stxGridSelect)</summary>
        public tsSelectText.clsSelectText selectText;
        /// <summary>用户改了单元格的值时为 true，由表单清除</summary>
        public bool GridCellChangeValue;

        // 当前表格的屏幕定义(列名 → screen 行)
        private Dictionary<string, DataRow> mdicScreen = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
        // 已删除、保存时要从数据库删除的行的 seq
        private List<int> mlstDeleteSeq = new List<int>();
        /// <summary>
        /// The grid whose events are hooked; it is set by SetDataGridViewDataSource and used by the
        /// row menu and the date handler, which get no grid argument.
        /// </summary>
        private DataGridView mdgv;
        // 日期控件正在编辑的单元格；mblnSetDate 时改值不写回
        private bool mblnSetDate;
        /// <summary>
        /// -1 means no date cell is being edited, and dte_ValueChanged then ignores changes.
        /// </summary>
        private int mintDateRow = -1;
        private int mintDateCol = -1;
        /// <summary>
        /// Set while dgv_CellValidating writes the parsed value into the cell, so a validation
        /// raised during that write returns at once.
        /// </summary>
        private bool mblnCommit;
        // 解锁时表格的右键菜单(加行、删行)
        private ContextMenuStrip mmnuRows;

        #region 屏幕定义
        /// <summary>
        /// 读一个屏幕定义的各列(按 screen_seq)；pcmd 为 null 时用自己的连接
        /// </summary>
        internal static DataTable GetScreen(string pstrScreenId, DbCommand pcmd, ref string pstrRefErr)
        {
            pstrRefErr = "0";
            // Rows come back in screen_seq order, which becomes the column order in the grid and
            // in SaveGridData's insert.
            DataTable dtbl = clsOperationalData.OpenSqlTable("select screen_id,screen_seq,screen_table,screen_column,screen_caption,screen_width,screen_visible,screen_edit,screen_kind,screen_lookup,screen_lookupcol from screen where screen_id=@id order by screen_seq",
                pcmd, ref pstrRefErr, "@id", pstrScreenId);
            if (pstrRefErr != "0")
            {
                return null;
            }
            // An empty definition is an error, so callers can rely on Rows[0] existing;
            // SaveGridData reads screen_table from it.
            if (dtbl == null || dtbl.Rows.Count == 0)
            {
                pstrRefErr = "屏幕定义[" + pstrScreenId + "]不存在";
                return null;
            }
            return dtbl;
        }

        /// <summary>
        /// screen_column 的列名："a.col as name" 取 name，"[col]" 取 col
        /// </summary>
        internal static string ColumnName(string pstrColumn)
        {
            string str = (pstrColumn ?? "").Trim();
            // E.g. "a.qty as amount" gives "amount", and "[qty]" becomes "qty" below; a column
            // with no alias, such as "a.qty", is returned unchanged.
            Match m = Regex.Match(str, @"\s+as\s+(\S+)$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                str = m.Groups[1].Value;
            }
            return str.Replace("[", "").Replace("]", "");
        }

        /// <summary>screen_column 是表的普通列(不是表达式)</summary>
        internal static bool IsPlainColumn(string pstrColumn)
        {
            // Accepts a single word, optionally in brackets, such as "qty" or "[qty]"; "a.qty",
            // "qty as q" or "sum(qty)" fail, so SaveGridData never writes them.
            return Regex.IsMatch((pstrColumn ?? "").Trim(), @"^\[?\w+\]?$");
        }

        /// <summary>
        /// True for bool true or for the text "1" or "true" in any case after trimming, so the
        /// integer 1 is also true; null, DBNull and anything else give false.
        /// </summary>
        internal static bool ToBool(object pobj)
        {
            if (pobj == null || pobj == DBNull.Value)
            {
                return false;
            }
            if (pobj is bool)
            {
                return (bool)pobj;
            }
            string str = pobj.ToString().Trim().ToLower();
            return str == "1" || str == "true";
        }

        /// <summary>
        /// Null, DBNull, non-integer text and values outside the int range give 0; e.g. "12" gives
        /// 12 but "12.5" gives 0.
        /// </summary>
        internal static int ToInt(object pobj)
        {
            int intValue;
            if (pobj == null || pobj == DBNull.Value || !int.TryParse(pobj.ToString().Trim(), out intValue))
            {
                return 0;
            }
            return intValue;
        }
        #endregion

        #region 绑定与建列
        /// <summary>
        /// 绑定表格的数据源；pblnIni 时按屏幕定义重建各列(列名=数据列名，标题、宽度、可见、只读、数字格式)
        /// </summary>
        public void SetDataGridViewDataSource(ref string pstrRefErr, ref DataGridView pdgv, DataTable pdtbl, string pstrScreenId, bool pblnIni)
        {
            pstrRefErr = "0";
            try
            {
                // Floating editors are hidden first, since the columns and rows under them may be
                // replaced.
                HideEditor();
                // Handlers are attached only when a different grid arrives, so repeated calls for
                // the same grid do not attach them twice.
                if (pdgv != mdgv)
                {
                    mdgv = pdgv;
                    pdgv.CellEnter += new DataGridViewCellEventHandler(dgv_CellEnter);
                    pdgv.CellValidating += new DataGridViewCellValidatingEventHandler(dgv_CellValidating);
                    pdgv.Scroll += new ScrollEventHandler(dgv_Scroll);
                    pdgv.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgv_ColumnWidthChanged);
                    pdgv.Resize += new EventHandler(dgv_Resize);
                    if (GridDateTimePicker != null)
                    {
                        GridDateTimePicker.ValueChanged += new EventHandler(dte_ValueChanged);
                        GridDateTimePicker.Visible = false;
                    }
                    if (selectText != null)
                    {
                        selectText.Visible = false;
                    }
                }
                // New rows come only from AddRow; user adding and deleting is switched off here
                // and again in ControlGridEdit.
                pdgv.AllowUserToAddRows = false;
                pdgv.AllowUserToDeleteRows = false;
                pdgv.AutoGenerateColumns = false;
                // Without pblnIni the existing columns are kept and bind to the new table by
                // DataPropertyName.
                if (pblnIni)
                {
                    DataTable dtblScreen = GetScreen(pstrScreenId, null, ref pstrRefErr);
                    if (pstrRefErr != "0")
                    {
                        return;
                    }
                    mdicScreen.Clear();
                    pdgv.DataSource = null;
                    pdgv.Columns.Clear();
                    foreach (DataRow dr in dtblScreen.Rows)
                    {
                        string strName = ColumnName(dr["screen_column"].ToString());
                        // An empty name, or one already seen (compared ignoring case), is skipped,
                        // so the first screen row for a name wins.
                        if (strName == "" || mdicScreen.ContainsKey(strName))
                        {
                            continue;
                        }
                        mdicScreen[strName] = dr;
                        // Kind 5 gives a check box column. Kinds 1, 2 and 3 use intCountDigit,
                        // intPriceDigit and intTotalDigit decimals, kind 6 uses zero decimals, and
                        // kind 4 uses strDateTimeFormat. Any other value gives a plain text
                        // column.
                        int intKind = ToInt(dr["screen_kind"]);
                        DataGridViewColumn col;
                        if (intKind == 5)
                        {
                            col = new DataGridViewCheckBoxColumn();
                        }
                        else
                        {
                            col = new DataGridViewTextBoxColumn();
                        }
                        col.Name = strName;
                        col.DataPropertyName = strName;
                        col.HeaderText = dr["screen_caption"].ToString().Trim() == "" ? strName : dr["screen_caption"].ToString().Trim();
                        int intWidth = ToInt(dr["screen_width"]);
                        // A missing or non-positive width falls back to 100 pixels.
                        col.Width = intWidth > 0 ? intWidth : 100;
                        col.Visible = ToBool(dr["screen_visible"]);
                        // This only sets the column's own ReadOnly; while the grid is locked, the
                        // grid-wide ReadOnly set by ControlGridEdit overrides it.
                        col.ReadOnly = !ToBool(dr["screen_edit"]);
                        col.SortMode = ColumnsSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                        // N adds group separators and F does not; e.g. with 2 decimals, 1234.5
                        // shows as "1,234.50" or "1234.50" in a culture that groups with commas.
                        string strN = blnIntDataTypeFormat ? "N" : "F";
                        switch (intKind)
                        {
                            case 1:
                                col.DefaultCellStyle.Format = strN + intCountDigit;
                                break;
                            case 2:
                                col.DefaultCellStyle.Format = strN + intPriceDigit;
                                break;
                            case 3:
                                col.DefaultCellStyle.Format = strN + intTotalDigit;
                                break;
                            case 6:
                                col.DefaultCellStyle.Format = strN + "0";
                                break;
                            case 4:
                                col.DefaultCellStyle.Format = strDateTimeFormat;
                                break;
                        }
                        if (intKind == 1 || intKind == 2 || intKind == 3 || intKind == 6)
                        {
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        // 查找列、日期列由浮动控件编辑，单元格本身不直接输入
                        if (IsLookup(strName) || IsDate(strName))
                        {
                            col.ReadOnly = true;
                        }
                        pdgv.Columns.Add(col);
                    }
                }
                // Binding happens whether or not columns were rebuilt; AutoGenerateColumns is off,
                // so table columns with no screen row are not shown.
                pdgv.DataSource = pdtbl;
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
        }

        /// <summary>查找列(有 screen_lookup)，且表单给了 selectText：由 selectText 编辑</summary>
        private bool IsLookup(string pstrName)
        {
            DataRow dr;
            // Lookup and date tests both need the form's editor control; without it, the column is
            // edited as ordinary cell text when screen_edit allows.
            return selectText != null && mdicScreen.TryGetValue(pstrName, out dr) && dr["screen_lookup"].ToString().Trim() != "";
        }

        /// <summary>日期列，且表单给了 GridDateTimePicker：由它编辑</summary>
        private bool IsDate(string pstrName)
        {
            DataRow dr;
            return GridDateTimePicker != null && mdicScreen.TryGetValue(pstrName, out dr) && ToInt(dr["screen_kind"]) == 4;
        }

        /// <summary>
        /// Column names missing from the definition count as not editable.
        /// </summary>
        private bool IsEdit(string pstrName)
        {
            DataRow dr;
            return mdicScreen.TryGetValue(pstrName, out dr) && ToBool(dr["screen_edit"]);
        }

        /// <summary>
        /// 锁定(true，只读)或解锁(false，可编辑的列可输入)表格；不允许用户直接加行
        /// </summary>
        public void ControlGridEdit(ref string pstrRefErr, ref DataGridView pdgv, bool pblnLock)
        {
            pstrRefErr = "0";
            try
            {
                HideEditor();
                pdgv.AllowUserToAddRows = false;
                pdgv.AllowUserToDeleteRows = false;
                // A grid-wide ReadOnly of true overrides every column; when unlocking, the
                // per-column flags below decide which cells accept typing.
                pdgv.ReadOnly = pblnLock;
                // The row menu is attached only while the grid is unlocked, and RowsMenuClick
                // checks ReadOnly again before acting.
                pdgv.ContextMenuStrip = pblnLock ? null : GetRowsMenu();
                if (!pblnLock)
                {
                    foreach (DataGridViewColumn col in pdgv.Columns)
                    {
                        if (mdicScreen.ContainsKey(col.Name))
                        {
                            // Lookup and date columns stay read-only even when editable, because
                            // their values come from the floating editors; columns missing from
                            // mdicScreen keep their current flag.
                            col.ReadOnly = !IsEdit(col.Name) || IsLookup(col.Name) || IsDate(col.Name);
                        }
                    }
                    // The cursor may already sit on a lookup or date cell, and CellEnter will not
                    // fire again for it, so the editor is shown here.
                    if (pdgv.CurrentCell != null)
                    {
                        ShowEditor(pdgv, pdgv.CurrentCell.ColumnIndex, pdgv.CurrentCell.RowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
        }

        /// <summary>
        /// 解锁的表格的右键菜单：增加行(加在最后)、插入行(当前行之下)、删除行(当前行)，即 AddRow、DeleteOnRows。
        /// 没有自己的加行按钮的表单(frmSSendA、frmSPlanA)靠它加行：Mono 下数据绑定表格的新行(AllowUserToAddRows)
        /// 不能用（进入新行即多出空行，换了数据源后不再出现新行）。
        /// </summary>
        private ContextMenuStrip GetRowsMenu()
        {
            // The menu is built once and reused; its handlers act on mdgv, the grid last bound.
            if (mmnuRows == null)
            {
                mmnuRows = new ContextMenuStrip();
                mmnuRows.Items.Add("增加行", null, delegate (object sender, EventArgs e) { RowsMenuClick(0); });
                mmnuRows.Items.Add("插入行", null, delegate (object sender, EventArgs e) { RowsMenuClick(1); });
                mmnuRows.Items.Add("删除行", null, delegate (object sender, EventArgs e) { RowsMenuClick(2); });
            }
            return mmnuRows;
        }

        /// <summary>右键菜单：0 增加行 1 插入行 2 删除行</summary>
        private void RowsMenuClick(int pintKind)
        {
            string strErr = "0";
            DataGridView dgv = mdgv;
            if (dgv == null || dgv.ReadOnly)
            {
                return;
            }
            if (pintKind == 2)
            {
                if (dgv.CurrentRow != null)
                {
                    DeleteOnRows(ref strErr, dgv.CurrentRow);
                }
            }
            else
            {
                // pintKind 1 inserts below the current row and 0 appends; the null table makes
                // AddRow use the grid's own DataSource.
                AddRow(ref strErr, ref dgv, null, pintKind == 1);
                // 新行从第一个可见列开始输入
                if (strErr == "0" && dgv.CurrentRow != null)
                {
                    // This replaces AddRow's choice of the previous column, so a new row from the
                    // menu always starts at the first visible column in column order.
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        if (col.Visible)
                        {
                            dgv.CurrentCell = dgv[col.Index, dgv.CurrentRow.Index];
                            break;
                        }
                    }
                }
            }
            if (strErr != "0")
            {
                tsPublicFun.clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 浮动编辑控件(查找、日期)
        private void HideEditor()
        {
            // mblnSetDate blocks dte_ValueChanged while hiding, so hiding the picker never writes
            // a date back; a mintDateRow of -1 detaches it from its cell.
            mblnSetDate = true;
            if (selectText != null && selectText.Visible)
            {
                selectText.Visible = false;
            }
            if (GridDateTimePicker != null && GridDateTimePicker.Visible)
            {
                GridDateTimePicker.Visible = false;
            }
            mintDateRow = -1;
            mblnSetDate = false;
        }

        /// <summary>
        /// 可编辑时，查找列显示 selectText、日期列显示 GridDateTimePicker，盖在单元格上
        /// </summary>
        private void ShowEditor(DataGridView pdgv, int pintCol, int pintRow)
        {
            HideEditor();
            // Nothing is shown for a locked grid, for the header (-1), or for a row index past the
            // end, e.g. after rows were removed.
            if (pdgv.ReadOnly || pintCol < 0 || pintRow < 0 || pintRow >= pdgv.Rows.Count)
            {
                return;
            }
            string strName = pdgv.Columns[pintCol].Name;
            // Non-editable columns never get an editor, even if they are lookup or date columns.
            if (!IsEdit(strName))
            {
                return;
            }
            Control ctl = null;
            if (IsLookup(strName))
            {
                ctl = selectText;
            }
            else if (IsDate(strName))
            {
                ctl = GridDateTimePicker;
            }
            // The editor must already have a parent container, because its location is computed in
            // that parent's coordinates.
            if (ctl == null || ctl.Parent == null)
            {
                return;
            }
            Rectangle rect = pdgv.GetCellDisplayRectangle(pintCol, pintRow, false);
            // An empty rectangle means the cell is not displayed, e.g. scrolled out of view, so
            // the editor stays hidden.
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            // The cell position goes from grid client to screen to the editor parent's client
            // coordinates, so the editor lines up even when it sits in a different container than
            // the grid.
            Point pt = ctl.Parent.PointToClient(pdgv.PointToScreen(rect.Location));
            object objValue = pdgv[pintCol, pintRow].Value;
            if (ctl == selectText)
            {
                // selectText is given the row and column of the cell it covers, together with the
                // cell's current text.
                selectText.gridCurrentRow = pintRow;
                selectText.gridCurrentCol = pintCol;
                selectText.Text = objValue == null || objValue == DBNull.Value ? "" : objValue.ToString();
            }
            else
            {
                // Setting Value raises ValueChanged; mblnSetDate makes dte_ValueChanged ignore it,
                // so opening the picker does not write to the cell or mark the grid changed.
                mblnSetDate = true;
                DateTime dte;
                if (objValue is DateTime)
                {
                    GridDateTimePicker.Value = (DateTime)objValue;
                }
                else if (objValue != null && DateTime.TryParse(objValue.ToString(), out dte))
                {
                    GridDateTimePicker.Value = dte;
                }
                else
                {
                    // An empty or unparsable cell shows today's date, but nothing is written until
                    // the user changes the picker.
                    GridDateTimePicker.Value = DateTime.Today;
                }
                GridDateTimePicker.Format = DateTimePickerFormat.Custom;
                GridDateTimePicker.CustomFormat = strDateTimeFormat;
                mintDateRow = pintRow;
                mintDateCol = pintCol;
                mblnSetDate = false;
            }
            ctl.Location = pt;
            // selectText keeps its own height, while the date picker takes the cell's height.
            ctl.Size = new Size(rect.Width, ctl == selectText ? ctl.Height : rect.Height);
            ctl.Visible = true;
            ctl.BringToFront();
        }

        private void dgv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Errors are swallowed so that a placement failure does not interrupt cell navigation.
            try
            {
                ShowEditor((DataGridView)sender, e.ColumnIndex, e.RowIndex);
            }
            catch
            {
            }
        }

        /// <summary>表格滚动、改列宽、改大小后，编辑控件重新盖到当前单元格上</summary>
        private void ReShowEditor(DataGridView pdgv)
        {
            try
            {
                if (pdgv.CurrentCell == null)
                {
                    HideEditor();
                    return;
                }
                ShowEditor(pdgv, pdgv.CurrentCell.ColumnIndex, pdgv.CurrentCell.RowIndex);
            }
            catch
            {
            }
        }

        private void dgv_Scroll(object sender, ScrollEventArgs e)
        {
            ReShowEditor((DataGridView)sender);
        }

        private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReShowEditor((DataGridView)sender);
        }

        private void dgv_Resize(object sender, EventArgs e)
        {
            ReShowEditor((DataGridView)sender);
        }

        /// <summary>
        /// 用户在单元格里改了值时 GridCellChangeValue = true
        /// </summary>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                DataGridView dgv = (DataGridView)sender;
                // Only typed edits count: read-only lookup and date cells never enter edit mode,
                // and the write below must not count twice.
                if (mblnCommit || !dgv.IsCurrentCellInEditMode)
                {
                    return;
                }
                DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
                // .NET 给的是输入的文字，Mono 给的是已转换的值
                object objNew = e.FormattedValue;
                // Text is parsed to the cell's value type so that values are compared, e.g. typed
                // "5" in a numeric column becomes the number 5.
                if (objNew is string && cell.ValueType != typeof(string))
                {
                    objNew = cell.ParseFormattedValue(objNew, cell.InheritedStyle, null, null);
                }
                // Both sides are formatted with the cell's Format, so retyping 1.5 as 1.50 in an
                // F2 column is no change, while 1.5 to 1.6 sets GridCellChangeValue.
                if (FormatValue(cell.Value, cell.InheritedStyle) != FormatValue(objNew, cell.InheritedStyle))
                {
                    GridCellChangeValue = true;
                    // 先把输入的值写进单元格，表单在 CellValidated 里读到的是新值(Mono 在 CellValidated 之后才写)
                    mblnCommit = true;
                    cell.Value = objNew;
                    mblnCommit = false;
                }
            }
            catch
            {
                // Any failure, such as text that cannot be parsed, only resets mblnCommit, and
                // GridCellChangeValue is not set.
                mblnCommit = false;
            }
        }

        /// <summary>
        /// Gives the text compared in dgv_CellValidating: empty for null or DBNull, the style's
        /// Format for formattable values such as numbers and dates, and plain ToString otherwise.
        /// </summary>
        private static string FormatValue(object pobj, DataGridViewCellStyle pstyle)
        {
            if (pobj == null || pobj == DBNull.Value)
            {
                return "";
            }
            if (pobj is IFormattable && (pstyle.Format ?? "") != "")
            {
                return ((IFormattable)pobj).ToString(pstyle.Format, pstyle.FormatProvider);
            }
            return pobj.ToString();
        }

        /// <summary>
        /// 日期控件改了值：写回单元格(字符串列按 strDateTimeFormat)
        /// </summary>
        private void dte_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes are ignored while ShowEditor or HideEditor set the value, when no date
                // cell is recorded, or when the picker is hidden.
                if (mblnSetDate || mdgv == null || mintDateRow < 0 || !GridDateTimePicker.Visible)
                {
                    return;
                }
                // The recorded cell may no longer exist if rows or columns were removed after the
                // picker was shown.
                if (mintDateRow >= mdgv.Rows.Count || mintDateCol >= mdgv.Columns.Count)
                {
                    return;
                }
                DataGridViewCell cell = mdgv[mintDateCol, mintDateRow];
                // String-typed cells get text in strDateTimeFormat; other cells get the date with
                // the time of day cut off.
                if (cell.ValueType == typeof(string))
                {
                    cell.Value = GridDateTimePicker.Value.ToString(strDateTimeFormat);
                }
                else
                {
                    cell.Value = GridDateTimePicker.Value.Date;
                }
                GridCellChangeValue = true;
            }
            catch
            {
            }
        }
        #endregion

        #region 行
        /// <summary>
        /// Returns the table behind a DataTable or DataView source; any other source gives null,
        /// which AddRow reports as an error and SaveGridData treats as having no rows.
        /// </summary>
        private static DataTable GetTable(DataGridView pdgv)
        {
            if (pdgv.DataSource is DataTable)
            {
                return (DataTable)pdgv.DataSource;
            }
            if (pdgv.DataSource is DataView)
            {
                return ((DataView)pdgv.DataSource).Table;
            }
            return null;
        }

        /// <summary>
        /// 加一行：pblnInsert 为 true 时加在当前行之下，否则加在最后；新行成为当前行，seq 为最大 seq+1
        /// </summary>
        public void AddRow(ref string pstrRefErr, ref DataGridView pdgv, DataTable pdtbl, bool pblnInsert)
        {
            pstrRefErr = "0";
            try
            {
                DataTable dtbl = pdtbl ?? GetTable(pdgv);
                if (dtbl == null)
                {
                    pstrRefErr = "表格没有数据源";
                    return;
                }
                // EndEdit commits a pending cell edit before the table changes.
                pdgv.EndEdit();
                DataRow drNew = dtbl.NewRow();
                // seq becomes one more than the largest seq among rows not deleted; e.g. seqs 1, 2
                // and 5 give 6, and an empty table gives 1. Deleted rows are skipped because
                // reading their current values throws.
                if (dtbl.Columns.Contains("seq"))
                {
                    int intMax = 0;
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted && ToInt(dr["seq"]) > intMax)
                        {
                            intMax = ToInt(dr["seq"]);
                        }
                    }
                    drNew["seq"] = intMax + 1;
                }
                // The default position is the end; inserting needs a current row bound to a
                // DataRowView, otherwise the row is appended.
                int intPos = dtbl.Rows.Count;
                int intCol = 0;
                if (pdgv.CurrentCell != null)
                {
                    intCol = pdgv.CurrentCell.ColumnIndex;
                    if (pblnInsert && pdgv.CurrentRow != null && pdgv.CurrentRow.DataBoundItem is DataRowView)
                    {
                        // The index is the row's position in the DataTable, so under a sorted view
                        // the grid may show the new row elsewhere.
                        int intIndex = dtbl.Rows.IndexOf(((DataRowView)pdgv.CurrentRow.DataBoundItem).Row);
                        if (intIndex >= 0)
                        {
                            intPos = intIndex + 1;
                        }
                    }
                }
                dtbl.Rows.InsertAt(drNew, intPos);
                // 新行成为当前行(同一列)
                foreach (DataGridViewRow row in pdgv.Rows)
                {
                    if (row.DataBoundItem is DataRowView && ((DataRowView)row.DataBoundItem).Row == drNew)
                    {
                        // If the previous column no longer exists or is hidden, the first visible
                        // column is used; with none visible, the current cell is left as it is.
                        if (intCol >= pdgv.Columns.Count || !pdgv.Columns[intCol].Visible)
                        {
                            intCol = -1;
                            foreach (DataGridViewColumn col in pdgv.Columns)
                            {
                                if (col.Visible)
                                {
                                    intCol = col.Index;
                                    break;
                                }
                            }
                        }
                        if (intCol >= 0)
                        {
                            pdgv.CurrentCell = pdgv[intCol, row.Index];
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
        }

        /// <summary>
        /// 删除一行：已存在于数据库的行记下它的 seq，保存时删除；行从表格(数据表)中移去
        /// </summary>
        public void DeleteOnRows(ref string pstrRefErr, DataGridViewRow prow)
        {
            pstrRefErr = "0";
            try
            {
                if (prow == null || !(prow.DataBoundItem is DataRowView))
                {
                    return;
                }
                HideEditor();
                DataRow dr = ((DataRowView)prow.DataBoundItem).Row;
                // Only rows loaded from the database (Unchanged or Modified) are recorded; Added
                // rows exist only in memory and are simply removed.
                if (dr.RowState == DataRowState.Unchanged || dr.RowState == DataRowState.Modified)
                {
                    if (dr.Table.Columns.Contains("seq"))
                    {
                        // The Original version is read, so a seq edited after loading still
                        // deletes the stored row.
                        object objSeq = dr["seq", DataRowVersion.Original];
                        if (objSeq != null && objSeq != DBNull.Value)
                        {
                            mlstDeleteSeq.Add(ToInt(objSeq));
                        }
                    }
                }
                // Remove takes the row out of the table entirely rather than marking it Deleted,
                // so mlstDeleteSeq is the only record of it.
                dr.Table.Rows.Remove(dr);
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
        }

        /// <summary>
        /// 保存成功之后调用：待删除行的清单已在数据库执行，清空它；表格保留保存过的各行，并锁定。
        /// </summary>
        public void DelteAllRow(ref string pstrRefErr, DataGridView pdgv)
        {
            pstrRefErr = "0";
            try
            {
                // Clearing the list keeps a later SaveGridData from deleting these seqs again.
                mlstDeleteSeq.Clear();
                DataTable dtbl = GetTable(pdgv);
                if (dtbl != null)
                {
                    // AcceptChanges marks every row Unchanged, so a later DeleteOnRows treats them
                    // as stored rows.
                    dtbl.AcceptChanges();
                }
                // pstrRefErr then carries ControlGridEdit's result.
                ControlGridEdit(ref pstrRefErr, ref pdgv, true);
            }
            catch (Exception ex)
            {
                pstrRefErr = ex.Message;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 把表格的各行写入屏幕定义的表，以 idno(表头标识) + seq(按表格顺序 1..n) 为键：
        /// 先删除记下的已删除行和该表头原有的明细，再插入当前各行。在 pcmd(动作的事务)上执行。
        /// </summary>
        public string SaveGridData(DataGridView pdgv, string pstrScreenId, string pstrIdno, DbCommand pcmd)
        {
            string strErr = "0";
            try
            {
                // Without a header id, nothing is deleted or written.
                if ((pstrIdno ?? "").Trim() == "")
                {
                    return "表头标识为空，明细不能保存";
                }
                DataTable dtblScreen = GetScreen(pstrScreenId, pcmd, ref strErr);
                if (strErr != "0")
                {
                    return strErr;
                }
                // The target table comes from the first screen row only.
                string strTable = dtblScreen.Rows[0]["screen_table"].ToString().Trim();
                pdgv.EndEdit();
                DataTable dtbl = GetTable(pdgv);
                // 要写的列：屏幕定义里的表的普通列，且在数据表里
                List<string> lstCols = new List<string>();
                foreach (DataRow dr in dtblScreen.Rows)
                {
                    string strCol = dr["screen_column"].ToString().Trim();
                    if (!IsPlainColumn(strCol))
                    {
                        continue;
                    }
                    strCol = ColumnName(strCol);
                    // idno and seq are skipped because the insert always supplies them itself.
                    if (string.Equals(strCol, "idno", StringComparison.OrdinalIgnoreCase) || string.Equals(strCol, "seq", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    // A column is written only if the bound table has it, and each name only once.
                    if (dtbl != null && dtbl.Columns.Contains(strCol) && !lstCols.Contains(strCol))
                    {
                        lstCols.Add(strCol);
                    }
                }
                // The deletes and inserts all run on pcmd, and mlstDeleteSeq is not cleared here;
                // DelteAllRow does that after a successful save.
                foreach (int intSeq in mlstDeleteSeq)
                {
                    strErr = clsOperationalData.ExecuteSql("delete from " + strTable + " where idno=@idno and seq=@seq", pcmd, "@idno", pstrIdno, "@seq", intSeq);
                    if (strErr != "0")
                    {
                        return strErr;
                    }
                }
                // All stored detail rows for idno are removed, so the inserts below rewrite the
                // whole set instead of updating rows.
                strErr = clsOperationalData.ExecuteSql("delete from " + strTable + " where idno=@idno", pcmd, "@idno", pstrIdno);
                if (strErr != "0")
                {
                    return strErr;
                }
                // With no bound table, the detail is left empty after the deletes and "0" is
                // returned.
                if (dtbl == null)
                {
                    return "0";
                }
                // For lstCols qty and price this builds "insert into T (idno,seq,qty,price) values
                // (@idno,@seq,@p0,@p1)".
                string strSql = "insert into " + strTable + " (idno,seq";
                string strValues = ") values (@idno,@seq";
                for (int i = 0; i < lstCols.Count; i++)
                {
                    strSql += "," + lstCols[i];
                    strValues += ",@p" + i;
                }
                strSql += strValues + ")";
                int intNewSeq = 0;
                // Rows are walked in grid display order, so seq follows what the user sees; e.g.
                // rows shown with seqs 3, 1, 2 are saved as 1, 2, 3.
                foreach (DataGridViewRow row in pdgv.Rows)
                {
                    DataRowView drv = row.DataBoundItem as DataRowView;
                    if (drv == null)
                    {
                        continue;
                    }
                    // A row still being edited is committed so its latest values are read.
                    if (drv.IsEdit)
                    {
                        drv.EndEdit();
                    }
                    DataRow dr = drv.Row;
                    intNewSeq++;
                    // ExecuteSql takes alternating name and value pairs: @idno, @seq, then @p0,
                    // @p1 and so on, one per column.
                    object[] objPairs = new object[4 + lstCols.Count * 2];
                    objPairs[0] = "@idno";
                    objPairs[1] = pstrIdno;
                    objPairs[2] = "@seq";
                    objPairs[3] = intNewSeq;
                    for (int i = 0; i < lstCols.Count; i++)
                    {
                        objPairs[4 + i * 2] = "@p" + i;
                        objPairs[5 + i * 2] = dr[lstCols[i]] ?? DBNull.Value;
                    }
                    // The first failing insert stops the save and returns its message; inserts
                    // already done are not undone here.
                    strErr = clsOperationalData.ExecuteSql(strSql, pcmd, objPairs);
                    if (strErr != "0")
                    {
                        return strErr;
                    }
                    // Writable seq and idno columns in the bound row are set to the saved values
                    // so the grid matches the database; read-only columns keep their old values.
                    if (dtbl.Columns.Contains("seq") && !dtbl.Columns["seq"].ReadOnly)
                    {
                        dr["seq"] = intNewSeq;
                    }
                    if (dtbl.Columns.Contains("idno") && !dtbl.Columns["idno"].ReadOnly)
                    {
                        dr["idno"] = pstrIdno;
                    }
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion
    }
}
