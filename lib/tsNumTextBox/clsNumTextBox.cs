using System;
using System.Windows.Forms;

namespace tsNumTextBox
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    public class clsNumTextBox : TextBox
    {
        public bool isPbln;
        public int IsString;
        public int PointInt;
        public string Value { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
    }
}
