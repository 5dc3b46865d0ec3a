/*
 * Holds one detail line of a purchase document, keyed by PurNo to its head record and given a
 * fresh Id from CommonUtil.CreateGUID on construction. Most members simply store what they are
 * given; the exception is BatchNo, whose setter keeps two copies of the batch number. Batch dates
 * here are strings, not DateTime values as in the loss-report line. A second set of properties
 * ending in Pick is kept separately from the main good, unit, style, factory and approval fields,
 * and nothing copies values between the two sets.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 采购从表实体类
    /// </summary>
    public class JXC_Trd_PurchaseList
    {  
		/// <summary>
		/// This property is named Id, not ID as in the other detail entities, so mapping code that
		/// matches on the name must use this spelling.
		/// </summary>
		private string _id = CommonUtil.CreateGUID();
        public string Id
		{
			get { return _id; }
			set { _id = value; }		
		}
		private string _purNo;
        public string PurNo
		{
			get { return _purNo; }
			set { _purNo = value; }		
		}
		private DateTime _purTime;
        public DateTime PurTime
		{
			get { return _purTime; }
			set { _purTime = value; }		
		}
		private string _goodCode;
        public string GoodCode
		{
			get { return _goodCode; }
			set { _goodCode = value; }		
		}
		private string _goodStdCode;
        public string GoodStdCode
		{
			get { return _goodStdCode; }
			set { _goodStdCode = value; }		
		}
		private string _goodName;
        public string GoodName
		{
			get { return _goodName; }
			set { _goodName = value; }		
		}
		private int _goodType;
        public int GoodType
		{
			get { return _goodType; }
			set { _goodType = value; }		
		}
		private string _productName;
        public string ProductName
		{
			get { return _productName; }
			set { _productName = value; }		
		}
		private string _factory;
        public string Factory
		{
			get { return _factory; }
			set { _factory = value; }		
		}
		private string _style;
        public string Style
		{
			get { return _style; }
			set { _style = value; }		
		}
		private string _monCode;
        public string MonCode
		{
			get { return _monCode; }
			set { _monCode = value; }		
		}
		/// <summary>
		/// Quantity is a decimal here, so fractional quantities are kept. Price, TotalAmt and
		/// PriceSum are stored independently, and none of them is computed from Quantity.
		/// </summary>
		private decimal _quantity;
        public decimal Quantity
		{
			get { return _quantity; }
			set { _quantity = value; }		
		}
		private string _unit;
        public string Unit
		{
			get { return _unit; }
			set { _unit = value; }		
		}
		private bool _isRetailUnit;
        public bool IsRetailUnit
		{
			get { return _isRetailUnit; }
			set { _isRetailUnit = value; }		
		}
		private decimal _price;
        public decimal Price
		{
			get { return _price; }
			set { _price = value; }		
		}
		private decimal _totalAmt;
        public decimal TotalAmt
		{
			get { return _totalAmt; }
			set { _totalAmt = value; }		
		}
		private DateTime _createTime;
        public DateTime CreateTime
		{
			get { return _createTime; }
			set { _createTime = value; }		
		}
		private string _supplierID;
        public string SupplierID
		{
			get { return _supplierID; }
			set { _supplierID = value; }		
		}
		private string _supplierName;
        public string SupplierName
		{
			get { return _supplierName; }
			set { _supplierName = value; }		
		}
		private string _doesType;
        public string DoesType
		{
			get { return _doesType; }
			set { _doesType = value; }		
		}
		private string _remark;
        public string Remark
		{
			get { return _remark; }
			set { _remark = value; }		
		}
		private string _factoryaddr;
        public string FactoryAddr
		{
			get { return _factoryaddr; }
			set { _factoryaddr = value; }		
		}
		private string _apvno;
        public string ApvNo
		{
			get { return _apvno; }
			set { _apvno = value; }		
		}
		private bool _chkstate;
        public bool ChkState
		{
			get { return _chkstate; }
			set { _chkstate = value; }		
		}
		private DateTime _firstchktime;
        public DateTime FirstChkTime
		{
			get { return _firstchktime; }
			set { _firstchktime = value; }		
		}
		private DateTime _adjsubmittime;
        public DateTime AdjSubmitTime
		{
			get { return _adjsubmittime; }
			set { _adjsubmittime = value; }		
		}

        #region 商品批号信息加入采购单表 2016-12-01

        /// <summary>
        /// 药品批号
        /// </summary>
        private string _BatchNo;
        /// <summary>
        /// BatchNoOld has a plain setter, so assigning it alone does not change BatchNo. Assigning
        /// BatchNo overwrites BatchNoOld, so in an object initializer that sets both, the later
        /// assignment wins.
        /// </summary>
        private string _batchNoOld;
        /// <summary>
        /// 原批号(未截取)
        /// </summary>
        public string BatchNoOld
        {
            get { return _batchNoOld; }
            set { _batchNoOld = value; }
        }
        /// <summary>
        /// Setting BatchNo keeps the raw value in BatchNoOld and stores the SubstringFieldBatchNo result.
        /// </summary>
        public string BatchNo
        {
            get { return _BatchNo; }
            set
            {
                // The raw value is saved first, so after this setter runs, BatchNoOld holds
                // exactly what was passed in while BatchNo holds the processed result.
                _batchNoOld = value;
                _BatchNo = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }


        /// <summary>
        /// 生产日期
        /// </summary>
        private string _MftDate;
        /// <summary>
        /// Batch dates are held as text (yyyy-MM-dd), as the purchase editors write them; a line may carry none.
        /// </summary>
        public string MftDate
        {
            get { return _MftDate; }
            set { _MftDate = value; }
        }



        /// <summary>
        /// 有效期至
        /// </summary>
        private string _UsefulDate;
        /// <summary>
        /// UsefulDate is also text, so ordering or comparing dates needs parsing. An empty or null
        /// string stays exactly as stored.
        /// </summary>
        public string UsefulDate
        {
            get { return _UsefulDate; }
            set { _UsefulDate = value; }
        }

        /// <summary>
        /// 商品批号ID
        /// </summary>
        private string _SPID;
        /// <summary>
        /// SPID is a plain string with no default, so it is null until assigned.
        /// </summary>
        public string SPID
        {
            get { return _SPID; }
            set { _SPID = value; }
        }

        #endregion

        /// <summary>
        /// 价格审批原价格
        /// </summary>
        private decimal _OldPrice;
        /// <summary>
        /// OldPrice, SalePrice, Price and the BusiPrice auto-property below are four separately
        /// stored prices. Changing one leaves the others as they were.
        /// </summary>
        public decimal OldPrice
        {
            get { return _OldPrice; }
            set { _OldPrice = value; }
        }

        /// <summary>
        /// 出售价格
        /// </summary>

        private decimal _SalePrice;
        /// <summary>
        /// The auto-properties that follow have no setter logic. StkQty is nullable, so an unknown
        /// stock level reads null rather than 0, and IsFirstApvTable reads false until set.
        /// </summary>
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

        /// <summary>
        /// 提取的批准文号
        /// </summary>
        public string ApvNoPick { get; set; }
        /// <summary>
        /// 进价
        /// </summary>
        public decimal BusiPrice { get; set; }
        /// <summary>
        /// 提取的产地
        /// </summary>
        public string FactoryPick { get; set; }
        /// <summary>
        /// 提取的商品编码
        /// </summary>
        public string GoodCodePick { get; set; }
        /// <summary>
        /// 提取的商品名称
        /// </summary>
        public string GoodNamePick { get; set; }
        /// <summary>
        /// 是否首营
        /// </summary>
        public bool IsFirstApvTable { get; set; }
        /// <summary>
        /// 提取明细ID
        /// </summary>
        public string Pid { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal PriceSum { get; set; }
        /// <summary>
        /// 省医保编码
        /// </summary>
        public string ProvinceSBNo { get; set; }
        /// <summary>
        /// 医保编码
        /// </summary>
        public string SBNo { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int SortNo { get; set; }
        /// <summary>
        /// 库存
        /// </summary>
        public int? StkQty { get; set; }
        /// <summary>
        /// 提取的规格
        /// </summary>
        public string StylePick { get; set; }
        /// <summary>
        /// 提取的单位
        /// </summary>
        public string UnitPick { get; set; }
   }
}
