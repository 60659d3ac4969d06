using System;
using System.Data;
using System.Windows.Forms;
using tsToolOpt;
using tsSaveData;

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
    }
}
