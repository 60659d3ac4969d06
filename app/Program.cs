/*
 * Signs in with the UserLogin app setting and stops with an error box unless SignIn returns "0".
 * It then runs the main menu form, passing the first command-line argument as the function to open
 * once the form is shown.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using tsForm;

namespace tsSell
{
    static class Program
    {
        /// <summary>
        /// 程序入口：以 App.config 的 UserLogin 登录（代替 ERP 的登录画面），再显示主画面。
        /// tsSell.exe 功能编号：启动后直接开启那个功能。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string strErr = clsFormTs.SignIn(ConfigurationManager.AppSettings["UserLogin"]);
            if (strErr != "0")
            {
                MessageBox.Show(strErr, "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmMain frm = new frmMain();
            // Only the first argument is used; any further arguments are ignored.
            if (args.Length > 0)
            {
                frm.StartFunction = args[0];
            }
            Application.Run(frm);
        }
    }
}
