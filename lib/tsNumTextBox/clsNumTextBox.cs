/*
 * Numeric text box. While IsString is 0, KeyPress filters input down to digits, '.', '-' and
 * control keys. On Leave, FormatNum rewrites the text with PointInt decimals and optional
 * thousands separators, and the Value setter uses the same formatting. The Value getter strips
 * commas, so callers always read a plain number string.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace tsNumTextBox
{
    /// <summary>
    /// 数字输入框：IsString = 0 时只收数字、小数点、负号；离开时按 PointInt 位小数(isPbln 千分位)显示。
    /// Value 为去掉千分位的数字文字。
    /// </summary>
    public class clsNumTextBox : TextBox
    {
        public bool isPbln;
        public int IsString;
        public int PointInt;

        public string Value
        {
            get { return Text.Replace(",", "").Trim(); }
            set { Text = FormatNum(value); }
        }

        /// <summary>
        /// 数字按小数位与千分位格式化；PointInt 为 0 且不分千位时照原样；不是数字时照原样
        /// </summary>
        private string FormatNum(string pstr)
        {
            if (pstr == null)
            {
                return "";
            }
            decimal decValue;
            // Text is returned unchanged when IsString is not 0, when no decimals and no
            // separators are asked for, or when it does not parse as a number; for example "abc"
            // stays "abc".
            if (IsString != 0 || (PointInt <= 0 && !isPbln)
                || !decimal.TryParse(pstr.Replace(",", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decValue))
            {
                return pstr;
            }
            // Example: with isPbln true and PointInt 2, "1234.5" gets the format "#,0.00" and
            // shows as "1,234.50". TrimEnd only removes a point that the format leaves at the end.
            return decValue.ToString((isPbln ? "#,0." : "0.") + new string('0', Math.Max(PointInt, 0)), CultureInfo.InvariantCulture).TrimEnd('.');
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only single characters are checked, not where '.' and '-' are placed. Control
            // characters such as Backspace pass, so editing keys still work, and a read-only box
            // is not filtered.
            if (IsString == 0 && !ReadOnly && !char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9')
                && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            string strText = FormatNum(Text);
            // Text is assigned only when formatting changes it, so leaving an already formatted
            // box does not raise TextChanged.
            if (strText != Text)
            {
                Text = strText;
            }
            base.OnLeave(e);
        }
    }
}
