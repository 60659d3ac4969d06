// Stand-in for the list screens of other modules (sales returns, stock-outs, receipts, advance receipts ...)
// that this program does not hold: a plain read-only grid of the function's rows for the condition given.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tsSellStubs
{
    /// <summary>
    /// 其它模块列表画面的代用品：只读表格
    /// </summary>
    public class ListForm : Form
    {
        private DataGridView dgvList;
        private Label lblCount;

        /// <param name="pstrTitle">画面标题</param>
        /// <param name="pdtbl">资料；DataColumn.Caption 为列标题</param>
        public ListForm(string pstrTitle, DataTable pdtbl)
        {
            this.Text = pstrTitle ?? "";
            this.Font = new Font("宋体", 9F);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(900, 500);
            this.KeyPreview = true;

            lblCount = new Label();
            lblCount.Dock = DockStyle.Bottom;
            lblCount.Height = 22;
            lblCount.TextAlign = ContentAlignment.MiddleLeft;

            dgvList = new DataGridView();
            dgvList.Dock = DockStyle.Fill;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.AllowUserToDeleteRows = false;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.RowHeadersWidth = 24;
            dgvList.DataBindingComplete += dgvList_DataBindingComplete;

            this.Controls.Add(dgvList);
            this.Controls.Add(lblCount);

            dgvList.DataSource = pdtbl;
            lblCount.Text = "共 " + (pdtbl == null ? 0 : pdtbl.Rows.Count).ToString() + " 笔";
            this.KeyDown += ListForm_KeyDown;
        }

        private void dgvList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataTable dtbl = dgvList.DataSource as DataTable;
            if (dtbl == null) return;
            foreach (DataGridViewColumn col in dgvList.Columns)
            {
                if (dtbl.Columns.Contains(col.DataPropertyName))
                {
                    col.HeaderText = dtbl.Columns[col.DataPropertyName].Caption;
                }
            }
        }

        private void ListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
