/*
 * Describes a suspended sale order as a data object: when and at which cash register it was held,
 * by whom, and for which member and seller, with its quantity and total, and when and under which
 * sale number the hold was removed. The first group of properties reads and writes private backing
 * fields unchanged, and the rest are auto-properties. The per-order discount flag, discount value
 * and rounding amount are nullable, so an unset value stays distinct from zero. ClientName is the
 * only property with logic: it falls back to MemberName when no client name has been set.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class JXC_Trd_SuspendMain
    {
        /// <summary>
        /// Backing fields keep the language defaults until assigned: null for strings, 0 for
        /// numbers, false for the state flag and DateTime.MinValue for both times.
        /// </summary>
        private string _spdseqno;
        private DateTime _handuptime;
        /// <summary>
        /// Quantity and total are decimal, so fractional quantities and amounts are kept exactly as
        /// assigned.
        /// </summary>
        private decimal _goodqty;
        private decimal _totalamt;
        /// <summary>
        /// Holds DateTime.MinValue until assigned, which is how a fresh order looks before any
        /// removal is recorded.
        /// </summary>
        private DateTime _rmvspdtime;
        private bool _state;
        private int _spdcashno;
        private string _spdrsn;
        private string _osaleno;
        private string _rmvspdsaleno;
        /// <summary>
        /// Seller, member and both operator IDs are plain ints, so an ID of 0 cannot be told apart
        /// from an unset one.
        /// </summary>
        private int _sellerid;
        private int _memberid;
        private int _spdoperid;
        private int _rmvspdoperid;

        /// <summary>
        /// 是否参加会员积分
        /// </summary>
        public bool _ismultiplyIntegral;
        /// <summary>
        /// Shares its value with the public field declared just above, so writing either one
        /// changes what the other returns.
        /// </summary>
        public bool IsMultiplyIntegral
        {
            get
            {
                return _ismultiplyIntegral;
            }
            set
            {
                _ismultiplyIntegral = value;
            }
        }

        /// <summary>
        /// 挂单流水号
        /// </summary>
        public string SpdSeqNo
        {
            // String serial number that is null until assigned; nothing here generates one.
            get
            {
                return _spdseqno;
            }
            set
            {
                _spdseqno = value;
            }
        }

        /// <summary>
        /// 挂单时间
        /// </summary>
        public DateTime HandUpTime
        {
            get
            {
                return _handuptime;
            }
            set
            {
                _handuptime = value;
            }
        }

        /// <summary>
        /// 购买数量
        /// </summary>
        public decimal GoodQty
        {
            get
            {
                return _goodqty;
            }
            set
            {
                _goodqty = value;
            }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmt
        {
            get
            {
                return _totalamt;
            }
            set
            {
                _totalamt = value;
            }
        }

        /// <summary>
        /// 删除挂单时间
        /// </summary>
        public DateTime RmvSpdTime
        {
            get
            {
                return _rmvspdtime;
            }
            set
            {
                _rmvspdtime = value;
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public bool State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// 挂单收银机ID
        /// </summary>
        public int SpdCashNo
        {
            // Stores the register as an int, while sale numbers such as OSaleNo are kept as
            // strings.
            get
            {
                return _spdcashno;
            }
            set
            {
                _spdcashno = value;
            }
        }

        /// <summary>
        /// 挂单原因
        /// </summary>
        public string SpdRsn
        {
            get
            {
                return _spdrsn;
            }
            set
            {
                _spdrsn = value;
            }
        }

        /// <summary>
        /// 原始销售单号
        /// </summary>
        public string OSaleNo
        {
            get
            {
                return _osaleno;
            }
            set
            {
                _osaleno = value;
            }
        }

        /// <summary>
        /// 删除挂单时销售单号
        /// </summary>
        public string RmvSpdSaleNo
        {
            // OSaleNo and RmvSpdSaleNo are separate fields, and setting one never fills the other.
            get
            {
                return _rmvspdsaleno;
            }
            set
            {
                _rmvspdsaleno = value;
            }
        }

        /// <summary>
        /// 挂单人ID
        /// </summary>
        public int SellerID
        {
            get
            {
                return _sellerid;
            }
            set
            {
                _sellerid = value;
            }
        }

        /// <summary>
        /// 会员ID
        /// </summary>
        public int MemberID
        {
            get
            {
                return _memberid;
            }
            set
            {
                _memberid = value;
            }
        }

        /// <summary>
        /// 挂单操作人ID
        /// </summary>
        public int SpdOperID
        {
            get
            {
                return _spdoperid;
            }
            set
            {
                _spdoperid = value;
            }
        }

        /// <summary>
        /// 删除挂单操作人ID
        /// </summary>
        public int RmvSpdOperID
        {
            get
            {
                return _rmvspdoperid;
            }
            set
            {
                _rmvspdoperid = value;
            }
        }///  <summary>
        /// 是否单笔优惠
        /// </summary>
        public Nullable<bool> IsOrderFavorable { get; set; }

        /// <summary>
        /// 单笔优惠值
        /// </summary>
        public Nullable<decimal> OrderFavorableValue { get; set; }
        /// <summary>
        /// 抹零
        /// </summary>
        public Nullable<decimal> Maling { get; set; }
        /// <summary>
        /// Backing field for ClientName; only an explicitly set, non-empty value overrides the
        /// fallback to the member name.
        /// </summary>
        private string _ClientName;
        public string ClientName
        {
            get
            {
                // Null and empty both count as unset: for example, _ClientName set to "" with
                // MemberName set to X returns X.
                if (string.IsNullOrEmpty(_ClientName))
                {
                    // MemberName may itself be null, in which case the getter returns null.
                    return MemberName;
                }
                return _ClientName;
            }
            // The setter stores the raw value, so reading the property right after assigning an
            // empty string gives MemberName instead.
            set { _ClientName = value; }
        }

        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 医生名称
        /// </summary>
        public string DoctorName { get; set; }

        /// <summary>
        /// 医生id
        /// </summary>
        public Nullable<int> DoctorId { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public int ZYRate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 其他说明
        /// </summary>
        public string OtherDesc { get; set; }
        /// <summary>
        /// 会员手机号
        /// </summary>
        public string MemberPhone { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string MemberCardNo { get; set; }
        /// <summary>
        /// 卡余额
        /// </summary>
        public decimal MonBalance { get; set; }
        /// <summary>
        /// 当前积分
        /// </summary>
        public decimal CurrIntegral { get; set; }
    }

}
