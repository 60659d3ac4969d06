using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tsSelectText;

namespace tsFormSingle
{
    public partial class clsFormSingleTs
    {
        public string GetComputerIDF(string pstrModuleId, string pstrTable, DateTime pdte) { throw new NotImplementedException(); }
        public string CallVerCodeFrm(string pstrLogin, string pstrRightId, string pstrTitle, string pstrContent, string pstrKind) { throw new NotImplementedException(); }
    }
}
