/*
 * Holds a reduced redemption record with only mode, time, goods name, total and deducted points.
 * It is not a base of JXC_B_IntegralList, and nothing is inherited between the two. Copying values
 * between them needs explicit assignments, plus a conversion for the total.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 兑奖积分列表
    /// </summary>
    public class JXC_B_IntegralListBase
    {

        private int _prizemode;
        /// <summary>
        /// 兑奖模式
        /// </summary>
        public int PrizeMode
        {
            get { return _prizemode; }
            set { _prizemode = value; }
        }
        private DateTime _prizetime;
        /// <summary>
        /// 兑奖时间
        /// </summary>
        public DateTime PrizeTime
        {
            get { return _prizetime; }
            set { _prizetime = value; }
        }
        private string _prizegoodname;
        /// <summary>
        /// 兑奖商品名称
        /// </summary>
        public string PrizeGoodName
        {
            get { return _prizegoodname; }
            set { _prizegoodname = value; }
        }
        /// <summary>
        /// Here the total is a string, while JXC_B_IntegralList.PrizeTotalAmt is a decimal. Moving
        /// a value between the two needs explicit conversion, and this class does no parsing or
        /// formatting.
        /// </summary>
        private string _prizetotalamt;
        /// <summary>
        /// 单条记录兑奖总金额
        /// </summary>
        public string PrizeTotalAmt
        {
            get { return _prizetotalamt; }
            set { _prizetotalamt = value; }
        }
        private decimal _dedintegral;
        /// <summary>
        /// 本次积分扣除额
        /// </summary>
        public decimal DedIntegral
        {
            get { return _dedintegral; }
            set { _dedintegral = value; }
        }

    }
}
