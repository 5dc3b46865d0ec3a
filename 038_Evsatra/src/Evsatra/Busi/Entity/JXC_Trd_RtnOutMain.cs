/*
 * Holds the header of an outbound retail return as settable properties. It covers the return
 * number and time, the original sale number, receipt and invoice numbers, the supplier, amounts
 * due and paid, the people involved, bill and return type, and review and filing state. RtnTime
 * starts at the local time at creation and IsMonCode at false; every other member starts at its
 * type's default. No amount is computed, and detail rows are separate JXC_Trd_RtnOutList objects
 * that share RtnNo. JXC_Trd_RtnOutMainByIO adds licence, supplier type, area, address, import flag
 * and company supervision code.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 零售退货出库单 Entity
    /// </summary>
    public class JXC_Trd_RtnOutMain
    {
        private string _rtnno;
        /// <summary>
        /// 零售退货单号
        /// </summary>
        public string RtnNo
        {
            get { return _rtnno; }
            set { _rtnno = value; }
        }

        /// <summary>
        /// Captured when the object is built, so a header created ahead of time keeps that moment
        /// until RtnTime is set.
        /// </summary>
        private DateTime _rtntime = DateTime.Now;
        /// <summary>
        /// 零售退货时间
        /// </summary>
        public DateTime RtnTime
        {
            get { return _rtntime; }
            set { _rtntime = value; }
        }

        /// <summary>
        /// A free string. Nothing here checks that it names an existing sale.
        /// </summary>
        private string _obuyno;
        /// <summary>
        /// 原零售单号
        /// </summary>
        public string OBuyNo
        {
            get { return _obuyno; }
            set { _obuyno = value; }
        }

        private string _invoiceno;
        /// <summary>
        /// 小票号
        /// </summary>
        public string InvoiceNo
        {
            get { return _invoiceno; }
            set { _invoiceno = value; }
        }

        private string _billfileno;
        /// <summary>
        /// 凭证上号（发票号）
        /// </summary>
        public string BillFileNo
        {
            get { return _billfileno; }
            set { _billfileno = value; }
        }

        /// <summary>
        /// A string id, matching SupplierID on the outbound rows. It is null until set.
        /// </summary>
        private string _supplierid;
        /// <summary>
        /// 供应商内码
        /// </summary>
        public string SupplierID
        {
            get { return _supplierid; }
            set { _supplierid = value; }
        }

        private string _suppliername;
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            get { return _suppliername; }
            set { _suppliername = value; }
        }

        /// <summary>
        /// DueAmt, WaitPayAmt and Payment are stored independently, and none is worked out from the
        /// other two. With 20.00 due and 50.00 paid, Payment stays 0 until a caller sets 30.00.
        /// </summary>
        private decimal _dueamt;
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal DueAmt
        {
            get { return _dueamt; }
            set { _dueamt = value; }
        }

        private decimal _waitpayamt;
        /// <summary>
        /// 顾客支付
        /// </summary>
        public decimal WaitPayAmt
        {
            get { return _waitpayamt; }
            set { _waitpayamt = value; }
        }

        private decimal _payment;
        /// <summary>
        /// 顾客找零
        /// </summary>
        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; }
        }

        /// <summary>
        /// Nullable, so null marks that no returning person was given, separately from id 0. The
        /// name is stored beside it and is not looked up from the id.
        /// </summary>
        private int? _repsnid;
        /// <summary>
        /// 退货人内码
        /// </summary>
        public int? RePsnID
        {
            get { return _repsnid; }
            set { _repsnid = value; }
        }

        private string _repsnname;
        /// <summary>
        /// 退货人
        /// </summary>
        public string RePsnName
        {
            get { return _repsnname; }
            set { _repsnname = value; }
        }

        private int? _operid;
        /// <summary>
        /// 操作员内码
        /// </summary>
        public int? OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }

        private string _opername;
        /// <summary>
        /// 操作员
        /// </summary>
        public string OperName
        {
            get { return _opername; }
            set { _opername = value; }
        }

        private int? _inspectorid;
        /// <summary>
        /// 验货员内码
        /// </summary>
        public int? InspectorID
        {
            get { return _inspectorid; }
            set { _inspectorid = value; }
        }

        private string _inspectorname;
        /// <summary>
        /// 验货员
        /// </summary>
        public string InspectorName
        {
            get { return _inspectorname; }
            set { _inspectorname = value; }
        }

        /// <summary>
        /// Not tied to ReturnType. A header whose ReturnType says no review is needed still reads
        /// false here until it is set.
        /// </summary>
        private bool _chkstate;
        /// <summary>
        /// 本单据是否审核
        /// </summary>
        public bool ChkState
        {
            get { return _chkstate; }
            set { _chkstate = value; }
        }

        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// Nullable, so null is a separate state from the five numbered types in the summary. No
        /// other int value is rejected.
        /// </summary>
        private int? _billtype;
        /// <summary>
        /// 零售单据类型(1：销售单2：接配销单3：代销单4：采购退货出库 5：销售退货单)
        /// </summary>
        public int? BillType
        {
            get { return _billtype; }
            set { _billtype = value; }
        }

        /// <summary>
        /// Carries the 0/1 review meaning from its summary, which differs from the -1/0/1 values on
        /// JXC_Trd_RtnInMain's ReturnType.
        /// </summary>
        private int? _returntype;
        /// <summary>
        /// 退货方式 0不需要审核1需要审核
        /// </summary>
        public int? ReturnType
        {
            get { return _returntype; }
            set { _returntype = value; }
        }

        private int? _makerid;
        /// <summary>
        /// 制单人内码
        /// </summary>
        public int? MakerID
        {
            get { return _makerid; }
            set { _makerid = value; }
        }

        private string _makername;
        /// <summary>
        /// 制单人名称
        /// </summary>
        public string MakerName
        {
            get { return _makername; }
            set { _makername = value; }
        }

        /// <summary>
        /// No initializer, so an unset MakeTime reads DateTime.MinValue while RtnTime reads the
        /// creation time.
        /// </summary>
        private DateTime _maketime;
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return _maketime; }
            set { _maketime = value; }
        }

        private int? _auditorid;
        /// <summary>
        /// 审核人内码
        /// </summary>
        public int? AuditorID
        {
            get { return _auditorid; }
            set { _auditorid = value; }
        }

        private string _auditorname;
        /// <summary>
        /// 审核人名称
        /// </summary>
        public string AuditorName
        {
            get { return _auditorname; }
            set { _auditorname = value; }
        }

        /// <summary>
        /// Non-nullable like MakeTime, so a header that was never reviewed reads DateTime.MinValue.
        /// </summary>
        private DateTime _firstchktime;
        /// <summary>
        /// 首次审批时间
        /// </summary>
        public DateTime FirstChkTime
        {
            get { return _firstchktime; }
            set { _firstchktime = value; }
        }

        private DateTime _adjsubmittime;
        /// <summary>
        /// 最近修改时间
        /// </summary>
        public DateTime AdjSubmitTime
        {
            get { return _adjsubmittime; }
            set { _adjsubmittime = value; }
        }

        /// <summary>
        /// Not kept in step with the rows' RptStatus or with RptBeforeStatus. Each is set by the
        /// caller.
        /// </summary>
        private int _rptstatus;
        /// <summary>
        /// 当前申报状态（-1._不申报$0.上传正式库$1._已申报）
        /// </summary>
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus = value; }
        }

        private string _rptfilename;
        /// <summary>
        /// 上报文件名
        /// </summary>
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }

        private int _rptbeforestatus;
        /// <summary>
        /// 上一次申报状态
        /// </summary>
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }

        /// <summary>
        /// A flag only. Setting it does not produce a file or fill in RptFileName.
        /// </summary>
        private bool _isbuildmcdfile;
        /// <summary>
        /// 是否制作上报文件
        /// </summary>
        public bool IsBuildMCDFile
        {
            get { return _isbuildmcdfile; }
            set { _isbuildmcdfile = value; }
        }
        /// <summary>
        /// 是否监管零售
        /// </summary>
        private bool _isMonCode = false;
        /// <summary>
        /// Starts false through an explicit initializer, the same value as the bool default.
        /// </summary>
        public bool IsMonCode
        {
            get { return _isMonCode; }
            set { _isMonCode = value; }
        }
    }

    /// <summary>
    /// Adds licence, supplier type, area, address, import flag and company supervision code.
    /// RtnTime still defaults to the creation time through the base initializer.
    /// </summary>
    public class JXC_Trd_RtnOutMainByIO : JXC_Trd_RtnOutMain
    {
        private string _licensename;
        /// <summary>
        /// 业务系统对应的营业执照号
        /// </summary>
        public string LicenseName
        {
            get { return _licensename; }
            set { _licensename = value; }
        }

        /// <summary>
        /// An int defaulting to 0, with no range check.
        /// </summary>
        private int _suppliertype;
        /// <summary>
        /// 供应商类型
        /// </summary>
        public int SupplierType
        {
            get { return _suppliertype; }
            set { _suppliertype = value; }
        }

        private string _areacode;
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        private string _address;
        /// <summary>
        /// 供应商地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// A header-level flag, independent of IsImport on each JXC_Trd_RtnOutListByIO row.
        /// </summary>
        private bool _isImport;
        /// <summary>
        /// 是否进口
        /// </summary>
        public bool IsImport
        {
            get { return _isImport; }
            set { _isImport = value; }
        }

        private string _corpMonCode;
        /// <summary>
        /// 企业监管码 
        /// </summary>
        public string CorpMonCode
        {
            get { return _corpMonCode; }
            set { _corpMonCode = value; }
        }
    }
}
