/*
 * Data row for one line of a supplier payment record, linking a purchase line (goods, batch,
 * dates, quantity, unit, price) to the quantity and amount paid this time and the quantity still
 * awaiting payment. Most properties pass straight through to private fields; the Pick and
 * medical-insurance number properties are auto-properties. It implements DevExpress
 * IDXDataErrorInfo so bound editors can ask it for validation errors, but both error methods leave
 * the ErrorInfo untouched.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Evsatra.Base.Utility;
using System;
using System.Data.Common;


namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// JXC_Trd_SupplierPayList 付款记录明细
    /// </summary>
    public class JXC_Trd_SupplierPayList : IDXDataErrorInfo
    {
        /// <summary>
        /// Each new instance takes its own value from CommonUtil.CreateGUID at construction, so a
        /// row has an ID before anything assigns one.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        private bool _ischeck;//是否被选择
        private string _spmNo;//单据编号
        private string _buyId;//采购单编号
        private string _supplerId;//供应商编码
        private string _supplierName;//供应商名称
        private string _goodcode;//商品编码
        private string _goodStdCode;//商品本位码
        /// <summary>
        /// Goods-type code as an int; the GoodType indexer turns codes 0 to 6 into display names.
        /// </summary>
        private int _goodType;
        private string _drugName;//商品通用名
        private string _goodName;//商品名
        private string _factory;//厂家
        private string _factoryaddr;//厂家地址
        private string _batchNo;//批次
        private string _ApvNo;//批准文码
        private string _Style;//规格
        private string _mftDate;//生产日期
        private string _usefulDate;//有效日期
        private int _quantity;//采购数量
        private string _unit;//单位
        private bool _isRetailUnit; //是否是零售单位
        private decimal _busiPrice;//采购价格
        /// <summary>
        /// Stored as assigned; nothing in this class multiplies BusiPrice by Quantity to fill it.
        /// </summary>
        private decimal _busiTotalAmt;
        private int _payQuantity;//本次付款数量
        private int _WaitPayQuantity;//待付款数量
        /// <summary>
        /// Stored as given; it is not derived from PayQuantity and BusiPrice here.
        /// </summary>
        private decimal _payTotalAmt;

        /// <summary>
        /// These three have no private backing field, unlike most members, and are independent of
        /// GoodName, Style and Factory.
        /// </summary>
        public string GoodNamePick { get; set; }
        public string StylePick { get; set; }
        public string FactoryPick { get; set; }
        public string ApvNo { get => _ApvNo; set => _ApvNo = value; }
        /// <summary>
        /// WaitPayQuantity and PayQuantity are separate values; no member keeps them consistent
        /// with Quantity.
        /// </summary>
        public int WaitPayQuantity { get => _WaitPayQuantity; set => _WaitPayQuantity = value; }
        public string FactoryAddr { get => _factoryaddr; set => _factoryaddr = value; }
        public string Style { get => _Style; set => _Style = value; }
        public bool ischeck { get => _ischeck; set => _ischeck = value; }

        public string ID { get => _id; set => _id = value; }
        /// <summary>
        /// CreateTime and the public field _CreateTime share the same storage, so writing either
        /// changes both; when unset it reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime
        {
            get => _CreateTime;
            set => _CreateTime = value;
        }
        public DateTime _CreateTime;

        public string SpmNo { get => _spmNo; set => _spmNo = value; }
        public string BuyId { get => _buyId; set => _buyId = value; }
        public string SupplerId { get => _supplerId; set => _supplerId = value; }
        public string SupplierName { get => _supplierName; set => _supplierName = value; }
        public string GoodCode { get => _goodcode; set => _goodcode = value; }
        public string GoodStdCode { get => _goodStdCode; set => _goodStdCode = value; }
        /// <summary>
        /// Plain int pass-through; no range check against the 0 to 6 codes.
        /// </summary>
        public int GoodType { get => _goodType; set => _goodType = value; }
        /// <summary>
        /// 商品通用名
        /// </summary>
        public string DrugName { get => _drugName; set => _drugName = value; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string GoodName { get => _goodName; set => _goodName = value; }
        public string Factory { get => _factory; set => _factory = value; }
        public string BatchNo { get => _batchNo; set => _batchNo = value; }
        public string MftDate { get => _mftDate; set => _mftDate = value; }
        public string UsefulDate { get => _usefulDate; set => _usefulDate = value; }
        public int Quantity { get => _quantity; set => _quantity = value; }
        public string Unit { get => _unit; set => _unit = value; }
        public bool IsRetailUnit { get => _isRetailUnit; set => _isRetailUnit = value; }
        public decimal BusiPrice { get => _busiPrice; set => _busiPrice = value; }
        public decimal BusiTotalAmt { get => _busiTotalAmt; set => _busiTotalAmt = value; }
        public int PayQuantity { get => _payQuantity; set => _payQuantity = value; }

        public decimal PayTotalAmt { get => _payTotalAmt; set => _payTotalAmt = value; }
        /// <summary>
        /// 国家医保编号
        /// </summary>
        public string SBNo { get; set; }
        /// <summary>
        /// 省级医保编号
        /// </summary>
        public string ProvinceSBNo { get; set; }

        /// <summary>
        /// DevExpress editors call this for each property; because info is left unchanged, no cell
        /// error is ever reported.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
        }

        /// <summary>
        /// 对除了单元格的验证而做其它验证处理
        /// </summary>
        /// <param name="info"></param>
        public void GetError(ErrorInfo info)
        {
        }
    }
}
