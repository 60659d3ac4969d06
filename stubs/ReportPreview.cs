// Stand-in for the report renderer (Crystal Reports) behind clsFormSingleTs.CallCrystalReportFrm:
// a plain WinForms print preview of the current record's header fields and its lines.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace tsSellStubs
{
    /// <summary>
    /// 报表的代用品：表头字段（标题：值）和明细（列标题 + 各行）的打印预览
    /// </summary>
    public static class ReportPreview
    {
        /// <summary>
        /// 显示打印预览（模式对话框）
        /// </summary>
        /// <param name="pstrTitle">报表标题</param>
        /// <param name="pstrCaptions">表头字段的标题</param>
        /// <param name="pstrValues">表头字段的值（与标题一一对应）</param>
        /// <param name="pstrColumns">明细的列标题</param>
        /// <param name="plstRows">明细各行（与列标题一一对应）</param>
        /// <returns>"0" 成功，否则错误信息</returns>
        public static string ShowPreview(IWin32Window powner, string pstrTitle, string[] pstrCaptions, string[] pstrValues,
            string[] pstrColumns, List<string[]> plstRows)
        {
            try
            {
                clsReportPage page = new clsReportPage();
                page.Title = pstrTitle ?? "";
                page.Captions = pstrCaptions ?? new string[0];
                page.Values = pstrValues ?? new string[0];
                page.Columns = pstrColumns ?? new string[0];
                page.Rows = plstRows ?? new List<string[]>();

                if (HasPrinter())
                {
                    using (PrintDocument doc = new PrintDocument())
                    using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                    {
                        doc.DocumentName = page.Title;
                        doc.BeginPrint += delegate(object sender, PrintEventArgs e) { page.NextRow = 0; page.HeaderDone = false; };
                        doc.PrintPage += page.PrintPage;
                        dlg.Document = doc;
                        dlg.Text = "打印预览 - " + page.Title;
                        dlg.Width = 900;
                        dlg.Height = 700;
                        dlg.ShowDialog(powner);
                    }
                }
                else
                {
                    //没有安装打印机时 PrintPreviewDialog 无法预览：把各页画成图片显示
                    List<Bitmap> lstPages = page.RenderPages();
                    using (Form frm = new Form())
                    {
                        frm.Text = "打印预览 - " + page.Title + "（没有安装打印机）";
                        frm.Width = 900;
                        frm.Height = 700;
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.KeyPreview = true;
                        frm.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) frm.Close(); };
                        Panel pnl = new Panel();
                        pnl.Dock = DockStyle.Fill;
                        pnl.AutoScroll = true;
                        pnl.BackColor = Color.Gray;
                        int intTop = 10;
                        foreach (Bitmap bmp in lstPages)
                        {
                            PictureBox pic = new PictureBox();
                            pic.Image = bmp;
                            pic.Size = bmp.Size;
                            pic.Location = new Point(10, intTop);
                            pnl.Controls.Add(pic);
                            intTop += bmp.Height + 10;
                        }
                        ToolStrip tls = new ToolStrip();
                        tls.Dock = DockStyle.Top;
                        ToolStripButton btnClose = new ToolStripButton("关闭");
                        btnClose.Click += delegate(object sender, EventArgs e) { frm.Close(); };
                        tls.Items.Add(btnClose);
                        tls.Items.Add(new ToolStripLabel("共 " + lstPages.Count.ToString() + " 页"));
                        frm.Controls.Add(pnl);
                        frm.Controls.Add(tls);
                        frm.ShowDialog(powner);
                    }
                    foreach (Bitmap bmp in lstPages)
                    {
                        bmp.Dispose();
                    }
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static bool HasPrinter()
        {
            try
            {
                return PrinterSettings.InstalledPrinters.Count > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>一页一页地画：第一页先画标题和表头，然后明细，放不下的行接到下一页</summary>
        private class clsReportPage
        {
            public string Title;
            public string[] Captions;
            public string[] Values;
            public string[] Columns;
            public List<string[]> Rows;
            public int NextRow;
            public bool HeaderDone;

            /// <summary>没有打印机时：以 A4、每英寸 100 点把各页画成图片</summary>
            public List<Bitmap> RenderPages()
            {
                List<Bitmap> lstPages = new List<Bitmap>();
                NextRow = 0;
                HeaderDone = false;
                Rectangle rectPage = new Rectangle(0, 0, 827, 1169);
                Rectangle rectMargin = new Rectangle(60, 60, 707, 1049);
                bool blnMore = true;
                while (blnMore && lstPages.Count < 200)
                {
                    Bitmap bmp = new Bitmap(rectPage.Width, rectPage.Height);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        PrintPageEventArgs e = new PrintPageEventArgs(g, rectMargin, rectPage, null);
                        PrintPage(this, e);
                        blnMore = e.HasMorePages;
                    }
                    lstPages.Add(bmp);
                }
                return lstPages;
            }

            public void PrintPage(object sender, PrintPageEventArgs e)
            {
                Graphics g = e.Graphics;
                Rectangle rect = e.MarginBounds;
                float y = rect.Top;
                using (Font fntTitle = new Font("宋体", 16, FontStyle.Bold))
                using (Font fnt = new Font("宋体", 9))
                using (Font fntBold = new Font("宋体", 9, FontStyle.Bold))
                {
                    float fltLine = fnt.GetHeight(g) + 4;
                    if (!HeaderDone)
                    {
                        SizeF size = g.MeasureString(Title, fntTitle);
                        g.DrawString(Title, fntTitle, Brushes.Black, rect.Left + (rect.Width - size.Width) / 2, y);
                        y += size.Height + 10;

                        //表头：两栏
                        float fltHalf = rect.Width / 2f;
                        for (int i = 0; i < Captions.Length; i++)
                        {
                            string strValue = i < Values.Length ? Values[i] : "";
                            float x = rect.Left + (i % 2) * fltHalf;
                            g.DrawString(Captions[i] + "：", fntBold, Brushes.Black, x, y);
                            float fltCap = g.MeasureString(Captions[i] + "：", fntBold).Width;
                            g.DrawString(strValue, fnt, Brushes.Black, new RectangleF(x + fltCap, y, fltHalf - fltCap - 4, fltLine));
                            if (i % 2 == 1 || i == Captions.Length - 1)
                            {
                                y += fltLine;
                            }
                        }
                        y += 10;
                        HeaderDone = true;
                    }

                    if (Columns.Length > 0)
                    {
                        float fltCol = rect.Width / (float)Columns.Length;
                        //列标题
                        for (int c = 0; c < Columns.Length; c++)
                        {
                            RectangleF rc = new RectangleF(rect.Left + c * fltCol, y, fltCol, fltLine);
                            g.FillRectangle(Brushes.Gainsboro, rc);
                            g.DrawRectangle(Pens.Black, rc.X, rc.Y, rc.Width, rc.Height);
                            g.DrawString(Columns[c], fntBold, Brushes.Black, new RectangleF(rc.X + 2, rc.Y + 2, rc.Width - 4, rc.Height - 2));
                        }
                        y += fltLine;
                        //各行
                        while (NextRow < Rows.Count)
                        {
                            if (y + fltLine > rect.Bottom)
                            {
                                e.HasMorePages = true;
                                return;
                            }
                            string[] row = Rows[NextRow];
                            for (int c = 0; c < Columns.Length; c++)
                            {
                                RectangleF rc = new RectangleF(rect.Left + c * fltCol, y, fltCol, fltLine);
                                g.DrawRectangle(Pens.Black, rc.X, rc.Y, rc.Width, rc.Height);
                                string strCell = c < row.Length ? row[c] : "";
                                g.DrawString(strCell, fnt, Brushes.Black, new RectangleF(rc.X + 2, rc.Y + 2, rc.Width - 4, rc.Height - 2));
                            }
                            y += fltLine;
                            NextRow++;
                        }
                    }
                    e.HasMorePages = false;
                }
            }
        }
    }
}
