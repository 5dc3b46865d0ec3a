using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// One line of a suspended sale. Unlike JXC_Trd_SaleList, Quantity and RetailRate are decimals
    /// here, so turning a suspended line back into a sale line can lose fractions.
    /// </summary>
    public class JXC_Trd_SuspendList
    {
        /// <summary>
        /// Only the field initializers run, so every new instance gets a fresh ID and IsYBDrug
        /// starts false.
        /// </summary>
        public JXC_Trd_SuspendList()
        {
        }
        /// <summary>
        /// 挂单批次号 
        /// </summary>
        private string _spdseqno;
        /// <summary>
        /// 交易时间
        /// </summary>
        private DateTime _trdtime;
        /// <summary>
        /// 货品代码
        /// </summary>
        private string _goodcode;
        /// <summary>
        /// Nullable, so an unmarked line (null) is distinct from false. IsFavorable has no such
        /// state and defaults to false.
        /// </summary>
        public bool? IsGift { get; set; }
        public string glGift { get; set; }
        public bool IsFavorable { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string _goodname;
        /// <summary>
        /// 商品规格 
        /// </summary>
        private string _style;
        /// <summary>
        /// 批性
        /// </summary>
        private string _batchno;
        /// <summary>
        /// 是否零售价。0-否。1-是
        /// </summary>
        private bool _isretail;
        /// <summary>
        /// 单位
        /// </summary>
        private string _unit;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal _quantity;
        /// <summary>
        /// 单价
        /// </summary>
        private decimal _price;
        /// <summary>
        /// 金额
        /// </summary>
        private decimal _payment;
        /// <summary>
        /// 营业员
        /// </summary>
        private int _sellerid;
        /// <summary>
        /// 会员卡号
        /// </summary>
        private int _memberid;
        /// <summary>
        /// 销售类型 0正常销售，1处方销售，2批发销售 5赠品销售
        /// </summary>
        private string _saletype;
        /// <summary>
        /// 赠品来源货品编号
        /// </summary>
        private string _giftgoodcode;
        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime _opertime;
        /// <summary>
        /// 操作员
        /// </summary>
        private int _operid;
        /// <summary>
        /// 积分比率
        /// </summary>
        private decimal _retailrate;
        /// <summary>
        /// 一次限购数量
        /// </summary>
        private int _lmtqty;
        /// <summary>
        /// 积分
        /// </summary>
        private decimal _integral;
        /// <summary>
        /// 提成
        /// </summary>
        private decimal _commamt;
        /// <summary>
        /// 是否为会员价 0-false 1-true
        /// </summary>
        private bool _moncode;
        /// <summary>
        /// 是否为医保药品专柜
        /// </summary>
        private bool isYBDrug = false;
        /// <summary>
        /// 特殊人群类型
        /// </summary>
        private int _specialdrgtype;
        private string _projectCode;
        /// <summary>
        /// The field is public, so code can write it directly without going through
        /// IsMultiplyIntegral. Both refer to the same value.
        /// </summary>
        public bool _ismultiplyIntegral;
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
        /// Format "N" gives 32 hex digits without hyphens, the same shape as JXC_Trd_SaleList.ID.
        /// The two keys are generated separately, so a sale line built from this line has a
        /// different ID unless the value is copied.
        /// </summary>
        private string _id = System.Guid.NewGuid().ToString("N");
        public string ID { get { return _id; } set { _id = value; } }
        /// <summary>
        /// 挂单批次号 
        /// </summary>
        public string SpdSeqNo
        { get { return _spdseqno; } set { _spdseqno = value; } }
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime TrdTime
        { get { return _trdtime; } set { _trdtime = value; } }
        /// <summary>
        /// 货品代码
        /// </summary>
        public string GoodCode
        { get { return _goodcode; } set { _goodcode = value; } }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName
        { get { return _goodname; } set { _goodname = value; } }
        public string Remark { get; set; }
        /// <summary>
        /// Null means no discount was set. DiscountPrice is not computed from Price and Discount
        /// here, so the caller must keep them in step.
        /// </summary>
        public decimal? Discount { get; set; }
        public decimal? DiscountPrice { get; set; }
        /// <summary>
        /// 商品规格 
        /// </summary>
        public string Style
        { get { return _style; } set { _style = value; } }
        /// <summary>
        /// 批性
        /// </summary>
        public string BatchNo
        { get { return _batchno; } set { _batchno = value; } }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate { get; set; }
        /// <summary>
        /// 过期日期
        /// </summary>
        public DateTime? UsefulDate { get; set; }
        /// <summary>
        /// 批性
        /// </summary>
        public string BatchNoNew
        {
            get
            {
                // This uses the same helper as JXC_Trd_SaleList.BatchNoNew, so both classes give
                // the same result for the same BatchNo when it is copied unchanged.
                return FieldValueHelper.SubstringFieldBatchNo(this.BatchNo);
            }
        }
        /// <summary>
        /// 是否零售价。0-否。1-是
        /// </summary>
        public bool IsRetail
        { get { return _isretail; } set { _isretail = value; } }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        { get { return _unit; } set { _unit = value; } }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity
        { get { return _quantity; } set { _quantity = value; } }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        { get { return _price; } set { _price = value; } }
        /// <summary>
        /// 进价
        /// </summary>
        public decimal PurPrice { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Payment
        { get { return _payment; } set { _payment = value; } }
        /// <summary>
        /// 营业员
        /// </summary>
        public int SellerID
        { get { return _sellerid; } set { _sellerid = value; } }



        /// <summary>
        /// 营业员名称
        /// </summary>
        public string SellerName { get; set; }
        public int PID { get; set; }
        public string SaleRemark { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public int MemberID
        { get { return _memberid; } set { _memberid = value; } }
        /// <summary>
        /// 销售类型 0正常销售，1处方销售，2批发销售 5赠品销售
        /// </summary>
        public string SaleType
        { get { return _saletype; } set { _saletype = value; } }
        /// <summary>
        /// 赠品来源货品编号
        /// </summary>
        public string GiftGoodCode
        { get { return _giftgoodcode; } set { _giftgoodcode = value; } }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperTime
        { get { return _opertime; } set { _opertime = value; } }
        /// <summary>
        /// 操作员
        /// </summary>
        public int OperID
        { get { return _operid; } set { _operid = value; } }
        /// <summary>
        /// 积分比率
        /// </summary>
        public decimal RetailRate
        { get { return _retailrate; } set { _retailrate = value; } }
        /// <summary>
        /// 一次限购数量
        /// </summary>
        public int LmtQty
        { get { return _lmtqty; } set { _lmtqty = value; } }
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral
        { get { return _integral; } set { _integral = value; } }
        /// <summary>
        /// 提成
        /// </summary>
        public decimal CommAmt
        { get { return _commamt; } set { _commamt = value; } }
        /// <summary>
        /// 是否为会员价 0-false 1-true
        /// </summary>
        public bool MonCode
        { get { return _moncode; } set { _moncode = value; } }
        /// <summary>
        /// 是否为医保药品专柜
        /// </summary>
        public bool IsYBDrug
        { get { return isYBDrug; } set { isYBDrug = value; } }
        /// <summary>
        /// 特殊人群类型
        /// </summary>
        public int SpecialDrgType
        {
            get
            {
                return _specialdrgtype;
            }
            set
            {
                _specialdrgtype = value;
            }
        }
        public string ProjectCode
        {
            get
            {
                return _projectCode;
            }
            set
            {
                _projectCode = value;
            }
        }
    }
}
