using System.Collections.Generic;

using System.Collections.ObjectModel;
using Evsatra;
using Evsatra.Frm.AppSale;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// A held order keeps a snapshot of goods, stock quantities, member and totals. None of the
    /// collections or the member object are created here, so each is null until the caller assigns
    /// it. Numeric totals start at 0.
    /// </summary>
    public class RestingOrder
    {
        /// <summary>
        /// 商品列表
        /// </summary>
        public ObservableCollection<JXC_Good_Sale> GoodSale { get; set; }
        /// <summary>
        /// 商品库存数量列表
        /// </summary>
        public List<SaleStkQty> StkQty { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public int MemberID { get; set; }
        /// <summary>
        /// 会员
        /// </summary>
        public JXC_B_Member men { get; set; }
        /// <summary>
        /// 商品种数
        /// </summary>
        public decimal GoodCount { get; set; }
        /// <summary>
        /// 待收合计
        /// </summary>
        public decimal PayAmt { get; set; }
        /// <summary>
        /// 累计欠款
        /// </summary>
        public decimal SumPayAmt { get; set; }
        /// <summary>
        /// 抹零
        /// </summary>
        public decimal Maling { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral { get; set; }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string SaleNo { get; set; }
        /// <summary>
        /// 销售时间
        /// </summary>
        public string SaleTime { get; set; }
        /// <summary>
        /// ID reads 0 until assigned.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal ZYNum { get; set; }

    }
}
