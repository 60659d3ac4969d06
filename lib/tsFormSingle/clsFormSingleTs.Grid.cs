using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tsSelectText;

namespace tsFormSingle
{
    public partial class clsFormSingleTs
    {
        public string ScreenCombinSQL(string pstrScreenId, ref string pstrRefSql, string pstr2, string pstr3, string pstrDateFormat) { throw new NotImplementedException(); }
        public string ShowSelectSinMult(string pstrMasterScreen, string pstrDetailScreen, string pstrWhere, string pstrTitle) { throw new NotImplementedException(); }
        public string CheckRepeatValue(DataGridView pdgv, DataTable pdtbl, clsSelectText pstx, int pintRow, string pstrValue) { throw new NotImplementedException(); }
    }
}
