/*
 * Replaces the native drop-down list of a ComboBox with a modal picker dialog and keeps a
 * displayed Text and a separate Value in step. Opening the list posts ShowPicker, which raises
 * DropDownReting, reloads DtblData through LoadData, shows frmSelect under the control, and hands
 * the chosen row indexes to PickRows, which sets Text, Value and DtblDataSelect and raises
 * DropDownReted. Typing sets mblnTyped; Enter or leaving the control passes the text to
 * ResolveTyped, which picks a row only when exactly one matches, and otherwise Enter opens the
 * picker pre-filtered with that text. mdtblScreen caches the lookup definition per LookupId, and
 * mblnHeader decides whether the picker builds its columns from that definition or from the loaded
 * table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tsOperationalData;

namespace tsSelectText
{
    /// <summary>
    /// 选择输入框：下拉时列出查找定义的资料，选中一行后 Text 为显示名称，Value 为代码
    /// 查找参数由 clsFormSingleTs.SetSelectParam 设定：LookupId(screen 的 screen_id)、DisplayField、
    /// ValueField、Where(" where ..." 或 "")、Orderby、MultiSelect。
    /// </summary>
    public class clsSelectText : ComboBox
    {
        /// <summary>
        /// Both events use this signature; the sender is always this control.
        /// </summary>
        public delegate void DropDownRet(object sender);
        /// <summary>
        /// Raised by PickRows after a row is chosen, whether from the picker or from a unique typed
        /// match.
        /// </summary>
        public event DropDownRet DropDownReted;
        /// <summary>
        /// Raised by ShowPicker before LoadData runs, so a handler can still change LookupId, Where
        /// or Orderby for this load.
        /// </summary>
        public event DropDownRet DropDownReting;

        /// <summary>
        /// Holds the value column of the chosen row; while the user types it mirrors the raw text.
        /// </summary>
        public string Value = "";
        public DataTable DtblData;
        public DataTable DtblDataSave;
        public DataTable DtblDataSelect;
        /// <summary>
        /// -1 means no row of DtblData is chosen; typing resets it to -1.
        /// </summary>
        public int CurrentRowIndex = -1;
        public int gridCurrentRow = -1;
        public int gridCurrentCol = -1;
        public bool ShowSelect = true;
        public object SetTitle;
        public string Where = "";
        public string Orderby = "";
        public string UserLogin = "";
        public string UserName = "";
        public string UserPas = "";
        public string SpMenu_FG = "";
        public string FrmID = "";
        public bool Spacious;
        public string DateFormatString = "";
        public int QuantityPoint;
        public int PricePoint;
        public int AmountPoint;

        /// <summary>查找定义的 screen_id；为空时直接使用已给的 DtblData</summary>
        public string LookupId = "";
        /// <summary>显示列(Text)</summary>
        public string DisplayField = "";
        /// <summary>值列(Value)</summary>
        public string ValueField = "";
        /// <summary>可多选：选中的行放在 DtblDataSelect</summary>
        public bool MultiSelect;

        /// <summary>表头表名（SetSelectParam 的第 9 个参数）：显示列不在查找定义中时从这个表取</summary>
        internal string LookupTable = "";

        /// <summary>
        /// Cached lookup definition rows; it is fetched again only when LookupId differs from
        /// mstrScreenId.
        /// </summary>
        private DataTable mdtblScreen;
        /// <summary>这次的资料从表头表取（查找定义的列不适用）</summary>
        private bool mblnHeader;
        private string mstrScreenId = "";
        /// <summary>
        /// The LookupId that DtblData was last loaded for; ResolveTyped reloads when it differs.
        /// </summary>
        private string mstrLoadedId;
        /// <summary>
        /// True only after user edits; the Text setter and PickRows clear it, so programmatic text
        /// never counts as typing.
        /// </summary>
        private bool mblnTyped;

        /// <summary>
        /// 按查找定义(screen)组合 SQL 并读入 DtblData（所有列）
        /// </summary>
        public string LoadData()
        {
            // Error convention used throughout: "0" is success, any other string is a message to
            // show.
            string strErr = "0";
            try
            {
                // Without a LookupId nothing is queried and success is returned, so whatever
                // DtblData the caller assigned stays in use.
                if ((LookupId ?? "") == "")
                {
                    return "0";
                }
                if (mdtblScreen == null || mstrScreenId != LookupId)
                {
                    mdtblScreen = tsDbgridOpt.clsDbgridOpt.GetScreen(LookupId, null, ref strErr);
                    if (strErr != "0")
                    {
                        return strErr;
                    }
                    mstrScreenId = LookupId;
                }
                string strCols = "";
                // Header mode starts on when a DisplayField is given and is switched off if any
                // definition column matches it case-insensitively; an empty DisplayField never
                // enables it.
                mblnHeader = (DisplayField ?? "") != "";
                foreach (DataRow dr in mdtblScreen.Rows)
                {
                    // Builds the select list in definition order, for example columns a and b give
                    // "a,b".
                    strCols += (strCols == "" ? "" : ",") + dr["screen_column"].ToString().Trim();
                    if (string.Equals(dr["screen_column"].ToString().Trim(), DisplayField, StringComparison.OrdinalIgnoreCase)) mblnHeader = false;
                }
                // The table name comes from the first definition row; an empty definition throws
                // here and the catch returns the exception message.
                string strTable = mdtblScreen.Rows[0]["screen_table"].ToString().Trim();
                if (mblnHeader)
                {
                    // 查找定义是明细表格(如 A02001010)而显示列不在其中：从表头表取单号列
                    // （表名为 SetSelectParam 的第 9 个参数，否则为显示列第一个 _ 之前的部分）
                    strTable = (LookupTable ?? "") != "" ? LookupTable : DisplayField.Split('_')[0];
                    // Example: ValueField "id" and DisplayField "po_no" give "id,po_no" from table
                    // "po" when LookupTable is empty; with no ValueField, GetValueField falls back
                    // to DisplayField and only that one column is selected.
                    strCols = GetValueField() == DisplayField ? DisplayField : GetValueField() + "," + DisplayField;
                }
                // Where and Orderby are appended verbatim, so each must carry its own keyword or
                // be empty.
                string strSql = "select " + strCols + " from " + strTable
                    + " " + (Where ?? "") + " " + (Orderby ?? "");
                DataTable dtbl = null;
                // On failure the error is returned and DtblData keeps its previous table.
                clsOperationalData.OpenSqlTable(strSql, ref dtbl, ref strErr);
                if (strErr != "0")
                {
                    return strErr;
                }
                DtblData = dtbl;
                mstrLoadedId = LookupId;
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private string GetDisplayField()
        {
            // An explicit DisplayField wins; otherwise the first column of the loaded table is
            // used, and without data the empty setting is returned as is.
            if ((DisplayField ?? "") != "" || DtblData == null || DtblData.Columns.Count == 0)
            {
                return DisplayField;
            }
            return DtblData.Columns[0].ColumnName;
        }

        private string GetValueField()
        {
            // Without a ValueField the display column also serves as the value column.
            if ((ValueField ?? "") != "")
            {
                return ValueField;
            }
            return GetDisplayField();
        }

        /// <summary>
        /// 找值列(或 pblnName 时也找显示列)等于 pstr 的唯一一行；没有或多于一行时 -1
        /// </summary>
        private int FindRow(string pstr, bool pblnName)
        {
            // Both columns must exist in the data, otherwise no row can be matched.
            if (DtblData == null || !DtblData.Columns.Contains(GetValueField()) || !DtblData.Columns.Contains(GetDisplayField()))
            {
                return -1;
            }
            int intFound = -1;
            for (int i = 0; i < DtblData.Rows.Count; i++)
            {
                DataRow dr = DtblData.Rows[i];
                // Matches trimmed text case-insensitively; a second match returns -1 at once, so
                // text like "A1" that fits two rows is never picked automatically.
                if (string.Equals(dr[GetValueField()].ToString().Trim(), pstr.Trim(), StringComparison.OrdinalIgnoreCase)
                    || (pblnName && string.Equals(dr[GetDisplayField()].ToString().Trim(), pstr.Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    if (intFound >= 0)
                    {
                        return -1;
                    }
                    intFound = i;
                }
            }
            return intFound;
        }

        /// <summary>
        /// 选中 DtblData 的一行(多选时 pintRows 为全部选中的行)，触发 DropDownReted
        /// </summary>
        private void PickRows(int[] pintRows)
        {
            // Clone copies only the schema; rows are imported in the order given, and pintRows
            // must hold at least one index because the first entry becomes the current row.
            DataTable dtblSelect = DtblData.Clone();
            foreach (int i in pintRows)
            {
                dtblSelect.ImportRow(DtblData.Rows[i]);
            }
            DtblDataSelect = dtblSelect;
            CurrentRowIndex = pintRows[0];
            // Text is assigned with typing off, so OnTextChanged leaves Value alone and the Value
            // assignment that follows wins.
            mblnTyped = false;
            Text = DtblData.Rows[CurrentRowIndex][GetDisplayField()].ToString();
            Value = DtblData.Rows[CurrentRowIndex][GetValueField()].ToString();
            if (DropDownReted != null)
            {
                DropDownReted(this);
            }
        }

        /// <summary>
        /// The base call comes first and ShowPicker is posted, so the native list has opened before
        /// ShowPicker closes it and shows the dialog instead.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(ShowPicker));
        }

        /// <summary>
        /// 打开选择窗口（DropDownReting → 读资料 → 选择 → DropDownReted）
        /// </summary>
        private void ShowPicker()
        {
            // The native list stays empty, so it is closed at once.
            DroppedDown = false;
            if (!Enabled)
            {
                return;
            }
            if (DropDownReting != null)
            {
                DropDownReting(this);
            }
            // Data is reloaded on every opening; with no LookupId the existing DtblData is kept.
            string strErr = LoadData();
            if (strErr != "0")
            {
                tsPublicFun.clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DtblData == null)
            {
                return;
            }
            int[] intRows;
            using (frmSelect frm = new frmSelect())
            {
                frm.Text = SetTitle == null ? "选择" : SetTitle.ToString();
                if (frm.Text == "")
                {
                    frm.Text = "选择";
                }
                // In header mode no definition is passed, so the dialog builds columns from the
                // data table; typed text becomes the initial filter.
                frm.SetData(DtblData, mblnHeader ? null : mdtblScreen, GetDisplayField(), GetValueField(), MultiSelect, mblnTyped ? Text.Trim() : "");
                // 窗口放在输入框下方（超出屏幕时往上、往左移）
                Rectangle rctScreen = Screen.FromControl(this).WorkingArea;
                Point pnt = PointToScreen(new Point(0, Height));
                // SetData has already widened the dialog, so its final Width is used here; X is
                // kept inside the work area, and when the bottom would overflow the dialog is
                // placed so its bottom meets the control's top edge, but not above the work area's
                // top.
                frm.Location = new Point(Math.Max(rctScreen.Left, Math.Min(pnt.X, rctScreen.Right - frm.Width)),
                    pnt.Y + frm.Height > rctScreen.Bottom ? Math.Max(rctScreen.Top, PointToScreen(Point.Empty).Y - frm.Height) : pnt.Y);
                // Cancel, Esc or an empty result leaves Text and Value unchanged.
                if (frm.ShowDialog(FindForm()) != DialogResult.OK || frm.SelectRows.Length == 0)
                {
                    // 取消后焦点也回到输入框，否则表单收不到按键（Esc 离开等）
                    Focus();
                    return;
                }
                intRows = frm.SelectRows;
            }
            PickRows(intRows);
            Focus();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Printable characters, backspace and two further control codes count as typing; other
            // control keys do not.
            if (!char.IsControl(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == (char)22 || e.KeyChar == (char)24)
            {
                mblnTyped = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete produces no KeyPress, so deletion is detected here as typing.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                mblnTyped = true;
            }
            // 输入文字后按 Enter：唯一对应一行时直接选定，否则打开以该文字过滤的选择窗口
            // （F4、Alt+Down 是工具栏的快捷键，这里不用）
            if (e.KeyCode == Keys.Enter && mblnTyped && Text.Trim() != "" && Enabled)
            {
                // Handled keeps the base ComboBox from also processing this Enter.
                e.Handled = true;
                if (!ResolveTyped())
                {
                    // Posted rather than called, so the dialog opens after key handling finishes.
                    BeginInvoke(new MethodInvoker(ShowPicker));
                }
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 按输入的文字找唯一对应的行（值列或显示列相等）并选定；找不到时文字照原样作为 Value
        /// </summary>
        private bool ResolveTyped()
        {
            // Value takes the raw text first, so unmatched text stays as Value with
            // CurrentRowIndex -1.
            string strText = Text.Trim();
            Value = strText;
            CurrentRowIndex = -1;
            if (strText == "")
            {
                mblnTyped = false;
                return true;
            }
            // Any LoadData error is ignored here; with no data FindRow returns -1.
            if (DtblData == null || mstrLoadedId != LookupId)
            {
                LoadData();
            }
            int intRow = FindRow(strText, true);
            if (intRow < 0)
            {
                return false;
            }
            // Goes through PickRows, so DropDownReted fires just as for a pick in the dialog.
            PickRows(new int[] { intRow });
            return true;
        }

        /// <summary>
        /// 程序设定的文字不算手动输入
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            // The flag is cleared before base.Text, because assigning base.Text raises
            // OnTextChanged, which must not treat program text as typing.
            set
            {
                mblnTyped = false;
                base.Text = value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // 手动输入时，Value 先随文字变，离开时再按输入的文字查找
            if (mblnTyped)
            {
                // Keeps Value equal to whatever the user has typed so far.
                Value = Text;
                CurrentRowIndex = -1;
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // On leave, unmatched text is kept as Value and no picker is opened.
            if (mblnTyped)
            {
                ResolveTyped();
                mblnTyped = false;
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// 选择窗口：上方过滤框，下方资料表；双击或 Enter 选定
        /// </summary>
        private class frmSelect : Form
        {
            /// <summary>
            /// Indexes into the table passed to SetData; empty until Pick succeeds.
            /// </summary>
            public int[] SelectRows = new int[0];
            private TextBox txtFilter = new TextBox();
            private DataGridView dgv = new DataGridView();
            private Button butOk = new Button();
            private Button butCancel = new Button();
            private DataTable mdtbl;
            private DataView mdv;
            private string mstrDisplay, mstrValue;
            private DataGridViewCheckBoxColumn mcolCheck;
            /// <summary>
            /// Checked rows in the order they were checked, kept as DataRow objects because grid
            /// row indexes change whenever the filter changes.
            /// </summary>
            private System.Collections.Generic.List<DataRow> mlstChecked = new System.Collections.Generic.List<DataRow>();

            public frmSelect()
            {
                txtFilter.Location = new Point(8, 8);
                txtFilter.Size = new Size(464, 21);
                txtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                // Filtering runs on every keystroke in the filter box.
                txtFilter.TextChanged += delegate { SetFilter(); };
                txtFilter.KeyDown += new KeyEventHandler(txtFilter_KeyDown);
                dgv.Location = new Point(8, 36);
                dgv.Size = new Size(464, 280);
                dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                dgv.ReadOnly = true;
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
                dgv.AutoGenerateColumns = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.RowHeadersWidth = 24;
                dgv.BackgroundColor = SystemColors.Window;
                // Grid selection stays single; multiple rows are chosen through the check column.
                dgv.MultiSelect = false;
                dgv.CellClick += new DataGridViewCellEventHandler(dgv_CellClick);
                dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);
                dgv.KeyDown += new KeyEventHandler(dgv_KeyDown);
                butOk.Text = "确定";
                butOk.Location = new Point(316, 324);
                butOk.Size = new Size(75, 25);
                butOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                butOk.Click += delegate { Pick(); };
                butCancel.Text = "取消";
                butCancel.Location = new Point(397, 324);
                butCancel.Size = new Size(75, 25);
                butCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                // Closes the dialog with Cancel; CancelButton also maps Esc to it.
                butCancel.DialogResult = DialogResult.Cancel;
                ClientSize = new Size(480, 357);
                Controls.AddRange(new Control[] { txtFilter, dgv, butOk, butCancel });
                CancelButton = butCancel;
                // Manual start position lets the location set by the caller take effect.
                StartPosition = FormStartPosition.Manual;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                // Focus goes to the filter box with the caret at the end, so a pre-filled typed
                // text can be continued.
                Shown += delegate { Activate(); txtFilter.Focus(); txtFilter.SelectionStart = txtFilter.Text.Length; };
            }

            public void SetData(DataTable pdtbl, DataTable pdtblScreen, string pstrDisplay, string pstrValue, bool pblnMulti, string pstrFilter)
            {
                mdtbl = pdtbl;
                mstrDisplay = pstrDisplay;
                mstrValue = pstrValue;
                if (pblnMulti)
                {
                    // 多选：勾选列（点击、表格中空格、过滤框中 Ctrl+空格勾选），确定时返回勾选的行；没有勾选时返回当前行
                    mcolCheck = new DataGridViewCheckBoxColumn();
                    mcolCheck.Name = "__check";
                    mcolCheck.HeaderText = "选";
                    mcolCheck.Width = 30;
                    dgv.Columns.Add(mcolCheck);
                }
                if (pdtblScreen != null)
                {
                    foreach (DataRow dr in pdtblScreen.Rows)
                    {
                        // Each definition row supplies a column name, caption, width and visible
                        // flag.
                        AddColumn(dr["screen_column"].ToString().Trim(), dr["screen_caption"].ToString(), dr["screen_width"], dr["screen_visible"]);
                    }
                }
                else
                {
                    foreach (DataColumn dc in pdtbl.Columns)
                    {
                        // Without a definition every table column is shown, 150 pixels wide.
                        AddColumn(dc.ColumnName, dc.Caption, 150, null);
                    }
                }
                // Starts at 60 and adds each visible column's width; for example three visible
                // 150-pixel columns give 510, and Width becomes the larger of its current value
                // and 510, never above 900.
                int intWidth = 60;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    intWidth += col.Visible ? col.Width : 0;
                }
                Width = Math.Max(Width, Math.Min(intWidth, 900));
                mdv = new DataView(pdtbl);
                dgv.DataSource = mdv;
                // Setting the text raises TextChanged only when it differs; the explicit SetFilter
                // covers the case where it does not.
                txtFilter.Text = pstrFilter;
                SetFilter();
            }

            private void AddColumn(string pstrName, string pstrCaption, object pobjWidth, object pobjVisible)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = pstrName;
                col.DataPropertyName = pstrName;
                col.HeaderText = pstrCaption == "" ? pstrName : pstrCaption;
                int intWidth;
                // The width must parse as a positive integer, otherwise 100 is used.
                col.Width = (pobjWidth != null && int.TryParse(pobjWidth.ToString(), out intWidth) && intWidth > 0) ? intWidth : 100;
                string strVisible = pobjVisible == null ? "1" : pobjVisible.ToString().ToLower();
                // A column is hidden only when its flag is "0" or "false" in any letter case; a
                // null flag means visible.
                col.Visible = strVisible != "0" && strVisible != "false";
                dgv.Columns.Add(col);
            }

            private void SetFilter()
            {
                if (mdv == null)
                {
                    return;
                }
                // Doubles single quotes and strips brackets, asterisks and percent signs, which
                // are special in RowFilter LIKE; for example O'Neil becomes O''Neil.
                string strText = txtFilter.Text.Trim().Replace("'", "''").Replace("[", "").Replace("]", "").Replace("*", "").Replace("%", "");
                string strFilter = "";
                if (strText != "")
                {
                    foreach (string strCol in new string[] { mstrDisplay, mstrValue })
                    {
                        if (mdtbl.Columns.Contains(strCol))
                        {
                            // Convert lets numeric columns take part in LIKE; text "12" gives one
                            // LIKE clause per column, joined by "or".
                            strFilter += (strFilter == "" ? "" : " or ") + "Convert([" + strCol + "], 'System.String') like '%" + strText + "%'";
                        }
                    }
                }
                try
                {
                    // A filter that RowFilter rejects falls back to showing all rows.
                    mdv.RowFilter = strFilter;
                }
                catch
                {
                    mdv.RowFilter = "";
                }
                // Refiltering rebuilds the grid rows, so the check cells are set again from
                // mlstChecked.
                ShowChecks();
            }

            private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                if (mcolCheck != null && e.RowIndex >= 0 && e.ColumnIndex == mcolCheck.Index)
                {
                    ToggleCheck(e.RowIndex);
                }
            }

            private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                // In multi mode, double-clicking an unchecked row while others are checked adds it
                // before picking; with nothing checked, Pick uses the current row.
                if (mcolCheck != null && e.ColumnIndex != mcolCheck.Index && mlstChecked.Count > 0
                    && !mlstChecked.Contains(((DataRowView)dgv.Rows[e.RowIndex].DataBoundItem).Row))
                {
                    ToggleCheck(e.RowIndex);
                }
                Pick();
            }

            private void ToggleCheck(int pintRow)
            {
                DataRow dr = ((DataRowView)dgv.Rows[pintRow].DataBoundItem).Row;
                // Remove returning false means the row was not checked yet, so it is added
                // instead.
                if (!mlstChecked.Remove(dr))
                {
                    mlstChecked.Add(dr);
                }
                dgv.Rows[pintRow].Cells[mcolCheck.Index].Value = mlstChecked.Contains(dr);
            }

            private void ShowChecks()
            {
                if (mcolCheck == null)
                {
                    return;
                }
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Check state lives in mlstChecked, not in the grid, so each visible row is
                    // redrawn from it.
                    row.Cells[mcolCheck.Index].Value = mlstChecked.Contains(((DataRowView)row.DataBoundItem).Row);
                }
            }

            private void txtFilter_KeyDown(object sender, KeyEventArgs e)
            {
                if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && dgv.Rows.Count > 0)
                {
                    // 上下键移动表格的当前行，焦点留在过滤框
                    int intRow = dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index + (e.KeyCode == Keys.Down ? 1 : -1);
                    intRow = Math.Max(0, Math.Min(dgv.Rows.Count - 1, intRow));
                    // The first displayed cell's column is used because a hidden cell cannot
                    // become the current cell.
                    dgv.CurrentCell = dgv.Rows[intRow].Cells[dgv.FirstDisplayedCell == null ? 0 : dgv.FirstDisplayedCell.ColumnIndex];
                    e.Handled = true;
                }
                else
                {
                    // Other keys are forwarded so Enter and Ctrl+Space work from the filter box;
                    // the sender is the text box, so plain Space still types.
                    dgv_KeyDown(sender, e);
                }
            }

            private void dgv_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Pick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Space && (e.Control || sender == dgv) && mcolCheck != null && dgv.CurrentRow != null)
                {
                    ToggleCheck(dgv.CurrentRow.Index);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }

            /// <summary>
            /// 取勾选的行（按勾选顺序）或当前行，转为 DtblData 的行号，关闭窗口
            /// </summary>
            private void Pick()
            {
                System.Collections.Generic.List<int> lstRows = new System.Collections.Generic.List<int>();
                foreach (DataRow dr in mlstChecked)
                {
                    // IndexOf maps each checked DataRow back to its index in the table passed to
                    // SetData, independent of filtering.
                    lstRows.Add(mdtbl.Rows.IndexOf(dr));
                }
                // With nothing checked the current grid row is used.
                if (lstRows.Count == 0 && dgv.CurrentRow != null)
                {
                    lstRows.Add(mdtbl.Rows.IndexOf(((DataRowView)dgv.CurrentRow.DataBoundItem).Row));
                }
                if (lstRows.Count == 0)
                {
                    // Nothing to return, so the dialog stays open.
                    return;
                }
                SelectRows = lstRows.ToArray();
                // Setting DialogResult closes the modal dialog and ShowDialog returns OK.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
