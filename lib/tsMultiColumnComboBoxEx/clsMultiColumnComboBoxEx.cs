using System;
using System.Data;
using System.Windows.Forms;

namespace tsMultiColumnComboBoxEx
{
    /// <summary>
    /// 多列下拉框：DisplayValue 为选中行的值列
    /// </summary>
    public class clsMultiColumnComboBoxEx : ComboBox
    {
        public uint ComboBoxHeight;
        public uint ItemDropDownHeight;
        public object DisplayValue { get { throw new NotImplementedException(); } }
    }
}
