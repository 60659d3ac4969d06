/*
 * Base form shared by every function form. It carries the query text, the tool-bar state, the
 * header save helper and the caller's parameters. Its constructor copies the signed-in user from
 * static fields that only SignIn fills, so SignIn must succeed before any form is created, or the
 * form gets empty login, name and organ values. On load it also shrinks a form that is larger than
 * the screen's working area and recentres a centre-screen form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tsToolOpt;
using tsSaveData;
using tsOperationalData;

namespace tsForm
{
    /// <summary>
    /// 所有表单的基础：查询条件、SQL、工具栏状态、主表保存类、调用参数与登录用户
    /// </summary>
    public class clsFormTs : Form
    {
        /// <summary>查询条件；浏览对话框关闭(甚至释放)之后仍可读取</summary>
        public string Where = "";
        public string Sql = "";
        public clsToolOpt.tsToolButEnum ToolState = clsToolOpt.tsToolButEnum.tsToolIdle;
        public clsSaveData SaveDataCls;
        /// <summary>1 = 由其它功能调用，以 listWhere 为条件打开</summary>
        public int GoList;
        public string listWhere = "";
        public string FrmID = "";
        public string UserLogin = "";
        public string UserName = "";
        public string OrganNo = "";
        public string SpMenu_FG = "1";
        public string SendConter = "";
        public string DateFormatString = "yyyy-MM-dd";
        public bool Spacious;
        public int QuantityPoint = 2;
        public int PricePoint = 2;
        public int AmountPoint = 2;

        //登录的用户（SignIn 读入，每个新表单复制一份）
        private static string mstrUserLogin = "";
        private static string mstrUserName = "";
        private static string mstrOrganNo = "";

        public clsFormTs()
        {
            this.UserLogin = mstrUserLogin;
            this.UserName = mstrUserName;
            this.OrganNo = mstrOrganNo;
        }

        /// <summary>
        /// 载入后（字体自动缩放已做）：比屏幕工作区大的表单缩到工作区内，置中的表单重新置中，左上角不出屏幕
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped for maximized or minimized forms and for a form that was disposed during its
            // own Load handlers.
            if (this.IsDisposed || this.WindowState != FormWindowState.Normal) return;
            System.Drawing.Rectangle rct = Screen.FromControl(this).WorkingArea;
            if (this.Width > rct.Width) this.Width = rct.Width;
            if (this.Height > rct.Height) this.Height = rct.Height;
            if (this.StartPosition == FormStartPosition.CenterScreen)
            {
                // Example: a 900x600 form on a working area at (0,0) of size 1280x720 is placed at
                // (190,60).
                this.Location = new System.Drawing.Point(rct.Left + (rct.Width - this.Width) / 2, rct.Top + (rct.Height - this.Height) / 2);
            }
        }

        /// <summary>
        /// 登录（代替 ERP 的登录画面）：从 users 读出这个用户，记住他的代码、姓名和机构
        /// </summary>
        /// <returns>"0" 成功，否则错误信息</returns>
        public static string SignIn(string pstrLogin)
        {
            string strErr = "0";
            try
            {
                DataTable dtbl = clsOperationalData.OpenSqlTable(
                    "select user_login,user_name,user_organ from users where user_login=@login", null, ref strErr,
                    "@login", pstrLogin ?? "");
                if (strErr != "0")
                {
                    return strErr;
                }
                if (dtbl == null || dtbl.Rows.Count == 0)
                {
                    return "用户[" + pstrLogin + "]不存在";
                }
                // Only the first matching row is used, and each value is trimmed before it is
                // kept.
                mstrUserLogin = dtbl.Rows[0]["user_login"].ToString().Trim();
                mstrUserName = dtbl.Rows[0]["user_name"].ToString().Trim();
                mstrOrganNo = dtbl.Rows[0]["user_organ"].ToString().Trim();
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
