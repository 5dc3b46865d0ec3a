/*
 * Holds one sale line for printing, extending PrintGoodInfo with prices, batch, operator and
 * seller ids, member, gift, prescription and market-holder fields. Most members are plain get/set
 * values with no checks. A few have defaults or are computed: the gift and YB flags start false,
 * GiftsParentCode starts empty, and ID starts as a fresh GUID. BatchNoNew and GoodGift are
 * read-only and are recomputed on every read from BatchNo, SalePrice and Cost.
 */
using System;
using System;
using EvsaTra.Frm.Utility;
using System.Windows;

namespace Evsatra.Frm.AppSale.Print
{
    public class SaleInfo : PrintGoodInfo
    {
        private bool isGifts = false;
        /// <summary>
        /// Defaults to an empty string rather than null, so a non-gift line reads as "".
        /// </summary>
        private string giftsParentCode = "";
        private bool isYBDrug = false;
        public decimal Price { get; set; }
        public decimal Payment { get; set; }
        public string MftDateEx { get; set; }
        public string UsefulDateEx { get; set; }
        public decimal GoodPrice { get; set; }



        private decimal _allprice;

        public decimal Allprice
        {
            get { return _allprice; }
            set { _allprice = value; }
        }
        private string _batchNo;

        public string BatchNo
        {
            get { return _batchNo; }
            set { _batchNo = value; }
        }
        public string OperID { get; set; }
        public string SalerID { get; set; }
        /// <summary>
        /// 会员的ID
        /// </summary>
        public int memberID { get; set; }
        public bool SaleRetail { get; set; }
        public int SaleFavorable { get; set; }
        public bool IsGifts
        {
            get { return isGifts; }
            set { isGifts = value; }
        }
        public string GiftsProportion { get; set; }
        public string GiftsParentCode
        {
            get { return giftsParentCode; }
            set { giftsParentCode = value; }
        }
        public int SaleNum { get; set; }
        public string SaleType { get; set; }
        public decimal CommAmt { get; set; }
        public float Integral { get; set; }
        public int LmtQty { get; set; }
        public bool IsYBDrug
        {
            get { return isYBDrug; }
            set { isYBDrug = value; }
        }

        /// <summary>
        /// Guid.ToString() gives the 36-character hyphenated form, and dropping the four hyphens
        /// leaves 32 hex digits. Each instance gets its own value unless ID is assigned.
        /// </summary>
        private string _id = Guid.NewGuid().ToString().Replace("-", "");
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public int DiscountIntegralState { get; set; }


        private decimal _oldPrice;
        public decimal OldPrice
        {
            get { return _oldPrice; }
            set { _oldPrice = value; }
        }

        private string _rxsalename;
        /// <summary>
        /// 处方药购买人
        /// </summary>
        public string RxSaleName
        {
            get { return _rxsalename; }
            set { _rxsalename = value; }
        }
        private string _identitycard;
        /// <summary>
        /// 处方药身份证件号码
        /// </summary>
        public string IdentityCard
        {
            get { return _identitycard; }
            set { _identitycard = value; }
        }
        private decimal _memberPrice;
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal MemberPrice
        {
            get { return _memberPrice; }
            set { _memberPrice = value; }
        }
        private string _rx;
        /// <summary>
        /// 是不是处方药
        /// </summary>
        public string RX
        {
            get { return _rx; }
            set { _rx = value; }
        }

        /// <summary>
        /// 处方药销售单身序号。用于记录处方药信息与销售表里面的哪条药品关联
        /// </summary>
        public int dj_sn { get; set; }

        /// <summary>
        /// Has no setter and is derived from BatchNo each time it is read, so it follows later
        /// changes to BatchNo.
        /// </summary>
        public  string BatchNoNew { get { return FieldValueHelper.SubstringFieldBatchNo(BatchNo); } }

        public string SellerName { get; set; }
        public string GoodGift
        {
            get
            {
                // Marks the line when the margin ratio exceeds 0.2. SalePrice 10 with Cost 7.5
                // gives 0.25 and "送", while Cost 8 gives exactly 0.2 and an empty string. A
                // SalePrice of 0 gives an empty string.
                if (this.SalePrice != 0 && (this.SalePrice - this.Cost) / this.SalePrice > 0.2M)
                    return "送";
                // This is also the result when SalePrice is zero, which avoids dividing by zero.
                return "";
            }
        }

        /// <summary>
        /// The backing field is public, so writing it directly or through MedicineDescription
        /// changes the same value.
        /// </summary>
        public string _medicinedescription;
        /// <summary>
        /// 处方备注
        /// </summary>
        public string MedicineDescription
        {
            get { return _medicinedescription; }
            set { _medicinedescription = value; }
        }
        /// <summary>
        ///  销售单增加上市许可持有人
        /// 这与商品表里面的不一样
        /// </summary>
        private string _onMarketholder;
        public string OnMarketHolder
        {
            get { return _onMarketholder; }
            set { _onMarketholder = value; }
        }
    }
}
