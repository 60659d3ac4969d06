/*
 * Looks up one customer's earlier sales-order lines for one part and shows them, newest first, in
 * a read-only modal grid that is built in code. Lines whose order header has state 3 are left out.
 * The query's error text, or any exception message, is returned instead of showing the dialog. "0"
 * means the dialog was shown and then closed. AddColumn adds each bound column, so the grid shows
 * only the seven fields chosen, in a fixed order and format.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tsOperationalData;

namespace tsHistoricalPrice
{
    /// <summary>
    /// 历史售价
    /// </summary>
    public static class clsHistoricalPrice
    {
        /// <summary>
        /// 列出该客户以往订购该配件的售价(销售订单明细，作废的订单除外)，最新的在前
        /// pintType：1 = 销售价
        /// </summary>
        public static string ShowHistoricalPrice(string pstrCustomerNo, string pstrCustomerName, string pstrPartNo, string pstrPartName, int pintType)
        {
            // "0" is the success marker shared by these routines; OpenSqlTable overwrites it by
            // ref with an error text on failure.
            string strErr = "0";
            try
            {
                string strSql = "select t.tsellorder_no,t.tsellorder_date,d.dsellorder_original,d.dsellorder_rebate,d.dsellorder_sellpric,d.dsellorder_num,d.dsellorder_taxrate"
                    + " from dsellorder d inner join tsellorder t on d.idno=t.tsellorder_idno"
                    + " where t.tsellorder_customer=@customer and d.dsellorder_fittname=@fitt and t.tsellorder_state<>3"
                    + " order by t.tsellorder_date desc,t.tsellorder_no desc";
                // A null customer or part number is sent as "", so the query always gets a
                // non-null parameter value.
                DataTable dtbl = clsOperationalData.OpenSqlTable(strSql, null, ref strErr, "@customer", pstrCustomerNo ?? "", "@fitt", pstrPartNo ?? "");
                if (strErr != "0")
                {
                    return strErr;
                }
                // A form shown with ShowDialog is not disposed when it closes, so the using block
                // disposes it and its child controls after the dialog returns.
                using (Form frm = new Form())
                {
                    Label lbl = new Label();
                    DataGridView dgv = new DataGridView();
                    Button butClose = new Button();
                    frm.Text = "历史售价";
                    lbl.Text = "客户：" + pstrCustomerName + "  配件：" + pstrPartNo + " " + pstrPartName;
                    lbl.Location = new Point(8, 8);
                    lbl.Size = new Size(584, 18);
                    dgv.Location = new Point(8, 30);
                    dgv.Size = new Size(584, 300);
                    // The grid is anchored on all four sides, so it takes up any resize. The close
                    // button is anchored bottom-right, so it stays in the corner.
                    dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    dgv.ReadOnly = true;
                    dgv.AllowUserToAddRows = false;
                    dgv.AllowUserToDeleteRows = false;
                    // Without this, binding would add a grid column for every query column. With
                    // it, only the columns added below appear, matched by DataPropertyName.
                    dgv.AutoGenerateColumns = false;
                    dgv.RowHeadersWidth = 24;
                    dgv.BackgroundColor = SystemColors.Window;
                    dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    // An empty format does not start with "F", so the order number stays
                    // left-aligned text.
                    AddColumn(dgv, "tsellorder_no", "订单号", 130, "");
                    AddColumn(dgv, "tsellorder_date", "日期", 90, "yyyy-MM-dd");
                    AddColumn(dgv, "dsellorder_original", "原价", 70, "F2");
                    AddColumn(dgv, "dsellorder_rebate", "折扣%", 60, "F2");
                    AddColumn(dgv, "dsellorder_sellpric", "售价", 70, "F2");
                    AddColumn(dgv, "dsellorder_num", "数量", 60, "F2");
                    AddColumn(dgv, "dsellorder_taxrate", "税率%", 60, "F2");
                    dgv.DataSource = dtbl;
                    butClose.Text = "离开";
                    butClose.Location = new Point(517, 338);
                    butClose.Size = new Size(75, 25);
                    butClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    // A Cancel DialogResult closes the modal form when the button is clicked.
                    // Together with CancelButton, the Esc key closes it too.
                    butClose.DialogResult = DialogResult.Cancel;
                    frm.ClientSize = new Size(600, 371);
                    frm.Controls.AddRange(new Control[] { lbl, dgv, butClose });
                    frm.CancelButton = butClose;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.MinimizeBox = false;
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog(Form.ActiveForm);
                }
                // Reached whichever way the dialog was closed; there is no result to report back.
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Adds a text column bound to the field of the same name. A format starting with "F" is
        /// also right-aligned; for example, "F2" shows 12.5 as 12.50.
        /// </summary>
        private static void AddColumn(DataGridView pdgv, string pstrName, string pstrCaption, int pintWidth, string pstrFormat)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = pstrName;
            col.DataPropertyName = pstrName;
            col.HeaderText = pstrCaption;
            col.Width = pintWidth;
            col.DefaultCellStyle.Format = pstrFormat;
            if (pstrFormat.StartsWith("F"))
            {
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            pdgv.Columns.Add(col);
        }
    }
}
