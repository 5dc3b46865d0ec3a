/*
 * Shows one page of goods as a vertical stack of UcGoodItem controls inside pnlGoodItems, with
 * three image buttons and a pager at the bottom. GoodItemInitial rebuilds the stack from an array,
 * placing each item below the previous one. The Resize handler keeps the panel width and the
 * ItemWidth used for new items in step with the control. Button clicks and pager changes are
 * re-raised as public events for the host to handle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl.Skin;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Order;
namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcGoodItemList : UserControl
    {
        public delegate void PageIndexChangedEventHandler(object sender, EventArgs e);
        public delegate void OpenSummarizingForm(object sender, EventArgs e);
        public delegate void OpenCartFormEventHandler(object sender, EventArgs e);
        public delegate void PlaceOrderClickEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Used as each item's x position in pnlGoodItems; Resize subtracts it and ItemMarginRight
        /// from the panel width to get ItemWidth.
        /// </summary>
        public int ItemMarginLeft { get; set; } = 10;
        public int ItemMarginRight { get; set; } = 10;
        public int ItemGroupMarginTop { get; set; } = 20;
        /// <summary>
        /// Unlike the item margins these are plain fields; Resize subtracts both from the control
        /// width to size pnlGoodItems.
        /// </summary>
        public int ItemGroupMarginLeft = 10;
        public int ItemGroupMarginRight = 10;
        public int ItemVerticalIntervical { get; set; } = 10;
        /// <summary>
        /// Items shown, in display order; GetGoodItem uses its Count to place the next item.
        /// </summary>
        public readonly List<UcGoodItem> GoodItems;
        public int PageIndex { get { return ucPaging.PageIndex; } set { ucPaging.PageIndex = value; } }
        public int PageSize { get { return ucPaging.PageSize; } set { ucPaging.PageSize = value; } }
        public int RecordCount { set { ucPaging.RecordCount = value; } }
        public int PageCount { set { ucPaging.PageCount = value; } }
        /// <summary>
        /// Computed only in UcGoodItemList_Resize, so it stays 0 until the control has been resized
        /// at least once.
        /// </summary>
        private int ItemWidth { get; set; }
        public UcGoodItemList()
        {
            InitializeComponent();
            GoodItems = new List<UcGoodItem>();
        } 
        public void GoodItemClear()
        {
            pnlGoodItems.Controls.Clear();
            // The panel drops to 20 pixels high until new items are laid out.
            pnlGoodItems.Height = 20;
            GoodItems.Clear();
        } 
        /// <summary>
        /// Replaces the shown items; a null or empty array shows the no-data picture and stops.
        /// supplierItem must be non-null when goods are given, because its supplier name is copied
        /// into each GoodsCartInfo.
        /// </summary>
        public void GoodItemInitial(GoodsCartInfo[] goodBaseInfos, SupplierItem supplierItem)
        {
            GoodItemClear();
            picNoThing.Visible = goodBaseInfos == null || !goodBaseInfos.Any();
            if (goodBaseInfos == null || goodBaseInfos.Length == 0) return;
            foreach (var good in goodBaseInfos)
            {
                good.Supplier = supplierItem.supplier_name;
                GoodItems.Add(GetGoodItem(good));
            }
            pnlGoodItems.Controls.AddRange(GoodItems.ToArray());
            // Resize is detached while the panel is moved and sized, so ItemWidth and the panel
            // width are not recomputed during this layout.
            this.Resize -= UcGoodItemList_Resize;
            pnlGoodItems.Location = new Point(ItemGroupMarginLeft, 0);
            // All items are assumed as high as the first: 3 items 100 high with interval 10 give a
            // panel 330 high.
            pnlGoodItems.Height = (ItemVerticalIntervical + GoodItems[0].Height) * GoodItems.Count;
            ucPaging.SetBtnState();
            this.Resize += UcGoodItemList_Resize;
        }
        public void SetBtnState()
        {
            ucPaging.SetBtnState();
        }
        private UcGoodItem GetGoodItem(GoodsCartInfo goodBaseInfo)
        {
            var uc = new UcGoodItem()
            {
                GoodInfo = goodBaseInfo,
                Anchor = ((AnchorStyles.Top
                             | AnchorStyles.Left)
                             | AnchorStyles.Right),
                Width = ItemWidth
            };
            var left = ItemMarginLeft;
            // With height 100 and interval 10, tops are 0, 110, 220; this must run before the item
            // is added to GoodItems.
            int top = (ItemVerticalIntervical + uc.Height) * GoodItems.Count;
            uc.Location = new Point(left, top);
            uc.GoodsImgClick += (sender, e) =>
            {
                string goodID = ((UcGoodItem)sender).GoodInfo.GoodCode;
                FrmGoodsDetails frm = new FrmGoodsDetails(goodID);
                frm.ShowDialog(); 
            }; 
            return uc;
        }
        private void UcGoodList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            GoodItemClear();
            RefreshSkin();
        }
        public void RefreshSkin()
        {
            // Each button uses the current skin's image file when it exists, otherwise the
            // built-in resource.
            picOpenCart.Image = File.Exists(SkinClass.Instance.CurrentDetial.UcGoodsListOpenCart) ? Image.FromFile(SkinClass.Instance.CurrentDetial.UcGoodsListOpenCart) : Properties.Resources.GoodsListOpenCart;
            picPlaceOrder.Image = File.Exists(SkinClass.Instance.CurrentDetial.UcGoodsListPlaceOrder) ? Image.FromFile(SkinClass.Instance.CurrentDetial.UcGoodsListPlaceOrder) : Properties.Resources.GoodsListPlaceOrder;
            picSummarizing.Image = File.Exists(SkinClass.Instance.CurrentDetial.UcGoodsListSummarizing) ? Image.FromFile(SkinClass.Instance.CurrentDetial.UcGoodsListSummarizing) : Properties.Resources.GoodsListSummarizing;
        }
        private void UcGoodItemList_Resize(object sender, EventArgs e)
        {
            // A control 986 wide with margins of 10 gives a panel 966 wide and ItemWidth 946;
            // shown items stretch through their Right anchor.
            pnlGoodItems.Width = this.Width - ItemGroupMarginLeft - ItemGroupMarginRight;
            ItemWidth = pnlGoodItems.Width - ItemMarginLeft - ItemMarginRight;
        }
        private void picPlaceOrder_Click(object sender, EventArgs e)
        {
            // Each click first moves focus to the clicked picture, then raises the matching public
            // event with this control as sender.
            picPlaceOrder.Select();
            this.OnPlaceOrderClick(e);
        }
        private void picOpenCart_Click(object sender, EventArgs e)
        {
            picOpenCart.Select();
            this.OnOpenCartFrom(e);
        }
        private void picSummarizing_Click(object sender, EventArgs e)
        {
            picSummarizing.Select();
            this.OnOpenSummarizing(e);
        }
        public event OpenCartFormEventHandler OpenCartForm;
        private void OnOpenCartFrom(EventArgs e)
        {
            this.OpenCartForm?.Invoke(this, e);
        }
        public event OpenSummarizingForm OpenSummarizing;
        private void OnOpenSummarizing(EventArgs e)
        {
            this.OpenSummarizing?.Invoke(this, e);
        }
        public event PageIndexChangedEventHandler PageIndexChanged;
        protected void OnPageIndexChanged(EventArgs e)
        {
            this.PageIndexChanged?.Invoke(this, e);
        }
        public event PlaceOrderClickEventHandler PlaceOrderClick;
        private void OnPlaceOrderClick(EventArgs e)
        {
            this.PlaceOrderClick?.Invoke(this, e);
        }

        private void ucPaging_PageIndexChanged(object sender, EventArgs e)
        {
            OnPageIndexChanged(e);
        }
    }
}
