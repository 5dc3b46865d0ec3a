/*
 * Holds one imported purchase line (JXC_Trd_OutList) and its order header (JXC_Trd_OutMain) as
 * plain property bags for binding and data access. JXC_Trd_OutList carries two sets of product
 * fields: the local ones (GoodName, Style, Factory, Unit) and the ones read from the import (the
 * *Pick properties). Through DevExpress's IDXDataErrorInfo it reports an error text for a cell
 * when the two versions differ after light normalisation. Setting BatchNo also writes the raw
 * input into BatchNoOld, so the two share one backing field. JXC_Trd_OutMain has no logic apart
 * from OrderNo, which turns null into an empty string.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 采购出库网上导入临时表
    /// </summary>
    public class JXC_Trd_OutList : IDXDataErrorInfo
    {
        #region ***************************电子监管码相关***************************

        /// <summary>
        /// 批号
        /// </summary>
        public string SPID { get; set; }

        /// <summary>
        /// 老价格
        /// </summary>
        public decimal OldPrice { get; set; }

        /// <summary>
        /// 销售价格
        /// </summary>
        public decimal SalePrice { get; set; }

        /// <summary>
        /// BatchNoOld reads and writes this field, and the BatchNo setter also writes to it, so
        /// whichever of the two was set last decides what BatchNoOld returns.
        /// </summary>
        private string _bacthNoOld;
        /// <summary>
        /// 老批号
        /// </summary>
        public string BatchNoOld
        {
            get { return _bacthNoOld; }

            set { _bacthNoOld = value; }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        private string _BatchNo;
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo
        {
            // Returns the processed value only; the unprocessed input is available through
            // BatchNoOld.
            get { return _BatchNo; }
            set
            {
                // The raw input is saved before it is transformed. If BatchNoOld is assigned after
                // BatchNo, it overwrites this copy; if BatchNo is assigned later, any earlier
                // BatchNoOld is lost.
                _bacthNoOld = value;
                // Stores whatever FieldValueHelper.SubstringFieldBatchNo returns for the input, so
                // BatchNo can differ from the value that was assigned.
                _BatchNo = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string MftDate { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public string UsefulDate { get; set; }

        #endregion

        #region ***************************数据相关***************************



        /// <summary>
        /// _id is declared further down with an initializer that runs before any constructor body.
        /// Every new instance therefore already holds a value from CommonUtil.CreateGUID, and that
        /// value stays until a caller sets Id.
        /// </summary>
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
        /// <summary>
        /// Non-nullable, so an unset time reads as DateTime.MinValue rather than null; the same
        /// holds for CreateTime, FirstChkTime and AdjSubmitTime.
        /// </summary>
        private System.DateTime _purTime;
        public System.DateTime PurTime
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
        /// <summary>
        /// Plain int with no range check; an unset value reads as 0.
        /// </summary>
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
        /// Quantity, Price and TotalAmt are stored independently; nothing here computes TotalAmt
        /// from the other two.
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
        /// <summary>
        /// Defaults to false until it is set.
        /// </summary>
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
        private System.DateTime _createTime;
        public System.DateTime CreateTime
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
        /// <summary>
        /// A bool here, whereas JXC_Trd_OutMain.ChkState is an int, so moving the value between the
        /// two types needs a conversion.
        /// </summary>
        private bool _chkstate;
        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }
        private System.DateTime _firstchktime;
        public System.DateTime FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }
        private System.DateTime _adjsubmittime;
        public System.DateTime AdjSubmitTime
        {
            get { return _adjsubmittime; }
            set { _adjsubmittime = value; }
        }
        /// <summary>
        /// PurManName, BusiPrice and PriceSum are auto-properties with no link to the backing-field
        /// properties above.
        /// </summary>
        public string PurManName { get; set; }
        public decimal BusiPrice { get; set; }
        public decimal PriceSum { get; set; }
        /// <summary>
        /// 提取的批准文号
        /// </summary>
        public string ApvNoPick { get; set; }
        /// <summary>
        /// 提取的商品名称
        /// </summary>
        public string GoodNamePick { get; set; }
        /// <summary>
        /// 提取的规格
        /// </summary>
        public string StylePick { get; set; }
        /// <summary>
        /// 提取的单位
        /// </summary>
        public string UnitPick { get; set; }
        /// <summary>
        /// 提取的产地
        /// </summary>
        public string FactoryPick { get; set; }
        /// <summary>
        /// 提取的商品编码
        /// </summary>
        public string GoodCodePick { get; set; }
        /// <summary>
        /// 电子监管码
        /// </summary>
        public string OnMarketHolder { get; set; }

        /// <summary>
        ///相关单号，如拆零最为拆零项的关联单号
        /// </summary>
        public string Pid { get; set; }

        /// <summary>
        /// ////////////////临时字段，用于电子监管码验证匹配///////////////////
        /// </summary>
        public bool ConversionState { get; set; }
        /// <summary>
        /// Defaults to 0; no code in this class assigns or reads it.
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// Initialised once per instance when the object is created; the Id property above reads
        /// and writes this field.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();

        /// <summary>
        /// 导入SQLserver时需要将基础表导入
        /// SQLserver时自动生成明细表后需要回填自增ID到临时表中，
        /// 导入Access时不用回填 update TableName.Where(p=>Id==TableName.id);
        /// </summary>
        public bool IsFirstApvTable { get; set; } = false;

        /// <summary>
        /// 采购单条码库存
        /// 临时表中的时候取 jxc_s_goodinfo 商品的库存数量
        /// 采购单 jxc_trd_buylist 的时候取自增ID
        /// 销售单jxc_trd_salelist的时候取自增ID
        /// </summary>
        public int? StkQty { get; set; }

        /// <summary>
        /// 商品码
        /// </summary>
        public string SBNo { get; set; }

        /// <summary>
        /// 药品电子监管码
        /// </summary>
        public string ProvinceSBNo {get; set;}

        #endregion

        /// <summary>
        /// Called by DevExpress editors for each property they validate. It fills info only for
        /// GoodName, Style, Factory and Unit; any other name leaves info as received. For each of
        /// the four, the local value is compared with its *Pick counterpart, and a message
        /// containing both values is written when they differ.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Matching is on the exact, case-sensitive property name string, so a renamed property
            // would silently stop being checked.
            switch (propertyName)
            {
                // GoodName is compared after removing ASCII spaces and upper-casing. For example,
                // "ab c" and "ABC" both become "ABC" and produce no message.
                case "GoodName":
                    {
                        // The null-conditional chain makes a null side compare as null. Two nulls
                        // count as equal, but null against "" counts as different and produces a
                        // message. Only the ordinary space character is removed; tabs and
                        // full-width spaces are kept.
                        if (GoodName?.Replace(" ", "")?.ToUpper() != GoodNamePick?.Replace(" ", "")?.ToUpper())
                        {
                            info.ErrorText = "提取的商品名称[" + GoodNamePick + "]与本地的[" + GoodName + "]不一样";
                            // The message text is set, but the type is ErrorType.None rather than
                            // a warning or critical level.
                            info.ErrorType = ErrorType.None;
                        }
                    }

                    break;
                // Style also treats the character 克 as G. For example, "10 克" becomes "10G", and
                // "10g" becomes "10G" after ToUpper, so the two match.
                case "Style":
                    {
                        // The replacement happens before ToUpper, so a lower-case g on either side
                        // still matches a 克 on the other.
                        if (
                            Style?.Replace(" ", "")?.Replace("克", "G")?.ToUpper() !=
                            StylePick?.Replace(" ", "")?.Replace("克", "G")?.ToUpper())
                        {
                            info.ErrorText = "提取的规格[" + StylePick + "]与本地的[" + Style + "]不一样";
                            info.ErrorType = ErrorType.None;
                        }
                    }

                    break;
                // Factory uses the same rule as GoodName: only spaces and letter case are ignored.
                case "Factory":
                    {
                        if (Factory?.Replace(" ", "")?.ToUpper() !=
                            FactoryPick?.Replace(" ", "")?.ToUpper())
                        {
                            info.ErrorText = "提取的商品产地[" + FactoryPick + "]与本地的[" + Factory + "]不一样";
                            info.ErrorType = ErrorType.None;
                        }
                    }

                    break;
                // Unit uses the same 克-to-G rule as Style, so "克" and "g" count as the same unit.
                case "Unit":
                    {
                        if (Unit?.Replace(" ", "")?.Replace("克", "G")?.ToUpper() !=
                            UnitPick?.Replace(" ", "")?.Replace("克", "G")?.ToUpper())
                        {
                            info.ErrorText = "提取的单位[" + UnitPick + "]与本地的[" + Unit + "]不一样";
                            info.ErrorType = ErrorType.None;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Row-level check required by IDXDataErrorInfo. It leaves info unchanged, so only the
        /// per-property messages above are ever shown.
        /// </summary>
        public void GetError(ErrorInfo info)
        {

        }
    }

    /// <summary>
    ///采购出库网上导入临时表
    /// </summary>
    public class JXC_Trd_OutMain
    {
        /// <summary>
        /// Order header for the imported lines. PurNo and the other header fields are stored as
        /// given, with no validation.
        /// </summary>
        private string _purNo;

        public bool IsVisible { get; set; }

        public string PurNo
        {
            get { return _purNo; }
            set { _purNo = value; }
        }
        private System.DateTime _purTime;
        /// <summary>
        /// Non-nullable like the line's PurTime, while FirstChkTime and AuditorID below are
        /// nullable, so an unset header audit reads as null and not as MinValue.
        /// </summary>
        public System.DateTime PurTime
        {
            get { return _purTime; }
            set { _purTime = value; }
        }
        private int _purManID;
        public int PurManID
        {
            get { return _purManID; }
            set { _purManID = value; }
        }
        private string _purManName;
        public string PurManName
        {
            get { return _purManName; }
            set { _purManName = value; }
        }
        private decimal _totalAmt;
        public decimal TotalAmt
        {
            get { return _totalAmt; }
            set { _totalAmt = value; }
        }
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private int _makerID;
        public int MakerID
        {
            get { return _makerID; }
            set { _makerID = value; }
        }
        private string _makerName;
        public string MakerName
        {
            get { return _makerName; }
            set { _makerName = value; }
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
        private bool _state;
        /// <summary>
        /// 0  正常   1 红冲
        /// </summary>
        public bool State
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _chkstate;
        public int ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }
        /// <summary>
        /// Null means no auditor has been recorded; AuditorName is kept separately and is not
        /// derived from it.
        /// </summary>
        private Nullable<int> _auditorid;
        public Nullable<int> AuditorID
        {
            get { return _auditorid; }
            set { _auditorid = value; }
        }
        private string _auditorname;
        public string AuditorName
        {
            get { return _auditorname; }
            set { _auditorname = value; }
        }
        /// <summary>
        /// Nullable here but a non-nullable DateTime on JXC_Trd_OutList, so copying a null header
        /// value to a line needs a fallback.
        /// </summary>
        private Nullable<System.DateTime> _firstchktime;
        public Nullable<System.DateTime> FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }
        private System.DateTime _adjsubmittime;
        public System.DateTime AdjSubmitTime
        {
            get { return _adjsubmittime; }
            set { _adjsubmittime = value; }
        }
        public decimal PriceSum { get; set; }

        /// <summary>
        /// Starts as null until OrderNo is first assigned; after any assignment it is never null.
        /// </summary>
        private string _OrderNo;
        public string OrderNo
        {
            get { return _OrderNo; }
            set
            {
                // A null assignment is stored as "", so code reading OrderNo after a set can rely
                // on a non-null string.
                if (value == null)
                {
                    _OrderNo = "";
                }
                else
                {
                    _OrderNo = value;
                }
            }
        }

        /// <summary>
        /// An int with no range check; it reads as 0 when never set.
        /// </summary>
        public int IsAccept { get; set; }
    }
}
