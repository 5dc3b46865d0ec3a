/*
 * Describes one sale line on top of the fields inherited from JXC_Good_BaseInfo. Most members are
 * plain wrappers or auto-properties. Besides the BatchNo pair, the only logic is in starting
 * values: a new GUID for ID, "处" for RX, false for IsGifts and IsYBDrug, an empty GiftsParentCode,
 * and 0 for Allprice, OldPrice and MemberPrice.
 */
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 销售信息
    /// </summary>
    public class SaleInfo : JXC_Good_BaseInfo
    {
        /// <summary>
        /// 总金额
        /// </summary>
        private decimal _allprice = 0;
        public decimal Allprice
        {
            get { return _allprice; }
            set { _allprice = value; }
        }

        /// <summary>
        /// 是否有监控码
        /// </summary>
        private bool _monCode;
        public bool MonCode 
        {
            get { return _monCode; }
            set { _monCode = value; }
        }

        /// <summary>
        /// 批号
        /// </summary>
        private string _batchNo;
        private string _batchNoOld;
        /// <summary>
        /// 原批号(未截取)
        /// </summary>
        public string BatchNoOld
        {
            // Setting BatchNoOld directly does not touch BatchNo, but every BatchNo assignment
            // overwrites BatchNoOld. If both are to be set, BatchNo has to come first, or the raw
            // value replaces the one given to BatchNoOld.
            get { return _batchNoOld; }
            set { _batchNoOld = value; }
        }
        /// <summary>
        /// Setting BatchNo keeps the raw value in BatchNoOld and stores the SubstringFieldBatchNo result.
        /// </summary>
        public string BatchNo
        {
            get { return _batchNo; }
            set
            {
                _batchNoOld = value;
                // BatchNo returns the helper's result, not the assigned text; BatchNoOld keeps the
                // assigned text.
                _batchNo = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }

        /// <summary>
        /// Each SaleInfo gets its own ID at construction, and assigning ID replaces it.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string OperID { get; set; }

        public string SalerID { get; set; }

        public int memberID { get; set; }

        public bool SaleRetail { get; set; }

        public int SaleFavorable { get; set; }

        private bool isGifts = false;

        public bool IsGifts
        {
            get { return isGifts; }
            set { isGifts = value; }
        }

        public string GiftsProportion { get; set; }
        /// <summary>
        /// GiftsParentCode starts as an empty string rather than null, so it can be read or
        /// compared without a null check until someone assigns null.
        /// </summary>
        private string giftsParentCode = "";

        public string GiftsParentCode
        {
            get { return giftsParentCode; }
            set { giftsParentCode = value; }
        }

        public int SaleNum { get; set; }

        public string SaleType { get; set; }

        public int DiscountIntegralState { get; set; }

        public decimal CommAmt { get; set; }

        /// <summary>
        /// Integral is a float while the money fields are decimal, so it carries binary rounding
        /// that the decimals do not.
        /// </summary>
        public float Integral { get; set; }

        private decimal _oldPrice = 0;
        /// <summary>
        /// 商品原总价
        /// </summary>
        public decimal OldPrice
        {
            get { return _oldPrice; }
            set { _oldPrice = value; }
        }

        public int LmtQty { get; set; }

        private string _rxsalename;
        /// <summary>
        /// 购药人
        /// </summary>
        public string RxSaleName
        {
            get { return _rxsalename; }
            set { _rxsalename = value; }
        }

        private string _identitycard;
        /// <summary>
        /// 身份证
        /// </summary>
        public string IdentityCard
        {
            get { return _identitycard; }
            set { _identitycard = value; }
        }

        private bool isYBDrug = false;
        /// <summary>
        /// 是否医保
        /// </summary>
        public bool IsYBDrug
        {
            get { return isYBDrug; }
            set { isYBDrug = value; }
        }

        private decimal _memberPrice = 0;
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal MemberPrice
        {
            get { return _memberPrice; }
            set { _memberPrice = value; }
        }

        /// <summary>
        /// RX defaults to the string "处" rather than null, so a new line reads as that value until
        /// it is set otherwise.
        /// </summary>
        private string _rx = "处";
        /// <summary>
        /// 处方药/OTC药
        /// </summary>
        public string RX
        {
            get { return _rx; }
            set { _rx = value; }
        }
    }
}
