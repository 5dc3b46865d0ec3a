/*
 * Stores one monitoring code attached to a transaction. TrdNo and TrdID link it to the transaction
 * and its detail line, and GoodCode links it to a good. Each new instance gets its own ID from
 * CommonUtil.CreateGUID.
 */
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 监管码实体结构
    /// </summary>
    public class JXC_Trd_MonCode
    {
        private string _id = CommonUtil.CreateGUID();
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _trdno;
        /// <summary>
        /// 交易单号
        /// </summary>
        public string TrdNo
        {
            get { return _trdno; }
            set { _trdno = value; }
        }

        private string _trdid;
        /// <summary>
        /// 交易单明细ID
        /// </summary>
        public string TrdID
        {
            get { return _trdid; }
            set { _trdid = value; }
        }

        private string _moncode;
        /// <summary>
        /// 监管码
        /// </summary>
        public string MonCode
        {
            get { return _moncode; }
            set { _moncode = value; }
        }
        /// <summary>
        /// Quantity defaults to 0 on a new object, so a code stored without setting it counts no
        /// boxes.
        /// </summary>
        private int _quantity;
        /// <summary>
        /// 指定某个监管码，下面相同监管码可能有多盒
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// The flag is kept as a string, so checks must compare text such as "-1" rather than
        /// numbers. An unset flag is null, which matches none of the listed values.
        /// </summary>
        private string _monCodeDrgFlag;
        /// <summary>
        /// 监管码类型 "-1"入库操作 "0"普通 "1"处方药 "2"sn码
        /// 如果是sn码，将记录在这个字段，方便以后指定ID取得原始监管码操作
        /// </summary>
        public string MonCodeDrgFlag
        {
            get { return _monCodeDrgFlag; }
            set { _monCodeDrgFlag = value; }
        }

        private string _goodCode;
        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodCode
        {
            get { return _goodCode; }
            set { _goodCode = value; }
        }
    }
}
