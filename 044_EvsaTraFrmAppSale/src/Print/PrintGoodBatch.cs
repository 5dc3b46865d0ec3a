/*
 * A print-side record for one goods batch. It adds to PrintBatchBase an ID, a standard code,
 * purchase prices for the large and the retail unit, cost and retail cost, a retail-unit flag, and
 * creation and last-modified times; every property simply reads and writes its own field.
 */
using System;
using Evsatra.Frm.AppSale.BaseClass;
using EvsaTra.Base;

namespace Evsatra.Frm.AppSale.Print
{
    public class PrintGoodBatch: PrintBatchBase
    {
        private int _id;
        private string _goodstdcode;

        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }
        /// <summary>
        /// Prices and costs start at 0, so a batch that is never priced reads as zero, not as
        /// missing.
        /// </summary>
        private decimal _newpurcprice;
        private decimal _newretailspurcprice;
        /// <summary>
        /// Both time fields are non-nullable and read DateTime.MinValue until they are assigned.
        /// </summary>
        private DateTime _firstcreatetime;
        /// <summary>
        /// 最后生成时间
        /// </summary>
        private DateTime _lastmdftime;
        /// <summary>
        /// 商品编码
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 进货价(大单位)
        /// </summary>
        public decimal NewPurcPrice
        {
            get { return _newpurcprice; }
            set { _newpurcprice = value; }
        }

        /// <summary>
        /// 零售进价
        /// </summary>
        public decimal NewRetailsPurcPrice
        {
            get { return _newretailspurcprice; }
            set { _newretailspurcprice = value; }
        }
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime FirstCreateTime
        {
            get { return _firstcreatetime; }
            set { _firstcreatetime = value; }
        }

        /// <summary>
        /// 最后生成时间
        /// </summary>
        public DateTime LastMdfTime
        {
            get { return _lastmdftime; }
            set { _lastmdftime = value; }
        }
        /// <summary>
        /// IsRetailUnit starts false unless a caller sets it.
        /// </summary>
        private bool _isretailunit;
        public bool IsRetailUnit
        {
            get { return _isretailunit; }
            set { _isretailunit = value; }
        }
        private decimal _cost;
        private decimal _retailcost;
        /// <summary>
        /// 成本
        /// </summary>
        public decimal Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// 零售成本
        /// </summary>
        public decimal RetailCost
        {
            get { return _retailcost; }
            set { _retailcost = value; }
        }

    }
}
