using System;
using System.Data;
using System.Windows.Forms;

namespace tsSelectText
{
    /// <summary>
    /// 选择输入框：下拉时列出查找定义的资料，选中一行后 Text 为显示名称，Value 为代码
    /// </summary>
    public class clsSelectText : ComboBox
    {
        public delegate void DropDownRet(object sender);
        public event DropDownRet DropDownReted;
        public event DropDownRet DropDownReting;

        public string Value = "";
        public DataTable DtblData;
        public DataTable DtblDataSave;
        public DataTable DtblDataSelect;
        public int CurrentRowIndex = -1;
        public int gridCurrentRow = -1;
        public int gridCurrentCol = -1;
        public bool ShowSelect = true;
        public object SetTitle;
        public string Where = "";
        public string Orderby = "";
        public string UserLogin = "";
        public string UserName = "";
        public string UserPas = "";
        public string SpMenu_FG = "";
        public string FrmID = "";
        public bool Spacious;
        public string DateFormatString = "";
        public int QuantityPoint;
        public int PricePoint;
        public int AmountPoint;
    }
}
