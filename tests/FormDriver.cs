using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using tsForm;
using tsFormSingle;
using tsOperationalData;
using tsPublicFun;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tsSell.Tests
{
    /// <summary>
    /// Drives the program's forms the way a user does: opens a function through the main window's
    /// OpenFunction, clicks toolbar tags, answers message boxes and modal dialogs. The test database
    /// (tests/App.config) is rebuilt from db/ once per run; tests use their own rows or the seeded ones
    /// that no other test changes.
    /// </summary>
    public static class FormDriver
    {
        /// <summary>Every message the program showed, in order.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Answers for the next Yes/No questions (Yes when empty).</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        static FormDriver()
        {
            string strDb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db");
            if (File.Exists(strDb)) File.Delete(strDb);
            Assert.Equal("0", clsFormTs.SignIn("E001"));
            clsPublicFun.MessageHook = s => { Messages.Add(s); return Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes; };
        }

        public static void Init()
        {
            Messages.Clear();
            Answers.Clear();
        }

        /// <summary>Opens function <paramref name="pstrId"/> as the main window does and returns its form.</summary>
        public static T Open<T>(string pstrId, int pintGoList = 1, string pstrListWhere = "") where T : Form
        {
            Init();
            Assert.Equal("0", clsFormSingleTs.OpenFunction(pstrId, pintGoList, pstrListWhere, false));
            T frm = Application.OpenForms.OfType<T>().Last();
            Pump();
            return frm;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>Clicks the toolbar button with this Tag (through the form's own dispatcher). A modal dialog is
        /// not pumped afterwards: under Mono, DoEvents inside the dialog's own modal loop after it closed itself
        /// leaves ShowDialog waiting for ever.</summary>
        public static string Click(clsFormSingleTs pfrm, string pstrTag)
        {
            bool blnModal = pfrm.Modal;
            ToolStrip tls = Ctl<ToolStrip>(pfrm, "tlsTs");
            string strRet = pfrm.tlsTsItemClicked(tls, pstrTag);
            if (!blnModal) Pump();
            return strRet;
        }

        /// <summary>The toolbar button with this Tag.</summary>
        public static ToolStripItem Button(Form pfrm, string pstrTag)
        {
            return Ctl<ToolStrip>(pfrm, "tlsTs").Items.Cast<ToolStripItem>().First(i => (i.Tag ?? "").ToString() == pstrTag);
        }

        /// <summary>Runs a control's protected On... handler for <paramref name="pe"/> (as the user's action does), then pumps.</summary>
        public static void Raise(object pobj, string pstrMethod, EventArgs pe)
        {
            pobj.GetType().GetMethod(pstrMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { pe.GetType() }, null).Invoke(pobj, new object[] { pe });
            Pump();
        }

        public static T Ctl<T>(Control pctl, string pstrName) where T : Control
        {
            Control[] ctls = pctl.Controls.Find(pstrName, true);
            Assert.True(ctls.Length > 0, pstrName + " not found");
            return (T)ctls[0];
        }

        /// <summary>Runs <paramref name="pact"/> on the next modal form of type T once it is shown.</summary>
        public static void OnDialog<T>(Action<T> pact) where T : Form
        {
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (s, e) =>
            {
                T frm = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (frm == null) return;
                tmr.Stop();
                tmr.Dispose();
                pact(frm);
            };
            tmr.Start();
        }

        public static DataTable Query(string pstrSql, params object[] pobjPairs)
        {
            string strErr = "0";
            DataTable dtbl = clsOperationalData.OpenSqlTable(pstrSql, null, ref strErr, pobjPairs);
            Assert.Equal("0", strErr);
            return dtbl;
        }

        public static string Scalar(string pstrSql, params object[] pobjPairs)
        {
            DataTable dtbl = Query(pstrSql, pobjPairs);
            return dtbl.Rows.Count == 0 ? null : dtbl.Rows[0][0].ToString();
        }

        public static void Exec(string pstrSql, params object[] pobjPairs)
        {
            Assert.Equal("0", clsOperationalData.ExecuteSql(pstrSql, null, pobjPairs));
        }
    }
}
