/*
 * Shows one product in a sale dialog where the clerk picks a stock batch, adjusts price and
 * quantity, chooses a salesperson, and on OK gets a filled SaleInfo line back. The constructors
 * only store the product, member, cart lines and defaults and hide the form; InitNew then runs the
 * gate checks (prescription, negative stock, problem-product records, batch stock), fills the
 * batch grid and text boxes, and shows the form only if every check passes. Quantities already in
 * the cart (salels) are subtracted from batch stock and from the purchase limit, so the grid and
 * limits show what is still available. On OK, check validates price floors, purchase limits and
 * stock, then setResultSaleInfo copies the figures into ReturnSaleinfo before DialogResult is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Collections.Generic;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Color = System.Drawing.Color;

namespace Evsatra.Frm.AppSale.TempPrice
{
    public partial class frmTempPrice : frmEdit
    {
        #region   字段变量声明区域

        /// <summary>
        /// Message passed to ErrorHandler.LogError when InitNew throws.
        /// </summary>
        private const String onLoadError = "初始化数据失败！";
        /// <summary>
        /// Message passed to ErrorHandler.LogError when btnOK_Click throws.
        /// </summary>
        private const String btnOkError = "保存失败！";
        /// <summary>
        /// Upper bound for the line total; check rejects any txtAllPrice value above it before the
        /// line is built.
        /// </summary>
        private const decimal maxAllPrice = 99999999.9999m;
        /// <summary>
        /// The product being sold. setResultSaleInfo overwrites its SalePrice with the unit price
        /// derived from the final total, and btnCancle_Click sets it to null, so the caller sees
        /// both changes through the Model property.
        /// </summary>
        private JXC_Good_BaseInfo model = null;
        /// <summary>
        /// Member passed to CommonHandle.getTempPrice; its SpeDaysPriRate is also read directly
        /// when the price tip is the member cycle special price.
        /// </summary>
        private JXC_B_Member member = null;
        /// <summary>
        /// Cart lines already entered. They are subtracted from batch stock in SetBatchList and
        /// checkBatch and summed in getPurchasedQty; null is allowed and means nothing is deducted.
        /// </summary>
        private List<SaleInfo> salels = null;
        /// <summary>
        /// Whole-pack, non-gift cart quantity of this product, filled by getPurchasedQty and
        /// subtracted from the purchase limit in BindText.
        /// </summary>
        private int PurchasedQty = 0;     //已购数量
        /// <summary>
        /// Batch taken from the grid's current row in btnOK_Click; null when no row is current,
        /// which switches check to the product's own cost and skips the batch quantity test.
        /// </summary>
        private JXC_Good_Batch goodBatch = null;
        public JXC_Good_BaseInfo Model { get => model;  set => model = value; }
        /// <summary>
        /// Ids passed to RegisterHotKey for the Down and Up arrow keys; WndProc matches the
        /// incoming WParam against these same two values.
        /// </summary>
        private const int HotKeyDown = 0x67;
        private const int HotKeyUp = 0x68;
        /// <summary>
        /// Unit price shown right after BindText; setResultSaleInfo compares it with the final
        /// price to detect a manual markdown.
        /// </summary>
        private decimal salePrice;
        /// <summary>
        /// Sale type code written to ReturnSaleinfo. It starts as "1D", may be replaced through the
        /// ref argument of CommonHandle.getTempPrice, and becomes "1Y" when the clerk lowers the
        /// price.
        /// </summary>
        private string SaleType = "1D";
        /// <summary>
        /// True only when the terminal is in retail (split-pack) mode and the product allows it;
        /// set in both constructors and set again in InitNew before the batch list and text boxes
        /// are filled.
        /// </summary>
        private bool isretail;
        /// <summary>
        /// Initial quantity from the caller, shown in txtSaleNum unless a monitoring code supplies
        /// a pack rate; setResultSaleInfo later overwrites it with the entered quantity.
        /// </summary>
        private int saleNum;
        /// <summary>
        /// Scanned monitoring code; when non-empty, BindText takes the quantity from the matching
        /// pack rate, InitNew focuses OK, and ReturnSaleinfo.MonCode is set to true.
        /// </summary>
        private string moncode;
        /// <summary>
        /// Batch number to preselect in the grid after it is filled, used only under batch-number
        /// sale.
        /// </summary>
        private string buyBatchNo;
        /// <summary>
        /// Result line. It is either passed into the second constructor and filled in place, or
        /// created by setResultSaleInfo on first use.
        /// </summary>
        private SaleInfo returnSaleinfo = null;
        public SaleInfo ReturnSaleinfo { get => returnSaleinfo; set => returnSaleinfo = value; }
        /// <summary>
        /// Comma-terminated list of batch numbers that have warning records (DealType "2"), built
        /// by IffyGoods and split again in dgvExBatch_DataSourceChanged to highlight rows.
        /// </summary>
        string iffyWarining = "";
        /// <summary>
        /// Count of warning records, batch-level and product-level alike; a positive count with an
        /// empty iffyWarining means the warning covers the whole product.
        /// </summary>
        int iffyWarningCount = 0;
        /// <summary>
        /// Comma-terminated list of batch numbers with stop-sale records (DealType "1");
        /// SetBatchList leaves these batches out of the grid.
        /// </summary>
        string iffyStopSale = "";
        /// <summary>
        /// Current salesperson; setSaler preselects its ID in cbbSaler when its StaffCode is
        /// non-empty.
        /// </summary>
        private Evsatra.Busi.Entity.JXC_S_User sellor = null;
        /// <summary>
        /// Result of checkBatch: 1 or 2 depending on which stock path succeeded, as traced in that
        /// method.
        /// </summary>
        public int intState { get; set; }
        /// <summary>
        /// Line total parsed from txtAllPrice in setResultSaleInfo and used for commission,
        /// Allprice and points.
        /// </summary>
        private decimal allPrice;
        /// <summary>
        /// Set to false by InitNew whenever a gate check stops the sale, so the outcome of InitNew
        /// can be read after it returns.
        /// </summary>
        public bool IsBatch = true;
        /// <summary>
        /// Batch number copied into ReturnSaleinfo; it keeps its empty default when no batch row
        /// was current.
        /// </summary>
        private string batchNo = "";
        /// <summary>
        /// Caller flag: 1 makes BindText use the plain SalePrice instead of getTempPrice, and 2
        /// makes setResultSaleInfo give zero points; the default -1 takes neither path.
        /// </summary>
        public int DiscountIntegralState = -1;
        /// <summary>
        /// Data service used for batch, problem-product, monitoring-code and old-price queries.
        /// </summary>
        TempPriceService bll = new TempPriceService();
        #endregion
        #region  构造函数
        public frmTempPrice()
        {
            // Builds the designer controls; both parameterised constructors chain here first, so
            // the controls exist before any field is used.
            InitializeComponent();
        }
        /// <summary>
        /// Constructor used for scanned or batch-targeted sales: it stores all inputs, works out
        /// isretail from the global retail switch and the product's IsCanRetail, and hides the form
        /// so nothing shows until InitNew calls Show.
        /// </summary>
        public frmTempPrice(JXC_Good_BaseInfo Amodel, JXC_B_Member Amember, List<SaleInfo> als, JXC_S_User sellor, int saleNum, string monCode, string BuyBatchNo, int discountIntegralState) : this()
        {
            model = Amodel;
            member = Amember;
            salels = als;
            this.sellor = sellor;
            this.saleNum = saleNum;
            this.moncode = monCode;
            this.buyBatchNo = BuyBatchNo;
            // Requires Amodel to be non-null, because IsCanRetail is read here before any other
            // check.
            this.isretail = GlobalSale.GetInstance().IsRetail && Amodel.IsCanRetail;
            // Keeps the form hidden until InitNew has passed all its checks; a rejected product
            // then never becomes visible.
            Hide();
            this.DiscountIntegralState = discountIntegralState;
        }
        /// <summary>
        /// 自定义参数 
        /// </summary>
        /// <param name="Amodel"> 商品</param>
        /// <param name="Amember"> 会员</param>
        /// <param name="als">购物车商品集合</param>
        /// <param name="sellor">营业员对象 销售员</param>
        /// <param name="saleNum">商品数量</param>
        /// <param name="saleinfo">销售对象</param>
        public frmTempPrice(JXC_Good_BaseInfo Amodel, JXC_B_Member Amember, List<SaleInfo> als, JXC_S_User sellor, int saleNum, SaleInfo saleinfo) : this()
        {
            // Overload that reuses an existing SaleInfo: moncode and buyBatchNo stay null and
            // DiscountIntegralState stays -1, so no pack-rate quantity, no batch preselect and
            // normal points apply.
            model = Amodel;
            member = Amember;
            salels = als;
            this.sellor = sellor;
            this.saleNum = saleNum;
            this.isretail = GlobalSale.GetInstance().IsRetail && Amodel.IsCanRetail;
            Hide();
            // setResultSaleInfo fills this object in place instead of creating a new one.
            ReturnSaleinfo = saleinfo;
        }

        #endregion

        #region   事件处理区域

        /// <summary>
        /// Releases the arrow-key hotkeys when the form loses activation, so Up and Down behave
        /// normally in other windows.
        /// </summary>
        private void frmTempPrice_Deactivate(object sender, EventArgs e)
        {
            HotKey.UnregisterHotKey(this.Handle, HotKeyDown);
            HotKey.UnregisterHotKey(this.Handle, HotKeyUp);
        }

        /// <summary>
        /// Registers Up and Down as hotkeys for this window handle, so they move the batch grid
        /// selection whichever control has focus.
        /// </summary>
        private void frmTempPrice_Activated(object sender, EventArgs e)
        {
            HotKey.RegisterHotKey(this.Handle, HotKeyUp, HotKey.KeyModifiers.None, Keys.Up);
            HotKey.RegisterHotKey(this.Handle, HotKeyDown, HotKey.KeyModifiers.None, Keys.Down);
        }
        /// <summary>
        /// Routes the two registered hotkeys to the grid navigation helpers; every message,
        /// including these, is still passed on to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;

            // For this message type, WParam carries the id given to RegisterHotKey; ids other than
            // the two constants fall through to default and are ignored.
            if (msg == 0x0312)
            {
                int hotid = m.WParam.ToInt32();
                switch (hotid)
                {
                    case HotKeyDown:
                        dgvSelectDown();
                        break;
                    case HotKeyUp:
                        dgvSelectUp();
                        break;
                    default:
                        break;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Enter in the grid is marked handled so the grid does not move to the next row; a Tab is
        /// sent instead so focus moves to the next control.
        /// </summary>
        private void dgvExBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Shared KeyPress handler for the price, total, quantity and salesperson controls: Enter
        /// ('\r') sends a Tab so the clerk can move through the fields with the Enter key.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// Writes the price tip (for example a special-price label from BindText) into the red
        /// label in the bottom panel.
        /// </summary>
        private void showMsg(string msg)
        {
            this.lblMsg.Text = msg;
        }
        /// <summary>
        /// Warnings about problem products go to the title label in red, so they stay visible apart
        /// from the price tip in lblMsg.
        /// </summary>
        private void showIffyMsg(string msg)
        {
            lbTitle.ForeColor = Color.Red;
            lbTitle.Text = msg;
        }
        #endregion

        #region 方法函数

        /// <summary>
        /// Doubles every single quote so a value can sit inside the quoted literals of the where
        /// strings built below; for example ab'c becomes ab''c, and null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 设置价格
        /// </summary>
        /// <returns></returns>
        private decimal getAllPrice()
        {
            // Total shown in txtAllPrice: new price times quantity, or 0 when either box's text is
            // blank. For example 12.50 × 3 gives 37.50; the quantity is converted to int, so any
            // fraction in it is dropped.
            decimal AllPrice = 0;
            if (txtSaleNum.Text.Trim() != "" && txtNewPrice.Text.Trim() != "")
            {
                AllPrice = Convert.ToDecimal(txtNewPrice.Value) * Convert.ToInt32(txtSaleNum.Value);
            }
            return AllPrice;
        }
        /// <summary>
        /// 验证价格
        /// </summary>
        /// <returns></returns>
        public bool check()
        {
            // Runs first so an oversized total is rejected before any price or stock question is
            // asked.
            if (this.txtAllPrice.Value > maxAllPrice)
            {
                CommonUtil.ShowWarning("合计价格过大，请重新修改价格或数量！");
                return false;
            }
            //零售不做保本价限制
            if (!GlobalSale.GetInstance().IsRetail)
            {
                // Price floors are checked only when the price box is editable (see
                // setPriceEnable); a read-only price is taken as given.
                if (!this.txtNewPrice.ReadOnly)
                {
                    //如果是查货补进价还会变，可视情况，没有考虑进船价格这个原因限制坏
                    #region 如果是查货补进价还会变，可视情况，没有考虑进船价格这个原因限制坏
                    if (GlobalSale.GetInstance().SaleFavorableBuyIn)
                    {
                        // Cost is the chosen batch's NewPurcPrice when a batch is selected,
                        // otherwise the product's NewPurcPrice. If cost exceeds MinSalePrice, any
                        // positive cost is a hard floor. Otherwise a price below MinSalePrice but
                        // above cost only asks the clerk, and a price below cost is refused.
                        // Example: cost 5, minimum 8: price 6 asks, price 4 is refused; cost 10,
                        // minimum 8: price 9 is refused.
                        if (this.goodBatch != null)
                        {
                            if (this.goodBatch.NewPurcPrice > this.model.MinSalePrice)
                            {
                                if (this.goodBatch.NewPurcPrice > 0)
                                {
                                    if (this.goodBatch.NewPurcPrice > this.txtNewPrice.Value)
                                    {
                                        CommonUtil.ShowWarning("销售价不得低于成本价！");
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // The question is asked only when the price lies between cost and
                                // MinSalePrice; a price at or below cost falls through to the
                                // else-if and is refused there.
                                if (this.model.MinSalePrice > 0 && this.model.MinSalePrice > this.txtNewPrice.Value && goodBatch.NewPurcPrice < txtNewPrice.Value)
                                {
                                    if (!CommonUtil.ShowQuestion("销售价格低于商品最低售价(" + this.model.MinSalePrice.ToString() + "),是否继续？"))
                                    {
                                        return false;
                                    }
                                }
                                else if (this.model.MinSalePrice > 0)
                                {
                                    if (this.goodBatch.NewPurcPrice > this.txtNewPrice.Value)
                                    {
                                        CommonUtil.ShowWarning("销售价不得低于成本价！");
                                        return false;
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Same rule as the batch branch above, with the product's own
                            // NewPurcPrice as cost because no batch row is selected.
                            if (this.model.NewPurcPrice > this.model.MinSalePrice)
                            {
                                if (this.model.NewPurcPrice > 0)
                                {
                                    if (this.model.NewPurcPrice > this.txtNewPrice.Value)
                                    {
                                        CommonUtil.ShowWarning("销售价不得低于成本价");
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                if (this.model.MinSalePrice > 0 && this.model.MinSalePrice > this.txtNewPrice.Value && this.model.NewPurcPrice < txtNewPrice.Value)
                                {
                                    if (!CommonUtil.ShowQuestion("销售价格低于商品最低售价(" + this.model.MinSalePrice.ToString() + "),是否继续？"))
                                    {
                                        return false;
                                    }
                                }
                                else if (this.model.MinSalePrice > 0)
                                {
                                    if (this.model.NewPurcPrice > this.txtNewPrice.Value)
                                    {
                                        CommonUtil.ShowWarning("销售价不得低于成本价！");
                                        return false;
                                    }
                                }
                            }

                        }
                    }
                    else//如果是查货补进价不会变
                    {
                        #region 如果是查货补进价不会变
                        // With the setting off, cost is not compared at all: a price under a
                        // positive MinSalePrice only needs the clerk's confirmation.
                        if (this.model.MinSalePrice > 0)
                        {
                            if (this.model.MinSalePrice > this.txtNewPrice.Value)
                            {
                                if (!CommonUtil.ShowQuestion("销售价格低于商品最低售价(" + this.model.MinSalePrice.ToString() + "),是否继续？"))
                                {
                                    return false;
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            //检查限购数量
            if (!this.isretail && this.txtspcNum.Text.Length > 0 && !(Convert.ToInt32(this.txtspcNum.Text.ToString()) == 0) && Convert.ToInt32(this.txtHasSallNum.Text.ToString()) < Convert.ToInt32(this.txtSaleNum.Text.ToString()))
            {
                // The limit test runs only for whole-pack sales with a non-zero limit in txtspcNum
                // and a requested quantity above the remaining amount in txtHasSallNum. Example:
                // limit 5, already in cart 2, so 3 remain; asking for 4 gives the warning, and
                // with 0 remaining the dialog is cancelled outright.
                if (Convert.ToInt32(this.txtHasSallNum.Text) == 0)
                {
                    CommonUtil.ShowInformation("此商品可购买数量为 0 ，请选购其它商品！");
                    DialogResult = DialogResult.Cancel;
                    return false;
                }
                else
                {
                    CommonUtil.ShowWarning("此商品购买数量超出限购数量，请修改商品购买数量！");
                    txtSaleNum.Focus();
                    return false;
                }
            }
            //检查批号数量
            if (this.goodBatch != null)
            {
                if (this.isretail)
                {
                    // Batch stock is compared in the unit being sold: split units (RetailsStkQty)
                    // in retail mode, whole packs (StkQty) otherwise. The grid rows were filled by
                    // SetBatchList after cart quantities were subtracted.
                    if (goodBatch.RetailsStkQty < Convert.ToInt32(this.txtSaleNum.Text.ToString()))
                    {
                        CommonUtil.ShowWarning("此批号的数量不够，请修改商品购买数量！");
                        this.txtSaleNum.Focus();
                        return false;
                    }
                }
                else
                {
                    if (goodBatch.StkQty < Convert.ToInt32(this.txtSaleNum.Text.ToString()))
                    {
                        CommonUtil.ShowWarning("此批号的数量不够，请修改商品购买数量！");
                        this.txtSaleNum.Focus();
                        return false;
                    }
                }
            }
            //检查库存
            if (!GlobalSale.GetInstance().SaleCanNgtvStk)
            {
                // Product-level stock is checked only when negative stock is forbidden and the
                // sale is not by batch number, because under batch sale the batch test above
                // already covers stock.
                if (!GlobalSale.GetInstance().IsSltBatchNoSale)
                {
                    if (this.isretail)
                    {
                        // Retail stock is counted in split units: whole packs times RetailRate
                        // plus loose units. Example: 2 packs, rate 10, 3 loose gives 23.
                        if (!(model.StkQty * model.RetailRate + model.RetailStkQty > 0))
                        {
                            CommonUtil.ShowWarning("此商品的库存数量小于0，禁止负库存销售！"); 
                            return false;
                        }
                        if (model.StkQty * model.RetailRate + model.RetailStkQty < Convert.ToInt32(this.txtSaleNum.Text.ToString()))
                        {
                            CommonUtil.ShowWarning("此商品的库存数量(" + (model.StkQty * model.RetailRate + model.RetailStkQty) + ")" + "不够！");
                            this.txtSaleNum.Focus();
                            return false;
                        }

                    }
                    else
                    {
                        if (!(model.StkQty > 0))
                        {
                            CommonUtil.ShowWarning("此商品的库存数量小于0，禁止负库存销售！");
                            return false;
                        }
                        if (model.StkQty < Convert.ToInt32(this.txtSaleNum.Text.ToString()))
                        {
                            // Only a warning is shown despite the question wording; check returns
                            // false and focus goes back to the quantity box.
                            CommonUtil.ShowWarning("此商品的库存数量(" + model.StkQty + ")" + "不够，是否更改数量？");
                            this.txtSaleNum.Focus();
                            return false;
                        }
                    }
                }


            }
            // Even after all other tests pass, a product that cannot be split is refused in retail
            // mode and the dialog is cancelled.
            if (GlobalSale.GetInstance().IsRetail && !this.model.IsCanRetail)
            {
                CommonUtil.ShowWarning("此商品不允许拆零销售！");
                DialogResult = DialogResult.Cancel;
                return false;
            }


            return true;
        }
        /// <summary>
        /// Reports whether the product can be sold under batch-number sale and records in intState
        /// which stock path applies. Without batch sale, or without retail mode for a splittable
        /// product, it returns true with intState 1.
        /// </summary>
        public bool checkBatch()
        {
            if (GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                if (GlobalSale.GetInstance().IsRetail && model.IsCanRetail)
                {
                    #region 拆零有库存情况
                    // Retail path: loads batches with loose stock, earliest UsefulDate first, and
                    // subtracts cart lines sold in split units from the same batch.
                    string strWhere1 = " GoodCode = '" + EscapeSql(this.model.GoodCode) + "' and  RetailsStkQty >0  and Status=1";
                    List<JXC_Good_Batch> bas1 = bll.GetListBatch(strWhere1, "UsefulDate asc");
                    if (bas1.Count > 0)
                    {
                        bool flag1 = true;
                        if (salels != null)
                        {
                            foreach (JXC_Good_Batch item in bas1)
                            {
                                foreach (SaleInfo item2 in salels)
                                {

                                    if (item.GoodCode.Equals(item2.GoodCode) && item.BatchNo.Equals(item2.BatchNo) && item2.SaleRetail)
                                    {
                                        item.RetailsStkQty -= item2.SaleNum;
                                    }
                                }
                            }

                            // flag1 stays true only if the first batch in UsefulDate order still
                            // has loose stock after deduction; if that batch is empty, flag1
                            // becomes false and the loop stops at the next batch with stock. When
                            // salels is null no deduction is made and flag1 stays true.
                            foreach (JXC_Good_Batch item in bas1)
                            {
                                if (item.RetailsStkQty > 0)
                                {
                                    break;
                                }
                                flag1 = false;
                            }
                        }
                        if (flag1)
                        {
                            // Loose stock left in the first batch gives state 1; otherwise state
                            // 2. The method returns true in both cases because batches with loose
                            // stock exist.
                            intState = 1;
                        }
                        else
                        {
                            intState = 2;
                        }
                        return true;
                    }
                    else
                    {
                        #region 拆零无库存整装整拆有库存
                        // No batch has loose stock, so whole-pack batches are checked instead,
                        // with whole-pack cart lines subtracted.
                        strWhere1 = " GoodCode = '" + EscapeSql(this.model.GoodCode) + "' and StkQty>0 and Status=1";
                        bas1 = bll.GetListBatch(strWhere1, "UsefulDate asc");
                        if (bas1.Count > 0)
                        {
                            bool flag1 = true;
                            if (salels != null)
                            {
                                foreach (JXC_Good_Batch item in bas1)
                                {
                                    foreach (SaleInfo item2 in salels)
                                    {
                                        if (item.GoodCode.Equals(item2.GoodCode) && item.BatchNo.Equals(item2.BatchNo) && !item2.SaleRetail)
                                        {
                                            item.StkQty -= item2.SaleNum;
                                        }
                                    }
                                }

                                foreach (JXC_Good_Batch item in bas1)
                                {
                                    if (item.StkQty > 0)
                                    {
                                        break;
                                    }
                                    flag1 = false;
                                }
                            }
                            // The first whole-pack batch having stock after deduction, or no cart
                            // at all, gives state 2 and true; otherwise the method returns false
                            // and intState is left unchanged.
                            if (flag1)
                            {
                                intState = 2;
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        #endregion
                    }
                    #endregion
                }
                else
                {
                    intState = 1;
                    return true;
                }
            }
            else
            {
                intState = 1;
                return true;
            }
        }

        /// <summary>
        /// 第一步验证
        /// 刷新界面
        /// </summary>
        public void InitNew()
        {
            // Gate checks and form setup, run in this order: every early return sets IsBatch to
            // false and most also cancel the dialog, and Show is reached only after all checks
            // pass. Any exception is logged and cancels the dialog.
            try
            {
                // Aligns both price boxes to the global price precision: above the box's maximum,
                // both bounds are raised (2 → 4 gives min = max = 4); below its minimum, both are
                // lowered (digit 1 gives min = max = 1).
                int DrugCoefDecimalNum = Global.GetInstance().PrcDcPlaceDigit;
                if (DrugCoefDecimalNum > txtNewPrice.CustomMaxDecimalLength)
                {
                    txtNewPrice.CustomMinDecimalLength = txtNewPrice.CustomMaxDecimalLength = DrugCoefDecimalNum;
                }
                else if (DrugCoefDecimalNum < txtNewPrice.CustomMinDecimalLength)
                {
                    txtNewPrice.CustomMaxDecimalLength = txtNewPrice.CustomMinDecimalLength = DrugCoefDecimalNum;
                }


                if (DrugCoefDecimalNum > txtAllPrice.CustomMaxDecimalLength)
                {
                    txtAllPrice.CustomMinDecimalLength = txtAllPrice.CustomMaxDecimalLength = DrugCoefDecimalNum;
                }
                else if (DrugCoefDecimalNum < txtAllPrice.CustomMinDecimalLength)
                {
                    txtAllPrice.CustomMaxDecimalLength = txtAllPrice.CustomMinDecimalLength = DrugCoefDecimalNum;
                }
                // Runs before Show so that, without batch sale, the layout is compacted before the
                // form first appears.
                this.changeControlLocation();
                // A prescription-handled drug type is refused outright when the terminal may not
                // sell prescription drugs.
                JXC_B_GoodsType goodType = CommonHandle.GetGoodsType(this.model.DrugType);//根据药品分类判断是否处方药和特殊药品
                if (goodType != null)
                {
                    if (goodType.IsPrescriptionHandle)
                    {
                        if (!GlobalSale.GetInstance().CanSaleRcpDrg)
                        {
                            CommonUtil.ShowWarning("处方药请走处方单销售！");
                            this.DialogResult = DialogResult.Cancel;
                            this.IsBatch = false;
                            return;
                        }
                    }
                }
                // Without batch-number sale, product-level stock must be positive unless negative
                // stock is allowed; with batch sale, checkBatchNo below covers it.
                if (!GlobalSale.GetInstance().IsSltBatchNoSale)//批号销售
                {
                    if (!checkNgtvStk())
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.IsBatch = false;
                        return;
                    }
                }
                this.setSaler();
                // Recomputed here because the global retail switch may have changed since
                // construction, and SetBatchList and BindText read this field.
                this.isretail = GlobalSale.GetInstance().IsRetail && model.IsCanRetail;
                // Must run before SetBatchList: it fills iffyStopSale, which removes stopped
                // batches from the grid, and iffyWarining, which the DataSourceChanged handler
                // uses to highlight rows.
                if (!this.IffyGoods())
                {
                    this.IsBatch = false;
                    return;
                }
                if (!this.rxGoods())
                {
                    this.IsBatch = false;
                    return;
                }
                this.setPriceEnable();
                this.SetBatchList();
                // The preselect needs the grid rows, so it follows SetBatchList.
                if (!string.IsNullOrEmpty(this.buyBatchNo) && GlobalSale.GetInstance().IsSltBatchNoSale)
                {
                    SetRow(buyBatchNo);
                }
                // Reads the grid's data source list, so it must come after SetBatchList; it stops
                // the sale when batch sale leaves no row to choose.
                if (!this.checkBatchNo())
                {
                    IsBatch = false;
                    return;
                }
                // Computed before BindText, which subtracts it from the purchase limit.
                this.PurchasedQty = this.getPurchasedQty();
                this.BindText();
                this.Show();
                // Restyles disabled TextBoxEx fields after Show, so read-only fields look
                // disabled.
                foreach (Control item in this.panelData.Controls)
                {
                    if (item is TextBoxEx)
                    {
                        TextBoxEx tb = (TextBoxEx)item;
                        if (!tb.Enabled)
                        {
                            StyleSet.setTextBoxEnabled(false, tb);
                        }

                    }
                }


                // With a scanned monitoring code the quantity is already set from the pack rate,
                // so focus goes straight to OK; otherwise it goes to the batch grid to pick a
                // batch.
                if (!string.IsNullOrEmpty(this.moncode))
                {
                    btnOK.Focus();
                }
                else
                {
                    dgvExBatch.Focus();
                }
                // The special-drug notice is set last, after the form is visible.
                Prompt();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", onLoadError, ex, true);
                DialogResult = DialogResult.Cancel;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes a notice into label1 in the top panel from two product facts: whether its goods
        /// type is prescription-handled and its SpecialDrgType. Values 0 to 5 name a special
        /// category and add the LmtPurcQty limit; -1 means no special category. With IsEnablePrompt
        /// on, the same text is also shown in a warning box.
        /// </summary>
        private void Prompt()
        {
            JXC_B_GoodsType goodType = CommonHandle.GetGoodsType(this.model.DrugType);//根据药品分类判断是否处方药和特殊药品
            if (!GlobalSale.GetInstance().IsEnablePrompt)
            {
                // Prescription-handled and special: category text plus the prescription line. A
                // SpecialDrgType outside 0 to 5 matches no case and leaves label1 as it was.
                if (goodType != null && goodType.IsPrescriptionHandle && model.SpecialDrgType != -1)
                {
                    switch (model.SpecialDrgType)
                    {
                        case 0: label1.Text = "此药为含麻复方,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; break;
                        case 1: label1.Text = "此药为蛋白同化制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; break;
                        case 2: label1.Text = "此药为肽类制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; break;
                        case 3: label1.Text = "此药为精神类药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; break;
                        case 4: label1.Text = "此药为麻醉药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; break;
                        case 5: label1.Text = "此药为抗生素药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; break;
                    }
                }
                else if (goodType != null && !goodType.IsPrescriptionHandle && model.SpecialDrgType != -1)
                {
                    switch (model.SpecialDrgType)
                    {
                        case 0: label1.Text = "此药为含麻复方,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; break;
                        case 1: label1.Text = "此药为蛋白同化制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; break;
                        case 2: label1.Text = "此药为肽类制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; break;
                        case 3: label1.Text = "此药为精神类药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; break;
                        case 4: label1.Text = "此药为麻醉药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; break;
                        case 5: label1.Text = "此药为抗生素药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; break;
                    }
                }
                else if (goodType != null && goodType.IsPrescriptionHandle && model.SpecialDrgType == -1)
                {
                    label1.Text = "此药为处方药，需凭职业医师处方购买！";
                }
                else
                {
                    label1.Text = "";
                }
            }
            else
            {
                if (goodType != null && goodType.IsPrescriptionHandle && model.SpecialDrgType != -1)
                {
                    switch (model.SpecialDrgType)
                    {
                        case 0: label1.Text = "此药为含麻复方,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; CommonUtil.ShowWarning("此药为含麻复方,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"); break;
                        case 1: label1.Text = "此药为蛋白同化制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; CommonUtil.ShowWarning("此药为蛋白同化制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"); break;
                        case 2: label1.Text = "此药为肽类制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; CommonUtil.ShowWarning("此药为肽类制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"); break;
                        case 3: label1.Text = "此药为精神类药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; CommonUtil.ShowWarning("此药为精神类药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"); break;
                        case 4: label1.Text = "此药为麻醉药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; CommonUtil.ShowWarning("此药为麻醉药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"); break;
                        case 5: label1.Text = "此药为抗生素药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"; CommonUtil.ShowWarning("此药为抗生素药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！" + "\r\r\n" + "此药为处方药，需凭职业医师处方购买！"); break;
                    }
                }
                else if (goodType != null && !goodType.IsPrescriptionHandle && model.SpecialDrgType != -1)
                {
                    switch (model.SpecialDrgType)
                    {
                        case 0: label1.Text = "此药为含麻复方,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; CommonUtil.ShowWarning("此药为含麻复方,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"); break;
                        case 1: label1.Text = "此药为蛋白同化制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; CommonUtil.ShowWarning("此药为蛋白同化制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"); break;
                        case 2: label1.Text = "此药为肽类制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; CommonUtil.ShowWarning("此药为肽类制剂,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"); break;
                        case 3: label1.Text = "此药为精神类药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; CommonUtil.ShowWarning("此药为精神类药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"); break;
                        case 4: label1.Text = "此药为麻醉药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; CommonUtil.ShowWarning("此药为麻醉药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"); break;
                        case 5: label1.Text = "此药为抗生素药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"; CommonUtil.ShowWarning("此药为抗生素药品,需凭本人身份证购买,最大数量不能超过" + model.LmtPurcQty + "个单位！"); break;
                    }
                }
                else if (goodType != null && goodType.IsPrescriptionHandle && model.SpecialDrgType == -1 && model.GoodType == 0)
                {
                    label1.Text = "此药为处方药，需凭职业医师处方购买！";
                    CommonUtil.ShowWarning("此药为处方药，需凭职业医师处方购买！");
                }
                else
                {
                    label1.Text = "";
                }
            }
        }
        /// <summary>
        /// 验证是否显示
        /// </summary>
        /// <returns></returns>
        private bool IffyGoods()
        {
            // Problem-product records for this standard code that have started and have not ended;
            // an EndTime earlier than StartTime counts as open-ended. Ordering by DealType puts
            // stop records ("1") before warning records ("2").
            List<JXC_B_IffyGoods> bas = bll.GetListIffy("GoodStdCode = '" + EscapeSql(model.GoodStdCode) + "' and StartTime<=now() and ((EndTime is null) or  EndTime<StartTime or EndTime>=now()) ", "DealType asc");
            if (bas != null && bas.Count > 0)
            {
                foreach (JXC_B_IffyGoods item in bas)
                {
                    if (item.DealType != null)
                    {
                        if (item.DealType.Equals("1"))
                        {
                            // A stop record without a batch number blocks the whole product: its
                            // details are shown, the dialog is cancelled and false ends InitNew.
                            if (string.IsNullOrEmpty(item.BatchNo))
                            {
                                StringBuilder msg = new StringBuilder();
                                msg.AppendLine("药品名称：" + model.GoodName);
                                msg.AppendLine("");
                                msg.AppendLine("状态：" + Global.getIffyGoodsDealType(item.DealType));
                                msg.AppendLine("说明：" + item.DealMemo);
                                msg.AppendLine("");
                                if (!item.StartTime.HasValue)
                                {
                                    msg.AppendLine("开始时间：无");
                                }
                                else
                                {
                                    msg.AppendLine("开始时间：" + DataTypeConvert.datetime_to_string((DateTime)item.StartTime));
                                }
                                // An end time already past is shown as none, matching the query's
                                // treatment of EndTime earlier than StartTime as open-ended.
                                if (!item.EndTime.HasValue || item.EndTime.Value < DateTime.Now)
                                {
                                    msg.AppendLine("结束时间：无");
                                }
                                else
                                {
                                    msg.AppendLine("结束时间：" + DataTypeConvert.datetime_to_string(item.EndTime));
                                }
                                msg.AppendLine("");
                                msg.AppendLine("机构：" + item.DealOrgName);
                                CommonUtil.ShowWarning(msg.ToString());
                                DialogResult = DialogResult.Cancel;
                                return false;
                            }
                            else
                            {
                                // A stop record with a batch number blocks only that batch: it is
                                // added to the list SetBatchList filters on, and the button to
                                // view the problem records is shown.
                                iffyStopSale += item.BatchNo + ",";
                                btniffyGoodQuery.Visible = true;
                            }
                        }
                        if (item.DealType.Equals("2"))
                        {
                            // Every warning record is counted, but only those with a batch number
                            // join iffyWarining; the two together decide between batch-level and
                            // product-level warnings below.
                            if (!string.IsNullOrEmpty(item.BatchNo))
                            {
                                iffyWarining += item.BatchNo + ",";
                                iffyWarningCount++;
                            }
                            else
                            {
                                iffyWarningCount++;
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(iffyWarining) && iffyWarningCount > 0)
                {
                    // The Substring drops the trailing comma; for example "A1,B2," is shown as
                    // "A1,B2".
                    showIffyMsg("此商品存在预警批次！" + iffyWarining.Substring(0, iffyWarining.Length - 1));
                }
                else if (string.IsNullOrEmpty(iffyWarining) && iffyWarningCount > 0)
                {

                    showIffyMsg("此商品预警！");
                }
            }
            return true;
        }

        /// <summary>
        /// Without batch-number sale the grid stays hidden, so price and quantity are moved into
        /// the right-hand column and the form is shortened by 65 pixels.
        /// </summary>
        private void changeControlLocation()
        {
            if (!GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                int newLeft = 301;
                int width = 166;
                int newWidth = 357;
                // The order matters: each control takes the old Top of a control that is moved
                // further down this list, so the salesperson row takes the total row's old place,
                // the total takes the new-price row, and the new price goes beside the retail
                // price.
                lblSaler.Top = lblAllprice.Top;
                cbbSaler.Top = txtAllPrice.Top;
                lblAllprice.Top = lblNewprice.Top;
                txtAllPrice.Top = txtNewPrice.Top;
                lblSaleNum.Left = newLeft;
                lblSaleNum.Top = txtNewPrice.Top + 3;
                txtSaleNum.Top = txtNewPrice.Top;
                txtSaleNum.Left = newWidth;
                txtSaleNum.Width = width;
                lblNewprice.Left = newLeft;
                lblNewprice.Top = txtRetailPrice.Top + 3;
                txtNewPrice.Top = txtRetailPrice.Top;
                txtNewPrice.Left = newWidth;
                txtNewPrice.Width = width;
                this.Height = this.Height - 65;
            }
        }
        /// <summary>
        /// 验证处方药
        /// </summary>
        /// <returns></returns>
        private bool rxGoods()
        {
            // Fails and cancels when a prescription-handled drug type meets a terminal that may
            // not sell prescription drugs; a product whose type lookup returns null passes.
            JXC_B_GoodsType goodType = CommonHandle.GetGoodsType(this.model.DrugType);//根据药品分类判断是否处方药和特殊药品
            if (goodType != null)
            {
                if (goodType.IsPrescriptionHandle)
                {
                    if (!GlobalSale.GetInstance().CanSaleRcpDrg)
                    {
                        CommonUtil.ShowWarning("销售终端不允许销售处方药！");
                        this.DialogResult = DialogResult.Cancel;
                        return false;
                    }
                }
            }
            return true;
        }

        private void setSaler()
        {
            // Binds the salesperson list with Text shown and Value stored; setResultSaleInfo later
            // reads SelectedValue.ToString() into SalerID.
            this.cbbSaler.DataSource = new ComboBoxItemService().GetSalerUserList(0);
            cbbSaler.DisplayMember = "Text";
            cbbSaler.ValueMember = "Value";
            // Preselects the current seller only when it has a staff code; otherwise the combo
            // keeps whatever selection the binding gives it.
            if (!string.IsNullOrEmpty(sellor.StaffCode))
            {
                cbbSaler.SelectedValue = sellor.ID;
            }
        }
        /// <summary>
        /// Price and total become editable only if the global favourable switch is on and either
        /// the product is marked favourable or its SalePrice is 0. A prescription-handled type on a
        /// terminal without CanRcpSale is forced back to read-only, which also makes check skip the
        /// price floors.
        /// </summary>
        private void setPriceEnable()
        {
            JXC_B_GoodsType goodType = CommonHandle.GetGoodsType(this.model.DrugType);//根据药品分类判断是否处方药和特殊药品
            if (model.IsFavourable)
            {
                txtNewPrice.Enabled = GlobalSale.GetInstance().IsFavourable;
                txtAllPrice.Enabled = GlobalSale.GetInstance().IsFavourable;
                txtNewPrice.ReadOnly = !GlobalSale.GetInstance().IsFavourable;
                txtAllPrice.ReadOnly = !GlobalSale.GetInstance().IsFavourable;

                if (goodType != null && goodType.IsPrescriptionHandle && !GlobalSale.GetInstance().CanRcpSale)
                {
                    txtNewPrice.ReadOnly = true;
                    txtAllPrice.ReadOnly = true;
                }
            }
            else
            {
                if (GlobalSale.GetInstance().IsFavourable && this.model.SalePrice == 0)
                {
                    txtNewPrice.Enabled = GlobalSale.GetInstance().IsFavourable;
                    txtAllPrice.Enabled = GlobalSale.GetInstance().IsFavourable;
                    txtNewPrice.ReadOnly = !GlobalSale.GetInstance().IsFavourable;
                    txtAllPrice.ReadOnly = !GlobalSale.GetInstance().IsFavourable;
                    if (goodType != null && goodType.IsPrescriptionHandle && !GlobalSale.GetInstance().CanRcpSale)
                    {
                        txtNewPrice.ReadOnly = true;
                        txtAllPrice.ReadOnly = true;
                    }
                }
            }
        }
        /// <summary>
        /// 创建批号列表
        /// </summary>
        private void SetBatchList()
        {
            // The split-stock column is shown only in retail mode; in retail batch sale the
            // whole-pack column is hidden as well.
            RetailsStkQty.Visible = GlobalSale.GetInstance().IsRetail;
            if (GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                #region 批次销售 
                this.dgvExBatch.Visible = true;

                string strWhere;
                // Only batches with stock in the unit being sold and Status 1 are loaded.
                if (this.isretail)
                {
                    strWhere = " GoodCode = '" + EscapeSql(this.model.GoodCode) + "' and  RetailsStkQty >0  and Status=1";
                    dgvExBatch.Columns["StkQty"].Visible = false;
                }
                else
                {
                    strWhere = " GoodCode = '" + EscapeSql(this.model.GoodCode) + "' and StkQty>0 and Status=1";
                }
                // When the setting is on, only batches without an expiry date or expiring after
                // the server's current time are kept.
                if (Global.GetInstance().IsSaleExpiredDrug)
                {
                    DateTime dtNow = new CommonService().GetNow();
                    string timeWhere = string.Format(" and (UsefulDate > '{0}' or UsefulDate is NULL) ", dtNow);
                    strWhere += timeWhere;
                }

                List<JXC_Good_Batch> bas = bll.GetListBatch(strWhere, "UsefulDate asc");
                List<JXC_Good_Batch> removelst = new List<JXC_Good_Batch>();
                // Moves undated batches to the end of the earliest-expiry-first list. The backward
                // scan collects them in reverse, so [A dated, B undated, C undated] becomes [A, C,
                // B].
                for (int i = bas.Count - 1; i > -1; i--)
                {
                    JXC_Good_Batch b = bas[i];
                    if (!b.UsefulDate.HasValue)
                    {
                        removelst.Add(b);
                        bas.Remove(b);
                    }

                }
                bas.AddRange(removelst);
 
                if (bas == null && bas.Count < 1)
                {
                    this.Hide();
                    CommonUtil.ShowWarning("没有批号库存，请选择其它商品");
                    this.DialogResult = DialogResult.Cancel;
                }
                List<JXC_Good_Batch> baTmps = new List<JXC_Good_Batch>();
                foreach (JXC_Good_Batch item in bas)
                {
                    if (!string.IsNullOrEmpty(item.BatchNo))
                    {
                        // Stop-listed batches are left out of the grid and named in the title
                        // warning.
                        if (iffyStopSale.IndexOf(item.BatchNo) > -1)
                        {
                            showIffyMsg("存在禁止销售批次  " + item.BatchNo);
                            continue;
                        }
                    }
                    if (salels != null)
                    {
                        foreach (SaleInfo sinfo in salels)
                        {
                            // Cart lines for the same product and batch reduce the stock shown.
                            // Whole-pack lines subtract from StkQty; split lines subtract from
                            // loose stock and break packs when loose stock is short.
                            if (item.GoodCode.Equals(sinfo.GoodCode) && item.BatchNo.Equals(sinfo.BatchNo))
                            {
                                if (sinfo.SaleRetail.Equals(false))
                                {
                                    item.StkQty = item.StkQty - sinfo.SaleNum;
                                }
                                else
                                {
                                    //拆零购物车商品占用拆零库存不足时，占用整装库存
                                    if (item.RetailsStkQty < sinfo.SaleNum)
                                    {
                                        // Example with rate 10 and 2 loose: a cart line of 23
                                        // gives num 2, num2 3; since 3 > 2, num becomes 3 and num2
                                        // becomes 7, so 3 packs are removed and loose stock
                                        // becomes 9. A line of 21 gives num 2, num2 -1, so loose
                                        // stock becomes 1. Both keep packs × 10 + loose equal to
                                        // the old total minus the cart quantity.
                                        if (sinfo.RetailRate > 1)
                                        {
                                            int num = sinfo.SaleNum / sinfo.RetailRate;//购物车拆零商品数量整装数量
                                            int num2 = sinfo.SaleNum % sinfo.RetailRate;//购物车拆零商品数量拆零数量

                                            if (num2 > item.RetailsStkQty)
                                            {
                                                num += 1;
                                                num2 = sinfo.RetailRate - num2;//拆零库存减去拆零销售数量
                                            }
                                            else
                                            {
                                                num2 = -1 * num2;
                                            }
                                            item.StkQty = item.StkQty - num;
                                            item.RetailsStkQty = item.RetailsStkQty + num2;
                                            // If breaking packs takes the batch to zero or below
                                            // in split units, both counts are set to 0 so the
                                            // batch is not listed.
                                            if (item.StkQty * sinfo.RetailRate + item.RetailsStkQty <= 0)
                                            {
                                                item.StkQty = 0;
                                                item.RetailsStkQty = 0;
                                            }
                                        }
                                        else
                                        {
                                            // With a rate of 1 or less, split units are taken as
                                            // whole packs.
                                            item.StkQty = item.StkQty - sinfo.SaleNum;
                                        }
                                    }
                                    else
                                    {
                                        item.RetailsStkQty = item.RetailsStkQty - sinfo.SaleNum;
                                    }
                                }
                            }
                        }
                    }
                    // Only batches with stock left in the unit being sold after cart deduction are
                    // bound; setting DataSource raises dgvExBatch_DataSourceChanged.
                    if (isretail)
                    {
                        if (item.RetailsStkQty > 0)
                        {
                            baTmps.Add(item);
                        }
                    }
                    else
                    {
                        if (item.StkQty > 0)
                        {
                            baTmps.Add(item);
                        }
                    }
                }
                this.dgvExBatch.DataSource = baTmps;
                #endregion

            }
        }

        /// <summary>
        /// Sums cart quantities of this product that are neither gifts nor split-unit lines;
        /// BindText subtracts the sum from the purchase limit.
        /// </summary>
        private int getPurchasedQty()
        {
            int AalesQty = 0;
            if (salels != null)
            {
                foreach (SaleInfo item in salels)
                {
                    if (!item.IsGifts && item.GoodCode.Equals(model.GoodCode) && item.SaleRetail.Equals(false))//销售
                    {
                        AalesQty += item.SaleNum;
                    }
                }
            }
            return AalesQty;
        }
        /// <summary>
        /// Fills the display boxes, works out the quantity, price and purchase limit, and records
        /// the starting price. PurchasedQty must already be set.
        /// </summary>
        private void BindText()
        {
            string tips = "";

            this.txtCode.Text = this.model.GoodCode;
            this.txtBarCode.Text = this.model.GoodBarCode;
            this.txtName.Text = this.model.GoodName;
            this.txtAddress.Text = this.model.Factory;
            this.txtStyle.Text = this.model.Style;
            this.txtMemberPrice.Text = this.model.MemberPrice.ToString(String.Format("f{0}",Global.GetInstance().PrcDcPlaceDigit));
            this.txtRetailPrice.Text = this.model.RetailPrice.ToString(String.Format("f{0}", Global.GetInstance().PrcDcPlaceDigit));
            // With a monitoring code in whole-pack mode, the quantity is the matched pack rate and
            // is locked when that rate is 1; otherwise the caller's saleNum is used.
            if (!string.IsNullOrEmpty(moncode) && !this.isretail)
            {
                txtSaleNum.Text = getMonGoods(moncode).PackRate;
                if (Convert.ToInt32(txtSaleNum.Text) == 1)
                {
                    txtSaleNum.Enabled = false;
                }
            }
            else
            {
                txtSaleNum.Text = this.saleNum.ToString();
            }

            // Retail sells at RetailPrice per split unit. Whole-pack mode relabels the retail
            // price box to show SalePrice and takes the price from getTempPrice, which also
            // returns the tip text and may change SaleType; DiscountIntegralState 1 skips it.
            if (this.isretail)
            {
                this.txtUnit.Text = this.model.RetailUnit;
                this.txtNewPrice.Value = this.model.RetailPrice;
            }
            else
            {
                this.lblPrice.Text = "商品价格";
                this.txtRetailPrice.Text = this.model.SalePrice.ToString(String.Format("f{0}",Global.GetInstance().PrcDcPlaceDigit));
                this.txtUnit.Text = this.model.Unit;
                if (DiscountIntegralState == 1)
                {
                    this.txtNewPrice.Value = this.model.SalePrice;
                }
                else
                {
                    this.txtNewPrice.Value = CommonHandle.getTempPrice(model, member, ref tips, PurchasedQty, GlobalSale.GetInstance().BillDate, ref SaleType, this.isretail);
                }

            }
            // The purchase limit applies only outside retail mode; "0" means no limit, which check
            // skips.
            if (!GlobalSale.GetInstance().IsRetail)
            {
                this.txtspcNum.Text = Convert.ToString(model.LmtPurcQty);
                txtHasSallNum.Text = model.LmtPurcQty.ToString();
            }
            else
            {
                this.txtspcNum.Text = "0";
                txtHasSallNum.Text = "0";
            }
            #region 计算限购
            // For a special-price tip, the special price is displayed, and the special limit
            // replaces the general one when it is not larger or no general limit exists. Example:
            // day limit 3 and general limit 5 gives 3.
            if (tips.Equals("时段特价"))
            {
                this.txtSpcPrice.Text = Convert.ToDouble(model.TimePrice).ToString();
                if (model.TimeSpcLmtQty <= model.LmtPurcQty || model.LmtPurcQty == 0)
                {
                    this.txtspcNum.Text = Convert.ToDouble(model.TimeSpcLmtQty).ToString();
                    txtHasSallNum.Text = model.TimeSpcLmtQty.ToString();
                }
            }
            else if (tips.Equals("日特价"))
            {
                this.txtSpcPrice.Text = Convert.ToDouble(model.DaySpcPrice).ToString();
                if (model.DaySpcLmtQty <= model.LmtPurcQty || model.LmtPurcQty == 0)
                {
                    this.txtspcNum.Text = Convert.ToDouble(model.DaySpcLmtQty).ToString();
                    txtHasSallNum.Text = model.DaySpcLmtQty.ToString();
                }
            }
            else if (tips.Equals("周期特价"))
            {
                this.txtSpcPrice.Text = Convert.ToDouble(this.model.SpecialOfferValue).ToString();
                if (model.DaySpcLmtQty <= model.LmtPurcQty || model.LmtPurcQty == 0)
                {
                    this.txtspcNum.Text = Convert.ToDouble(model.DaySpcLmtQty).ToString();
                    txtHasSallNum.Text = model.DaySpcLmtQty.ToString();
                }
            }

            else if (tips.Equals("会员周期特价销售"))
            {
                // Member cycle price: the member price box shows SalePrice times the member's
                // rate; member must be non-null on this path.
                this.txtMemberPrice.Text = Convert.ToDouble(model.SalePrice * member.SpeDaysPriRate).ToString();
                if (model.DaySpcLmtQty <= model.LmtPurcQty || model.LmtPurcQty == 0)
                {
                    this.txtspcNum.Text = Convert.ToDouble(model.DaySpcLmtQty).ToString();
                    txtHasSallNum.Text = model.DaySpcLmtQty.ToString();
                }
            }
            #endregion
            // Sets the initial total from the price and quantity just filled in.
            this.txtAllPrice.Value = this.getAllPrice();
            // Remaining quantity is the limit minus what is already in the cart; limit 5 with 2 in
            // the cart gives 3.
            if (!Convert.ToInt32(this.txtspcNum.Text.ToString()).Equals(0))
            {
                this.txtHasSallNum.Text = (Convert.ToInt32(this.txtspcNum.Text.ToString()) - PurchasedQty).ToString();
            }
            // Recorded after all price setting so a later lower entry can be detected as a
            // markdown.
            this.salePrice = this.txtNewPrice.Value;
            this.showMsg(tips);
        }
        /// <summary>
        ///1、根据起始位置对监管码进行截取
        ///2、根据数据库配置获取监管码长度 
        ///3、查询监管码对应药品和包装系数 
        /// </summary>
        /// <param name="monCode"></param>
        /// <returns></returns>
        private JXC_B_MonCodeMap getMonGoods(string monCode)
        {
            //1、根据起始位置对监管码进行截取
            string monCodeShort = monCode.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
            // Returned as an empty object when no lookup matches.
            JXC_B_MonCodeMap monGoods = new JXC_B_MonCodeMap();
            //2、根据数据库配置获取监管码长度  
            List<JXC_B_MonCodeMap> monCodeShortList = bll.GetModelMonCode(monCodeShort);
            // The code is cut from MoncodeStartIndex at up to three configured lengths (short,
            // standard, long), each tried only if the previous lookup found nothing and the code
            // is long enough; the first match wins.
            if ((monCodeShortList == null || (monCodeShortList != null && monCodeShortList.Count == 0)) && monCode.Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
            {
                monCodeShort = monCode.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                monCodeShortList = bll.GetModelMonCode(monCodeShort);
            }
            if ((monCodeShortList == null || (monCodeShortList != null && monCodeShortList.Count == 0)) && monCode.Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
            {
                monCodeShort = monCode.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                monCodeShortList = bll.GetModelMonCode(monCodeShort);
            }
            if (monCodeShortList != null && monCodeShortList.Count > 0)
            {
                monGoods = monCodeShortList[0];
            }
            return monGoods;
        }
        /// <summary>
        /// 设置批号选中行
        /// </summary>
        /// <param name="batchNo"></param>
        private void SetRow(string batchNo)
        {
            // Selects the first row whose batch number equals batchNo, falling back to row 0 when
            // none matches.
            int row = 0;
            for (int i = 0; i < this.dgvExBatch.Rows.Count; i++)
            {
                if (dgvExBatch.Rows[i].Cells["clmBatchNo"].Value.ToString() == batchNo)
                {
                    row = i;
                    break;
                }
            }
            this.dgvExBatch.SetCurrentRow(row);
        }
        /// <summary>
        /// 检查库存
        /// </summary>
        /// <returns></returns>
        private bool checkNgtvStk()
        {
            // Stock must be positive, counted in split units in retail mode (packs × RetailRate +
            // loose), unless negative stock is allowed.
            if (!GlobalSale.GetInstance().SaleCanNgtvStk)
            {

                if (isretail)
                {
                    if (!(model.StkQty * model.RetailRate + model.RetailStkQty > 0))
                    {
                        CommonUtil.ShowWarning("此商品的库存数量小于0，禁止负库存销售！");
                        return false;
                    }

                }
                else
                {
                    if (!(model.StkQty > 0))
                    {
                        CommonUtil.ShowWarning("此商品的库存数量小于0，禁止负库存销售！");
                        return false;
                    }

                }

            }
            return true;
        }
        /// <summary>
        /// 验证批号
        /// </summary>
        /// <returns></returns>
        private bool checkBatchNo()
        {
            // The cast is safe here because the && stops evaluation unless batch sale is on, and
            // only then does SetBatchList set the DataSource. An empty grid is explained either as
            // no stock or as all batches stopped.
            if (GlobalSale.GetInstance().IsSltBatchNoSale && ((List<JXC_Good_Batch>)this.dgvExBatch.DataSource).Count < 1)
            {
                if (string.IsNullOrEmpty(iffyStopSale))
                {
                    CommonUtil.ShowWarning("没有批号库存，请选择其它商品");
                }
                else
                {
                    CommonUtil.ShowWarning("此商品批号库存已停售，详情请查看问题药品！");
                }
                this.DialogResult = DialogResult.Cancel;
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Applies the edit-form style, and runs InitNew unless both IsSaleInOut and SaleBatchPackI
        /// are on; in that case Load does not initialise the form, and the public InitNew can be
        /// called separately.
        /// </summary>
        private void frmTempPrice_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            if (!GlobalSale.GetInstance().IsSaleInOut || !GlobalSale.GetInstance().SaleBatchPackI)
            {
                InitNew();
            }
        }
        #region   事件处理区域
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Clears model so the caller can tell through Model that no product was accepted.
            model = null;
            this.DialogResult = DialogResult.Cancel;

        }
        private void btniffyGoodQuery_Click(object sender, EventArgs e)
        {
            // Opens the problem-product query for this product's standard code and disposes it
            // after the modal dialog closes.
            Evsatra.Common.UserDataCrl.IffyGoods.frmQueryIffyGoods frm = new Evsatra.Common.UserDataCrl.IffyGoods.frmQueryIffyGoods();
            frm.GoodStdCode = model.GoodStdCode;
            frm.ShowDialog();
            frm.Dispose();
        }
        #region 快捷键上下
        /// <summary>
        /// Moves the grid selection one row down, staying on the last row; nothing happens when
        /// there is no current cell.
        /// </summary>
        private void dgvSelectDown()
        {
            if (dgvExBatch.CurrentCell != null && dgvExBatch.CurrentCell.RowIndex < dgvExBatch.RowCount - 1)
            {
                dgvExBatch.SetCurrentRow(dgvExBatch.CurrentCell.RowIndex + 1);
            }
        }
        /// <summary>
        /// Moves the grid selection one row up, staying on the first row.
        /// </summary>
        private void dgvSelectUp()
        {
            if (dgvExBatch.CurrentCell != null && dgvExBatch.CurrentCell.RowIndex > 0)
            {
                dgvExBatch.SetCurrentRow(dgvExBatch.CurrentCell.RowIndex - 1);
            }
        }
        #endregion

        /// <summary>
        /// Confirms the sale. It takes the current batch, runs check, builds ReturnSaleinfo, then
        /// may ask about near expiry and a zero total before setting DialogResult OK. Exceptions
        /// are logged and cancel the dialog.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current cell, goodBatch keeps its earlier value.
                if (dgvExBatch.CurrentCell != null)
                {
                    goodBatch = this.dgvExBatch.GetModelByRow<JXC_Good_Batch>(this.dgvExBatch.CurrentRow);
                }
                if (this.check())
                {
                    // Runs before the expiry question, so answering no leaves ReturnSaleinfo and
                    // model.SalePrice already updated while DialogResult stays unset.
                    setResultSaleInfo();
                    ////效期预警
                    DateTime dt = CommonService.GetInstance().GetNow();
                    if (GlobalSale.GetInstance().CloseUsefulDate)
                    {
                        if (goodBatch != null && model.GoodType == 0)
                        {
                            // Near expiry means after now and no later than now plus
                            // DrgCloseUsefulTime months; it is asked only for a selected batch of
                            // GoodType 0. Already expired batches are not asked about here.
                            if (goodBatch.UsefulDate != null && goodBatch.UsefulDate <= dt.AddMonths(Global.GetInstance().DrgCloseUsefulTime) && goodBatch.UsefulDate > dt)
                            {
                                if (!CommonUtil.ShowQuestion("药品" + model.GoodName + " 对应批次 " + goodBatch.BatchNo + " 已近效期，是否继续销售？"))
                                {
                                    return;
                                }

                            }
                        }
                    }
                    // A zero total needs confirmation only when IsVerifyPrice is on; declining
                    // leaves the dialog open.
                    if (txtAllPrice.Value.Equals(0))
                    {
                        if (GlobalSale.GetInstance().IsVerifyPrice)
                        {
                            if (CommonUtil.ShowQuestion("合计等于 0 ，请确实是否继续！"))
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("frmTempPrice", btnOkError, ex, true);
                this.DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Copies the entered figures into ReturnSaleinfo, creating it if needed, and derives unit
        /// price, sale type, commission, points, batch and old price.
        /// </summary>
        private void setResultSaleInfo()
        {
            if (this.returnSaleinfo == null)
            {
                this.returnSaleinfo = new SaleInfo();
            }
            // Unit price is the total divided by the quantity, worked through double; a total of
            // 10.00 for 3 gives 3.333…, later rounded by ValidPrc. txtSaleNum_Leave turns a
            // quantity of 0 into 1 when focus leaves the box.
            this.model.SalePrice = Convert.ToDecimal(Convert.ToDouble(this.txtAllPrice.Value) / Convert.ToInt32(this.txtSaleNum.Value));
            this.saleNum = Convert.ToInt32(this.txtSaleNum.Text);
            this.allPrice = Convert.ToDecimal(this.txtAllPrice.Text);
            this.returnSaleinfo.SaleRetail = this.isretail;
            // A final price below the starting price marks the sale type "1Y".
            if (salePrice > this.txtNewPrice.Value)
            {
                this.SaleType = "1Y";
            }
            if (goodBatch != null)
            {
                batchNo = goodBatch.BatchNo;
            }
            this.returnSaleinfo.GoodCode = this.model.GoodCode;
            this.returnSaleinfo.GoodName = this.model.GoodName;
            this.returnSaleinfo.GoodType = model.GoodType;
            returnSaleinfo.Style = model.Style;
            if (this.isretail)
            {
                this.returnSaleinfo.Unit = this.model.RetailUnit;
                this.returnSaleinfo.CommAmt = CommonHandle.getCommAmt(model, saleNum, allPrice);
                // In retail mode, commission method 2 gives no commission.
                if (model.CommMethod == 2)
                {
                    returnSaleinfo.CommAmt = 0;
                }
            }
            else
            {
                this.returnSaleinfo.Unit = this.model.Unit;
                this.returnSaleinfo.CommAmt = CommonHandle.getCommAmt(model, saleNum, allPrice);
            }
            this.returnSaleinfo.SaleNum = this.saleNum;
            this.returnSaleinfo.SalePrice = CommonHandle.ValidPrc(this.model.SalePrice);
            this.returnSaleinfo.Allprice = CommonHandle.ValidPrc(this.allPrice);
            this.returnSaleinfo.SalerID = cbbSaler.SelectedValue.ToString();
            this.returnSaleinfo.SaleType = SaleType;
            this.returnSaleinfo.BatchNo = batchNo;
            this.returnSaleinfo.RetailRate = model.RetailRate;
            this.returnSaleinfo.LmtQty = Convert.ToInt32(this.txtspcNum.Text);

            returnSaleinfo.DrugType = model.DrugType;
            returnSaleinfo.SpecialDrgType = model.SpecialDrgType;
            returnSaleinfo.LmtPurcQty = model.LmtPurcQty;
            // Points are given when point-to-point integral is on or the sale type is not "1T",
            // and the caller did not pass DiscountIntegralState 2. Way 1 gives GradeRate × total;
            // way 2 gives a fixed GradeRateFen when the total exceeds GradeRateYuan; any other way
            // leaves Integral as it was.
            if ((GlobalSale.GetInstance().IsPtpIntegral || !SaleType.Equals("1T")) && DiscountIntegralState != 2)
            {
                #region  默认积分
                if (GlobalSale.GetInstance().IntegraiWay == 1)
                {
                    returnSaleinfo.Integral = Convert.ToSingle(model.GradeRate * allPrice);
                }
                else if (GlobalSale.GetInstance().IntegraiWay == 2)
                {
                    if (allPrice > GlobalSale.GetInstance().GradeRateYuan)
                    {
                        returnSaleinfo.Integral = Convert.ToSingle(GlobalSale.GetInstance().GradeRateFen);
                    }
                    else
                    {
                        returnSaleinfo.Integral = 0;
                    }
                }
                #endregion
            }
            else
            {
                returnSaleinfo.Integral = 0;
            }
            if (!string.IsNullOrEmpty(moncode))
            {
                returnSaleinfo.MonCode = true;
            }
            else
            {
                returnSaleinfo.MonCode = false;
            }
            // The old price is rounded to the global price precision by formatting it as text and
            // parsing it back.
            decimal oldPrice = bll.GetOldPriceByGoodCode(returnSaleinfo.GoodCode);//查询老售价
            returnSaleinfo.OldPrice = Convert.ToDecimal(oldPrice.ToString(String.Format("f{0}", Global.GetInstance().PrcDcPlaceDigit)));
            returnSaleinfo.Incompatibility = model.Incompatibility;
            returnSaleinfo.ProjectCode = model.ProjectCode;
        }
        #endregion
        #region  页面键盘输入数据输入

        /// <summary>
        /// Colours rows yellow whose batch number appears in the warning list, naming each in the
        /// title; with only product-level warnings every row is coloured. The split of "A1,B2,"
        /// gives "A1", "B2" and an empty last entry.
        /// </summary>
        private void dgvExBatch_DataSourceChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvExBatch.Rows.Count; i++)
            {
                string[] strArr = System.Text.RegularExpressions.Regex.Split(iffyWarining, ",");//把批号字符拆分为字符串数组
                if (strArr.Contains(dgvExBatch.Rows[i].Cells["clmBatchNo"].Value.ToString()))
                {
                    dgvExBatch.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    showIffyMsg("存在预警销售批次  " + dgvExBatch.Rows[i].Cells["clmBatchNo"].Value.ToString());
                }
                else if (string.IsNullOrEmpty(iffyWarining) && iffyWarningCount > 0)
                {
                    dgvExBatch.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }


        /// <summary>
        /// Keeps the total in step with the price; the same happens for quantity below, so the
        /// total is always price × quantity.
        /// </summary>
        private void txtNewPrice_TextChanged(object sender, EventArgs e)
        {
            this.txtAllPrice.Value = this.getAllPrice();
        }


        private void txtSaleNum_TextChanged(object sender, EventArgs e)
        {
            this.txtAllPrice.Value = this.getAllPrice();
        }

        /// <summary>
        /// A quantity left at 0 becomes 1 when the box loses focus.
        /// </summary>
        private void txtSaleNum_Leave(object sender, EventArgs e)
        {
            if (this.txtSaleNum.Value == 0)
            {
                this.txtSaleNum.Value = 1;
            }
        }

        #endregion




    }
}
