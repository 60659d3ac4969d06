using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace tsDbgridOpt
{
    /// <summary>
    /// 明细表格(DataGridView)的处理
    /// </summary>
    public class clsDbgridOpt
    {
        public string strDateTimeFormat = "yyyy-MM-dd";
        public bool blnIntDataTypeFormat;
        public int intCountDigit;
        public int intPriceDigit;
        public int intTotalDigit;
        public DateTimePicker GridDateTimePicker;
        public bool ColumnsSort;
        public tsSelectText.clsSelectText selectText;
        public bool GridCellChangeValue;

        public void SetDataGridViewDataSource(ref string pstrRefErr, ref DataGridView pdgv, DataTable pdtbl, string pstrScreenId, bool pblnIni) { throw new NotImplementedException(); }
        public void ControlGridEdit(ref string pstrRefErr, ref DataGridView pdgv, bool pblnLock) { throw new NotImplementedException(); }
        public string SaveGridData(DataGridView pdgv, string pstrScreenId, string pstrIdno, DbCommand pcmd) { throw new NotImplementedException(); }
        public void DelteAllRow(ref string pstrRefErr, DataGridView pdgv) { throw new NotImplementedException(); }
        public void AddRow(ref string pstrRefErr, ref DataGridView pdgv, DataTable pdtbl, bool pblnInsert) { throw new NotImplementedException(); }
        public void DeleteOnRows(ref string pstrRefErr, DataGridViewRow prow) { throw new NotImplementedException(); }
    }
}
