/*
 * Holds one historical sale entry as a plain mutable object whose properties store exactly what
 * callers assign. It is keyed by a string id and tied to a sale through SaleId and SaleNo. Unlike
 * the prescription classes, id has no initializer and starts null.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class jxc_trd_retailhistorysalelist
    {
        /// <summary>
        /// The property is spelled id in lower case, unlike the ID on the other entity classes, so
        /// code that looks properties up by name must use this spelling.
        /// </summary>
        private string _id;
        /// <summary>
        /// 主键Id
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// RetailId, RetailSaleNum and TrdTime are nullable, so null marks a value that was never
        /// recorded, rather than 0 or DateTime.MinValue.
        /// </summary>
        private int? _retailid;
        /// <summary>
        /// 零卖机Id
        /// </summary>
        public int? RetailId
        {
            get { return _retailid; }
            set { _retailid = value; }
        }

        private string _saleid;
        /// <summary>
        /// 销售明细Id
        /// </summary>
        public string SaleId
        {
            get { return _saleid; }
            set { _saleid = value; }
        }


        private string _saleno;
        /// <summary>
        /// 销售编号
        /// </summary>
        public string SaleNo
        {
            get { return _saleno; }
            set { _saleno = value; }
        }


        /// <summary>
        /// Stored as a whole number; nothing here converts it to or from another unit.
        /// </summary>
        private int? _retailsalenum;
        /// <summary>
        /// 销售数量(最小计量单位)
        /// </summary>
        public int? RetailSaleNum
        {
            get { return _retailsalenum; }
            set { _retailsalenum = value; }
        }

        private string _goodcode;
        /// <summary>
        /// 物价编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        private string _batchno;
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }


        private DateTime? _trdtime;
        /// <summary>
        /// 销售时间
        /// </summary>
        public DateTime? TrdTime
        {
            get { return _trdtime; }
            set { _trdtime = value; }
        }
    }
}
