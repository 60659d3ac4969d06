/*
 * Builds a menu window whose list is filled on Load from the menu table, one row per menu_id and
 * caption, with a bottom label showing the user and organization. Double-click or Enter on a row,
 * or a StartFunction set before showing, goes through OpenMenu. OpenMenu asks
 * clsFormSingleTs.OpenFunction to open that id and reports any result other than "0" or "1" as a
 * warning.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tsFormSingle;
using tsOperationalData;
using tsPublicFun;

namespace tsSell
{
    /// <summary>
    /// 主画面：列出 menu 的功能（编号 + 名称），双击或 Enter 开启
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>启动后直接开启的功能编号（命令行参数）</summary>
        public string StartFunction = "";

        private ListView lvwMenu;
        private Label lblUser;

        public frmMain()
        {
            this.Text = "销售管理";
            this.Font = new Font("宋体", 9F);
            this.Size = new Size(520, 460);
            this.StartPosition = FormStartPosition.CenterScreen;

            lvwMenu = new ListView();
            lvwMenu.Dock = DockStyle.Fill;
            lvwMenu.View = View.Details;
            lvwMenu.FullRowSelect = true;
            lvwMenu.MultiSelect = false;
            lvwMenu.HideSelection = false;
            lvwMenu.Columns.Add("功能编号", 110);
            lvwMenu.Columns.Add("功能名称", 340);
            lvwMenu.DoubleClick += new EventHandler(lvwMenu_DoubleClick);
            lvwMenu.KeyDown += new KeyEventHandler(lvwMenu_KeyDown);

            lblUser = new Label();
            lblUser.Dock = DockStyle.Bottom;
            lblUser.Height = 22;
            lblUser.TextAlign = ContentAlignment.MiddleLeft;

            // The list is added before the label, and WinForms docks the last-added control first,
            // so the label takes the bottom strip and the Fill list takes the rest.
            this.Controls.Add(lvwMenu);
            this.Controls.Add(lblUser);
            this.Load += new EventHandler(frmMain_Load);
            this.Shown += new EventHandler(frmMain_Shown);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            string strErr = "0";
            DataTable dtbl = null;
            // Rows come sorted by menu_id and then menu_seq; on error the method returns early,
            // leaving the list empty and the user label unset.
            clsOperationalData.OpenSqlTable("select menu_id,menu_caption from menu order by menu_id,menu_seq", ref dtbl, ref strErr);
            if (strErr != "0")
            {
                clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (DataRow dr in dtbl.Rows)
            {
                ListViewItem item = new ListViewItem(dr["menu_id"].ToString().Trim());
                item.SubItems.Add(dr["menu_caption"].ToString().Trim());
                lvwMenu.Items.Add(item);
            }
            if (lvwMenu.Items.Count > 0)
            {
                // Preselecting the first row lets Enter open it without a click.
                lvwMenu.Items[0].Selected = true;
            }
            // A temporary clsFormTs is created only to read UserLogin, UserName and OrganNo for
            // the label, then disposed.
            tsForm.clsFormTs frmUser = new tsForm.clsFormTs();
            lblUser.Text = "用户：" + frmUser.UserLogin + " " + frmUser.UserName + "    机构：" + frmUser.OrganNo;
            frmUser.Dispose();
        }

        /// <summary>
        /// Shown fires after Load, so the list is already filled when the start function opens; an
        /// unknown id is reported through OpenMenu.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            if ((StartFunction ?? "") != "")
            {
                OpenMenu(StartFunction);
            }
        }

        private void lvwMenu_DoubleClick(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void lvwMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Handled keeps the ListView from processing Enter itself.
                e.Handled = true;
                OpenSelected();
            }
        }

        private void OpenSelected()
        {
            if (lvwMenu.SelectedItems.Count == 0) return;
            OpenMenu(lvwMenu.SelectedItems[0].Text);
        }

        private void OpenMenu(string pstrId)
        {
            string strErr = clsFormSingleTs.OpenFunction(pstrId, 0, "", false);
            // Both "0" and "1" count as results that need no message.
            if (strErr != "0" && strErr != "1")
            {
                clsPublicFun.MessageBoxShow(strErr, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
