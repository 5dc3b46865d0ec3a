using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    /// <summary>
    /// 下拉框：selects and reads entries by their value, whether the entries are ComboBoxItem
    /// objects or bound objects read through ValueMember. Values match by their text, so a
    /// model's int 1 selects an entry whose value is "1".
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx()
        {
        }

        public ComboBoxEx(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 选中项的值；null when nothing is selected or the placeholder entry (ComboBoxItem of value -1,
        /// "请选择"/"全部") is. Setting a value no entry holds clears the selection; -1 selects the placeholder.
        /// </summary>
        [Browsable(false)]
        public object SelectedValueEX
        {
            get
            {
                if (SelectedIndex < 0)
                {
                    return null;
                }
                object value = ValueOf(Items[SelectedIndex]);
                return Items[SelectedIndex] is ComboBoxItem && Convert.ToString(value) == "-1" ? null : value;
            }
            set
            {
                string text = Convert.ToString(value);
                for (int i = 0; value != null && i < Items.Count; i++)
                {
                    if (Convert.ToString(ValueOf(Items[i])) == text)
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                // a bound list may put its first entry back once: clearing twice clears it
                SelectedIndex = -1;
                SelectedIndex = -1;
            }
        }

        /// <summary>
        /// 选中项的整数值；null when nothing is selected or the value is no integer.
        /// </summary>
        [Browsable(false)]
        public int? SelectedValueEX_Int
        {
            get
            {
                int i;
                return int.TryParse(Convert.ToString(SelectedValueEX), out i) ? i : (int?)null;
            }
            set { SelectedValueEX = value; }
        }

        /// <summary>
        /// 选中项的文本值；empty when nothing is selected.
        /// </summary>
        [Browsable(false)]
        public string SelectedValueEX_Str
        {
            get { return Convert.ToString(SelectedValueEX); }
            set { SelectedValueEX = value; }
        }

        private object ValueOf(object item)
        {
            ComboBoxItem cbi = item as ComboBoxItem;
            if (cbi != null)
            {
                return cbi.Value;
            }
            return string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember);
        }
    }
}
