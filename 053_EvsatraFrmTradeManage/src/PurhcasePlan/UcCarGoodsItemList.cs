/*
 * Shows the purchase-plan cart stored in the jxc_trd_purchaseplancart table. On Load it reads
 * every row, maps each one to a GoodsCartInfo and passes the array to Init, which builds one
 * UcCarGoodsItem per entry and stacks them vertically in pnlGoodsItemList. Deleting an item or
 * changing its buy status recalculates both totals and switches between the settle picture and the
 * empty-cart picture. Resize keeps the list width in step with the control. Settling opens
 * FrmPlaceOrder, and afterwards the cart is reloaded from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.Order;
using EvsaTra.Base.Busi.Api.PurchasePlan;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// 购物车列表
    /// </summary>
    public partial class UcCarGoodsItemList : UserControl
    {
        /// <summary>
        /// 商品项
        /// </summary>
        public readonly List<UcCarGoodsItem> GoodsItems = null;

        /// <summary>
        /// 供应商id
        /// </summary>
        public string SupplierId { get; set; }

        /// <summary>
        /// 整体背景色
        /// </summary>
        public Color PanelBackColor
        {
            get
            {
                return pnlGoodsItemList.BackColor;
            }
            set
            {
                pnlGoodsItemList.BackColor = value;
            }
        }
        /// <summary>
        /// 组距左侧
        /// </summary>
        public int GroupMarginLeft { get; set; } = 15;

        /// <summary>
        /// 组距右侧
        /// </summary>
        public int GroupMarginRight { get; set; } = 15;

        /// <summary>
        /// 组项左侧内间距
        /// </summary>
        public int GroupPaddingLeft { get; set; } = 5;

        /// <summary>
        /// 组项右侧内间距
        /// </summary>
        public int GroupPaddingRight { get; set; } = 5;

        /// <summary>
        /// 组项上侧外间距
        /// </summary>
        public int GroupItemMarginTop { get; set; } = 10;

        /// <summary>
        /// 商品明细背景色
        /// </summary>
        public Color ItemBackColor { get; set; } = Color.AliceBlue;

        /// <summary>
        /// Width given to each newly created item; only ChangeBackGauge updates it, so items take
        /// whatever value the last resize left.
        /// </summary>
        private int groupItemWidth = 0;

        /// <summary>
        /// 实付合计
        /// </summary>
        public decimal PayTotalMoney { get; private set; } = 0;

        /// <summary>
        /// 购物车合计
        /// </summary>
        public decimal CarTotalMoney { get; private set; } = 0;

        public UcCarGoodsItemList()
        {
            InitializeComponent();
            // Until Init runs, the cart shows the empty picture and settling is disabled.
            GoodsItems = new List<UcCarGoodsItem>();
            picSettle.Enabled = false;
            picNoThing.Visible = true;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="goodBaseInfos">商品列表</param>
        public void Init(GoodsCartInfo[] goodBaseInfos)
        {
            // Settling is enabled even for an empty cart; OnMoneyMountChanged then hides the
            // settle picture when there are no items.
            picSettle.Enabled = true;
            // Clearing first lets Init be called repeatedly without duplicating items.
            ClearGoodsInfoList();

            if (goodBaseInfos != null && goodBaseInfos.Length > 0)
            {
                foreach (GoodsCartInfo item in goodBaseInfos)
                {
                    // GetCarGoodsItem places each item from the current GoodsItems.Count, so
                    // adding in order stacks them. With top margin 10 and item height 100, the
                    // third item lands at y = 110 * 2 = 220.
                    GoodsItems.Add(GetCarGoodsItem(item));
                }
                pnlGoodsItemList.Controls.AddRange(GoodsItems.ToArray());
            }
            // A skin image file is used when it exists on disk; otherwise the built-in
            // SettleAccounts resource is used.
            picSettle.Image = System.IO.File.Exists(Evsatra.Common.UserDataCrl.Skin.SkinClass.Instance.CurrentDetial
                .UcCarGoodsItemSettleAccounts) ? Image.FromFile(Evsatra.Common.UserDataCrl.Skin.SkinClass.Instance
                .CurrentDetial.UcCarGoodsItemSettleAccounts) : Properties.Resources.SettleAccounts;
            OnMoneyMountChanged();
            SetPnlHeight();
        }

        /// <summary>
        /// 设置panel高度
        /// </summary>
        private void SetPnlHeight()
        {
            // Resize is detached while the panel is moved and sized, and re-attached afterwards,
            // so UcCarGoodsItemList_Resize does not run during these changes.
            Resize -= UcCarGoodsItemList_Resize;
            pnlGoodsItemList.Location = new Point(GroupMarginLeft, 0);
            // The first item's height stands for all items. Three items of height 100 with margin
            // 10 give (10 + 100) * 3 = 330; an empty list gives 0.
            pnlGoodsItemList.Height = GoodsItems.Count == 0 ? 0 : (GroupItemMarginTop + GoodsItems[0].Height) * GoodsItems.Count;
            Resize += UcCarGoodsItemList_Resize;
        }

        /// <summary>
        /// 清除商品列表
        /// </summary>
        public void ClearGoodsInfoList()
        {
            pnlGoodsItemList.Controls.Clear();
            pnlGoodsItemList.Height = GroupItemMarginTop;
            GoodsItems.Clear();
        }

        #region 事件
        private void UcCarGoodsItemList_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, because the rest of Load queries the database.
            if (DesignMode)
            {
                return;
            }
            ClearGoodsInfoList();
            // Every cart row is read; SupplierId does not filter the query.
            List<Evsatra.Busi.Entity.jxc_trd_purchaseplancart> carDatas = Evsatra.Base.DBUtility.DBHelper.ReaderToList<Evsatra.Busi.Entity.jxc_trd_purchaseplancart>("select * from jxc_trd_purchaseplancart ", CommandType.Text);

            IEnumerable<GoodsCartInfo> dataa = null;
            if (carDatas != null && carDatas.Count > 0)
            {
                try
                {
                    // ToList inside the try forces the mapping to run here. If, for example,
                    // decimal.Parse fails on Stock, the message is shown, dataa stays null and the
                    // cart is shown empty.
                    dataa = carDatas.Select(d =>
                    {
                        GoodsCartInfo item = new GoodsCartInfo();
                        item.spmch = d.GoodName;
                        item.GoodCode = d.GoodCode;
                        item.shpchd = d.Factory;
                        item.Supplier = d.Supplier;
                        item.lb = d.Lb;
                        item.dw = d.Uint;
                        item.ImgUrl = d.ImgUrl;
                        item.sxrq = d.Ysq;
                        item.pihao = d.BatchNoOld;
                        item.zbz = d.Zbz;
                        item.shpgg = d.Style;
                        item.kcshl = decimal.Parse(d.Stock);
                        item.zdshj = d.Price;
                        // Tag carries the buy flag; GetCarGoodsItem casts it to bool, so it must
                        // hold a bool.
                        item.Tag = d.IsBuy;
                        item.Count = d.Count;
                        item.ywy = d.Contacts;
                        item.dh = d.ContactsTel;
                        // A missing PriceDescription leaves price null; otherwise the JSON is read
                        // as a list of Price entries.
                        item.price = d.PriceDescription == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<EvsaTra.Base.Busi.Api.Order.Price>>(d.PriceDescription);
                        item.act_type = d.act_type;
                        item.Special = d.Special;
                        item.DBZ = d.DBZ;
                        item.spid = d.spid;
                        return item;
                    }).ToList();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            Init(dataa != null ? dataa.ToArray() : null);
            // Changing Width raises Resize, which runs ChangeBackGauge and recomputes the list and
            // item widths after Init.
            Width += 1;
        }

        /// <summary>
        /// 获取商品项
        /// </summary>
        /// <param name="baseInfo">该商品项对应基础商品信息</param>
        private UcCarGoodsItem GetCarGoodsItem(GoodsCartInfo baseInfo)
        {
            UcCarGoodsItem item = new UcCarGoodsItem()
            {
                GoodsInfo = baseInfo,
                Width = groupItemWidth,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                BackColor = ItemBackColor,
                IsBuy = (bool)baseInfo.Tag,
                Count = baseInfo.Count
            };
            // The list listens to each item so that deletes and buy-status changes update the
            // layout and totals.
            item.CarItemDeleteClick += CarGoodsItem_CarItemDeleteClick;
            item.CartStatusChanged += CarGoodsItem_CartStatusChanged;
            item.Location = new Point(GroupPaddingLeft, (GroupItemMarginTop + item.Height) * GoodsItems.Count);
            return item;
        }

        /// <summary>
        /// 当购物车状态是否购买区分时
        /// </summary>
        private void CarGoodsItem_CartStatusChanged(object sender, EventArgs e)
        {
            OnMoneyMountChanged();
        }

        /// <summary>
        /// 商品项移除
        /// </summary>
        private void CarGoodsItem_CarItemDeleteClick(object sender, EventArgs e)
        {
            UcCarGoodsItem ucItem = (UcCarGoodsItem)sender;
            pnlGoodsItemList.Controls.Remove(ucItem);
            GoodsItems.Remove(ucItem);

            // Remaining items are repositioned by their new index, closing the gap. Deleting the
            // first of three moves the others to y = 0 and y = 110 when the margin is 10 and the
            // height is 100.
            int i = 0;
            foreach (UcCarGoodsItem item in GoodsItems)
            {
                item.Location = new Point(GroupPaddingLeft, (GroupItemMarginTop + item.Height) * i++);
            }

            SetPnlHeight();
            OnMoneyMountChanged();
        }
        #endregion

        #region 自适应相关
        private void UcCarGoodsItemList_Resize(object sender, EventArgs e)
        {
            ChangeBackGauge();
        }

        /// <summary>
        /// 改变背景画布大小时
        /// </summary>
        private void ChangeBackGauge()
        {
            // With the default margins and a width of 1029, the panel becomes 1029 - 15 - 15 = 999
            // and items 999 - 5 - 5 = 989.
            pnlGoodsItemList.Width = Width - GroupMarginLeft - GroupMarginRight;
            groupItemWidth = pnlGoodsItemList.Width - GroupPaddingLeft - GroupPaddingRight;
        }

        /// <summary>
        /// 当金额变动时
        /// </summary>
        protected void OnMoneyMountChanged()
        {
            CarTotalMoney = 0;
            // Each item contributes its count times the unit price that
            // PlaceOrderServer.GetNowPriceByQuality picks for that count from the item's price
            // list.
            CarTotalMoney = GoodsItems.Sum(d => d.Count * PlaceOrderServer.GetNowPriceByQuality(d.Count, d.GoodsInfo.price));
            // The pay total counts only items marked for purchase; the cart total counts all of
            // them.
            PayTotalMoney = GoodsItems
                .Where(d => d.IsBuy)
                .Sum(d => d.Count * PlaceOrderServer.GetNowPriceByQuality(d.Count, d.GoodsInfo.price));
            // Invariant culture keeps the decimal separator fixed regardless of the machine's
            // regional settings.
            txtPayTotalMoney.Text = PayTotalMoney.ToString(System.Globalization.CultureInfo.InvariantCulture);
            txtCarTotalMoney.Text = CarTotalMoney.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // The settle picture and the empty-cart picture are always shown opposite each other.
            picSettle.Visible = GoodsItems.Any();
            picNoThing.Visible = !GoodsItems.Any();
        }
        #endregion
        private void picSettle_Click(object sender, EventArgs e)
        {
            picSettle.Select();
            // The order dialog is modal, so its AfterPlaceOrder event can reload the cart before
            // control returns here.
            FrmPlaceOrder frmOrder = new FrmPlaceOrder(SupplierId);
            frmOrder.AfterPlaceOrder += PlaceOrder_AfterPlaceOrder;
            frmOrder.ShowDialog();
        }

        private void PlaceOrder_AfterPlaceOrder(object sender, EventArgs e)
        {
            // Reloading from the database rebuilds the list from whatever rows remain after the
            // order.
            UcCarGoodsItemList_Load(null, null);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Every row in the cart table is deleted, not only those of SupplierId.
            Base.DBUtility.DBHelper.ExecuteNonQuery("delete from jxc_trd_purchaseplancart");
            // Init with null empties the list, zeroes both totals and shows the empty-cart
            // picture.
            Init(null);
        }
    }
}
