/*
 * Runs a point-of-sale page for returning goods from earlier sales: the cashier finds an original
 * order, its lines are loaded into the SaleGood grid, and the checked rows are totalled and posted
 * as a return. Member, order, goods and line-edit pickers are hosted in frames behind masklayer
 * and are given this page. The public methods GetSaleOrder, GetMenber, GetGoodInfo and
 * UpdateSaleGoodInfo take an order, member, goods item or edited line; each one clears its frame,
 * rewrites the grid's ObservableCollection and calls SumAmt. Which rows take part is read from the
 * cbStatus checkbox in each row's first cell, not from the data objects, so totals, integral and
 * checkout all walk the generated cells. butSumPayAmt_Click builds the return header and pauses
 * global hotkeys while WinRtnInCheckOut is open. It then gathers SQL commands from the MySQL
 * helper, runs them in one ExecCheckOut call, and ReInit clears the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.ObjectModel;
using Evsatra.GlobalHotKey;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageYbRtnIn.xaml 的交互逻辑
    /// </summary>
    public partial class PageYbRtnIn : Page
    {
        /// <summary>
        /// Holds the last non-null goods record passed to GetGoodInfo, which then hands it to
        /// AddGood.
        /// </summary>
        private JXC_Good_BaseInfo _goodinfo { get; set; }
        /// <summary>
        /// Logged-in operator from the constructor; butSumPayAmt_Click takes OperID and OperNme
        /// from it, so a return can only be posted on a page built with the three-argument
        /// constructor.
        /// </summary>
        private JXC_S_User Login;
        /// <summary>
        /// Host window passed to printSaleBill when a receipt is printed after a successful return.
        /// </summary>
        public MainWindow Win;
        /// <summary>
        /// Checkout dialog created in butSumPayAmt_Click and kept in a field so HotKeyRespond can
        /// invoke its methods by reflection; it stays null until the first checkout, and
        /// HotKeyRespond returns early in that case.
        /// </summary>
        private WinRtnInCheckOut pageCheckOut;
        //创建一个mysql缓存对象
        Evsatra.Frm.AppSale.BaseClass.MySQL my = new Frm.AppSale.BaseClass.MySQL();

        //提示动画
        System.Windows.Media.Animation.Storyboard messageStatus = null;

        // 创建全局快捷键输入操作组件
        Evsatra.GlobalHotKey.HotKeyInit HotKey = new HotKeyInit();

        /// <summary>
        /// Leaves Login, Win and messageStatus unset, so ShowError's toast path and
        /// butSumPayAmt_Click need a page built with the three-argument constructor.
        /// </summary>
        public PageYbRtnIn()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wires the status-tip storyboard and stores the operator, host window and the caller's
        /// HotKeyInit, replacing the instance made by the field initializer so DisposeHotKey and
        /// InitHotKey during checkout act on the caller's object.
        /// </summary>
        public PageYbRtnIn(JXC_S_User _Login, MainWindow _Win, HotKeyInit hotKey)
        {
            this.InitializeComponent();
            // StatusTip must be a Storyboard resource reachable from this page; otherwise the
            // as-cast gives null and the next line throws.
            messageStatus = this.FindResource("StatusTip") as System.Windows.Media.Animation.Storyboard;
            // When the tip animation ends, messageStatus_Completed hides Border_MSG, so ShowError
            // only has to show the border and start the animation.
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
            Login = _Login;
            Win = _Win;
            HotKey = hotKey;
        }

        void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = System.Windows.Visibility.Hidden;
        }


        /// <summary>
        /// 获取药品、耗材信息
        /// </summary>
        /// <param name="GoodInfo"></param>
        public void GetGoodInfo(JXC_Good_BaseInfo GoodInfo)
        {
            // The goods picker frame and the mask are cleared before the null check, so a null
            // GoodInfo still leaves the page unmasked with no picker shown.
            QueryGood.Content = null;
            masklayer.Visibility = System.Windows.Visibility.Hidden;
            if (GoodInfo != null)
            {
                _goodinfo = GoodInfo;
                // AddGood merges the item into the grid by GoodCode and BatchNo and refreshes the
                // totals.
                AddGood(_goodinfo);
            }
        }

        /// <summary>
        /// 编辑销售商品信息
        /// </summary>
        /// <param name="GoodInfo"></param>
        public void UpdateSaleGoodInfo(int Flag, JXC_Good_Sale GoodInfo)
        {
            //flag=0 取消，Flag=1：更新 Flag=2删除
            masklayer.Visibility = System.Windows.Visibility.Hidden;
            // The edit page is dropped for every Flag value; Flag 0 needs no further work beyond
            // that and the unmasking.
            FrameUpdateSale.Content = null;
            if (Flag == 0)
            {
            }
            else if (Flag == 1)
            {
                if (GoodInfo != null)
                {
                    ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                    if (listsale == null)
                    {
                        listsale = new ObservableCollection<JXC_Good_Sale>();
                    }
                    // A line is identified by GoodCode, BatchNo and RowNum together, so two lines
                    // of the same batch stay distinct. If none matches, nothing is copied, but the
                    // grid is still rebound and the totals recomputed.
                    JXC_Good_Sale _new = listsale.Where(item => item.GoodCode == GoodInfo.GoodCode && item.BatchNo == GoodInfo.BatchNo && item.RowNum == GoodInfo.RowNum).FirstOrDefault();
                    if (_new != null)
                    {
                        // Only SaleNum, zk, zkdj and xj are copied from the edited line; Integral
                        // and the other fields keep their earlier values, so CalIntegral still
                        // uses the old Integral.
                        _new.SaleNum = GoodInfo.SaleNum;
                        _new.zk = GoodInfo.zk;
                        _new.zkdj = GoodInfo.zkdj;
                        _new.xj = GoodInfo.xj;
                    }
                    // Setting ItemsSource to null and back makes the DataGrid regenerate its rows
                    // so the changed values appear; SumAmt then re-reads the row checkboxes.
                    SaleGood.ItemsSource = null;
                    SaleGood.ItemsSource = listsale;
                    SumAmt(listsale);
                }
            }
            else if (Flag == 2)
            {
                if (GoodInfo != null)
                {
                    // Deletion goes through ReMoveSaleGood with the line object, which removes it
                    // by reference and renumbers RowNum.
                    ReMoveSaleGood(GoodInfo);
                }
            }
        }



        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <returns></returns>
        public void GetMenber(int Flag, JXC_B_Member men)
        {
            // The member frame is emptied first; later steps may put PageSelectOrder or
            // PageQueryMember back into it.
            FrameMember.Content = null;
            if (men != null)
            {
                labName.Content = men.Name.TrimEnd();
                labName.Tag = men;
                // Amounts are shown with PrcDcPlaceDigit decimals; with a value of 2, a balance of
                // 15.5 is shown as "15.50".
                labMonBalance.Content = men.MonBalance.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
                labCurrIntegral.Content = men.CurrIntegral.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
                txtMemNo.Text = men.CardNo.TrimEnd();
                //查询订单信息

                ObservableCollection<SaleMain> listorder = my.GetMemberOrderMain(men.ID);

                // OperID is overwritten with each order's 1-based position before the list is
                // handed to PageSelectOrder, e.g. the third order gets 3.
                for (int i = 0; i < listorder.Count; i++)
                {
                    listorder[i].OperID = i + 1;
                }
                if (listorder != null)
                {
                    if (listorder.Count > 0)
                    {
                        // With at least one order, the choice is left to PageSelectOrder and the
                        // mask stays as it was.
                        PageSelectOrder _new = new PageSelectOrder(men, listorder, this);
                        FrameMember.Content = _new;
                    }
                    else
                    {
                        // When the member has no orders, the grid is replaced by an empty list and
                        // the order box is cleared, so no lines from an earlier order remain.
                        masklayer.Visibility = System.Windows.Visibility.Hidden;
                        SaleOrder.Text = "";
                        ObservableCollection<JXC_Good_Sale> listsale = new ObservableCollection<JXC_Good_Sale>();
                        SaleGood.ItemsSource = null;
                        SaleGood.ItemsSource = listsale;
                        SumAmt(listsale);
                    }
                }
                else
                {
                    masklayer.Visibility = System.Windows.Visibility.Hidden;
                    SaleOrder.Text = "";
                    ObservableCollection<JXC_Good_Sale> listsale = new ObservableCollection<JXC_Good_Sale>();
                    SaleGood.ItemsSource = null;
                    SaleGood.ItemsSource = listsale;
                    SumAmt(listsale);
                }
            }
            else
            {
                // With no member, Flag 1 shows the mask and opens the member search with the
                // pattern "%%"; any other Flag only unmasks the page and recomputes the current
                // grid.
                if (Flag == 1)
                {
                    masklayer.Visibility = System.Windows.Visibility.Visible;
                    PageQueryMember _new = new PageQueryMember("%%", this);
                    FrameMember.Content = _new;
                }
                else
                {
                    masklayer.Visibility = System.Windows.Visibility.Hidden;
                    ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                    SumAmt(listsale);
                }
            }
            // Focus returns to the card number box with its text selected, so the next entry
            // replaces it.
            txtMemNo.Focus();
            txtMemNo.SelectAll();
        }



        /// <summary>
        /// Loads an original sale into the grid for return. Integral is the order-level value from
        /// SaleMain and is spread over the lines when their own Integral sums to zero. An empty
        /// OrderNo only unmasks the page and recomputes totals, leaving the current grid as it is.
        /// </summary>
        public void GetSaleOrder(string OrderNo, decimal Integral)
        {
            FrameMember.Content = null;
            if (string.IsNullOrEmpty(OrderNo))
            {
                masklayer.Visibility = System.Windows.Visibility.Hidden;
                ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                SumAmt(listsale);
            }
            else
            {
                // The grid and all totals are reset before loading, so the later read of
                // ItemsSource always starts from an empty list and merging happens only among this
                // order's lines.
                SaleGood.ItemsSource = null;
                labCount.Content = (0).ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
                labPayAmt.Content = (0).ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
                GoodCode.Text = "";
                labIntegral.Content = 0;
                butSumPayAmt.Content = (0).ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
                SaleOrder.Text = "";
                // The order's member, or null when the order has none; the tag is set even when
                // null, so butSumPayAmt_Click posts no member data for such orders.
                JXC_B_Member men = my.GetSaleMainMember(OrderNo);
                labName.Tag = men;
                if (men != null)
                {
                    labName.Content = men.Name?.TrimEnd();
                    labMonBalance.Content = men.MonBalance.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
                    labCurrIntegral.Content = men.CurrIntegral.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
                    txtMemNo.Text = men.CardNo?.TrimEnd();
                }
                else
                {
                    txtMemNo.Text = "";
                    // Guest display: while labName shows this text, SumAmt and cbStatus_Click skip
                    // the integral.
                    labName.Content = "来宾";
                    labMonBalance.Content = 0;
                    labCurrIntegral.Content = 0;
                    labIntegral.Content = 0;
                }
                // Return lines of the order; if the result is null, the grid stays empty and
                // SaleOrder stays cleared.
                ObservableCollection<JXC_Good_Sale> MemberOrder = my.GetSaleListRtnIn(OrderNo);
                if (MemberOrder != null)
                {
                    ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                    if (listsale == null)
                    {
                        listsale = new ObservableCollection<JXC_Good_Sale>();
                    }

                    //设置订单退货的积分
                    decimal _order_Integral = MemberOrder.Sum(item => item.Integral);
                    // Total quantity of the order, used as the divisor when the order integral is
                    // spread by quantity.
                    decimal _order_SaleNum = MemberOrder.Sum(item => item.SaleNum);
                    for (int i = 0; i < MemberOrder.Count; i++)
                    {
                        // The order integral is spread only when the lines carry none of their
                        // own: Integral 30 over lines of 2 and 4 units (6 in all) gives 30 / 6 × 2
                        // = 10 and 30 / 6 × 4 = 20.
                        if (_order_Integral == 0 && Integral > 0)
                        {
                            MemberOrder[i].Integral = Integral / _order_SaleNum * MemberOrder[i].SaleNum;
                        }
                        //累加药品，批次商品合单
                        JXC_Good_Sale _old = listsale.Where(item => item.GoodCode == MemberOrder[i].GoodCode && item.BatchNo == MemberOrder[i].BatchNo && item.zkdj == MemberOrder[i].zkdj).FirstOrDefault();
                        // Lines with the same GoodCode, BatchNo and zkdj are merged. Their SaleNum
                        // and xj are added to the first such line and the later line is not kept,
                        // so its Integral is not carried over.
                        if (_old != null)
                        {
                            _old.SaleNum = MemberOrder[i].SaleNum + _old.SaleNum;
                            _old.xj = MemberOrder[i].xj + _old.xj;
                        }
                        else
                        {
                            //添加
                            MemberOrder[i].RowNum = listsale.Count + 1;
                            // RowNum was just set to the 1-based position this Add gives the line,
                            // which btnRemoveLine_Click later uses as an index.
                            listsale.Add(MemberOrder[i]);
                        }
                    }
                    SaleGood.ItemsSource = null;
                    SaleGood.ItemsSource = listsale;
                    SumAmt(listsale);
                    // The order number is written back only after a successful load;
                    // butSumPayAmt_Click later stores it in MemberAge and passes it to
                    // GetRtnInPay.
                    SaleOrder.Text = OrderNo;
                }
                masklayer.Visibility = System.Windows.Visibility.Hidden;
            }
            SaleOrder.Focus();
            SaleOrder.SelectAll();
        }

        //输入药品信息编号
        private void GoodCode_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter here runs the same order lookup as QuerySaleOrder, keyed on the SaleOrder
            // text; GoodCode's own text is only passed to PageSelectRtnOrder when several orders
            // match.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                ObservableCollection<SaleMain> listorder = my.GetSaleMainRtnIn(SaleOrder.Text.TrimEnd());
                // Count is read without a null check, so GetSaleMainRtnIn must return a list. One
                // match loads directly with that order's Integral, several open a chooser behind
                // the mask, and none reselects the order text.
                if (listorder.Count > 0)
                {
                    if (listorder.Count == 1)
                    {
                        GetSaleOrder(listorder[0].SaleNo, listorder[0].Integral);
                    }

                    else
                    {
                        PageSelectRtnOrder _new = new PageSelectRtnOrder(this, SaleOrder.Text, GoodCode.Text, txtMemNo.Text);
                        masklayer.Visibility = System.Windows.Visibility.Visible;
                        FrameMember.Content = _new;
                    }
                }
                else
                {
                    SaleOrder.SelectAll();
                }
            }
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="info"></param>
        private void AddGood(JXC_Good_BaseInfo info)
        {
            // Adds one unit of a goods record. An existing line with the same GoodCode and BatchNo
            // gains one unit; otherwise a new line is built at full price, with zk 100 and zkdj
            // equal to SalePrice.
            if (info != null)
            {
                ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                if (listsale == null)
                {
                    listsale = new ObservableCollection<JXC_Good_Sale>();
                }

                //判断是否已存在，累计数量
                JXC_Good_Sale _old = listsale.Where(item => item.GoodCode == info.GoodCode && item.BatchNo == info.BatchNo).FirstOrDefault();
                if (_old != null)
                {
                    // Adds one unit and recomputes xj from the line's own zkdj: 2 units at 12.5
                    // become 3 units with xj 37.5.
                    _old.SaleNum = _old.SaleNum + 1;
                    _old.xj = _old.SaleNum * _old.zkdj;
                    // IntegraiWay 1 awards GradeRate per unit; any other value uses SaleNum × zkdj
                    // × GradeRate. With GradeRate 1.5, 3 units give 4.5 in the first case or 3 ×
                    // 12.5 × 1.5 = 56.25 in the second.
                    if (GlobalSale.GetInstance().IntegraiWay == 1)
                    {
                        _old.Integral = _old.SaleNum * (decimal)((info == null) ? 1.00m : info.GradeRate);
                    }
                    else
                    {
                        _old.Integral = _old.SaleNum * _old.zkdj * (decimal)((info == null) ? 1.00m : info.GradeRate);
                    }
                }
                else
                {
                    //判断销售方式
                    bool _isRetail = System.Convert.ToBoolean(NotRetail.IsChecked);
                    // When NotRetail is checked, _isRetail is true and the line uses RetailPrice
                    // and RetailUnit; an unchecked or indeterminate box converts to false.
                    JXC_Good_Sale _new = new JXC_Good_Sale();
                    _new.BatchNo = info.BatchNo;
                    _new.glGift = "";
                    _new.GoodCode = info.GoodCode;
                    _new.GoodName = info.GoodName;
                    _new.ID = 0;
                    _new.IsCanRetail = _isRetail;
                    _new.IsGift = "-";
                    _new.PID = 0;
                    _new.Remark = "";
                    // RowNum is the 1-based position the line will take after Add.
                    _new.RowNum = listsale.Count + 1;
                    _new.SaleNum = _new.SaleNum + 1;
                    _new.MftDate = info.MftDate.ToString();
                    _new.UsefulDate = info.UsefulDate;
                    _new.SBNo = info.SBNo;
                    _new.Factory = info.Factory;
                    _new.ABCState = info.ABCState;
                    if (_isRetail)//零售价格
                    {
                        _new.SalePrice = info.RetailPrice;
                        _new.Unit = info.RetailUnit;
                        if (GlobalSale.GetInstance().IntegraiWay == 1)
                        {
                            // Retail integral is divided by RetailRate, with 1 used when
                            // RetailRate is zero: 1 unit × GradeRate 2 / RetailRate 10 gives 0.2.
                            _new.Integral = (_new.SaleNum * (decimal)((info == null) ? 1.00m : info.GradeRate)) / (decimal)((info.RetailRate == 0) ? 1 : info.RetailRate);
                        }
                        else
                        {
                            _new.Integral = (_new.SaleNum * _new.zkdj * (decimal)((info == null) ? 1.00m : info.GradeRate)) / (decimal)((info.RetailRate == 0) ? 1 : info.RetailRate);
                        }
                    }
                    else//批发价格
                    {
                        _new.SalePrice = info.SalePrice;
                        _new.Unit = info.Unit;
                        if (GlobalSale.GetInstance().IntegraiWay == 1)
                        {
                            _new.Integral = _new.SaleNum * (decimal)((info == null) ? 1.00m : info.GradeRate);
                        }
                        else
                        {
                            _new.Integral = _new.SaleNum * _new.zkdj * (decimal)((info == null) ? 1.00m : info.GradeRate);
                        }
                    }
                    // The new line starts undiscounted: zk 100, zkdj equal to SalePrice, and xj =
                    // zkdj × SaleNum.
                    _new.zkdj = _new.SalePrice;
                    _new.zk = 100;
                    _new.xj = _new.zkdj * _new.SaleNum;
                    listsale.Add(_new);
                }
                // Rebinding forces the grid to rebuild its rows so a changed quantity on an
                // existing line is shown before the totals are recomputed.
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = listsale;
                SumAmt(listsale);
            }
        }

        //双击表格编辑药品、批号
        private void SaleGood_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Opens PageUpdateSale only for a selected row whose current column is read-only;
            // editable columns are left to the grid. The trimmed header text of the clicked
            // column, or an empty string, is passed along.
            if (SaleGood != null)
            {
                string _headername = string.Empty;
                if (SaleGood.SelectedItem != null)
                {
                    var _cell = SaleGood.CurrentCell;
                    if (SaleGood.CurrentCell.Column != null)
                    {
                        _headername = ((SaleGood.CurrentCell.Column.Header == null) ? "" : SaleGood.CurrentCell.Column.Header.ToString().TrimEnd());
                    }
                    if (SaleGood.CurrentCell.Column != null)
                    {
                        if (SaleGood.CurrentCell.Column.IsReadOnly)
                        {
                            JXC_Good_Sale _saleitem = SaleGood.SelectedItem as JXC_Good_Sale;
                            if (_saleitem != null)
                            {
                                masklayer.Visibility = System.Windows.Visibility.Visible;
                                PageUpdateSale _new = new PageUpdateSale(_saleitem, this, _headername);
                                FrameUpdateSale.Content = _new;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Null tells ReMoveSaleGood to remove every checked row rather than one given line.
            ReMoveSaleGood(null);
        }

        //移除选中行或者最后一行
        private void ReMoveSaleGood(JXC_Good_Sale ReMoveSale)
        {
            // Removes either the rows whose cbStatus box is checked (when ReMoveSale is null) or
            // the given line. It then renumbers RowNum from 1 and either resets the whole page
            // when the list is empty or rebinds and recomputes the totals.
            ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            if (listsale == null)
            {
                listsale = new ObservableCollection<JXC_Good_Sale>();
            }
            if (ReMoveSale == null)
            {
                int _count = listsale.Count;
                for (int i = 0; i < _count; i++)
                {
                    // UpdateLayout makes the row containers exist so GetCellContent can return the
                    // checkbox cell; a row without a generated cell is left in place.
                    this.SaleGood.UpdateLayout();
                    DataGridTemplateColumn cboxsel = this.SaleGood.Columns[0] as DataGridTemplateColumn;
                    FrameworkElement fe = this.SaleGood.Columns[0].GetCellContent(this.SaleGood.Items[i]);
                    if (fe != null)
                    {
                        CheckBox cb = cboxsel.CellTemplate.FindName("cbStatus", fe) as CheckBox;
                        if (cb.IsChecked == true)
                        {
                            // After RemoveAt(i) the next row shifts into index i, so both i and
                            // the bound are lowered. With rows A, B, C and A, B checked, A is
                            // removed at 0, B is checked again at 0 and removed, and C is kept.
                            listsale.RemoveAt(i);
                            i--;
                            _count--;
                        }
                    }
                }
            }
            else
            {
                listsale.Remove(ReMoveSale);
            }

            //刷新行数
            for (int i = 0; i < listsale.Count; i++)
            {
                // Renumbering keeps RowNum equal to position + 1, which btnRemoveLine_Click
                // depends on.
                listsale[i].RowNum = i + 1;
            }
            if (listsale == null || listsale.Count == 0)
            {
                // An empty grid returns the whole page to its start state, including the member
                // and seller.
                ReInit();
            }
            else
            {
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = listsale;
                SumAmt(listsale);
            }
        }

        //双击或者回车会员姓名
        private void labName_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            //双击选择会员卡
            if (labName.Tag == null)
            {
                // With no member yet, the search wraps the trimmed card text in "%" on both sides;
                // e.g. "123" becomes "%123%".
                PageQueryMember _new = new PageQueryMember("%" + txtMemNo.Text.TrimEnd() + "%", this);
                masklayer.Visibility = System.Windows.Visibility.Visible;
                FrameMember.Content = _new;
            }
            else
            {
                JXC_B_Member _men = null;
                // A member already chosen opens the edit page for that member instead of a new
                // search.
                _men = labName.Tag as JXC_B_Member;
                if (_men != null)
                {
                    masklayer.Visibility = System.Windows.Visibility.Visible;
                    PageEditMember _edit = new PageEditMember(_men, this);
                    FrameMember.Content = _edit;
                }
            }
        }

        /// <summary>
        /// 订单编号输入回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleOrder_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                QuerySaleOrder();
            }
        }

        /// <summary>
        /// Used by both Enter and double-click in the order box. It looks up returnable orders by
        /// the trimmed order text, loads a single match directly with its Integral, shows
        /// PageSelectRtnOrder behind the mask for several, and reselects the text when nothing
        /// matches.
        /// </summary>
        private void QuerySaleOrder()
        {
            ObservableCollection<SaleMain> listorder = my.GetSaleMainRtnIn(SaleOrder.Text.TrimEnd());
            if (listorder.Count > 0)
            {
                if (listorder.Count == 1)
                {
                    GetSaleOrder(listorder[0].SaleNo, listorder[0].Integral);
                }
                else
                {
                    PageSelectRtnOrder _new = new PageSelectRtnOrder(this, SaleOrder.Text, GoodCode.Text, txtMemNo.Text);
                    masklayer.Visibility = System.Windows.Visibility.Visible;
                    FrameMember.Content = _new;
                }
            }
            else
            {
                SaleOrder.SelectAll();
            }
        }


        //会员编码回车
        private void txtMemNo_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // labName_MouseDown does not use its arguments, so Enter in the card box acts like
                // clicking the name.
                labName_MouseDown(null, null);
            }
        }

        /// <summary>
        /// 计算数量及总金额
        /// </summary>
        /// <param name="listsale"></param>
        private void SumAmt(ObservableCollection<JXC_Good_Sale> listsale)
        {
            // A null list leaves every label unchanged.
            if (listsale == null)
            {
                return;
            }
            decimal _count = 0.0m;
            decimal _Payment = 0.0m;
            for (int i = 0; i < listsale.Count; i++)
            {
                // A row is counted unless its generated checkbox is unchecked; a row whose cell is
                // not generated (fe null) is counted. Checked lines of 2 units at 10.00 plus an
                // unchecked 1 × 5.00 give count 2 and payment 10.00.
                if (i <= SaleGood.Items.Count)
                {
                    this.SaleGood.UpdateLayout();
                    DataGridTemplateColumn cboxsel = this.SaleGood.Columns[0] as DataGridTemplateColumn;
                    FrameworkElement fe = this.SaleGood.Columns[0].GetCellContent(listsale[i]);
                    if (fe != null)
                    {
                        CheckBox cb = cboxsel.CellTemplate.FindName("cbStatus", fe) as CheckBox;
                        if (cb.IsChecked == false)
                        {
                            continue;
                        }
                    }
                }
                _count = _count + listsale[i].SaleNum;
                _Payment = _Payment + listsale[i].xj;
            }
            // labPayAmt and butSumPayAmt get the same text; butSumPayAmt_Click parses both back,
            // so they must stay numeric strings.
            labCount.Content = _count.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            labPayAmt.Content = _Payment.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            butSumPayAmt.Content = _Payment.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            // The integral is refreshed only for a named member; for a guest, labIntegral keeps
            // its last value, which ReInit and GetSaleOrder set to 0.
            if (!(labName.Content ?? "").Equals("来宾"))
            {
                labIntegral.Content = CalIntegral().ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            }
        }

        /// <summary>
        /// 计算积分
        /// </summary>
        /// <returns></returns>
        private decimal CalIntegral()
        {
            // Sums Integral over the checked rows of the bound list; a null source gives 0.
            ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            List<JXC_Good_Sale> newlist = null;
            if (listsale != null)
            {
                newlist = listsale.ToList();
            }
            if (listsale == null)
            {
                newlist = new List<JXC_Good_Sale>();
            }

            // 特价不积分
            if (!GlobalSale.GetInstance().IsPtpIntegral)
            {
                // When IsPtpIntegral is false, a line whose Remark contains any of the three
                // special-price markers earns nothing; a null Remark counts as empty and the line
                // is kept.
                newlist = newlist.Where(item => (!(item.Remark ?? "").ToString().Contains("周期特价"))
                    && (!(item.Remark ?? "").ToString().Contains("日特价"))
                    && (!(item.Remark ?? "").ToString().Contains("时段特价"))).ToList();
            }

            decimal _sumcount = 0;
            for (int i = 0; i < newlist.Count; i++)
            {
                this.SaleGood.UpdateLayout();
                DataGridTemplateColumn cboxsel = this.SaleGood.Columns[0] as DataGridTemplateColumn;
                FrameworkElement fe = this.SaleGood.Columns[0].GetCellContent(newlist[i]);
                // Here a row whose cell is not generated adds nothing; only an explicitly checked
                // box counts.
                if (fe != null)
                {
                    CheckBox cb = cboxsel.CellTemplate.FindName("cbStatus", fe) as CheckBox;
                    if (cb.IsChecked == true)
                    {
                        _sumcount = _sumcount + newlist[i].Integral;
                    }
                }
            }
            return _sumcount;
        }

        /// <summary>
        /// 结算退款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butSumPayAmt_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Posts the return. It collects the checked rows, checks batch numbers, builds the
            // SaleMain header from the labels, and takes payment through WinRtnInCheckOut. It then
            // queues pay, stored-value, header and stock commands and runs them together through
            // ExecCheckOut.
            ObservableCollection<JXC_Good_Sale> lvsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            JXC_S_User _saleuser = txtSaler.Tag as JXC_S_User;
            if (lvsale != null)
            {
                if (lvsale.Count > 0)
                {
                    string _goodcode = string.Empty;
                    //加载选中的药品信息
                    List<JXC_Good_Sale> lvselect = new List<JXC_Good_Sale>();
                    foreach (var item in lvsale)
                    {
                        this.SaleGood.UpdateLayout();
                        DataGridTemplateColumn cboxsel = this.SaleGood.Columns[0] as DataGridTemplateColumn;
                        FrameworkElement fe = this.SaleGood.Columns[0].GetCellContent(item);
                        if (_saleuser != null)
                        {
                            // Every row, checked or not, is stamped with the seller from txtSaler
                            // when one is set.
                            item.SellerID = _saleuser.ID;
                            item.SellerName = _saleuser.UserName;
                        }
                        if (fe != null)
                        {
                            CheckBox cb = cboxsel.CellTemplate.FindName("cbStatus", fe) as CheckBox;
                            if (cb.IsChecked == true)
                            {
                                // Builds a list of quoted codes with a leading comma, doubling any
                                // single quote: codes A1 and O'K give ",'A1','O''K'".
                                _goodcode = _goodcode + ",'" + (item.GoodCode ?? "").TrimEnd().Replace("'", "''") + "'";
                                lvselect.Add(item);
                            }
                        }
                    }
                    // No checked row means no code was added, so nothing is posted.
                    if (string.IsNullOrEmpty(_goodcode))
                    {
                        ShowError("请先勾选需要销售退回的药品信息");
                        return;
                    }
                    //判断有批号的是否都存在

                    JXC_Good_Sale _batchno = lvsale.Where(item => (item.BatchNo ?? "").TrimEnd().Equals("")).FirstOrDefault();
                    if (_batchno != null)
                    {
                        ShowError("商品[" + _batchno.GoodName + "]请输入批号!!");
                        return;
                    }
                    SaleMain _Main = new SaleMain();

                    _Main.Discount = 100;
                    // Due amount and integral are parsed back from the label text written by
                    // SumAmt; label text that is not a decimal string makes decimal.Parse throw.
                    _Main.DueAmt = decimal.Parse(labPayAmt.Content.ToString().TrimEnd());
                    _Main.Integral = decimal.Parse(labIntegral.Content.ToString().TrimEnd());
                    JXC_B_Member _men = null;
                    if (labName.Tag != null)
                    {
                        _men = labName.Tag as JXC_B_Member;
                        if (_men != null)
                        {
                            _Main._Member = _men;
                            _Main.MemberAddress = _men.Address;
                            _Main.MemberCarNo = _men.CardNo;
                            _Main.MemberID = _men.ID;
                            _Main.MemberName = _men.Name;
                            // The mobile number is preferred, with the phone number used when it
                            // is empty.
                            _Main.MemberTel = string.IsNullOrEmpty(_men.MobileNo) ? _men.PhoneNo : _men.MobileNo;
                            _Main.MonBalance = _men.MonBalance;
                        }
                    }
                    // 停止全局快捷键功能
                    HotKey.DisposeHotKey(null);
                    // IsPrint is set by the checkout callback while the dialog is open and read
                    // only after ShowDialog returns.
                    bool IsPrint = false;

                    // 支付信息录入
                    pageCheckOut = new WinRtnInCheckOut(decimal.Parse(labPayAmt.Content.ToString().TrimEnd()), HotKey, (dic, isprint) =>
                    {
                        // [打印小票操作]
                        // 将打印操作往pageCheckOut弹出窗口直接关闭话
                        // （因为调出打印机，win8因调用系统通知栏API会造成主界面上移，无法直接看到底部已经点击的支付确认方法按钮导致操作人员无法操作）
                        // 因此当操作人员点击支付确认方法时先把窗口名关闭在回到本页面进行打印操作，此方式会保障识别操作者。
                        IsPrint = isprint;

                        // 仅仅作为判断时使用的，不代表会员消费累计！
                        if (dic.Keys.Any(a => a.ToUpper() == "CZK")
                            && _men == null)
                        {
                            // A non-empty message rejects the chosen payment; a "CZK" key in any
                            // case is refused when no member is attached.
                            return "没有选择会员，不能使用储值卡！";
                        }
                        else
                        {
                            // An empty string accepts the payment.
                            return string.Empty;
                        }
                    });

                    // 弹出支付窗体
                    if (!(bool)pageCheckOut.ShowDialog())
                    {
                        //关闭了但并没有打印
                        HotKey.InitHotKey(null);
                        // Cancelling restores the hotkeys and leaves the grid and labels
                        // untouched, so the cashier can try again.
                        return;
                    }
                    else
                    {
                        //执行完了
                        HotKey.InitHotKey(null);
                    }
                    // Payment keys and amounts captured by the dialog, used for the pay records,
                    // the stored-value deduction and the header.
                    Dictionary<string, decimal> payInfo = pageCheckOut.payInfo;

                    // MemberAge carries the original order number from the SaleOrder box into the
                    // return header.
                    _Main.MemberAge = SaleOrder.Text.TrimEnd();
                    _Main.OperID = Login.ID;
                    _Main.OperNme = Login.LoginName.TrimEnd();
                    _Main.SellerID = _saleuser?.ID;
                    _Main.SellerNme = _saleuser?.UserName;
                    // The seller in txtSaler.Tag sets SellerID and SellerNme; a null UserName
                    // becomes an empty string here.
                    if (txtSaler.Tag != null)
                    {
                        JXC_S_User _saler = txtSaler.Tag as JXC_S_User;
                        if (_saler != null)
                        {
                            _Main.SellerID = _saler.ID;
                            _Main.SellerNme = _saler.UserName ?? "";
                        }
                    }

                    _Main.Payment = decimal.Parse(butSumPayAmt.Content.ToString().TrimEnd());
                    _Main.MalingAmt = 0;
                    // Payment and DueAmt are parsed from totals that SumAmt writes with the same
                    // value, so FavorableAmt is normally 0, e.g. 37.50 − 37.50.
                    _Main.FavorableAmt = _Main.DueAmt - _Main.Payment;  //折扣
                    _Main.PayType = 0;
                    _Main.RevAmt = _Main.Payment;   //实收
                    // A new return number comes from MaxSaleNO with the "TR" argument.
                    _Main.SaleNo = my.MaxSaleNO("TR");
                    _Main.TrdTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (!string.IsNullOrEmpty(_goodcode))
                    {
                        // Drops the leading comma: ",'A1','B2'" becomes "'A1','B2'".
                        _goodcode = _goodcode.Substring(1);
                        //批发退货入库    零售退货入库
                        System.Data.DataTable dt = my.GetGoodCost(_goodcode);
                        if (dt != null)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Each cost row is matched back to grid lines by trimmed GoodCode
                                // and BatchNo; every matching line, checked or not, gets its Cost
                                // from that row.
                                List<JXC_Good_Sale> lv = lvsale.Where(item => (item.GoodCode ?? "").Equals((dt.Rows[i]["GoodCode"] ?? "SB").ToString().TrimEnd()) && (item.BatchNo ?? "").Equals((dt.Rows[i]["BatchNo"] ?? "SB").ToString().TrimEnd())).ToList();
                                if (lv != null)
                                {
                                    for (int j = 0; j < lv.Count; j++)
                                    {
                                        // Retail-priced lines take NewRetailsPurcPrice and the
                                        // others take NewPurcPrice; if parsing fails, the line
                                        // keeps its previous Cost.
                                        if (lv[j].IsCanRetail)
                                        {
                                            try
                                            {
                                                lv[j].Cost = decimal.Parse((dt.Rows[i]["NewRetailsPurcPrice"] ?? 0).ToString().TrimEnd());
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                lv[j].Cost = decimal.Parse((dt.Rows[i]["NewPurcPrice"] ?? 0).ToString().TrimEnd());
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    List<SqlPara> saleExecs = new List<SqlPara>();


                    // 如果不需要审核，直接将付款信息写入收银台
                    if (!GlobalSale.GetInstance().EnableRtnInAudit)
                    {
                        // 写入付款信息
                        var listWriteSalePayRecord = my.GetRtnInPay(_Main.SaleNo, payInfo, (int)_Main.OperID, SaleOrder.Text);
                        // Pay records are queued only when return audit is off; with audit on, the
                        // header and stock commands are still posted without them.
                        saleExecs.AddRange(listWriteSalePayRecord);
                    }

                    // 会员储值卡支付
                    var czkMonAmt = 0.0m;
                    // The stored-value refund is queued here only when audit is off and members
                    // are not shared; with sharing, the balance is adjusted after commit through
                    // UpdateMemMonAndIntegral.
                    if (!GlobalSale.GetInstance().EnableRtnInAudit
                        && !GlobalSale.GetInstance().IsMemberShared)
                    {
                        if (payInfo.Keys.Any(a => a.ToUpper() == "CZK")
                            && _men != null)
                        {
                            // The first key equal to "CZK" ignoring case supplies the amount,
                            // which is also passed to GetRtnIn.
                            var czkCardNo = payInfo.Keys.First(a => a.ToUpper() == "CZK");
                            czkMonAmt = payInfo[czkCardNo];

                            var setCzkAmount = my.GetRtnInCzkPay(_men, czkMonAmt, _Main.SaleNo);
                            saleExecs.Add(setCzkAmount);
                        }
                    }
                    // If GetRtnInMain returns null, the stock commands are skipped as well, and
                    // ExecCheckOut runs only the pay and stored-value commands already queued.
                    var _sqlmain = my.GetRtnInMain(_Main, payInfo);
                    if (_sqlmain != null)
                    {
                        saleExecs.Add(_sqlmain);

                        //库存处理
                        var getRetInMainExecs = my.GetRtnIn(_Main, lvsale, lvselect, czkMonAmt);
                        if (getRetInMainExecs != null)
                        {
                            if (getRetInMainExecs.Count > 0)
                            {
                                saleExecs.AddRange(getRetInMainExecs);
                            }
                        }
                    }

                    // All queued commands go to ExecCheckOut in a single call; a true result is
                    // the only path to the success message, printing and reset.
                    if (my.ExecCheckOut(saleExecs))
                    {
                        // For shared members, balance and integral are adjusted after the commit,
                        // and the integral is passed negated, e.g. 12.5 becomes −12.5.
                        if (GlobalSale.GetInstance().IsMemberShared && _Main.MemberID > 0)
                        {
                            decimal czkToMemAmt = 0;
                            if (payInfo.Keys.Any(a => a.ToUpper() == "CZK")
                                && !GlobalSale.GetInstance().EnableRtnInAudit)
                            {
                                czkToMemAmt = payInfo.Where(a => a.Key == "CZK").FirstOrDefault().Value;
                            }
                            if(_Main._Member != null)
                                my.UpdateMemMonAndIntegral(_Main._Member, czkToMemAmt, 0.0m - _Main.Integral, "收银端退货",_Main.SaleNo);
                        }
                        try
                        {
                            System.ComponentModel.BackgroundWorker backloadNew = new System.ComponentModel.BackgroundWorker();
                            backloadNew.WorkerReportsProgress = true;
                            backloadNew.WorkerSupportsCancellation = true;
                            backloadNew.DoWork += new System.ComponentModel.DoWorkEventHandler(backloadNew_DoWork);
                            if (!backloadNew.IsBusy)
                            {
                                object[] para = new object[] { _Main, lvsale };
                                backloadNew.RunWorkerAsync(para);
                            }
                        }
                        catch
                        {
                        }
                        // false selects the toast instead of a modal box.
                        ShowError("销售退回成功", false);
                        // Printing happens only after the checkout dialog has closed and the
                        // commit has succeeded.
                        if (IsPrint)
                        {
                            Evsatra.Frm.AppSale.Print.PrintBill _print = new Frm.AppSale.Print.PrintBill();
                            _print.printSaleBill(false, _Main, Win);
                        }
                        // ReInit clears the grid, member and seller for the next return.
                        ReInit();
                    }
                    else
                    {
                        // On failure, the grid and checkbox choices stay as they were, so the
                        // return can be retried.
                        ShowError("销售退回出现异常");
                    }
                }
                else
                {
                    ShowError("请先添加需要销售退回的药品信息");
                }
            }
            else
            {
                ShowError("请先添加需要销售退回的药品信息");
            }
        }

        private void backloadNew_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// 初始化操作页面
        /// </summary>
        public void ReInit()
        {
            // Puts every display field back to its start state; the guest name and null Tag on
            // labName mean SumAmt skips the integral and checkout posts no member.
            SaleGood.ItemsSource = null;
            labCount.Content = (0).ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            labPayAmt.Content = (0).ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            GoodCode.Text = "";
            txtMemNo.Text = "";
            labName.Content = "来宾";
            labName.Tag = null;
            labMonBalance.Content = 0;
            labCurrIntegral.Content = 0;
            labIntegral.Content = 0;
            butSumPayAmt.Content = (0).ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            SaleOrder.Text = "";
            txtSaler.Tag = null;
            txtSaler.Text = "";
        }


        bool ShowError(string Error, bool IsWindown = false)
        {
            // Only the modal path can return true, taken from the box's result; the toast path
            // always returns false.
            bool _OK = false;
            if (IsWindown)
            {
                ErrorMsgBox emsg = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                System.Windows.IInputElement _input = System.Windows.Input.Keyboard.FocusedElement;
                _OK = Convert.ToBoolean(emsg.ShowDialog());
            }
            else
            {
                // 使用画布对象
                Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
                Border_MSG.SetValue(Canvas.TopProperty, 0.0);

                // Border_MSG is placed at (10, 0) on the canvas, and the storyboard is restarted
                // on every call, so a new message replaces the current one and resets its timing.
                messageStatus.Begin();
                Border_MSG.Visibility = System.Windows.Visibility.Visible;
                labDisError.Content = Error;
            }
            return _OK;
        }


        //双击或者回车营业员姓名
        private void txtSaler_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Looks up sellers by the trimmed text. One match is taken directly; several open the
            // QueryUser list with the first row selected and the count shown; a null result or no
            // match changes nothing.
            ObservableCollection<JXC_S_User> _listuser = my.GetSaleName(txtSaler.Text.TrimEnd());
            if (_listuser != null)
            {
                if (_listuser.Count == 1)
                {
                    txtSaler.Text = _listuser[0].UserName.TrimEnd();
                    txtSaler.Tag = _listuser[0];
                }

                else if (_listuser.Count > 1)
                {
                    QueryUser.ItemsSource = null;
                    QueryUser.ItemsSource = _listuser;
                    labUserCount.Content = _listuser.Count.ToString();
                    QueryUser.SelectedIndex = 0;
                    masklayer.Visibility = System.Windows.Visibility.Visible;
                    searchuser_panl.Visibility = System.Windows.Visibility.Visible;
                    QueryUser.Focus();
                }
            }
        }

        //人员姓名回车
        private void txtSaler_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // Enter reuses the double-click handler, which ignores its arguments.
                txtSaler_MouseDoubleClick(null, null);
            }
        }
        //关闭查询框
        private void ButClose_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Closing discards the list without changing txtSaler.
            QueryUser.ItemsSource = null;
            searchuser_panl.Visibility = System.Windows.Visibility.Hidden;
            masklayer.Visibility = System.Windows.Visibility.Hidden;
        }


        //营业员选择回车
        private void QueryUser_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter confirms the highlighted seller and Escape cancels; both go through the button
            // handlers.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                btnAddSaleUser_Click(null, null);
            }
            else if (e.Key == System.Windows.Input.Key.Escape)
            {
                btnCancleSaleUser_Click(null, null);
            }
        }

        //双击人员项目
        private void QueryUser_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            btnAddSaleUser_Click(null, null);
        }

        //确认添加营业员
        private void btnAddSaleUser_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Takes the first selected seller; an item that is not a JXC_S_User leaves the list
            // open.
            if (QueryUser == null || QueryUser.SelectedItems == null)
            {
                return;
            }
            if (QueryUser.SelectedItems.Count > 0)
            {
                if (QueryUser.SelectedItems[0] != null)
                {
                    JXC_S_User _user = QueryUser.SelectedItems[0] as JXC_S_User;
                    if (_user != null)
                    {
                        QueryUser.ItemsSource = null;
                        searchuser_panl.Visibility = System.Windows.Visibility.Hidden;
                        masklayer.Visibility = System.Windows.Visibility.Hidden;
                        txtSaler.Text = _user.UserName.TrimEnd();
                        // The caret moves to the end of the name, and Tag holds the user object
                        // that checkout reads.
                        txtSaler.SelectionStart = txtSaler.Text.Length;
                        txtSaler.Tag = _user;
                        txtSaler.Focus();
                    }
                }
            }
            else
            {
                ShowError("请选择收银员!");
            }
        }

        //取消选择
        private void btnCancleSaleUser_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Cancelling keeps any seller already in txtSaler and selects its text.
            QueryUser.ItemsSource = null;
            searchuser_panl.Visibility = System.Windows.Visibility.Hidden;
            masklayer.Visibility = System.Windows.Visibility.Hidden;
            txtSaler.Focus();
            txtSaler.SelectAll();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Resetting clears everything ReInit covers without posting anything.
            ReInit();
        }

        // 快捷键响应
        private void HotKeyRespond(Dictionary<int, int> m_HotKeySettings, int sid, ObservableCollection<HotKeyModel> list)
        {
            // 保存要操作的全局热键的具体属性
            HotKeyModel HKM = new HotKeyModel();
            // Finds the hotkey ID whose registered value equals sid; if several match, the last
            // one wins, and the ID stays -1 when none does.
            int ID = -1;
            foreach (KeyValuePair<int, int> item in m_HotKeySettings)
            {
                if (item.Value == sid)
                {
                    ID = item.Key;
                }
            }
            // 本页面只有一个操作热键且注册的数都是一致的
            HKM = list.Where(item => item.ID == ID).FirstOrDefault();

            // Hotkeys act only on the checkout dialog, so before the first checkout there is
            // nothing to act on.
            var pageChildren = pageCheckOut;

            if (pageChildren == null)
                return;

            // The action is the PageKey entry for this hotkey ID with PageID 4; with no such entry
            // the key does nothing.
            PageKey _PK = Static_PageKey.listPK.Where(PK => PK.KeyID == HKM.ID && PK.PageID == 4).FirstOrDefault();
            if (_PK != null)
            {
                string pageName = (_PK.PageName == null ? "" : _PK.PageName.TrimEnd());
                // 执行相关操作
                if (pageChildren != null)
                {
                    Type type = pageChildren.GetType();
                    if (type == null)
                        return;

                    string MethodName = _PK.MethodName;
                    // Only non-public instance methods of the dialog are searched, matched against
                    // MethodName by trimmed name.
                    System.Reflection.MethodInfo[] methods =
                             type.GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    for (int i = 0; i < methods.Length; i++)
                    {
                        System.Console.WriteLine(methods[i].Name);
                        if (methods[i].Name.TrimEnd().Equals(MethodName.TrimEnd()))
                        {
                            // The first matching method is invoked with two null arguments, so the
                            // target must take exactly two parameters, such as an event handler's
                            // sender and args.
                            methods[i].Invoke(pageChildren, new object[2]);
                            break;
                        }
                    }
                }
            }
        }

        //选择所有商品
        private void btnSelectAll_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            try
            {
                // A missing or empty list shows a message and checks nothing.
                if (listsale == null)
                {
                    ShowError("请先添加商品信息;");
                    return;
                }
                if (!(listsale.Count > 0))
                {
                    ShowError("请先添加商品信息;");
                    return;
                }
                int ycount = listsale.Count;
                for (int i = 0; i < ycount; i++)
                {
                    // Each generated row's box is set and the totals are recomputed after every
                    // row; rows without a generated cell keep their state.
                    this.SaleGood.UpdateLayout();
                    DataGridTemplateColumn cboxsel = this.SaleGood.Columns[0] as DataGridTemplateColumn;
                    FrameworkElement fe = this.SaleGood.Columns[0].GetCellContent(this.SaleGood.Items[i]);
                    if (fe != null)
                    {
                        CheckBox cb = cboxsel.CellTemplate.FindName("cbStatus", fe) as CheckBox;
                        cb.IsChecked = true;
                    }
                    SumAmt(listsale);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged rather than shown, so the grid can be left partly checked.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "选择全部退货商品", ex);
            }
        }

        //移除当前行
        private void btnRemoveLine_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ObservableCollection<JXC_Good_Sale> listsale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;

            try
            {
                if (listsale == null)
                {
                    ShowError("请先添加商品信息;");
                    return;
                }
                if (!(listsale.Count > 0))
                {
                    ShowError("请先添加商品信息;");
                    return;
                }
                //移除选中行
                JXC_Good_Sale _sel = SaleGood.SelectedItem as JXC_Good_Sale;
                int _index = -1;
                if (_sel != null)
                {
                    // RowNum − 1 is used as the list index, which works because additions and
                    // removals on this page keep RowNum at position + 1; e.g. RowNum 3 removes
                    // index 2.
                    _index = _sel.RowNum - 1;
                    listsale.RemoveAt(_index);
                    //刷新行数
                    for (int i = 0; i < listsale.Count; i++)
                    {
                        listsale[i].RowNum = i + 1;
                    }
                    SaleGood.ItemsSource = null;
                    SaleGood.ItemsSource = listsale;
                    // Selection moves to the last remaining row; an empty list sets index 0.
                    SaleGood.SelectedIndex = ((listsale.Count == 0) ? 0 : listsale.Count - 1);
                    SumAmt(listsale);
                }
                else
                {
                    ShowError("请先选择行;");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged rather than shown, and the list may already have lost the
                // row.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "移除单行", ex);
            }
        }

        //重新计算总额
        private void cbStatus_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Recomputes the totals as SumAmt does, but over SaleGood.Items, after a row checkbox
            // is clicked; an empty grid leaves the labels as they are.
            if (!(SaleGood.Items.Count > 0))
                return;

            decimal _count = 0.0m;
            decimal _Payment = 0.0m;
            foreach (var item in SaleGood.Items)
            {
                this.SaleGood.UpdateLayout();
                DataGridTemplateColumn cboxsel = this.SaleGood.Columns[0] as DataGridTemplateColumn;
                FrameworkElement fe = this.SaleGood.Columns[0].GetCellContent(item);
                if (fe != null)
                {
                    CheckBox cb = cboxsel.CellTemplate.FindName("cbStatus", fe) as CheckBox;
                    if (cb.IsChecked == false)
                    {
                        continue;
                    }
                }
                _count = _count + (item as JXC_Good_Sale).SaleNum;
                _Payment = _Payment + (item as JXC_Good_Sale).xj;
            }
            labCount.Content = _count.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            labPayAmt.Content = _Payment.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            butSumPayAmt.Content = _Payment.ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            // The integral is recalculated only while a named member is shown.
            if (!labName.Content.Equals("来宾"))
            {
                labIntegral.Content = CalIntegral().ToString("f" + GlobalSale.GetInstance().PrcDcPlaceDigit);
            }
        }

        /// <summary>
        /// Double-clicking the order box runs the same lookup as pressing Enter in it.
        /// </summary>
        private void SaleOrder_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            QuerySaleOrder();
        }
    }
}
