/*
 * A ComboBox that stays silent about selection changes while its binding flag is set, and whose
 * DisplayValue returns the selected value, or "" when there is none.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace tsMultiColumnComboBoxEx
{
    /// <summary>
    /// 多列下拉框：以 DataTable 为资料来源，DisplayValue 为选中行的值列
    /// </summary>
    public class clsMultiColumnComboBoxEx : ComboBox
    {
        public uint ComboBoxHeight;
        public uint ItemDropDownHeight;

        /// <summary>绑定资料时为 true：不引发 SelectedIndexChanged（绑定时会先选中第一行）</summary>
        internal bool mblnBinding;

        /// <summary>
        /// 选中行的值列(ValueMember)；没有选中时为 ""
        /// </summary>
        public object DisplayValue
        {
            get
            {
                // "" rather than null when nothing is selected, so callers always get a non-null
                // object.
                if (SelectedIndex < 0 || SelectedValue == null)
                {
                    return "";
                }
                return SelectedValue;
            }
        }

        /// <summary>
        /// Skipping the base call means SelectedIndexChanged handlers do not run while the flag is
        /// set.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!mblnBinding)
            {
                base.OnSelectedIndexChanged(e);
            }
        }
    }
}
