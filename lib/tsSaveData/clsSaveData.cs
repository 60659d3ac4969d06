/*
 * Keeps a list of fields registered by AddFields. Each field ties a column to a form control, with
 * a kind, query operator, lookup table, required and editable flags, and a default value. The list
 * drives every pass: SetDefaultData and ShowRecord push values into controls through PutValue,
 * GetControlValue reads them back for the parameterized INSERT or UPDATE in SaveRecord,
 * GetFieldWhere turns filled controls into query conditions, and CheckRequired and SetEditable
 * gate editing. InsertIntoSaveString is a separate path that builds literal INSERT text from
 * values queued by AddFieldValue. Most public methods return "0" or an error message instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using tsOperationalData;
using tsPublicFun;
using tsSelectText;

namespace tsSaveData
{
    /// <summary>
    /// 主表资料的绑定、显示、保存，以及查询条件的生成
    /// </summary>
    public class clsSaveData
    {
        /// <summary>
        /// 字段的资料种类。Each file spells the kinds its own way; every spelling is an alias.
        /// What a field does follows its control too (combo: its value column; date picker: Checked).
        /// </summary>
        public enum tsFieldType
        {
            /// <summary>文字</summary>
            tsString = 0,
            /// <summary>
            /// Aliases share the numeric value, so switch cases and comparisons on tsString,
            /// tsDouble or tsDate also match every alias.
            /// </summary>
            StrTxt = tsString, Text = tsString, tsText = tsString, tsCharType = tsString, tsVarchar = tsString,
            tsNormal = tsString, lstString = tsString, Field_String = tsString, SelectTextFt = tsString,
            tsCtls = tsString, tsStringTextBox = tsString, sLookUpEdit = tsString,
            /// <summary>数字</summary>
            tsDouble = 1,
            IntNum = tsDouble, Number = tsDouble, tsInt = tsDouble, tsIntType = tsDouble, tsInteger = tsDouble,
            tsNumericType = tsDouble, tsSelect = tsDouble, tsCombox = tsDouble, lstCombox = tsDouble,
            Field_Combox = tsDouble, tsMultiComboBoxEx = tsDouble, CoBoBoxFt = tsDouble, tsCobo = tsDouble, sCboBoxEx = tsDouble,
            /// <summary>日期</summary>
            tsDate = 2,
            DtTm = tsDate, Date = tsDate, tsDT = tsDate, tsDates = tsDate, tsDateTimeType = tsDate, tsTimeType = tsDate,
            lstDatetime = tsDate, Field_DateTime = tsDate, DateTimeFt = tsDate, sDateEdit = tsDate,
            /// <summary>是否</summary>
            tsBoolean = 3,
        }

        /// <summary>
        /// Inserted verbatim into the SQL built by ShowCurrentControlValue and SaveRecord.
        /// </summary>
        public string Table;
        public bool ShabbyBln;
        /// <summary>
        /// Used only by PutValue for DateTime values shown in plain controls; an empty format falls
        /// back to yyyy-MM-dd.
        /// </summary>
        public string DateFormatString = "yyyy-MM-dd";

        /// <summary>一个登记的字段（AddFields 的各个参数）</summary>
        private class clsField
        {
            public string Field;
            public tsFieldType Kind;
            public Control Ctl;
            public string Operator;
            public string LookTable;
            public string LookCode;
            public string LookName;
            public int Required;
            public int Edit;
            public object DefaultValue;
            public string Caption;
            public int Seq;
            public int Point;
        }

        /// <summary>登记的字段，按登记的次序</summary>
        private List<clsField> mlstFields = new List<clsField>();
        /// <summary>LockControlValue 锁住的单号框</summary>
        private TextBox mtxtLocked;

        /// <summary>AddFieldValue 加入、尚未产生 INSERT 的值</summary>
        private List<object[]> mlstValues = new List<object[]>();

        /// <summary>
        /// An empty value means no explicit key, so IdField falls back to the first registered
        /// field.
        /// </summary>
        private string mstrIdField = "";

        /// <summary>
        /// 主键字段。未指定时为第一个登记的字段（各表单都先登记 idno："第一个字段为主键"）。
        /// </summary>
        public string IdField
        {
            get
            {
                // Example: if AddFields("idno", ...) was the first call and no key was set,
                // IdField is "idno"; with no fields registered it is "".
                if (mstrIdField != "") return mstrIdField;
                if (mlstFields.Count > 0) return mlstFields[0].Field;
                return "";
            }
            set { mstrIdField = value ?? ""; }
        }

        /// <summary>
        /// 登记的字段一览：field, caption, seq, required, edit, text（控件现在显示的文字）。
        /// </summary>
        public DataTable Fields
        {
            get
            {
                // A new table is built on every read, so editing it has no effect on the
                // registered fields.
                DataTable dtbl = new DataTable();
                dtbl.Columns.Add("field", typeof(string));
                dtbl.Columns.Add("caption", typeof(string));
                dtbl.Columns.Add("seq", typeof(int));
                dtbl.Columns.Add("required", typeof(int));
                dtbl.Columns.Add("edit", typeof(int));
                dtbl.Columns.Add("text", typeof(string));
                foreach (clsField fld in mlstFields)
                {
                    string strText = "";
                    // The text matches what the user sees: an unchecked date is blank, and a check
                    // box shows 是 or 否 rather than True or False.
                    if (fld.Ctl is DateTimePicker)
                    {
                        DateTimePicker dte = (DateTimePicker)fld.Ctl;
                        if (dte.Checked) strText = dte.Text;
                    }
                    else if (fld.Ctl is CheckBox)
                    {
                        strText = ((CheckBox)fld.Ctl).Checked ? "是" : "否";
                    }
                    else if (fld.Ctl != null)
                    {
                        strText = fld.Ctl.Text;
                    }
                    dtbl.Rows.Add(fld.Field, fld.Caption, fld.Seq, fld.Required, fld.Edit, strText);
                }
                return dtbl;
            }
        }

        /// <summary>
        /// 登记一个字段：字段名、种类、控件、查询运算符（like = &gt;= &lt;=）、查找表/代码列/名称列、
        /// (不用)、必填 0/1、可编辑 0/1、默认值、标签、标题、次序、小数位数、(不用)
        /// </summary>
        public string AddFields(string pstrField, tsFieldType ptype, Control pctl, string pstrOperator,
            string pstrTable, string pstrCodeField, string pstrNameField, object pobjTag, int pintRequired,
            int pintEdit, object pobjDefault, Label plbl, string pstrCaption, int pintSeq = 0, int pintPoint = 0, int pint16 = 0)
        {
            try
            {
                clsField fld = new clsField();
                // Names and lookup parts are trimmed and nulls become "", so later code compares
                // against "" rather than null. The operator is lowercased, so "LIKE" matches
                // "like" in GetFieldWhere.
                fld.Field = (pstrField ?? "").Trim();
                fld.Kind = ptype;
                fld.Ctl = pctl;
                fld.Operator = (pstrOperator ?? "").Trim().ToLower();
                fld.LookTable = (pstrTable ?? "").Trim();
                fld.LookCode = (pstrCodeField ?? "").Trim();
                fld.LookName = (pstrNameField ?? "").Trim();
                fld.Required = pintRequired;
                fld.Edit = pintEdit;
                fld.DefaultValue = pobjDefault;
                fld.Caption = pstrCaption ?? "";
                fld.Seq = pintSeq;
                fld.Point = pintPoint;
                // Registration order is the order of the SQL columns, of the required checks and
                // of the query conditions, and it decides the default IdField.
                mlstFields.Add(fld);
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 绑定登记的控件。默认值为 null 的日期控件表示"无值"，给它加上勾选框，不勾选 = 无值
        /// （查询条件里不限制，保存时为 NULL）。
        /// </summary>
        public string RebindControl()
        {
            try
            {
                foreach (clsField fld in mlstFields)
                {
                    // The first field without a control stops the loop with a message; pickers
                    // after it do not get their check box.
                    if (fld.Ctl == null)
                    {
                        return "字段 " + fld.Field + " 没有控件";
                    }
                    // A null or DBNull default marks the date as optional. The check box lets
                    // PutValue, ClearControls and GetControlValue represent "no value" through
                    // Checked.
                    if (fld.Ctl is DateTimePicker && IsNull(fld.DefaultValue))
                    {
                        ((DateTimePicker)fld.Ctl).ShowCheckBox = true;
                    }
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 把各字段的默认值放进控件：文字 ""；下拉框 -1 = 不选、数字 n = 第 n 项、文字 = 值列(或显示)等于它的那项；
        /// 日期 null = 不勾选(无值)，日期值 = 现在；选择框 = 代码，显示名称由查找表取得。
        /// </summary>
        public string SetDefaultData()
        {
            string strErr = "0";
            try
            {
                foreach (clsField fld in mlstFields)
                {
                    // pblnDefault true makes integer defaults pick combo rows by index and turns
                    // any non-empty date default into the current time. The first failing field
                    // stops the loop.
                    strErr = PutValue(fld, fld.DefaultValue, true);
                    if (strErr != "0") return strErr;
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 查询条件（不含 where）：以 " 1=1" 开头，每个有值的字段加 " and 条件"。
        /// 没有填的字段不加条件，所以什么都不填时返回 " 1=1"（全部资料），
        /// 既可接在 " Where " 后，也可接在 " where" 后再接 " and ..."。
        /// </summary>
        public string GetWhere()
        {
            // Example: a code box holding A01 with no operator and an empty name box give " 1=1
            // and code='A01'".
            StringBuilder sb = new StringBuilder(" 1=1");
            foreach (clsField fld in mlstFields)
            {
                string strCond = GetFieldWhere(fld);
                if (strCond != "")
                {
                    sb.Append(" and ").Append(strCond);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 自动编号的功能（menu.menu_autono）把单号框锁住(ReadOnly)，不能手输。
        /// </summary>
        public string LockControlValue(bool pblnLock, TextBox ptxt, string pstrFrmID)
        {
            try
            {
                // A null text box is not an error; there is simply nothing to lock.
                if (ptxt == null) return "0";
                string strErr = "0";
                DataTable dtbl = clsOperationalData.OpenSqlTable("select menu_autono from menu where menu_id=@id", null, ref strErr,
                    "@id", pstrFrmID ?? "");
                if (strErr != "0") return strErr;
                bool blnAuto = false;
                if (dtbl != null && dtbl.Rows.Count > 0)
                {
                    // Only the first row's menu_autono is read, and 1, true, -1 or yes count as
                    // automatic numbering. With no menu row the box stays editable.
                    blnAuto = ToBool(dtbl.Rows[0][0]);
                }
                // The box is locked only when numbering is automatic and the caller asks for a
                // lock. mtxtLocked then stops SetEditable from making it writable.
                ptxt.ReadOnly = blnAuto && pblnLock;
                mtxtLocked = ptxt.ReadOnly ? ptxt : null;
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 重新读出主表这一笔（select * from 表 where 主键=@id）并显示
        /// </summary>
        public string ShowCurrentControlValue(string pstrFrmID, string pstrIdno)
        {
            try
            {
                string strErr = "0";
                // Table and IdField are placed into the text directly, while the key value is
                // passed as the @id parameter.
                string strSql = "select * from " + Table + " where " + IdField + "=@id";
                DataTable dtbl = clsOperationalData.OpenSqlTable(strSql, null, ref strErr, "@id", pstrIdno ?? "");
                if (strErr != "0") return strErr;
                // A missing record clears the controls instead of reporting an error.
                if (dtbl == null || dtbl.Rows.Count == 0)
                {
                    return ClearControls();
                }
                return ShowRecord(dtbl.Rows[0]);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 加入一个字段值，供 InsertIntoSaveString 产生 INSERT
        /// </summary>
        public string AddFieldValue(string pstrField, tsFieldType ptype, object pobjValue)
        {
            try
            {
                // Values are stored in call order without conversion; InsertIntoSaveString
                // converts them and reports errors.
                mlstValues.Add(new object[] { pstrField, ptype, pobjValue });
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 以上次之后 AddFieldValue 加入的值产生一句 INSERT，放进 pstrRefSql（取代原来的内容：
        /// 调用者在循环里重用同一个变量，再自己用 ";" 接到总的 SQL 后面），然后清空值表。
        /// 这是交回 SQL 文字的方法，所以值直接写在 SQL 里：文字用 ReplaceStr，数字用不变文化，
        /// 日期 'yyyy-MM-dd HH:mm:ss'，是否 1/0。
        /// </summary>
        public string InsertIntoSaveString(string pstrTable, ref string pstrRefSql)
        {
            try
            {
                // An empty queue is reported as an error and leaves pstrRefSql unchanged.
                if (mlstValues.Count == 0)
                {
                    return "没有要保存的字段";
                }
                StringBuilder sbCols = new StringBuilder();
                StringBuilder sbVals = new StringBuilder();
                foreach (object[] val in mlstValues)
                {
                    string strSqlValue = "";
                    // The first value that cannot be converted ends the call with its message. The
                    // queue is not cleared in that case, so a later call still sees those values.
                    string strErr = SqlText((string)val[0], (tsFieldType)val[1], val[2], ref strSqlValue);
                    if (strErr != "0") return strErr;
                    if (sbCols.Length > 0)
                    {
                        sbCols.Append(",");
                        sbVals.Append(",");
                    }
                    // Column names are written exactly as given to AddFieldValue; only the values
                    // are converted.
                    sbCols.Append(val[0]);
                    sbVals.Append(strSqlValue);
                }
                // Example: the queued values (code, tsString, "a'b") and (qty, tsDouble, 3) give
                // insert into T (code,qty) values ('a''b',3).
                pstrRefSql = "insert into " + pstrTable + " (" + sbCols.ToString() + ") values (" + sbVals.ToString() + ")";
                // The queue is cleared only after success, so the same instance can build the next
                // row's INSERT.
                mlstValues.Clear();
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #region 表单基类用的方法

        /// <summary>
        /// 控件登记的字段名；没有登记时为 ""
        /// </summary>
        public string GetFieldByControl(Control pctl)
        {
            // Controls are compared by reference, and the first field registered with this control
            // wins.
            foreach (clsField fld in mlstFields)
            {
                if (fld.Ctl == pctl) return fld.Field;
            }
            return "";
        }

        /// <summary>
        /// 把主表一笔资料放进控件
        /// </summary>
        public string ShowRecord(DataRow pdr)
        {
            string strErr = "0";
            try
            {
                // A null row clears the controls, the same as a missing record.
                if (pdr == null) return ClearControls();
                foreach (clsField fld in mlstFields)
                {
                    // Columns absent from the row are skipped, so their controls keep their
                    // current values.
                    if (!pdr.Table.Columns.Contains(fld.Field)) continue;
                    strErr = PutValue(fld, pdr[fld.Field], false);
                    if (strErr != "0") return strErr;
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 清空登记的控件
        /// </summary>
        public string ClearControls()
        {
            try
            {
                foreach (clsField fld in mlstFields)
                {
                    Control ctl = fld.Ctl;
                    if (ctl is clsSelectText)
                    {
                        ((clsSelectText)ctl).Value = "";
                        // Both Value and Text are cleared, so no old code remains behind an empty
                        // display.
                        ctl.Text = "";
                    }
                    else if (ctl is ComboBox)
                    {
                        // -1 goes through SetComboIndex, which also clears the typed text of
                        // editable combos.
                        SetComboIndex((ComboBox)ctl, -1);
                    }
                    else if (ctl is DateTimePicker)
                    {
                        DateTimePicker dte = (DateTimePicker)ctl;
                        // Only pickers with a check box are unchecked; any other picker keeps its
                        // date.
                        if (dte.ShowCheckBox) dte.Checked = false;
                    }
                    else if (ctl is CheckBox)
                    {
                        ((CheckBox)ctl).Checked = false;
                    }
                    else if (ctl != null)
                    {
                        ctl.Text = "";
                    }
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 以控件的值新增(pblnInsert)或修改(where 主键=@id)主表，参数化，在 pcmd 上执行
        /// </summary>
        public string SaveRecord(bool pblnInsert, string pstrIdCol, DbCommand pcmd)
        {
            try
            {
                // An empty key column name falls back to IdField.
                string strIdCol = string.IsNullOrEmpty(pstrIdCol) ? IdField : pstrIdCol;
                List<object> lstPairs = new List<object>();
                List<string> lstDone = new List<string>();
                StringBuilder sbCols = new StringBuilder();
                StringBuilder sbVals = new StringBuilder();
                object objId = null;
                int intP = 0;
                foreach (clsField fld in mlstFields)
                {
                    // A field registered twice (compared case-insensitively) is saved once, from
                    // its first registration.
                    string strKey = fld.Field.ToLower();
                    if (lstDone.Contains(strKey)) continue;
                    lstDone.Add(strKey);

                    object objValue = GetControlValue(fld);
                    // The key's value is kept for the WHERE clause. On update the key is left out
                    // of the SET list; on insert it is saved like any other column.
                    if (string.Equals(fld.Field, strIdCol, StringComparison.OrdinalIgnoreCase))
                    {
                        objId = objValue;
                        if (!pblnInsert) continue;
                    }
                    // Parameters are numbered @p0, @p1 and so on for each kept field, so their
                    // names stay unique whatever the field names are.
                    string strP = "@p" + intP.ToString();
                    intP++;
                    if (sbCols.Length > 0)
                    {
                        sbCols.Append(",");
                        sbVals.Append(",");
                    }
                    // Example: fields idno, name, qty with idno as the key give insert into T
                    // (idno,name,qty) values (@p0,@p1,@p2), or update T set name=@p0,qty=@p1 where
                    // idno=@id.
                    if (pblnInsert)
                    {
                        sbCols.Append(fld.Field);
                        sbVals.Append(strP);
                    }
                    else
                    {
                        sbCols.Append(fld.Field).Append("=").Append(strP);
                    }
                    lstPairs.Add(strP);
                    lstPairs.Add(objValue);
                }
                string strSql;
                if (pblnInsert)
                {
                    strSql = "insert into " + Table + " (" + sbCols.ToString() + ") values (" + sbVals.ToString() + ")";
                }
                else
                {
                    // An update without a key value has nothing to match, so it stops with a
                    // message before any SQL runs.
                    if (objId == null || objId == DBNull.Value)
                    {
                        return "没有要修改的资料（主键为空）";
                    }
                    strSql = "update " + Table + " set " + sbCols.ToString() + " where " + strIdCol + "=@id";
                    lstPairs.Add("@id");
                    lstPairs.Add(objId);
                }
                // A null pcmd makes ExecuteSql open its own connection; otherwise the statement
                // joins the caller's connection and transaction.
                return clsOperationalData.ExecuteSql(strSql, pcmd, lstPairs.ToArray());
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 必填(参数9 = 1)而且可编辑(参数10 = 1)的字段为空时，显示"标题不能为空"并返回 "1"；否则 "0"。
        /// 隐藏的控件(idno)和锁住的单号框(自动编号)不检查：它们的值由程序给。
        /// </summary>
        public string CheckRequired()
        {
            try
            {
                foreach (clsField fld in mlstFields)
                {
                    if (fld.Required != 1 || fld.Edit != 1) continue;
                    Control ctl = fld.Ctl;
                    // Control.Visible is also false when a parent container is hidden, so fields
                    // on a hidden panel are skipped as well.
                    if (!ctl.Visible) continue;
                    if (ctl is TextBoxBase && ((TextBoxBase)ctl).ReadOnly) continue;
                    if (IsEmptyControl(fld))
                    {
                        // Only the first empty field is reported. Its return value "1" is distinct
                        // from an exception message, so callers can tell a failed check from an
                        // error.
                        clsPublicFun.MessageBoxShow(fld.Caption + "不能为空", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // A failure to move focus is ignored so the check result still returns.
                        try { ctl.Focus(); } catch { }
                        return "1";
                    }
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 编辑时启用可编辑(参数10 = 1)的控件，其它时候全部不可用；
        /// 可编辑的文字框不编辑时只是只读，仍可点击（例如点击备注框打开编辑窗口），锁住的单号框一直只读
        /// </summary>
        public void SetEditable(bool pblnEdit)
        {
            foreach (clsField fld in mlstFields)
            {
                if (fld.Ctl == null) continue;
                if (fld.Ctl is TextBox && fld.Edit == 1)
                {
                    // Editable text boxes stay enabled and only switch ReadOnly, so they still
                    // receive clicks outside edit mode.
                    fld.Ctl.Enabled = true;
                    ((TextBox)fld.Ctl).ReadOnly = !pblnEdit || fld.Ctl == mtxtLocked;
                    continue;
                }
                // Any other control, and a text box whose Edit is not 1, is enabled only while
                // editing and only when Edit is 1.
                fld.Ctl.Enabled = pblnEdit && fld.Edit == 1;
            }
        }

        #endregion

        #region 私有方法

        private static bool IsNull(object pobj)
        {
            return pobj == null || pobj == DBNull.Value;
        }

        private static bool ToBool(object pobj)
        {
            if (IsNull(pobj)) return false;
            if (pobj is bool) return (bool)pobj;
            string str = pobj.ToString().Trim().ToLower();
            // Any other text, including "0", "false" or "no", counts as false.
            return str == "1" || str == "true" || str == "-1" || str == "yes";
        }

        /// <summary>把资料库或默认值转成日期</summary>
        private static DateTime ToDate(object pobj)
        {
            if (pobj is DateTime) return (DateTime)pobj;
            string str = pobj.ToString().Trim();
            DateTime dt;
            // The invariant culture is tried first, for example for yyyy-MM-dd text. If the
            // current culture also fails, Parse throws, and the public callers return that as
            // their message.
            if (DateTime.TryParse(str, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
            return DateTime.Parse(str, CultureInfo.CurrentCulture);
        }

        /// <summary>文字转数字：先当前文化(调用者多用 ToString())，再不变文化；千分位逗号去掉</summary>
        private static bool TryNumber(object pobj, out decimal pdec)
        {
            pdec = 0;
            if (IsNull(pobj)) return false;
            if (pobj is bool) { pdec = (bool)pobj ? 1 : 0; return true; }
            // Boxed numbers such as int, double or decimal convert directly. Strings, dates and
            // chars are excluded here; strings and chars are parsed as text below.
            if (pobj is IConvertible && !(pobj is string) && !(pobj is DateTime) && !(pobj is char))
            {
                try
                {
                    pdec = Convert.ToDecimal(pobj, CultureInfo.InvariantCulture);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            string str = pobj.ToString().Trim();
            if (str == "") return false;
            // The current culture is tried first, then the invariant culture with commas removed.
            if (decimal.TryParse(str, NumberStyles.Any, CultureInfo.CurrentCulture, out pdec)) return true;
            return decimal.TryParse(str.Replace(",", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out pdec);
        }

        /// <summary>数字显示成文字：有小数位数时固定位数，否则去掉尾部的 0</summary>
        private static string NumberText(object pobj, int pintPoint)
        {
            decimal dec;
            // Text that is not a number is shown as it is, and null shows as blank.
            if (!TryNumber(pobj, out dec)) return IsNull(pobj) ? "" : pobj.ToString();
            // Example: 2.5 with Point 2 shows "2.50"; with Point 0, 2.5 shows "2.5" and 3.000
            // shows "3".
            if (pintPoint > 0) return dec.ToString("F" + pintPoint.ToString(), CultureInfo.InvariantCulture);
            return dec.ToString("0.############", CultureInfo.InvariantCulture);
        }

        /// <summary>下拉框一项的值列（ValueMember），没有值列时为该项本身</summary>
        private static object GetItemValue(ComboBox pcbo, object pobjItem)
        {
            if (pobjItem == null) return null;
            if (!string.IsNullOrEmpty(pcbo.ValueMember))
            {
                string strMember = pcbo.ValueMember;
                // Only the part after the last dot is used, so a ValueMember such as "Table.code"
                // looks up the property code, ignoring case.
                int intDot = strMember.LastIndexOf('.');
                if (intDot >= 0) strMember = strMember.Substring(intDot + 1);
                PropertyDescriptor pd = TypeDescriptor.GetProperties(pobjItem).Find(strMember, true);
                if (pd != null) return pd.GetValue(pobjItem);
            }
            // Without a matching property, the item itself is taken as the value.
            return pobjItem;
        }

        /// <summary>选中项的值列；没有选中时 null</summary>
        private static object GetComboValue(ComboBox pcbo)
        {
            if (pcbo.SelectedIndex < 0) return null;
            object obj = GetItemValue(pcbo, pcbo.SelectedItem);
            // A selected item whose value is null or DBNull counts as no selection.
            if (IsNull(obj)) return null;
            return obj;
        }

        /// <summary>两个值是否相同：文字相同，或都是数字而数值相同</summary>
        private static bool SameValue(object pobjA, object pobjB)
        {
            // Null or DBNull never matches anything, so FindComboIndex selects no row for a
            // missing value.
            if (IsNull(pobjA) || IsNull(pobjB)) return false;
            string strA = pobjA.ToString().Trim();
            string strB = pobjB.ToString().Trim();
            if (strA == strB) return true;
            decimal decA, decB;
            // The numeric fallback lets an int 1 match a decimal 1.0 read from the database, whose
            // texts "1" and "1.0" differ.
            if (TryNumber(pobjA, out decA) && TryNumber(pobjB, out decB)) return decA == decB;
            return false;
        }

        /// <summary>找值列等于 pobjValue 的项；找不到再比显示文字；都没有为 -1</summary>
        private static int FindComboIndex(ComboBox pcbo, object pobjValue)
        {
            // Value-column matches take priority over display-text matches, and within each pass
            // the first matching row wins.
            for (int i = 0; i < pcbo.Items.Count; i++)
            {
                if (SameValue(GetItemValue(pcbo, pcbo.Items[i]), pobjValue)) return i;
            }
            for (int i = 0; i < pcbo.Items.Count; i++)
            {
                if (SameValue(pcbo.GetItemText(pcbo.Items[i]), pobjValue)) return i;
            }
            return -1;
        }

        private static void SetComboIndex(ComboBox pcbo, int pintIndex)
        {
            // An out-of-range index, such as a default beyond the list, becomes -1 instead of
            // throwing.
            if (pintIndex < -1 || pintIndex >= pcbo.Items.Count) pintIndex = -1;
            pcbo.SelectedIndex = pintIndex;
            if (pintIndex == -1)
            {
                // 某些版本要设两次才真正清掉
                pcbo.SelectedIndex = -1;
                // Editable combo styles also get their text cleared; a DropDownList has no free
                // text to clear.
                if (pcbo.DropDownStyle != ComboBoxStyle.DropDownList) pcbo.Text = "";
            }
        }

        /// <summary>查找表里代码对应的名称（找不到为代码本身）</summary>
        private string LookupName(clsField pfld, string pstrCode, ref string pstrErr)
        {
            pstrErr = "0";
            // With an empty code or any of the three lookup settings missing, no query runs and
            // the code itself is displayed.
            if (pstrCode == "" || pfld.LookTable == "" || pfld.LookCode == "" || pfld.LookName == "") return pstrCode;
            // Example: LookTable customer, LookCode cust_id and LookName cust_name give select
            // cust_name from customer where cust_id=@code.
            string strSql = "select " + pfld.LookName + " from " + pfld.LookTable + " where " + pfld.LookCode + "=@code";
            DataTable dtbl = clsOperationalData.OpenSqlTable(strSql, null, ref pstrErr, "@code", pstrCode);
            // On a query error the code is still displayed, and pstrErr carries the message back
            // through PutValue to its caller.
            if (pstrErr != "0") return pstrCode;
            if (dtbl != null && dtbl.Rows.Count > 0 && !IsNull(dtbl.Rows[0][0])) return dtbl.Rows[0][0].ToString();
            return pstrCode;
        }

        /// <summary>
        /// 把值放进字段的控件。pblnDefault = 默认值的规则（下拉框的整数是项的序号，日期值用现在），
        /// 否则是资料库的值（下拉框按值列找）。
        /// </summary>
        private string PutValue(clsField pfld, object pobjValue, bool pblnDefault)
        {
            string strErr = "0";
            Control ctl = pfld.Ctl;
            if (ctl is clsSelectText)
            {
                clsSelectText stx = (clsSelectText)ctl;
                string strCode = IsNull(pobjValue) ? "" : pobjValue.ToString().Trim();
                // 先 Text 后 Value：手输中的选择框在 Text 改变时会把 Value 跟着改成文字
                stx.Text = LookupName(pfld, strCode, ref strErr);
                // Value is set last so it holds the code rather than the looked-up name.
                stx.Value = strCode;
                return strErr;
            }
            if (ctl is ComboBox)
            {
                ComboBox cbo = (ComboBox)ctl;
                int intIndex = -1;
                // Integers are row indexes only under default rules; a value from the database is
                // always matched against the value column, then the display text.
                if (IsNull(pobjValue))
                {
                    intIndex = -1;
                }
                else if (pblnDefault && (pobjValue is int || pobjValue is long || pobjValue is short))
                {
                    // -1 = 不选，0 = 第一项 ...
                    intIndex = Convert.ToInt32(pobjValue);
                }
                else if (pblnDefault && pobjValue.ToString().Trim() == "")
                {
                    intIndex = -1;
                }
                else
                {
                    // A value with no matching row leaves the combo unselected.
                    intIndex = FindComboIndex(cbo, pobjValue);
                }
                SetComboIndex(cbo, intIndex);
                return "0";
            }
            if (ctl is DateTimePicker)
            {
                DateTimePicker dte = (DateTimePicker)ctl;
                if (IsNull(pobjValue) || pobjValue.ToString().Trim() == "")
                {
                    dte.Checked = false;
                }
                else
                {
                    // 默认的日期是"现在"：每次新增时取当时的时间
                    DateTime dt = pblnDefault ? DateTime.Now : ToDate(pobjValue);
                    // Dates are clamped to the picker's MinDate and MaxDate, since assigning an
                    // out-of-range date to Value throws.
                    if (dt < dte.MinDate) dt = dte.MinDate;
                    if (dt > dte.MaxDate) dt = dte.MaxDate;
                    dte.Value = dt;
                    // Checked is set after Value, so a shown value always marks the date as
                    // filled.
                    dte.Checked = true;
                }
                return "0";
            }
            if (ctl is CheckBox)
            {
                ((CheckBox)ctl).Checked = ToBool(pobjValue);
                return "0";
            }
            if (ctl != null)
            {
                if (IsNull(pobjValue))
                {
                    ctl.Text = "";
                }
                else if (pfld.Kind == tsFieldType.tsDouble)
                {
                    // Numeric fields use the registered decimal places; for example 12.5 with
                    // Point 2 shows as 12.50.
                    ctl.Text = NumberText(pobjValue, pfld.Point);
                }
                else if (pobjValue is DateTime)
                {
                    ctl.Text = ((DateTime)pobjValue).ToString(string.IsNullOrEmpty(DateFormatString) ? "yyyy-MM-dd" : DateFormatString);
                }
                else
                {
                    // Other values use their default ToString, which follows the current culture.
                    ctl.Text = pobjValue.ToString();
                }
            }
            return "0";
        }

        /// <summary>控件的值，保存用（参数）；无值为 DBNull</summary>
        private object GetControlValue(clsField pfld)
        {
            Control ctl = pfld.Ctl;
            object objRaw;
            if (ctl is clsSelectText)
            {
                clsSelectText stx = (clsSelectText)ctl;
                // 有查找表的存代码(Value)，没有的(如摘要)存显示的文字
                if (pfld.LookTable != "") objRaw = stx.Value ?? "";
                else objRaw = stx.Text ?? "";
            }
            else if (ctl is ComboBox)
            {
                objRaw = GetComboValue((ComboBox)ctl);
                if (objRaw == null) return DBNull.Value;
            }
            else if (ctl is DateTimePicker)
            {
                DateTimePicker dte = (DateTimePicker)ctl;
                if (!dte.Checked) return DBNull.Value;
                // Pickers and check boxes return before the switch, so their registered kind has
                // no effect, and a picker's time of day is kept.
                return dte.Value;
            }
            else if (ctl is CheckBox)
            {
                return ((CheckBox)ctl).Checked;
            }
            else
            {
                objRaw = ctl.Text ?? "";
            }

            // Text, combo and selector values are converted according to the registered kind.
            switch (pfld.Kind)
            {
                case tsFieldType.tsDouble:
                    decimal dec;
                    // Text that is not a number is saved as NULL rather than reported.
                    if (!TryNumber(objRaw, out dec)) return DBNull.Value;
                    // Whole numbers without a point in their text and within int range are sent as
                    // int, everything else as decimal. For example "42" gives 42 as int, "42.0"
                    // gives decimal 42.0, and a decimal 42 from a combo stays decimal.
                    if (decimal.Truncate(dec) == dec && dec >= int.MinValue && dec <= int.MaxValue
                        && !(objRaw is decimal || objRaw is double || objRaw is float) && objRaw.ToString().IndexOf('.') < 0)
                    {
                        return (int)dec;
                    }
                    return dec;
                case tsFieldType.tsDate:
                    // A blank date text becomes NULL; other text goes through ToDate, which throws
                    // on text it cannot parse.
                    if (objRaw.ToString().Trim() == "") return DBNull.Value;
                    return ToDate(objRaw);
                case tsFieldType.tsBoolean:
                    return ToBool(objRaw);
                default:
                    // Text kinds store the value's ToString, so a combo value of any type is saved
                    // as text.
                    return objRaw.ToString();
            }
        }

        /// <summary>控件是否空（必填检查）</summary>
        private bool IsEmptyControl(clsField pfld)
        {
            Control ctl = pfld.Ctl;
            if (ctl is clsSelectText)
            {
                clsSelectText stx = (clsSelectText)ctl;
                if (pfld.LookTable != "") return (stx.Value ?? "").Trim() == "";
                return (stx.Text ?? "").Trim() == "";
            }
            // A combo counts as empty when nothing is selected or the selected value is null.
            if (ctl is ComboBox) return GetComboValue((ComboBox)ctl) == null;
            if (ctl is DateTimePicker) return !((DateTimePicker)ctl).Checked;
            // A check box always has a value, so it never fails the required check.
            if (ctl is CheckBox) return false;
            return (ctl.Text ?? "").Trim() == "";
        }

        /// <summary>SQL 里的日期文字（整天比较用）</summary>
        private static string DayText(DateTime pdt)
        {
            // Only the date part is written, as a quoted yyyy-MM-dd literal.
            return "'" + pdt.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>一个字段的查询条件；没有填为 ""</summary>
        private string GetFieldWhere(clsField pfld)
        {
            Control ctl = pfld.Ctl;
            string strCol = pfld.Field;
            // Without an operator the field compares with "=".
            string strOp = pfld.Operator == "" ? "=" : pfld.Operator;

            if (ctl is DateTimePicker)
            {
                DateTimePicker dte = (DateTimePicker)ctl;
                // 不勾选 = 没有填，不限制
                if (!dte.Checked) return "";
                // For a chosen day D: >= and > give col>='D', <= and < give col<'D+1', and
                // anything else gives both bounds. Rows with a time later on day D therefore still
                // match.
                DateTime dt = dte.Value;
                // 整天：>= 当天 0 点；<= 到次日 0 点之前
                if (strOp == ">=" || strOp == ">") return strCol + ">=" + DayText(dt);
                if (strOp == "<=" || strOp == "<") return strCol + "<" + DayText(dt.AddDays(1));
                return "(" + strCol + ">=" + DayText(dt) + " and " + strCol + "<" + DayText(dt.AddDays(1)) + ")";
            }

            string strValue = "";
            if (ctl is clsSelectText)
            {
                clsSelectText stx = (clsSelectText)ctl;
                string strText = (stx.Text ?? "").Trim();
                string strCode = (stx.Value ?? "").Trim();
                // 显示为空 = 没有填
                if (strText == "") return "";
                // An empty code, or a code equal to the text, means the user typed without picking
                // a row.
                if (strCode == "" || strCode == strText)
                {
                    // 只输入了文字、没有选中一行：有查找表时代码或名称符合都算
                    if (pfld.LookTable != "" && pfld.LookCode != "" && pfld.LookName != "")
                    {
                        // Typed text matches either the field itself or any code whose lookup name
                        // contains it; for example ab finds rows whose field contains ab or whose
                        // code belongs to a name containing ab.
                        string strLike = "'%" + clsPublicFun.ReplaceStr(strText) + "%'";
                        return "(" + strCol + " like " + strLike + " or " + strCol + " in (select " + pfld.LookCode
                            + " from " + pfld.LookTable + " where " + pfld.LookName + " like " + strLike + "))";
                    }
                    strValue = strText;
                }
                else
                {
                    // A picked row filters by its code with the field's operator.
                    strValue = strCode;
                }
            }
            else if (ctl is ComboBox)
            {
                object obj = GetComboValue((ComboBox)ctl);
                // 不选 = 没有填
                if (obj == null) return "";
                strValue = obj.ToString().Trim();
            }
            else if (ctl is CheckBox)
            {
                // An unchecked box adds no condition, and a checked one matches 1.
                if (!((CheckBox)ctl).Checked) return "";
                return strCol + "=1";
            }
            else
            {
                strValue = (ctl.Text ?? "").Trim();
                if (pfld.Kind == tsFieldType.tsDouble && strValue != "")
                {
                    decimal dec;
                    // Numbers are rewritten in invariant form, without thousands separators and
                    // with '.' as the decimal point.
                    if (TryNumber(strValue, out dec)) strValue = dec.ToString(CultureInfo.InvariantCulture);
                }
            }
            if (strValue == "") return "";

            if (strOp == "like")
            {
                // like always wraps the value in % on both sides, so it matches substrings. Other
                // operators compare with a quoted literal, for example qty>='5'.
                return strCol + " like '%" + clsPublicFun.ReplaceStr(strValue) + "%'";
            }
            return strCol + strOp + "'" + clsPublicFun.ReplaceStr(strValue) + "'";
        }

        /// <summary>InsertIntoSaveString 用：值写成 SQL 文字</summary>
        private string SqlText(string pstrField, tsFieldType ptype, object pobjValue, ref string pstrSql)
        {
            // Null and DBNull become NULL for every kind.
            if (IsNull(pobjValue))
            {
                pstrSql = "NULL";
                return "0";
            }
            switch (ptype)
            {
                case tsFieldType.tsDouble:
                    {
                        // Blank text becomes NULL rather than an error, for numbers and dates
                        // alike.
                        if (pobjValue.ToString().Trim() == "")
                        {
                            pstrSql = "NULL";
                            return "0";
                        }
                        decimal dec;
                        if (!TryNumber(pobjValue, out dec))
                        {
                            return pstrField + "：" + pobjValue.ToString() + " 不是数字";
                        }
                        pstrSql = dec.ToString(CultureInfo.InvariantCulture);
                        return "0";
                    }
                case tsFieldType.tsDate:
                    {
                        if (pobjValue.ToString().Trim() == "")
                        {
                            pstrSql = "NULL";
                            return "0";
                        }
                        DateTime dt;
                        // Text dates are tried in the current culture first, then the invariant
                        // culture.
                        if (pobjValue is DateTime)
                        {
                            dt = (DateTime)pobjValue;
                        }
                        else if (!DateTime.TryParse(pobjValue.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)
                            && !DateTime.TryParse(pobjValue.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                        {
                            return pstrField + "：" + pobjValue.ToString() + " 不是日期";
                        }
                        // The time of day is kept, unlike the whole-day literals in GetFieldWhere.
                        pstrSql = "'" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                        return "0";
                    }
                case tsFieldType.tsBoolean:
                    // Booleans are written as 1 or 0 following ToBool's rules.
                    pstrSql = ToBool(pobjValue) ? "1" : "0";
                    return "0";
                default:
                    {
                        string str;
                        // Dates and other formattable values are written with the invariant
                        // culture, so the literal does not depend on regional settings, and then
                        // quoted with quotes doubled.
                        if (pobjValue is DateTime) str = ((DateTime)pobjValue).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        else if (pobjValue is IFormattable) str = ((IFormattable)pobjValue).ToString(null, CultureInfo.InvariantCulture);
                        else str = pobjValue.ToString();
                        pstrSql = "'" + clsPublicFun.ReplaceStr(str) + "'";
                        return "0";
                    }
            }
        }

        #endregion
    }
}
