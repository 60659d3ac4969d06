using System;
using System.Windows.Forms;

namespace tsEditFormUI
{
    /// <summary>
    /// 备注编辑窗口
    /// </summary>
    public class frmEditForm : Form
    {
        public string EditText;
        public bool ExitSavebln;
    }
}
