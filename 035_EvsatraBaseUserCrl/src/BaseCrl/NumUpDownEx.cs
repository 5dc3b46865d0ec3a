/*
 * A NumericUpDown that filters typing as it happens and normalises the value when focus leaves.
 * OnKeyPress records the last typed character. When the inner text box changes,
 * OnTextBoxTextChanged captures that box and calls OnTextChanged. OnTextChanged checks the new
 * text against that character, the caret, DecimalPlaces, Minimum and Maximum, then drops the
 * character or reshapes the text, restores the caret and clears the recorded key. OnLeave pads the
 * fraction, fills in empty input, clamps the number to the range and commits it to Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    public class NumUpDownEx : System.Windows.Forms.NumericUpDown
    {
        /// <summary>
        /// Last character typed; '\0' means no key is pending, so none of OnTextChanged's checks
        /// apply to changes that don't come from a key press.
        /// </summary>
        private char inputChar = '\0';
        /// <summary>
        /// Starts as a new TextBox that isn't shown, and is replaced by the control's inner text
        /// box on the first text change; until then OnLeave and OnTextChanged read this one.
        /// </summary>
        private TextBox txtBox = new TextBox();
        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public NumUpDownEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the control to the given container, so the container's disposal also disposes it.
        /// </summary>
        public NumUpDownEx(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// 屏蔽鼠标滚轮事件
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            
        }
        /// <summary>
        /// 获取按下键的值
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The key is recorded here and the KeyPress event is raised. OnTextChanged reads it
            // once the text box holds the new text.
            inputChar = e.KeyChar;
            base.OnKeyPress(e);
        }
        /// <summary>
        /// 重载文本输入改变事件
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            // The base handler is not called; the sender is kept so later reads and writes use the
            // box the user is typing in.
            txtBox = source as TextBox;
            OnTextChanged(e);
        }
        /// <summary>
        /// 失去焦点事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            try
            {
                // Example with DecimalPlaces 3: "1.5" is padded to length 1+1+3 = 5, giving
                // "1.500"; text without a point is left as it is.
                string nValue = txtBox.Text;
                if (nValue.IndexOf('.') > -1)
                {
                    nValue = nValue.PadRight(nValue.IndexOf('.') + 1 + this.DecimalPlaces, '0');//结果字符串的总长度为."整数t+1+小数位数
                }else if (string.IsNullOrEmpty(nValue))
                {
                    // Empty text and a lone "-" are both treated as the minimum.
                    nValue = this.Minimum.ToString();
                }else if (nValue.IndexOf('-') > -1 && nValue.Length == 1)
                {
                    nValue = this.Minimum.ToString();
                }
                // Clamps to the range, e.g. Maximum 100 and "250" become "100".
                if (Convert.ToDecimal(nValue) < this.Minimum)
                {
                    nValue = this.Minimum.ToString();
                }else if (Convert.ToDecimal(nValue) > this.Maximum)
                {
                    nValue = this.Maximum.ToString();
                }  
                // base.OnLeave is inside the try, so it runs only if every conversion succeeds.
                this.Value = Convert.ToDecimal(nValue);
                base.OnLeave(e);
            }
            catch
            {
                // Reached when the text can't be converted to a decimal; the box is reset to "0"
                // and Value is not changed.
                txtBox.Text = (decimal.Zero).ToString();
            }
        }
        /// <summary>
        /// 重装文本框内容改变事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                string nValue = txtBox.Text;//文本框中现存值
                // The typed character is taken to sit just left of the caret, so each rejection
                // below removes the character at index - 1.
                int index = txtBox.SelectionStart;
                #region 输入小数点时，验证小数点多输入及位数约束
                // index > 0 keeps index - 1 valid. Examples: with DecimalPlaces 0, "12" plus "."
                // becomes "12" again; a leading "." becomes "0."; "-." becomes "-0.".
                if (inputChar == '.'&&index>0)
                {
                    if (this.DecimalPlaces == 0)
                    {
                        nValue = nValue.Remove(index - 1, 1);
                    }else if (this.DecimalPlaces>0)
                    {
                        // Splitting on '.' gives more than two parts only when the text holds two
                        // or more points.
                        if (nValue.Split('.').Length > 2)//输入小数点超过一个时
                        {
                            nValue = nValue.Remove(index - 1, 1);
                        }else if (nValue.IndexOf('.') == 0)
                        {
                            nValue = nValue.PadLeft(nValue.Length + 1, '0');
                        }else if (nValue.IndexOf('-') == 0 && nValue.IndexOf('.') == 1)
                        {
                            nValue = "-0.";
                        }
                    }
                }//if (inputChar == '.')
                #endregion //验证小数点多输入及位数约束
                #region 输入负号时，验证负号多输入，非起始位置有负号及是否设定取负约束
                if (inputChar == '-' && index > 0)
                {
                    // With Minimum 0 or above, any typed minus sign is removed.
                    if (this.Minimum >= decimal.Zero) //只要最小值为零或正数，不能输入负号
                    {
                        nValue = nValue.Remove(index - 1, 1);
                    }else if(this.Minimum < decimal.Zero)//最小值为负数时
                    {
                        if (nValue.Split('-').Length>2)//超过一个负号时
                        {
                            nValue = nValue.Remove(index - 1, 1);
                        }else if (nValue.IndexOf('-') > 0) //负号不是首位
                        {
                            nValue = nValue.Remove(index - 1, 1);
                        }else if (nValue.IndexOf('-') == 0 && nValue.Length > 1)//负号为首位，且输入值超过一位
                        {
                            // The value is padded the same way as in OnLeave before comparing,
                            // e.g. "-5" with Minimum -3 is below the range, so the typed minus is
                            // removed and "5" is left.
                            string tmpValue = nValue.IndexOf('.') > -1 ? nValue.PadRight(nValue.IndexOf('.') + 1 + this.DecimalPlaces, '0') : nValue;//结果字符串的总长度为."整数t+1+小数位数
                            if (Convert.ToDecimal(tmpValue) < this.Minimum)
                            {
                                nValue = nValue.Remove(index - 1, 1);
                            }
                        }
                    }
                }//end if (inputChar == '-')
                #endregion
                #region 输入数字时，验证小数位数和整数位数约束
                if (char.IsDigit(inputChar) && !string.IsNullOrEmpty(nValue))
                {
                    // A minus sign anywhere but the start makes the typed digit be dropped.
                    if (nValue.IndexOf('-') > 0)//负号不是首位
                    {
                        nValue = nValue.Remove(index - 1, 1);
                    }
                    else
                    {
                        string strnValue = string.Empty;//字符串型的临时值，用于验证大小限制
                        string strnValueInteger = string.Empty;//字符串型的临时值，用于验证位数限制
                        string strnValueDecimal = string.Empty;//字符串型的临时值，用于验证位数限制
                        if (nValue.IndexOf('.') == -1)//没有小数点只有整数时的值约束
                        {
                            // For a range that reaches 0 or above only the upper bound is checked
                            // here; otherwise only the lower bound. Example: Maximum 100, typing
                            // "0" after "100" gives "1000", which is over the maximum, so it goes
                            // back to "100".
                            if (this.Maximum >= decimal.Zero) //允许是正数和0
                            {
                                if (Convert.ToDecimal(nValue) > this.Maximum)
                                {
                                    nValue = nValue.Remove(index - 1, 1);
                                }
                            }else if (Convert.ToDecimal(nValue) < this.Minimum) //其他只允许是负数
                            {
                                nValue = nValue.Remove(index - 1, 1);
                            }

                            //负号后面的数值修饰
                            if (!string.IsNullOrEmpty(nValue) && Math.Abs(Convert.ToInt32(nValue)) > 0)
                            {
                                nValue = nValue.TrimStart('0');
                            }else
                            {
                                nValue = "0";
                            }
                        }else if (nValue.IndexOf('.') > -1)
                        {
                            string strMax = this.Maximum.ToString().Split('.')[0];//Maximin的整数部分
                            if (string.IsNullOrEmpty(nValue.Split('.')[1]))//当前输入".十个位的数字"中的”.“时，上一行的右部为空，原来整数位数验证失效
                            {
                                // Example: typing "3" into "12." at index 2 gives "132.", so only
                                // 132 is compared against the range.
                                strnValue = nValue.Split('.')[0];
                                strnValueInteger = strnValue;
                            }else//其他情况均可行
                            {
                                strnValue = nValue;
                                strnValueInteger = nValue.Split('.')[0];
                                strnValueDecimal = nValue.Split('.')[1];
                            }
                            
                            if (this.Maximum >= decimal.Zero)
                            {
                                
                                if (Convert.ToDecimal(strnValue) > this.Maximum)
                                {
                                    nValue = nValue.Remove(index - 1, 1);
                                }
                                
                            }else if (this.Maximum < decimal.Zero)//其他只允许是负数
                            {
                                if (Convert.ToDecimal(strnValue) < this.Minimum)
                                {
                                    nValue = nValue.Remove(index - 1, 1);
                                }
                            }
                            
                            // Example with DecimalPlaces 2: "1.23" plus "4" gives a three-digit
                            // fraction, and "4" is removed.
                            if (strnValueDecimal.Length > this.DecimalPlaces)
                            {
                                nValue = nValue.Remove(index - 1, 1);
                            }
         
                            //修饰小数前面的值
                            if (!string.IsNullOrEmpty(nValue) && Math.Abs(Convert.ToInt32(strnValueInteger)) > 0)
                            {
                                // The integer part was split off before any removal above. If it
                                // is nonzero, leading zeros are trimmed ("01.5" becomes "1.5");
                                // otherwise the integer part becomes a single zero ("00.5" becomes
                                // "0.5").
                                nValue = nValue.TrimStart('0');
                            }else if (!string.IsNullOrEmpty(nValue) && nValue.IndexOf('.')>-1)
                            {
                                nValue ="0"+ nValue.Substring(nValue.IndexOf('.'));
                            }
                        }
                    }
                   
                }
                #endregion //输入数字验证
                // Moves the caret left by as many characters as were removed. Example: "12." at
                // index 3 with DecimalPlaces 0 becomes "12", so the caret goes to 3 - 1 = 2. When
                // the text grows, as with "." becoming "0.", the caret moves right.
                int caret = Math.Max(0, index - (txtBox.Text.Length - nValue.Length));
                txtBox.Text = nValue;
                txtBox.SelectionStart = Math.Min(caret, txtBox.Text.Length);
                // Clears the key so a later change without a key press skips all checks.
                inputChar = '\0';
            }
            catch
            {
                // On a conversion or index error the text is left as typed and only the caret is
                // moved to the start.
                txtBox.SelectionStart = 0;
            }
            base.OnTextChanged(e);
        }
        
        /// <summary>
        /// 重写资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when disposing explicitly.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
