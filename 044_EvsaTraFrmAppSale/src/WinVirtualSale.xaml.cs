/*
 * Runs a WPF sale window. Goods codes typed into txtGoodBarCode are looked up, merged into the
 * ObservableCollection bound to SaleGood, and followed by panels shown over masklayer, either to
 * pick among several matches or to edit the price and quantity of the line just added. State is
 * shared across handlers through listStkQty, SaleGood.ItemsSource and several control Tag
 * properties, such as labName.Tag for the member, btnSaleGoodCancel.Tag for a new-line marker and
 * lab_GoodName.Tag for the edited line. ReInit resets all of this between sales, and an empty
 * Enter in the code box starts checkout through butSumPayAmt_Click. Exceptions are logged through
 * ErrorHandler.LogError instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Evsatra.Frm.AppSale.BaseClass;
using MessageBox = System.Windows.MessageBox;
using Point = System.Windows.Point;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinVirtualSale.xaml 的交互逻辑
    /// </summary>
    public partial class WinVirtualSale : Window
    {
        #region "字段集合"
        /// <summary>
        /// 从NumberWindow取出商品列表数据消减库存，并创建新的库存数据返回外部
        /// </summary>
        /// <param name="listsale"></param>
        /// <param name="index"></param>
        /// <param name="Num"></param>
        /// <returns></returns>
        ObservableCollection<JXC_Good_Sale> SubGood(ObservableCollection<JXC_Good_Sale> listsale, int index, decimal Num)
        {
            // sale refers to the same collection object as listsale, not a copy, so every change
            // below is made on the caller's items, and the same instance is returned.
            ObservableCollection<JXC_Good_Sale> sale = listsale;
            try
            {
                // The quantity from before the subtraction is kept so the amount taken back can be
                // clamped. For example, SaleNum 3 with Num 5 gives -2, so Num becomes 3 and
                // SaleNum becomes 0.
                decimal saleNum = sale[index].SaleNum;
                sale[index].SaleNum -= Num;
                if (sale[index].SaleNum <= 0)
                {
                    Num = saleNum;
                    sale[index].SaleNum = 0;
                }
                // The line subtotal is recomputed from the discounted unit price and the remaining
                // count. For example, zkdj 12.5 and SaleNum 2 give xj 25.
                sale[index].xj = sale[index].zkdj * sale[index].SaleNum;
                // The stock tracking entry is matched by its ID equal to the line's PID. When no
                // entry exists, only the sale line itself has been changed.
                SaleStkQty stkQty = listStkQty.Where(item => item.ID == sale[index].PID).FirstOrDefault();
                if (stkQty != null)
                {
                    if (sale[index].IsCanRetail)
                    {
                        decimal rRate = stkQty.Info.RetailRate == 0 ? 1 : stkQty.Info.RetailRate;
                        // When the amount taken back is larger than RetailStkQty, the entry's
                        // retail counters are overwritten by GoodRetailOperate. Otherwise the
                        // amount simply moves from SaleRetailStkQty to SurplusRetailStkQty.
                        if (Num > stkQty.RetailStkQty)
                        {
                            GoodRetailOperate(sale[index], stkQty);
                        }
                        else
                        {
                            stkQty.SaleRetailStkQty -= Num;
                            stkQty.SurplusRetailStkQty += Num;
                        }
                        // The rates are copied from the entry's Info onto the sale line, falling
                        // back to 0 for GradeRate and 1 for RetailRate when Info is null.
                        sale[index].GradeRate = stkQty == null ? 0 : stkQty.Info == null ? 0 : stkQty.Info.GradeRate;
                        sale[index].RetailRate = stkQty == null ? 1 : stkQty.Info == null ? 1 : stkQty.Info.RetailRate;
                    }
                    else
                    {
                        // For a whole-unit line, the amount moves from SaleSStkQty to
                        // SurplusStkQty, mirroring the retail branch above.
                        stkQty.SaleSStkQty -= Num;
                        stkQty.SurplusStkQty += Num;
                        sale[index].GradeRate = stkQty == null ? 0 : stkQty.Info == null ? 0 : stkQty.Info.GradeRate;
                        sale[index].RetailRate = stkQty == null ? 1 : stkQty.Info == null ? 1 : stkQty.Info.RetailRate;
                    }
                    // Once nothing is counted as sold in either mode, the entry is dropped, so
                    // later lookups by PID find no entry.
                    if (stkQty.SaleRetailStkQty == 0 && stkQty.SaleSStkQty == 0)
                    {
                        listStkQty.Remove(stkQty);
                    }
                }
            }
            catch (Exception exx)
            {
                // The log detail lists every line's GoodCode and BatchNo, joined with "||".
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name
                    , listsale.Select(a => a.GoodCode + " " + a.BatchNo).Aggregate((a, b) => a + "||" + b), exx, false);
            }
            // If an exception occurred, the collection is returned with whatever changes were made
            // before it.
            return sale;
        }

        /// <summary>
        /// Resets the retail side of a stock entry. SurplusStkQty, SplitRetailStkQty and
        /// SurplusRetailStkQty become 0, and SaleRetailStkQty takes the line's current SaleNum,
        /// which SubGood has already reduced before calling this.
        /// </summary>
        private void GoodRetailOperate(JXC_Good_Sale goodSale, SaleStkQty stkQty)
        {
            try
            {
                stkQty.SurplusStkQty = 0;
                stkQty.SplitRetailStkQty = 0;
                stkQty.SaleRetailStkQty = goodSale.SaleNum;
                stkQty.SurplusRetailStkQty = 0;
            }
            catch (Exception ex)
            {
                // The log message names both the sale line and the stock entry by code and batch.
                string strMsg = "JXC_Good_Sale:" + goodSale.GoodCode + " " + goodSale.BatchNo;
                strMsg += "SaleStkQty:" + stkQty.GoodCode + " " + stkQty.BatchNo;
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, strMsg, ex, false);
            }
        }
        /// <summary>
        /// 验证输入数字合法性,且小数点保留位数符合要求
        /// </summary>
        /// <param name="IntPutStr">当前输入的内容</param>
        /// <param name="OldStr">已经输入的内容</param>
        /// <param name="SelectionStart">光标所在位置(当Text通过Bind绑定的是视觉树/逻辑树时容易出bug,自行处理)</param>
        /// <param name="DecimalPlaces">小数点位数</param>
        /// <returns></returns>
        public bool isNumberic(string IntPutStr, string OldStr, int SelectionStart = -1, int DecimalPlaces = 2)
        {
            // Returns false unless the parse succeeds and the decimal check below passes.
            bool IsRight = false;
            //如果不通过text绑定的话可以直接获取,否则此方法有BUG
            if (SelectionStart == -1)
            {//将字符串插入到已经输入的字符串里面
                // With no caret position given, the text is inserted before the last character of
                // OldStr (index Length-1), or at 0 when OldStr is empty. SelectionStart must be
                // within 0..OldStr.Length, because Insert runs outside the try block and an
                // out-of-range value throws to the caller.
                if (string.IsNullOrEmpty(OldStr)) SelectionStart = 0;
                else SelectionStart = OldStr.Length - 1;
            }
            string Str = OldStr;
            Str = Str.Insert(SelectionStart, IntPutStr);
            try
            {
                // Text that Decimal.Parse rejects lands in the catch block, so the method returns
                // false.
                decimal mdecimal = Decimal.Parse(Str);//尝试转换
                // Rejects only when the result already has at least DecimalPlaces digits after '.'
                // and the excess is at least as long as the inserted text. For example, with 2
                // places, OldStr "1.23" and input "4" give "1.243": 3 digits, excess 1 ≥ 1, so
                // false. OldStr "1.2" and input "3" give "1.32": excess 0 < 1, so true.
                if (Str.IndexOf('.') != -1 && ((Str.Length - Str.IndexOf('.') - 1) >= DecimalPlaces) &&
                    (Str.Length - Str.IndexOf('.') - 1 - DecimalPlaces) >= IntPutStr.Length) ; //满足位数,但是超出位数的字符和新增长度小于不允许输入字符总长读
                else IsRight = true;
            }
            catch (Exception ex)
            {//原先留着发现问题用的,没有过滤掉类型错误
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return IsRight;
        }
        /// <summary>
        /// Validates a complete string rather than an insertion, accepting any parsable number with
        /// no more than DecimalPlaces digits after '.'.
        /// </summary>
        public bool isNumberic(string IntPutStr, int SelectionStart = -1, int DecimalPlaces = 2)
        {
            bool IsRight = false;
            //如果不通过text绑定的话可以直接获取,否则此方法有BUG
            if (SelectionStart == -1)
            {//将字符串插入到已经输入的字符串里面
                if (string.IsNullOrEmpty(IntPutStr)) SelectionStart = 0;
                else SelectionStart = IntPutStr.Length - 1;
            }
            try
            {
                decimal mdecimal = Decimal.Parse(IntPutStr);//尝试转换
                // For example, with 2 places, "3.14" passes with 2 digits, while "3.141" fails
                // with 3.
                if (!(IntPutStr.IndexOf('.') != -1 && ((IntPutStr.Length - IntPutStr.IndexOf('.') - 1) > DecimalPlaces))) IsRight = true;
            }
            catch (Exception ex)
            {//原先留着发现问题用的,没有过滤掉类型错误
                // Null, empty or non-numeric input is logged here and yields false.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return IsRight;
        }
        #endregion

        #region "窗口左键拖动移动事件处理"
        private void Main_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove moves the window while the left button is held. WPF throws
                // InvalidOperationException if the button is not pressed, and that case is logged.
                this.DragMove();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        #endregion

        #region "窗口关闭前事件"
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion

        #region "菜单旁边小三角按键"
        /// <summary>
        /// 菜单旁边小三角按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            this.Menu.IsOpen = true;
        }
        #region "菜单激活辅助销售"
        /// <summary>
        /// 辅助销售菜单事件
        /// </summary>
        private void btnMenuItemFZXS_Click(object sender, RoutedEventArgs e)
        {
            // The button's current text acts as the switch. Reading "辅助启动" turns
            // IsOpenVirtualSales on and passes 1 to my.UpdateParam; any other text turns it off
            // and passes 0.
            GlobalSale.GetInstance().IsOpenVirtualSales = this.btnMenuItemFZXS.Content.ToSafeString() == "辅助启动";
            my.UpdateParam("IsOpenVirtualSales", string.Format("{0}", this.btnMenuItemFZXS.Content) == "辅助启动" ? 1 : 0);
            // The label is flipped after the state changes, so the next click reverses it.
            this.btnMenuItemFZXS.Content = GlobalSale.GetInstance().IsOpenVirtualSales ? "辅助关闭" : "辅助启动";
        }
        #endregion
        #endregion
        #region "窗口最小化按键"
        /// <summary>
        /// 窗口最小化按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        #endregion
        #region "窗口最大化按键"
        /// <summary>
        /// 窗口最大化按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMax_Click(object sender, RoutedEventArgs e)
        {
            // From Normal or Minimized the window is maximized; from Maximized it is restored to
            // Normal.
            if (this.WindowState != WindowState.Maximized)
            {
                this.WindowState = WindowState.Maximized;
            }
            else
            {
                this.WindowState = WindowState.Normal;
            }
        }
        #endregion
        #region "窗口关闭按键"
        /// <summary>
        /// 窗口关闭按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion
        #region "商品查询窗口关闭按键或按ESC键或关闭窗口按键"

        /// <summary>
        /// 商品查询关闭按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.masklayer.Children != null)
                {
                    // btnSaleGoodCancel.Tag is set to "1" when the edit panel opens for a newly
                    // added line, and it is cleared here when that panel is dismissed.
                    if (xssp_panl.Visibility == Visibility.Visible)
                        btnSaleGoodCancel.Tag = null;
                    if (GoodDetail_Panel.Visibility == Visibility.Visible)
                    {
                        // The detail panel's HTML text is emptied before the panel is hidden.
                        this._htmlPanel.Text = "";
                        GoodDetail_Panel.Visibility = System.Windows.Visibility.Hidden;
                    }
                    // Each visible Grid child of masklayer is hidden, and focus returns to the
                    // code box for the next scan.
                    for (int i = 0; i < this.masklayer.Children.Count; i++)
                    {
                        if (this.masklayer.Children[i] is Grid && this.masklayer.Children[i].Visibility == Visibility.Visible)
                        {
                            this.masklayer.Children[i].Visibility = System.Windows.Visibility.Hidden;
                            txtGoodBarCode.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            // The mask is hidden after the try block, so it goes away even if hiding the panels
            // failed.
            this.masklayer.Visibility = Visibility.Hidden;
        }

        #endregion
        #region "初始化显示窗口"
        /// <summary>
        /// 退出销售进入销售状态
        /// </summary>
        /// <param name="IsSaleGood">是否是商品销售</param>
        public void ReInit(bool IsSaleGood = true)
        {
            try
            {
                // Emptying listStkQty keeps stock tracking from the previous sale from affecting
                // lookups in SubGood.
                listStkQty.Clear();
                // These Tags carry per-sale state, so they are reset to null along with the
                // visible fields.
                labMultiple.Tag = null;
                btnAddSuspend.Tag = null;
                if (masklayer.Children != null)
                {
                    for (int i = 0; i < this.masklayer.Children.Count; i++)
                    {
                        if (this.masklayer.Children[i] is Grid)
                        {
                            this.masklayer.Children[i].Visibility = Visibility.Hidden;
                        }
                    }
                }
                // Unbinding the grid discards the current sale lines. GoodCode_KeyDown creates a
                // new collection when ItemsSource is not an ObservableCollection of sale lines.
                this.SaleGood.ItemsSource = null;
                this.labCount.Content = "0.00";
                this.labPayAmt.Content = "0.00";
                this.labDiscountAmt.Content = "0.00";
                this.labMaling.Tag = 0;
                this.txtGoodBarCode.Text = "";
                this.txtMemNo.Text = "";
                this.txt_zk.Text = "";
                this.labName.Content = "来宾";
                if(this.WM!=null)
                this.WM.DisPlayMember("来宾");
                // A null labName.Tag means no member is attached. GoodCode_KeyDown casts this Tag
                // to JXC_B_Member and passes it on to AddGoodSale.
                this.labName.Tag = null;
                this.labMonBalance.Content = 0;
                this.labCurrIntegral.Content = 0;
                this.labIntegral.Content = 0;
                this.butSumPayAmt.Content = "0.00";
                this.txtGoodBarCode.Focus();
                this.txtDoctor.Text = "";
                this.txtDoctor.Tag = null;
                if (this.WM != null)
                    this.WM.ClsDisply();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        #endregion
        #region "商品编码输入回车执行"


        private void GoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The seller selection status is reset on every key press in the code box.
            sellorSelectStatus = 0;
            // If the checkout result is still showing, the next key press clears the grid and
            // hides the result, so entry starts a new sale.
            if (CheckOutRelust.Visibility == Visibility.Visible)
            {
                this.SaleGood.ItemsSource = null;
                CheckOutRelust.Visibility = System.Windows.Visibility.Hidden;
            }
            if (e != null)
            {
                if (e.Key == Key.Return)
                {
                    try
                    {
                        decimal Num = 0;
                        // Enter on an empty or whitespace-only code box starts checkout instead of
                        // a search.
                        if (string.IsNullOrEmpty(txtGoodBarCode.Text.TrimEnd())) { this.butSumPayAmt_Click(null, null); return; };
                        // Text starting with '+' or '-' that StringIsNum accepts, with 1 as its
                        // second argument, is passed to KeyAddOrSubSaleNum as Num with true or
                        // false. The box is then cleared; any other text is treated as a search
                        // code.
                        if (txtGoodBarCode.Text.StartsWith("+")
                            && StringIsNum(txtGoodBarCode.Text, 1, out Num))
                        {
                            KeyAddOrSubSaleNum(Num, true); txtGoodBarCode.Text = "";
                        }
                        else if (txtGoodBarCode.Text.StartsWith("-")
                            && StringIsNum(txtGoodBarCode.Text, 1, out Num))
                        {//减少产品数量
                            KeyAddOrSubSaleNum(Num, false); txtGoodBarCode.Text = "";
                        }
                        else
                        {
                            bool IsRetail = false;

                            #region 查询销售的商品从数据库
                            // A checked NotRetail box sets IsRetail. The two my.GetModelGood calls
                            // below differ only in the third argument, and both wrap the trimmed
                            // text in '%' on each side.
                            if (NotRetail.IsChecked == true) IsRetail = true;
                            ObservableCollection<JXC_Good_BaseInfo> bindingGoods = new ObservableCollection<JXC_Good_BaseInfo>();
                            if (IsRetail)//包含拆零
                                bindingGoods = my.GetModelGood("%" + txtGoodBarCode.Text.TrimEnd() + "%",
                              GlobalSale.GetInstance().IsSltBatchNoSale,
                              true, (Login.Post ?? "").TrimEnd().Equals("收银员"), true, GlobalSale.GetInstance().NomalZYSale == 2);
                            else
                                bindingGoods = my.GetModelGood("%" + txtGoodBarCode.Text.TrimEnd() + "%",
                              GlobalSale.GetInstance().IsSltBatchNoSale,
                              false, (Login.Post ?? "").TrimEnd().Equals("收银员"), true, GlobalSale.GetInstance().NomalZYSale == 2);

                            #endregion
                            
                            #region 销售商品绑定处理
                            if (bindingGoods.Count > 0)
                            {
                                #region "销售"
                                // Several matches open the search panel over the mask with both
                                // result grids bound to them and the first row selected. The list
                                // variant takes focus only when QueryGood_List is visible.
                                if (bindingGoods.Count > 1)
                                {
                                    #region "关联商品"
                                    search_panl.Visibility = System.Windows.Visibility.Visible;
                                    masklayer.Visibility = Visibility.Visible;
                                    txtGoodCode.Text = this.txtGoodBarCode.Text.TrimEnd();
                                    GetGoodCount.Content = bindingGoods.Count.ToString(); this.txtGoodBarCode.Text = "";
                                    QueryGood.ItemsSource = null; QueryGood.ItemsSource = bindingGoods;
                                    QueryGood.Focus(); QueryGood.SelectedIndex = 0;
                                    QueryGoodList.ItemsSource = null; QueryGoodList.ItemsSource = bindingGoods;
                                    if (QueryGood_List.Visibility == Visibility.Visible)
                                    {
                                        QueryGoodList.Focus(); QueryGoodList.SelectedIndex = 0;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region "从数据库单笔找出药品信息"
                                    ObservableCollection<JXC_Good_Sale> listModelGood = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                                    if (listModelGood == null)
                                        listModelGood = new ObservableCollection<JXC_Good_Sale>();
                                    // A single match with GoodType 5 is not added directly but
                                    // goes through the same selection panel as multiple matches.
                                    if (bindingGoods[0].GoodType == 5)
                                    {
                                        #region "拆零商品"
                                        search_panl.Visibility = System.Windows.Visibility.Visible;
                                        masklayer.Visibility = Visibility.Visible;
                                        txtGoodCode.Text = this.txtGoodBarCode.Text.TrimEnd();
                                        GetGoodCount.Content = bindingGoods.Count.ToString(); this.txtGoodBarCode.Text = "";
                                        QueryGood.ItemsSource = null; QueryGood.ItemsSource = bindingGoods;
                                        QueryGood.Focus(); QueryGood.SelectedIndex = 0;
                                        QueryGoodList.ItemsSource = null; QueryGoodList.ItemsSource = bindingGoods;
                                        if (QueryGood_List.Visibility == Visibility.Visible)
                                        {
                                            QueryGoodList.Focus(); QueryGoodList.SelectedIndex = 0;
                                        }
                                        #endregion
                                    }
                                    else
                                    {//查询后只取单笔商品数据
                                        // The boxes show the matched good's whole-unit and retail
                                        // stock quantities.
                                        this.txtSelectedGoodQty.Text = bindingGoods[0].StkQty.ToString();
                                        this.txtSelectedGoodRetailQty.Text = bindingGoods[0].RetailStkQty.ToString();

                                        #region "销售商品"
                                        // Sums the quantity already in the grid for the same
                                        // GoodCode and retail mode, and passes it to AddGoodSale
                                        // along with a quantity of 1. For example, existing lines
                                        // of 2 and 3 give 5.
                                        decimal sumNums = listModelGood.Where(a => a.GoodCode == bindingGoods[0].GoodCode && a.IsCanRetail == IsRetail).Sum(a => a.SaleNum);
                                        ///获取销售商品
                                        List<JXC_Good_Sale> listgs = AddGoodSale(bindingGoods[0],
                                            1, ((JXC_B_Member)(labName.Tag)),
                                            false, NotRetail.IsChecked == true, sumNums
                                            );
                                        ///遍历销售商品
                                        if (listgs == null)
                                            listgs = new List<JXC_Good_Sale>();
                                        // ModifyRow stays -1 unless a returned line merges into an
                                        // existing row, and jgsModify ends up as the last line
                                        // added or merged.
                                        int ModifyRow = -1;
                                        string strError = string.Empty;
                                        JXC_Good_Sale jgsModify = null;//修改成功返回修改项
                                        bool IsNew = true;
                                        for (int i = 0; i < listgs.Count; i++)
                                        {
                                            // Lines carrying an Error are not added; their
                                            // messages are collected, each followed by ';'.
                                            if (string.IsNullOrEmpty(listgs[i].Error))
                                            {//先设置提成字段
                                                // SaleCommAmt is filled from my.GetSaleCommAmt using
                                                // the line's code, discounted price, quantity and
                                                // cost before the line is merged or added.
                                                listgs[i].SaleCommAmt = my.GetSaleCommAmt(listgs[i].GoodCode, listgs[i].zkdj, listgs[i].SaleNum, listgs[i].Cost);
                                                if (string.IsNullOrWhiteSpace(listgs[i].SellerName))
                                                    listgs[i].SellerName = Login.UserName;
                                                //是否存在相同商品相同批号(用于同一药品显示合并)
                                                var gs = listModelGood.Where(item => item.zkdj == listgs[i].zkdj && item.GoodCode == listgs[i].GoodCode && item.BatchNo == listgs[i].BatchNo && item.IsCanRetail == listgs[i].IsCanRetail && (item.IsGift ?? "") == (listgs[i].IsGift ?? "")).FirstOrDefault();
                                                // A line merges into an existing row only when zkdj,
                                                // GoodCode, BatchNo, IsCanRetail and IsGift all
                                                // match, with a null IsGift treated as "". Quantity,
                                                // xj and Integral are added, and glGift is replaced
                                                // only by a non-empty value.
                                                if (gs != null)
                                                {
                                                    // RowNum is 1-based, so subtracting 1 gives the grid
                                                    // index used for selection.
                                                    ModifyRow = gs.RowNum - 1;
                                                    gs.glGift = string.IsNullOrEmpty(listgs[i].glGift) ? gs.glGift : listgs[i].glGift;
                                                    gs.SaleNum = gs.SaleNum + listgs[i].SaleNum;
                                                    gs.xj = gs.xj + listgs[i].xj;
                                                    gs.Integral += listgs[i].Integral;
                                                    jgsModify = gs;
                                                    IsNew = false;
                                                    // listModelGood is replaced by a new collection
                                                    // holding the same item objects, and this new
                                                    // instance is the one bound to SaleGood below.
                                                    List<JXC_Good_Sale> list = listModelGood.ToList();
                                                    listModelGood = new ObservableCollection<JXC_Good_Sale>(list);
                                                }
                                                else
                                                {
                                                    // A new line gets the next 1-based RowNum and is
                                                    // appended at the end.
                                                    listgs[i].RowNum = listModelGood.Count + 1;
                                                    jgsModify = listgs[i];
                                                    IsNew = true;
                                                    listModelGood.Add(listgs[i]);
                                                }
                                            }
                                            else { strError += listgs[i].Error + ";"; }
                                        }

                                        // Setting ItemsSource to null before assigning the
                                        // collection forces the grid to bind again.
                                        SaleGood.ItemsSource = null; SaleGood.ItemsSource = listModelGood;
                                        // With no merge, the selection goes to the last row, which
                                        // is the line just appended.
                                        if (ModifyRow == -1)
                                            ModifyRow = listModelGood.Count - 1;
                                        SaleGood.SelectedIndex = ModifyRow;
                                        // The sale totals are recomputed from the full list after
                                        // every addition.
                                        SumAmt(listModelGood);
                                        txtGoodBarCode.Text = "";
                                        // If any line failed, the errors are shown and the edit
                                        // panel is not opened.
                                        if (!string.IsNullOrEmpty(strError))
                                        {
                                            ShowError(strError, false);
                                        }
                                        else
                                        {
                                            #region "修改商品数量操作"
                                            // The price and quantity edit panel opens only when a
                                            // line was added or merged and the global IsSellor
                                            // flag is off.
                                            if (jgsModify != null && !GlobalSale.GetInstance().IsSellor)
                                            {
                                                xssp_panl.Visibility = System.Windows.Visibility.Visible;
                                                // The purchase price box shows the line's Cost only
                                                // when the login Post trims to "收银员"; otherwise it
                                                // shows 0. Both use PrcDcPlaceDigit decimals, so a
                                                // cost of 3.5 with 2 digits displays as "3.50".
                                                this.txt_PurPrice.Text = ((Login.Post ?? "").TrimEnd().Equals("收银员")) ? jgsModify.Cost.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)) : 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                                                // Discount fields are enabled only when
                                                // txtDoctor.Tag is null, the line IsFavorable, and
                                                // AccessList contains "001".
                                                if (txtDoctor.Tag == null && jgsModify.IsFavorable)
                                                {
                                                    #region "是优惠品可以调价"
                                                    this.txt_Rebate.IsEnabled = (Login.AccessList ?? "").Contains("001");
                                                    this.txt_Rebate.Focusable = (Login.AccessList ?? "").Contains("001");
                                                    this.txt_RebatePrice.IsEnabled = (Login.AccessList ?? "").Contains("001");
                                                    this.txt_RebatePrice.Focusable = (Login.AccessList ?? "").Contains("001");
                                                    #endregion
                                                }
                                                else
                                                {
                                                    #region "非优惠品不可调价"
                                                    this.txt_Rebate.IsEnabled = false;
                                                    this.txt_Rebate.Focusable = false;
                                                    this.txt_RebatePrice.IsEnabled = false;
                                                    this.txt_RebatePrice.Focusable = false;
                                                    #endregion
                                                }
                                                if (GlobalSale.GetInstance().IsDefaultLastSellor)
                                                {
                                                    // The default seller here uses the login's SaleID
                                                    // and SaleName. The seller-mode branch below uses ID
                                                    // and UserName instead.
                                                    cboSeller.Tag = new KeyValue() { KeyInt = this.Login.SaleID, Value = this.Login.SaleName ?? "" };
                                                    cboSeller.Text = this.Login.SaleName ?? "";
                                                }
                                                #region "商品销售金额修改"
                                                xssp_panl.Visibility = System.Windows.Visibility.Visible;
                                                masklayer.Visibility = Visibility.Visible;
                                                lab_GoodName.Content = jgsModify.GoodName.TrimEnd();
                                                // lab_GoodName.Tag holds the edited line object, so
                                                // changes made in the panel can be written back to
                                                // that same row.
                                                lab_GoodName.Tag = jgsModify;//赋值修改行以便修改后的退出按键可以赋值
                                                txt_OldPrice.Text = jgsModify.SalePrice.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                                                txt_Rebate.Text = jgsModify.zk.ToString();
                                                txt_RebatePrice.Text = jgsModify.zkdj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                                                // The quantity box shows SaleNum rounded up, so 1.2
                                                // displays as 2.
                                                txt_Number.Text = Math.Ceiling(jgsModify.SaleNum).ToString();
                                                // border_Number.Tag keeps the line's RetailRate for
                                                // use while the quantity is edited.
                                                border_Number.Tag = jgsModify.RetailRate;
                                                txt_Total.Text = jgsModify.xj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                                                // "1" marks a newly added line and null marks a
                                                // merged one. ButClose_Click clears this marker when
                                                // the panel is dismissed.
                                                btnSaleGoodCancel.Tag = IsNew ? "1" : null;
                                                // Focus goes to the discounted price only under the
                                                // same conditions that enable it, plus
                                                // IsDefaultUpdatePrice; otherwise it goes to the
                                                // quantity box.
                                                if ((Login.AccessList ?? "").Contains("001") && txtDoctor.Tag == null && jgsModify.IsFavorable && IsDefaultUpdatePrice)
                                                {
                                                    txt_RebatePrice.Focus();
                                                    this.txt_RebatePrice.SelectAll();
                                                }
                                                else
                                                {
                                                    txt_Number.Focus();
                                                    this.txt_Number.SelectAll();
                                                }
                                                #endregion
                                            }
                                            else
                                            {
                                                // In seller mode no panel opens. The default seller
                                                // becomes the logged-in user, and focus returns to
                                                // the code box.
                                                if (GlobalSale.GetInstance().IsSellor && GlobalSale.GetInstance().IsDefaultLastSellor)
                                                {
                                                    cboSeller.Tag = new KeyValue() { KeyInt = this.Login.ID, Value = this.Login.UserName ?? "" };
                                                    cboSeller.Text = this.Login.UserName ?? "";
                                                    txtGoodBarCode.Focus();
                                                }
                                            }
                                            ///弹出键盘操作
                                            if (GlobalSale.GetInstance().IsShowNumbWindowOnlyOne)
                                            {
                                                // isShowNumWindow is set before ModifyGoodNumber is
                                                // called with null arguments.
                                                isShowNumWindow = true;
                                                ModifyGoodNumber(null, null);
                                            }
                                            #endregion
                                        }
                                        #endregion
                                    }
                                    #endregion
                                }
                                #endregion
                            }
                            else
                            {
                                #region "未找到销售的药品"
                                // When ShowError returns false, the handler stops and leaves the
                                // typed text in place. Otherwise the search panel opens with an
                                // empty result and a cleared search box.
                                if (!ShowError("未找到" + (NotRetail.IsChecked == true ? "拆零" : "") + "销售的药品;", true)) return;
                                this.txtGoodBarCode.Text = "";
                                search_panl.Visibility = System.Windows.Visibility.Visible;
                                masklayer.Visibility = Visibility.Visible;
                                txtGoodCode.Text = "";
                                GetGoodCount.Content = bindingGoods.Count.ToString(); this.txtGoodBarCode.Text = "";
                                QueryGood.ItemsSource = null; QueryGood.ItemsSource = bindingGoods;
                                QueryGood.Focus(); QueryGood.SelectedIndex = 0;
                                QueryGoodList.ItemsSource = null; QueryGoodList.ItemsSource = bindingGoods;
                                if (QueryGood_List.Visibility == Visibility.Visible)
                                {
                                    QueryGoodList.Focus(); QueryGoodList.SelectedIndex = 0;
                                } 
                                #endregion
                            }

                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // This handler passes true as the last LogError argument, while the other
                        // handlers in this window pass false.
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, true);
                    }
                }
            }
        }
        #endregion
        #region "商品查询DATAGRID上下键控制处理事件"
        /// <summary>
        /// 商品查询DataGrid上下键控制处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoodCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                // Up or Down in the code box selects the last sale row and moves keyboard focus
                // into its first cell, so arrow keys continue inside the grid.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (SaleGood.Items.Count == 0)
                        return;
                    //直接拿itemsource的最后一项无论shift上下键全部选择之
                    SaleGood.SelectedItem = SaleGood.Items[SaleGood.Items.Count - 1];
                    //根据DataGrid中的索引找到ItemSource中的索引
                    System.Windows.Controls.DataGridRow gridrow = (DataGridRow)SaleGood.ItemContainerGenerator.ContainerFromIndex(SaleGood.Items.Count - 1);
                    // The row container can be null when the row has not been generated.
                    // ScrollIntoView and UpdateLayout create it before the second lookup.
                    if (gridrow == null)
                    {
                        SaleGood.ScrollIntoView(SaleGood.Items[SaleGood.Items.Count - 1]);
                        SaleGood.UpdateLayout();
                        gridrow = (DataGridRow)SaleGood.ItemContainerGenerator.ContainerFromIndex(SaleGood.Items.Count - 1);
                    }
                    if (gridrow == null)
                        return;
                    //根据DataGrid的SelectedItem找到小方块可视对象
                    DataGridCellsPresenter presenter = GetVisualChild<DataGridCellsPresenter>(gridrow);
                    if (presenter == null)
                        return;
                    presenter.Focus();//请求聚焦
                    //找小方块内的方块对象
                    DataGridCell cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);
                    if (cell != null)
                        cell.Focus();//请求聚焦

                }
            }
        }
        #endregion
        #region "GetVisualChild获取可视对象"
        /// <summary>
        /// 获取可视对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            // Searches depth-first: each child's whole subtree is checked before its next sibling.
            // Returns the first descendant of type T, or null when there is none.
            T child = default(T);
            int numVisuals = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < numVisuals; i++)
            {
                Visual v = (Visual)VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    // Recursing into a child that is not T lets a match found deeper under an
                    // earlier child win over a later sibling.
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }
        #endregion

        #region "商品结账"
        /// <summary>
        /// 商品结账操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butSumPayAmt_Click(object sender, RoutedEventArgs e)
        {
            // A grid with no bound sale collection is treated as an empty sale, which leads to the
            // "nothing added" message below.
            ObservableCollection<JXC_Good_Sale> listModelGood = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            if (listModelGood == null) listModelGood = new ObservableCollection<JXC_Good_Sale>();
            try
            {
                if (listModelGood.Count > 0)
                {
                    GlobalSale gs = GlobalSale.GetInstance();
                    // If the shift returned by my.GetShiftDuty began later than the current clock,
                    // checkout continues only when the warning dialog returns true.
                    JXC_Trd_ShiftDuty ShiftDuty = my.GetShiftDuty(gs.CashRegisterNO, Login.ID);
                    if (ShiftDuty.BeginDate > DateTime.Now)
                    {
                        var sfjs = new ErrorMsgBox("系统时间异常提示",
                            "当前销售时间为" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "小于本次当班开始时间" + ShiftDuty.BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + ",会造成交班有误。"
                            + Environment.NewLine + "是否继续？", "继续", "返回", false).ShowDialog();
                        if (!(sfjs == true))
                        {
                            return;
                        }
                    }
                    decimal cs = 0;
                    // The total is read back from the button's text. If parsing fails, cs stays 0.
                    decimal.TryParse((butSumPayAmt.Content ?? "0").ToString(), out cs);
                    // The zero-amount message is shown, and the code then continues to
                    // AddUpdatBatchStkQty either way.
                    if (cs <= 0)
                    {
                        ShowError("本次结账应收金额为0元", false);
                    }
                    #region "商品销售"
                    // The whole current list is passed to AddUpdatBatchStkQty with 1 and true.
                    AddUpdatBatchStkQty(listModelGood, 1, true);
                    #endregion
                }
                else
                {
                    // With no sale lines, only the message is shown and focus returns to the code
                    // box.
                    ShowError("您还没有添加销售的药品不能\n进行结账操作!!请先添加销售商品", false);
                    this.txtGoodBarCode.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        #endregion
    }
}
