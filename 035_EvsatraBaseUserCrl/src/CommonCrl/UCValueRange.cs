/*
 * A query-condition control: the user picks a comparison operator and types a value, and StrSql
 * joins them as "operator value", for example ">= 10". The value box stays read-only until a
 * non-empty operator is chosen, and choosing the blank operator clears both parts. On Leave, the
 * typed value is checked against a pattern chosen by the ValueType code, and rejected input is
 * cleared, refocused and dropped. Operators are loaded at Load, so the list is empty before the
 * control is first shown.
 */
using System;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Text.RegularExpressions;

namespace Evsatra.Base.UserCrl.CommonCrl
{
    /// <summary>
    /// 值范围插件
    /// </summary>
    public partial class UCValueRange : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// 有返回的查询语句
        /// </summary>
        public string StrSql
        {
            // Returns empty unless both parts are set; for example, operator "<" and value "5"
            // give "< 5", with the value inserted exactly as typed.
            get
            {
                if(!string.IsNullOrEmpty(strOperator) && !string.IsNullOrEmpty(strValue))
                {
                    return strOperator + " " + strValue;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// 值的类型
        /// </summary>
        public string ValueType { get; set; }

        /// <summary>
        /// Operator symbol taken from the selected item's Value, such as "&gt;="; it is null until
        /// an operator has been chosen.
        /// </summary>
        private string strOperator;
        /// <summary>
        /// Last accepted value text, set by txtBValue_Leave or cleared by the operator handler, so
        /// text still being typed is not yet part of StrSql.
        /// </summary>
        private string strValue;
        public UCValueRange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定操作实体
        /// </summary>
        private void BindOperator()
        {
            // The blank first item lets the user remove the condition, because its empty Value
            // takes the reset branch in cmbBOperator_Leave.
            cmbBOperator.Items.Add(new ComboBoxItem {Value = "", Text = ""});
            cmbBOperator.Items.Add(new ComboBoxItem {Value = ">", Text = "大于"});
            cmbBOperator.Items.Add(new ComboBoxItem {Value = "=", Text = "等于"});
            cmbBOperator.Items.Add(new ComboBoxItem {Value = "<", Text = "小于"});
            cmbBOperator.Items.Add(new ComboBoxItem {Value = ">=", Text = "大于等于"});
            cmbBOperator.Items.Add(new ComboBoxItem {Value = "<=", Text = "小于等于"});

            // Items are ComboBoxItem objects, so the list shows Text while the handler reads the
            // symbol from Value.
            cmbBOperator.DisplayMember = "Text";
            cmbBOperator.ValueMember = "Value";
        }
        private void UCValueRange_Load(object sender, EventArgs e)
        {
            // Items.Add appends, so each call to BindOperator adds six more entries.
            BindOperator();
        }
        /// <summary>
        /// 选择操作符：设置操作符及值输入框是否可编辑
        /// </summary>
        private void cmbBOperator_Leave(object sender, EventArgs e)
        {
            // Wired to SelectedIndexChanged despite its name, so it runs on each selection change,
            // not on focus loss.
            ComboBoxItem cboItem = cmbBOperator.SelectedItem as ComboBoxItem;
            // A null item or an empty Value, such as the blank first entry, resets the whole
            // condition and locks the value box.
            if (cboItem == null || cboItem.Value == null || string.IsNullOrEmpty(cboItem.Value.ToString()))
            {
                // Clearing the text also resets strValue, so StrSql stays empty until a new
                // value is entered.
                this.txtBValue.Text = string.Empty;
                this.strValue = string.Empty;
                this.strOperator = string.Empty;
                this.txtBValue.ReadOnly = true;
                return;
            }
            else
            {
                // Switching between real operators keeps the accepted value, so StrSql changes at
                // once, for example from "> 5" to "<= 5".
                this.strOperator = cboItem.Value.ToString();
                this.txtBValue.ReadOnly = false;
            }
        }

        private void txtBValue_Leave(object sender, EventArgs e)
        {
            // Empty text clears the value, making StrSql empty even when an operator is selected.
            if (string.IsNullOrEmpty(this.txtBValue.Text))
            {
                this.strValue = string.Empty;
            }
            else
            {

                // ValueType is a two-character code selecting the allowed number format; a code
                // not listed here, or null, matches no case and leaves strValue as it was.
                switch (ValueType)
                {
                    // Integer with an optional minus sign: "-12" passes, "1.5" fails.
                    case "00":
                        if (ValidateStr(this.txtBValue.Text, @"^-?\d+$") != 1)
                        {
                            // A rejected entry clears the box, puts focus back on it and drops the
                            // stored value.
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;

                    // Digits only, zero included: "0" and "007" pass, "-1" fails.
                    case "01":
                        if (ValidateStr(this.txtBValue.Text, @"^\d+$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                    // Digits with at least one non-zero digit: "10" passes, while "0" and "000"
                    // fail.
                    case "02":
                        if (ValidateStr(this.txtBValue.Text, @"^[0-9]*[1-9][0-9]*$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                    // A negative integer or all zeros: "-3", "00" and also "-0" pass, "3" fails.
                    case "03":
                        if (ValidateStr(this.txtBValue.Text, @"^((-\d+)|(0+))$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                    // A minus sign followed by digits that include a non-zero digit: "-5" passes,
                    // "-0" and "5" fail.
                    case "04":
                        if (ValidateStr(this.txtBValue.Text, @"^-[0-9]*[1-9][0-9]*$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                    // Signed number with an optional fraction: "-1.25" and "3" pass, ".5" and "3."
                    // fail.
                    case "10":
                        if (ValidateStr(this.txtBValue.Text, @"^(-?\d+)(\.\d+)?$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                    // Unsigned number with an optional fraction: "0.5" passes, "-0.5" fails.
                    case "11":
                        if (ValidateStr(this.txtBValue.Text, @"^\d+(\.\d+)?$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                    // Non-negative number with at least one non-zero digit: "0.01" and "5" pass,
                    // "0" and "0.0" fail.
                    case "12":
                        if (ValidateStr(this.txtBValue.Text, @"^(([0-9]+\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\.[0-9]+)|([0-9]*[1-9][0-9]*))$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                    // A negative number or zero: "-2.5", "0" and "0.00" pass, "1" fails.
                    case "13":
                        if (ValidateStr(this.txtBValue.Text, @"^((-\d+(\.\d+)?)|(0+(\.0+)?))$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                    // The code "12" pattern with a leading minus: "-0.5" passes, "-0" and "0.5"
                    // fail.
                    case "14":
                        if (ValidateStr(this.txtBValue.Text, @"^(-(([0-9]+\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\.[0-9]+)|([0-9]*[1-9][0-9]*)))$") != 1)
                        {
                            this.txtBValue.Clear();
                            this.txtBValue.Focus();
                            this.strValue = string.Empty;
                        }
                        else
                        {
                            this.strValue = this.txtBValue.Text;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Returns 1 on a match, 0 on no match and 2 when Regex.IsMatch throws, as it does for null
        /// text; callers treat anything other than 1 as invalid.
        /// </summary>
        private int ValidateStr(string str, string matchStr)
        {
            try
            {
                if (Regex.IsMatch(str, matchStr))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (System.Exception)
            {
                return 2;
            }
        }
    }
}
