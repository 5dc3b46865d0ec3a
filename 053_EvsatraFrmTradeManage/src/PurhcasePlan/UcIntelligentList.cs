/*
 * Shows three lists of goods (hot, general and cold sales), each on its own tab, as stacked item
 * controls, and pages each list on its own. Init stores the lists, gives each tab a paging model
 * and binds all three tabs; PagingChanged later rebinds only the tab recorded in ShowPage.
 * Switching tabs updates ShowPage and hands that tab's paging model to TabPageSelectIndexChanged
 * subscribers, so an outside pager can show that tab's state. Init must run before PagingChanged,
 * because Bind reads the stored lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.Order;
using System.Drawing;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// 智能订货列表
    /// </summary>
    public partial class UcIntelligentList : UserControl
    {
        /// <summary>
        /// One paging model per tab. The constructor sets defaults and Init replaces them with
        /// models that carry each list's total.
        /// </summary>
        PagingModel hotPagingModel;
        PagingModel generalPagingModel;
        PagingModel coldPagingModel;
        /// <summary>
        /// These hold the caller's own lists, not copies, so UnBind empties the caller's lists too.
        /// </summary>
        List<GoodsCartInfo> hotSale;
        List<GoodsCartInfo> generalSale;
        List<GoodsCartInfo> coldSale;

        public UcIntelligentList()
        {
            InitializeComponent();
            coldPagingModel = new PagingModel();
            generalPagingModel = new PagingModel();
            hotPagingModel = new PagingModel();
        }

        private void tabContent_SelectedIndexChanged(object sender, EventArgs e)
        {
            PagingModel pageModel = null;
            //热销
            if (tabContent.SelectedTab == tpHotSale)
            {
                // ShowPage records the current tab so PagingChanged knows which list to rebind.
                ShowPage = EIntelligentShowPage.hot;
                pageModel = hotPagingModel;
            }
            //普销
            if (tabContent.SelectedTab == tpGeneralSale)
            {
                ShowPage = EIntelligentShowPage.general;
                pageModel = generalPagingModel;
            }
            //冷销
            if (tabContent.SelectedTab == tpColdSale)
            {
                ShowPage = EIntelligentShowPage.cold;
                pageModel = coldPagingModel;
            }
            //通知
            OnTabPageSelectIndexChanged(new SelectIndexChangedEventArgs()
            {
                Paging = pageModel,
            });
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="paging"></param>
        /// <param name="source"></param>
        private void Bind(PagingModel paging, List<GoodsCartInfo> source, TabPage tabPage, string panelName)
        {
            // The panel must be a direct child of the tab page, named "pnl" plus panelName,
            // because the search does not recurse.
            Control pnl = tabPage.Controls.Find("pnl" + panelName, false)[0];
            pnl.Controls.Clear();
            if (source.Count > 0)//需要展示数据
            {
                // With pageSize 0 the whole list is shown. Otherwise, for pageSize 15 and
                // pageIndex 2, it takes the first 30 items and skips 15, which leaves items 16 to
                // 30.
                IEnumerable<GoodsCartInfo> query = paging.pageSize == 0 ? source : source.Take(paging.pageSize * paging.pageIndex).Skip((paging.pageIndex - 1) * paging.pageSize);
                int count = 0;//计数
                pnl.Controls.AddRange(query.Select(t =>
                {
                    UcGoodItem item = new UcGoodItem()
                    {
                        GoodInfo = t,
                        Dock = DockStyle.Top,
                        Count = t.Count,
                        Margin = new Padding(5),
                        BorderStyle = BorderStyle.None,
                    };
                    item.Location = new Point(0, (5 + item.Height) * (count++));
                    return item;
                }).Select(m => { m.GoodsImgClick += (sender, e) => { FrmGoodsDetails frmGoodsDetails = new FrmGoodsDetails(((GoodBaseInfo)((UcGoodItem)sender).GoodInfo).GoodCode); frmGoodsDetails.ShowDialog(); }; return m; }).Reverse().ToArray());
            }
            // The panel is sized at 120 per item, so an empty list gives height 0.
            pnl.Height = pnl.Controls.Count * 120;
        }

        /// <summary>
        /// 释放内存
        /// </summary>
        public void UnBind()
        {
            pnlHot.Controls.Clear();
            pnlGeneral.Controls.Clear();
            pnlCold.Controls.Clear();
            hotSale?.Clear();
            generalSale?.Clear();
            coldSale?.Clear();
        }

        #region 委托&事件

        public delegate void TabPageSelectIndexChangedEventHanle(object sender, SelectIndexChangedEventArgs e);

        public event TabPageSelectIndexChangedEventHanle TabPageSelectIndexChanged;

        public void OnTabPageSelectIndexChanged(SelectIndexChangedEventArgs e)
        {
            if (TabPageSelectIndexChanged != null)
                TabPageSelectIndexChanged(this, e);
        }

        #endregion

        /// <summary>
        /// 初始化加载
        /// </summary>
        /// <param name="hotSale"></param>
        /// <param name="generalSale"></param>
        /// <param name="coldSale"></param>
        public void Init(List<GoodsCartInfo> hotSale, List<GoodsCartInfo> generalSale, List<GoodsCartInfo> coldSale, PagingModel paging)
        {
            // Each "no data" picture shows only when its list is empty. A null list throws here.
            picNoThingHot.Visible = !hotSale.Any();
            picNoThingGeneral.Visible = !generalSale.Any();
            picNoThingCold.Visible = !coldSale.Any();

            this.hotSale = hotSale;
            this.coldSale = coldSale;
            this.generalSale = generalSale;

            //绑定数据
            //冷销
            coldPagingModel = new PagingModel() { pageIndex = paging.pageIndex, pageSize = paging.pageSize, totalRecord = coldSale.Count() };
            //普销
            generalPagingModel = new PagingModel() { pageIndex = paging.pageIndex, pageSize = paging.pageSize, totalRecord = generalSale.Count() };
            //热销
            hotPagingModel = new PagingModel() { pageIndex = paging.pageIndex, pageSize = paging.pageSize, totalRecord = hotSale.Count() };
            // All three tabs are bound with the same incoming page settings.
            Bind(paging, hotSale, tpHotSale, "Hot");
            Bind(paging, coldSale, tpColdSale, "Cold");
            Bind(paging, generalSale, tpGeneralSale, "General");
            // Selecting the first tab raises the tab notification only if another tab was
            // selected.
            tabContent.SelectedIndex = 0;
        }

        /// <summary>
        /// 分页改变
        /// </summary>
        /// <param name="paging"></param>
        public void PagingChanged(PagingModel paging)
        {
            // Only the visible tab's model and items are refreshed. The other tabs keep their last
            // page.
            switch (ShowPage)
            {
                case EIntelligentShowPage.cold:
                    coldPagingModel.pageSize = paging.pageSize;
                    coldPagingModel.pageIndex = paging.pageIndex;
                    Bind(paging, coldSale, tpColdSale, "Cold");
                    break;
                case EIntelligentShowPage.general:
                    generalPagingModel.pageSize = paging.pageSize;
                    generalPagingModel.pageIndex = paging.pageIndex;
                    Bind(paging, generalSale, tpGeneralSale, "General");
                    break;
                case EIntelligentShowPage.hot:
                    hotPagingModel.pageSize = paging.pageSize;
                    hotPagingModel.pageIndex = paging.pageIndex;
                    Bind(paging, hotSale, tpHotSale, "Hot");
                    break;
            }
        }

        /// <summary>
        /// The default of hot matches the first tab, which Init selects.
        /// </summary>
        public EIntelligentShowPage ShowPage = EIntelligentShowPage.hot;
    }

    public class SelectIndexChangedEventArgs : EventArgs
    {
        public PagingModel Paging { get; set; }
    }

    public class PagingModel
    {
        /// <summary>
        /// pageIndex is 1-based, and a pageSize of 0 turns off paging in Bind.
        /// </summary>
        public int pageIndex { get; set; } = 1;
        public int pageSize { get; set; } = 15;
        public int totalRecord { get; set; }
    }
}
