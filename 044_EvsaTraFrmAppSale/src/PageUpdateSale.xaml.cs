/*
 * Edits one sale line being returned. The constructor copies a JXC_Good_Sale's SalePrice, zk,
 * zkdj, SaleNum and xj into text boxes and focuses the box for the clicked column. Arrow, Tab and
 * Return keys move focus between the three editable boxes, and an on-screen keypad inserts or
 * deletes characters in whichever box has focus. SaleGoodNum_TextChanged keeps the boxes
 * consistent: it derives zkdj from zk or zk from zkdj, uses isNumberic to cap input at four
 * decimals, and recomputes the total. OK writes the boxes back into the same object held in
 * lab_GoodName.Tag, recomputes Sale.Integral and passes the object to the owning PageYbRtnIn with
 * code 1; Cancel passes 0 and Remove passes 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageUpdateSale.xaml 的交互逻辑
    /// </summary>
    public partial class PageUpdateSale : Page
    {
        /// <summary>
        /// The owning page that receives the result through UpdateSaleGoodInfo; only the
        /// three-argument constructor assigns it.
        /// </summary>
        PageYbRtnIn _PYR;
        public PageUpdateSale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sale object is kept in lab_GoodName.Tag rather than in a field, so OK and Remove
        /// read back this same instance, and OK changes its properties directly.
        /// </summary>
        public PageUpdateSale(JXC_Good_Sale Sale, PageYbRtnIn PYR,string ColumnName)
        {
            InitializeComponent();
            lab_GoodName.Content = Sale.GoodName.TrimEnd();
            lab_GoodName.Tag     = Sale;
            txt_OldPrice.Text    = Sale.SalePrice.ToString();
            txt_Rebate.Text      = Sale.zk.ToString();
            txt_RebatePrice.Text = Sale.zkdj.ToString();
            txt_Number.Text      = Sale.SaleNum.ToString();
            txt_Total.Text       = Sale.xj.ToString();
            labRebatePrice.Text = "退回单价";
            // The first literal sends focus to txt_RebatePrice and the second to txt_Rebate; any
            // other column name, including an unknown one, falls through to the quantity box.
            // SelectAll lets the first keypad press replace the whole value.
            if (ColumnName.Equals("退回价(元)"))
            {
                txt_RebatePrice.Focus();
                txt_RebatePrice.SelectAll();
            }
            else if (ColumnName.Equals("折扣(%)")){
                txt_Rebate.Focus();
                txt_Rebate.SelectAll();
            }
            else{
                txt_Number.Focus();
                txt_Number.SelectAll();
            }
            _PYR = PYR;
        }
        #region 输入框响应键盘事件 
        private void txt_Rebate_KeyDown(object sender, KeyEventArgs e)
        {
            // Return, Down and Tab all advance from the discount box to the unit-price box.
            if (e.Key == Key.Return || e.Key == Key.Down || e.Key == Key.Tab)
            {
                txt_RebatePrice.Focus();
            }
        }

        private void txt_RebatePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Down || e.Key == Key.Tab)
            {
                txt_Number.Focus();
            }else if (e.Key == Key.Up)
            {
                txt_Rebate.Focus();
            }
        }

        /// <summary>
        /// 用键盘操作
        /// </summary>
        private void SaleGoodNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on the quantity box commits the edit. SaleGoodOK_Click ignores its sender and
            // arguments, so passing nulls is harmless.
            if (e.Key == Key.Return)
            {
                SaleGoodOK_Click(null, null);
            }else if (e.Key == Key.Up)
            {
                txt_RebatePrice.Focus();
            }
        }

        /// <summary>
        /// 用鼠标点击操作
        /// </summary>
        private void SaleGoodNum_Click(object sender, RoutedEventArgs e)
        {
            // Each keypad button inserts its caption into the focused box. If the box has a
            // selection, the caption replaces it; otherwise it goes in at the caret.
            Button btn = sender as Button;
            if (btn.Content != null)
            {
                if (string.IsNullOrEmpty(btn.Content.ToString()) == false)
                {
                    try
                    {
                        if (txt_Rebate.IsFocused)
                        {
                            // With no selection, the text is inserted at SelectionStart. For
                            // example, "12" with the caret at 1 plus "5" gives "152".
                            if (txt_Rebate.SelectionLength == 0)
                            {
                                txt_Rebate.Text = txt_Rebate.Text.Insert(txt_Rebate.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {
                                int selectstart = txt_Rebate.SelectionStart;
                                txt_Rebate.Text = txt_Rebate.Text.Remove(selectstart, txt_Rebate.SelectionLength).Insert(selectstart, btn.Content.ToString().TrimEnd());

                            }
                            // Setting Text raises TextChanged, which validates and recalculates.
                            // The caret is then moved to the end, so the next keypad press
                            // appends.
                            txt_Rebate.SelectionStart = txt_Rebate.Text.Length;
                        }
                        else if (txt_RebatePrice.IsFocused)
                        {
                            if (txt_RebatePrice.SelectionLength == 0)
                            {
                                txt_RebatePrice.Text = txt_RebatePrice.Text.Insert(txt_RebatePrice.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {
                                int selectstart = txt_RebatePrice.SelectionStart;
                                txt_RebatePrice.Text = txt_RebatePrice.Text.Remove(selectstart, txt_RebatePrice.SelectionLength).Insert(selectstart, btn.Content.ToString().TrimEnd());
                            }
                            txt_RebatePrice.SelectionStart = txt_RebatePrice.Text.Length;
                        }
                        else if (txt_Number.IsFocused)
                        {
                            if (txt_Number.SelectionLength == 0)
                            {
                                txt_Number.Text = txt_Number.Text.Insert(txt_Number.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {
                                int selectstart = txt_Number.SelectionStart;
                                txt_Number.Text = txt_Number.Text.Remove(selectstart, txt_Number.SelectionLength).Insert(selectstart, btn.Content.ToString().TrimEnd());
                            }
                            txt_Number.SelectionStart = txt_Number.Text.Length;
                        }
                    }
                    catch { }
                }
            }

        }

        /// <summary>
        /// 最后一个数据删除事件
        /// </summary>
        private void SaleGoodDel_Click(object sender, RoutedEventArgs e)
        {
            // Only the box that has focus and holds text is edited, so pressing delete with an
            // empty box or no focused box does nothing.
            if (txt_Rebate.IsFocused&&txt_Rebate.Text.Length>0)
            {
                DelText(txt_Rebate);
            }
            else if (txt_RebatePrice.IsFocused && txt_RebatePrice.Text.Length>0)
            {
                DelText(txt_RebatePrice);
            }
            else if (txt_Number.IsFocused && txt_Number.Text.Length > 0)
            {
                DelText(txt_Number);
            }
        }

        
        /// <summary>
        /// Removes the selected text, or the single character before the caret when nothing is
        /// selected, in the manner of Backspace.
        /// </summary>
        private void DelText(TextBox txt)
        {
            int start = txt.SelectionStart; int length = txt.SelectedText.Length;
            if (length <= 0)
            {
                // With no selection, one character at the caret minus one is removed. A caret at
                // position 0 gives -1 and the method returns without changing anything.
                length = 1; start--;
            }
            if (start < 0)
            {
                return;
            }
            // TrimEnd runs before Remove, so trailing spaces are dropped as well.
            txt.Text = txt.Text.TrimEnd().Remove(start, length);
            // A leading dot is given a zero. For example, deleting the "0" in "0.5" gives ".5",
            // which becomes "0.5" again.
            if (txt.Text.StartsWith("."))
            {
                txt.Text = "0" + txt.Text;
            }
            txt.SelectionStart = txt.Text.Length;
        }

        /// <summary>
        /// 文本框文本改变事件
        /// </summary>
        private void SaleGoodNum_TextChanged(object sender, TextChangedEventArgs e)
        {
            // TextChanged can fire before all five boxes exist, for example while
            // InitializeComponent is still loading the XAML, so nothing is done until every box
            // exists.
            if (txt_Rebate != null && txt_RebatePrice != null && txt_OldPrice != null && txt_Number != null && txt_Total != null)
            {
                decimal savePrice = 0;
                decimal saleNum = 0;
                // Only the box that has focus drives the recalculation. Boxes changed from code
                // re-raise this handler, but because they lack focus those nested calls only
                // rewrite the total.
                if (txt_Rebate.IsFocused)
                {
                    if (string.IsNullOrEmpty(txt_Rebate.Text.TrimEnd()))
                    {
                        // An emptied discount resets to 100. The assignment re-enters this
                        // handler, which then recomputes from 100.
                        txt_Rebate.Text = "100";
                    }

                    if (isNumberic(txt_Rebate.Text, txt_Rebate.SelectionStart, 4))
                    {
                        decimal oldMortgager = 0;
                        try
                        {
                            oldMortgager = Convert.ToDecimal(txt_OldPrice.Text.TrimEnd());
                            saleNum = Convert.ToDecimal(txt_Number.Text.TrimEnd());
                        }
                        catch { }
                        // The unit price is the original price scaled by the discount percentage.
                        // For example, 20 at 85 gives 17.0000. A failed parse of the original
                        // price leaves it at 0.
                        savePrice = oldMortgager * (Convert.ToDecimal(txt_Rebate.Text.TrimEnd()) / 100);
                        txt_RebatePrice.Text = savePrice.ToString("f4");
                    }
                    else
                    {
                        // The input was rejected, so the character just before the caret (normally
                        // the one typed) is removed. The remaining value is then reformatted to
                        // four decimals.
                        if (txt_Rebate.SelectionStart > 0)
                            txt_Rebate.Text = txt_Rebate.Text.Remove(txt_Rebate.SelectionStart - 1, 1);
                        try
                        {
                            txt_Rebate.Text = Convert.ToDecimal(txt_Rebate.Text.TrimEnd()).ToString("f4");
                            savePrice = Convert.ToDecimal(txt_RebatePrice.Text.TrimEnd());
                            saleNum = Convert.ToDecimal(txt_Number.Text.TrimEnd());
                        }
                        catch { }
                    }
                }
                else if (txt_RebatePrice.IsFocused)
                {
                    if (string.IsNullOrEmpty(txt_RebatePrice.Text.TrimEnd()))
                    {
                        // An emptied unit price zeroes the price, the discount and the total
                        // before the checks below run.
                        txt_RebatePrice.Text = "0";
                        txt_Rebate.Text = "0";
                        txt_Total.Text = "0";
                    }

                    if (isNumberic(txt_RebatePrice.Text, txt_RebatePrice.SelectionStart, 4))
                    {
                        try
                        {
                            savePrice = Convert.ToDecimal(txt_RebatePrice.Text.TrimEnd());
                            decimal oldMortgager = Convert.ToDecimal(txt_OldPrice.Text.TrimEnd());
                            // The discount is recomputed as a percentage of the original price.
                            // For example, 15 against 20 gives 75.0000. An original price of 0 is
                            // shown as 100 to avoid dividing by zero.
                            txt_Rebate.Text = oldMortgager==0? "100" : (savePrice / oldMortgager * 100).ToString("f4");
                            saleNum = Convert.ToDecimal(txt_Number.Text.TrimEnd());
                        }
                        catch
                        {
                            // Any parse failure resets both the price and the discount to 0.
                            txt_RebatePrice.Text = "0";
                            txt_Rebate.Text = "0";
                        }
                    }
                    else
                    {
                        if (txt_RebatePrice.SelectionStart > 0)
                            txt_RebatePrice.Text = txt_RebatePrice.Text.Remove(txt_RebatePrice.SelectionStart - 1, 1);
                        try
                        {
                            txt_RebatePrice.Text = Convert.ToDecimal(txt_RebatePrice.Text.TrimEnd()).ToString("f4");
                            savePrice = Convert.ToDecimal(txt_RebatePrice.Text.TrimEnd());
                            saleNum = Convert.ToDecimal(txt_Number.Text.TrimEnd());
                        }
                        catch { }
                    }
                }
                else if (txt_Number.IsFocused)
                {
                    // An emptied quantity becomes "0". The box is not trimmed here, unlike the
                    // other two.
                    if (string.IsNullOrEmpty(txt_Number.Text))
                    {
                        txt_Number.Text = "0";
                    }


                    if (isNumberic(txt_Number.Text, txt_Number.SelectionStart, 4))
                    {
                        try
                        {
                            saleNum = decimal.Parse(txt_Number.Text.TrimEnd());
                            savePrice = decimal.Parse(txt_RebatePrice.Text.TrimEnd());
                        }
                        catch { }
                    }
                    else
                    {
                        if (txt_Number.SelectionStart > 0)
                            txt_Number.Text = txt_Number.Text.Remove(txt_Number.SelectionStart - 1, 1);
                        try
                        {
                            txt_Number.Text = Convert.ToDecimal(txt_Number.Text.TrimEnd()).ToString("f4");
                            savePrice = Convert.ToDecimal(txt_RebatePrice.Text.TrimEnd());
                            saleNum = Convert.ToDecimal(txt_Number.Text.TrimEnd());
                        }
                        catch { }
                    }
                }
                // The total is quantity times unit price. For example, 3 × 17 = 51.0000. Values
                // that failed to parse stay 0, so the total shows 0.0000.
                txt_Total.Text = (saleNum * savePrice).ToString("f4");
            }
        }

        /// <summary>
        /// 验证数据是否是数字:如果是数字，返回结果为true;如果不是是数字，返回结果为false。
        /// </summary>
        /// <param name="IntPutStr">需要进行验证的字符串</param>
        /// <param name="DecimalPlaces">可保留的小数个数</param>
        /// <returns></returns>
        public bool isNumberic(string IntPutStr, int SelectionStart = -1, int DecimalPlaces = 2)
        {
            bool ReturnBool = false;

            if (SelectionStart == -1)
            {
                if (string.IsNullOrEmpty(IntPutStr))
                {
                    SelectionStart = 0;
                }
                else
                {
                    SelectionStart = IntPutStr.Length - 1;
                }
            }
            try
            {
                decimal putValue = decimal.Parse(IntPutStr);
                // The value must parse as a decimal and have at most DecimalPlaces digits after
                // the dot. "12.3456" passes with 4, while "12.34567" has 8 - 2 - 1 = 5 decimals
                // and fails. A parse exception also yields false.
                if (IntPutStr.IndexOf('.') == -1 || IntPutStr.Length - IntPutStr.IndexOf('.') - 1 <= DecimalPlaces)
                {
                    ReturnBool = true;
                }
            }
            catch { }
            return ReturnBool;
        }

        #endregion

        private void SaleGoodOK_Click(object sender, RoutedEventArgs e)
        {
            JXC_Good_Sale Sale = lab_GoodName.Tag as JXC_Good_Sale;
            if (Sale != null)
            {
                // The configured multiple scales every integral formula below.
                int IntegrateMultiple = SQLiteConfig.GetIntergrateMultiple();
                // The boxes are parsed without a guard, so text that does not parse as a decimal
                // throws here.
                Sale.SaleNum = Convert.ToDecimal(txt_Number.Text.TrimEnd());
                Sale.zk = Convert.ToDecimal(txt_Rebate.Text.TrimEnd());
                Sale.zkdj = Convert.ToDecimal(txt_RebatePrice.Text.TrimEnd());
                Sale.xj = Convert.ToDecimal(txt_Total.Text.TrimEnd());

                DataTable dt = new MySQL().GetGradeRate(Sale.GoodCode);
                // A good with no rate row earns no integral.
                if (dt == null || dt.Rows == null || dt.Rows.Count == 0) 
                {
                    Sale.Integral = 0;
                }
                else
                {
                    decimal GradeRate = 0;
                    if (dt.Columns.Contains("GradeRate"))
                    {
                        // DBNull is not null, so its empty string fails TryParse and GradeRate
                        // becomes 0. A failed RetailRate parse likewise sets RetailRate to 0,
                        // which the division below treats as 1.
                        decimal.TryParse((dt.Rows[0]["GradeRate"] ?? 0).ToString(), out GradeRate);
                    }
                    decimal RetailRate = 1;
                    if (dt.Columns.Contains("RetailRate"))
                    {
                        decimal.TryParse((dt.Rows[0]["RetailRate"] ?? 1).ToString(), out RetailRate);
                    }
                    // When IsCanRetail is set, the result is divided by RetailRate. IntegraiWay 1
                    // counts by quantity only; any other value also multiplies by zkdj.
                    if (Sale.IsCanRetail)
                    {
                        if (GlobalSale.GetInstance().IntegraiWay == 1)
                        {
                            Sale.Integral = Sale.SaleNum * GradeRate * IntegrateMultiple / (RetailRate==0? 1 : RetailRate);
                        }
                        else
                        {
                            // For example, SaleNum 2, zkdj 15, GradeRate 0.1, multiple 2 and
                            // RetailRate 1.5 give 2 × 15 × 0.1 × 2 / 1.5 = 4.
                            Sale.Integral = Sale.SaleNum * Sale.zkdj* GradeRate * IntegrateMultiple / (RetailRate == 0 ? 1 : RetailRate);
                        }
                    }
                    else
                    {
                        if (GlobalSale.GetInstance().IntegraiWay == 1)
                        {
                            Sale.Integral = Sale.SaleNum * GradeRate * IntegrateMultiple;
                        }
                        else
                        {
                            Sale.Integral = Sale.SaleNum * Sale.zkdj * GradeRate * IntegrateMultiple;
                        }
                    }
                }
            }
            // The page hides itself before handing the updated object to the owner with code 1.
            this.Visibility = Visibility.Collapsed;
            _PYR.UpdateSaleGoodInfo(1,Sale);
        }

        private void SaleGood_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel clears the Tag and resets the boxes to defaults, then reports code 0 with no
            // sale.
            lab_GoodName.Content = "";
            lab_GoodName.Tag = null;
            txt_OldPrice.Text = "0.00";
            txt_Rebate.Text = "100";
            txt_RebatePrice.Text = "0.00";
            txt_Number.Text = "0.00";
            txt_Total.Text = "0.00";
            // Unlike OK and Remove, Cancel collapses xssp_panl rather than the page itself.
            xssp_panl.Visibility = Visibility.Collapsed;
            _PYR.UpdateSaleGoodInfo(0,null);
        }

        private void SaleGood_Remove_Click(object sender, RoutedEventArgs e)
        {
            // Remove hands back the sale unchanged, with code 2, after hiding the page.
            JXC_Good_Sale Sale = lab_GoodName.Tag as JXC_Good_Sale;
            this.Visibility = Visibility.Collapsed;
            _PYR.UpdateSaleGoodInfo(2, Sale);
        }
    }
}
