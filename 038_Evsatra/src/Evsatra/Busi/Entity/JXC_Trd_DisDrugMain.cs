using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Header of a DisDrug document. Its lines are the JXC_Trd_DisDrugList rows with the same
    /// DisDrugNo.
    /// </summary>
    public class JXC_Trd_DisDrugMain
    {
        /// <summary>
        /// 进货单号
        /// </summary>
        private string _disdrugno;
        public string DisDrugNo { get { return _disdrugno; } set { _disdrugno = value; } }

        /// <summary>
        /// 销售时间
        /// </summary>
        private DateTime _disdrugtime = DateTime.Now;
        /// <summary>
        /// Set to the construction time, so a header built ahead of the actual event must have this
        /// overwritten.
        /// </summary>
        public DateTime DisDrugTime { get { return _disdrugtime; } set { _disdrugtime = value; } }

        /// <summary>
        /// 采购申请单号
        /// </summary>
        private string _obuyno;
        public string OBuyNo { get { return _obuyno; } set { _obuyno = value; } }

        /// <summary>
        /// 供货商发票号
        /// </summary>
        private string _invoiceno;
        public string InvoiceNo { get { return _invoiceno; } set { _invoiceno = value; } }

        /// <summary>
        /// 归档单据顺序号
        /// </summary>
        private string _billfileno;
        public string BillFileNo { get { return _billfileno; } set { _billfileno = value; } }

        /// <summary>
        /// 供货商ID
        /// </summary>
        private string _supplierid;
        public string SupplierID { get { return _supplierid; } set { _supplierid = value; } }

        /// <summary>
        /// 供货商名称
        /// </summary>
        private string _suppliername;
        public string SupplierName { get { return _suppliername; } set { _suppliername = value; } }

        /// <summary>
        /// 应付金额
        /// </summary>
        private decimal _dueamt;
        /// <summary>
        /// DueAmt, WaitPayAmt and Payment are three independent values. The class neither sums them
        /// nor checks one against another.
        /// </summary>
        public decimal DueAmt { get { return _dueamt; } set { _dueamt = value; } }

        /// <summary>
        /// 已支付金额
        /// </summary>
        private decimal _waitpayamt;
        public decimal WaitPayAmt { get { return _waitpayamt; } set { _waitpayamt = value; } }

        /// <summary>
        /// 本次支付金额
        /// </summary>
        private decimal _payment;
        public decimal Payment { get { return _payment; } set { _payment = value; } }

        /// <summary>
        /// 采购员ID
        /// </summary>
        private int? _repsnid;
        public int? RePsnID { get { return _repsnid; } set { _repsnid = value; } }

        /// <summary>
        /// 采购员姓名
        /// </summary>
        private string _repsnname;
        public string RePsnName { get { return _repsnname; } set { _repsnname = value; } }

        /// <summary>
        /// 验收员ID
        /// </summary>
        private int? _operid;
        public int? OperID { get { return _operid; } set { _operid = value; } }

        /// <summary>
        /// 验收员姓名
        /// </summary>
        private string _opername;
        public string OperName { get { return _opername; } set { _opername = value; } }

        /// <summary>
        /// 保管员ID
        /// </summary>
        private int? _inspectorid;
        public int? InspectorID { get { return _inspectorid; } set { _inspectorid = value; } }

        /// <summary>
        /// 保管员姓名
        /// </summary>
        private string _inspectorname;
        public string InspectorName { get { return _inspectorname; } set { _inspectorname = value; } }

        /// <summary>
        /// 完成状态（0 未完成  1 完成）
        /// </summary>
        private bool _chkstate;
        /// <summary>
        /// false stands for 0 (not finished) and true for 1 (finished).
        /// </summary>
        public bool ChkState { get { return _chkstate; } set { _chkstate = value; } }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        public string Remark { get { return _remark; } set { _remark = value; } }

        /// <summary>
        /// 单据类别
        /// </summary>
        private int? _billtype;
        /// <summary>
        /// Nullable, and no codes are defined here. Null means never set.
        /// </summary>
        public int? BillType { get { return _billtype; } set { _billtype = value; } }

        /// <summary>
        /// 制单人
        /// </summary>
        private int? _makerid;
        public int? MakerID { get { return _makerid; } set { _makerid = value; } }

        /// <summary>
        /// 制单人姓名
        /// </summary>
        private string _makername;
        public string MakerName { get { return _makername; } set { _makername = value; } }

        /// <summary>
        /// 制单日期时间
        /// </summary>
        private DateTime _maketime;
        /// <summary>
        /// There is no DateTime.Now default here, unlike JXC_Trd_ChkMain, so an unset value reads
        /// DateTime.MinValue.
        /// </summary>
        public DateTime MakeTime { get { return _maketime; } set { _maketime = value; } }

        /// <summary>
        /// 审核人
        /// </summary>
        private int? _auditorid;
        public int? AuditorID { get { return _auditorid; } set { _auditorid = value; } }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        private string _auditorname;
        public string AuditorName { get { return _auditorname; } set { _auditorname = value; } }

        /// <summary>
        /// 首次检查时间
        /// </summary>
        private DateTime _firstchktime;
        public DateTime FirstChkTime { get { return _firstchktime; } set { _firstchktime = value; } }

        /// <summary>
        /// 调整提交时间
        /// </summary>
        private DateTime _adjsubmittime;
        public DateTime AdjSubmitTime { get { return _adjsubmittime; } set { _adjsubmittime = value; } }

        /// <summary>
        /// 上报状态（0 未传  1 已传  2 上传成功  3 上传失败  4 撤销成功  5 撤销失败）
        /// </summary>
        private int _rptstatus;
        /// <summary>
        /// Starts at 0, not sent. RptBeforeStatus uses the same codes.
        /// </summary>
        public int RptStatus { get { return _rptstatus; } set { _rptstatus = value; } }

        /// <summary>
        /// 上报文件
        /// </summary>
        private string _rptfilename;
        public string RptFileName { get { return _rptfilename; } set { _rptfilename = value; } }

        /// <summary>
        /// 上报之前的状态（0 未传  1 已传  2 上传成功  3 上传失败  4 撤销成功  5 撤销失败）
        /// </summary>
        private int _rptbeforestatus;
        public int RptBeforeStatus { get { return _rptbeforestatus; } set { _rptbeforestatus = value; } }

        /// <summary>
        /// 是否已生成报表文件
        /// </summary>
        private bool _isbuildmcdfile;
        /// <summary>
        /// false until set.
        /// </summary>
        public bool IsBuildMCDFile { get { return _isbuildmcdfile; } set { _isbuildmcdfile = value; } }

        /// <summary>
        /// 购药人员身份证件类别（0 个人身份证1 军官证  2 港澳台身份证  3 外国国籍身份证  4 无身份证  5 其他身份证 ）
        /// </summary>
        private int? _idtype;
        /// <summary>
        /// 0 is a real code (personal ID card), so null, not 0, marks a buyer whose document type
        /// was never recorded.
        /// </summary>
        public int? IDType { get { return _idtype; } set { _idtype = value; } }

        /// <summary>
        /// 购药人员身份证号码
        /// </summary>
        private string _idnum;
        public string IDNum { get { return _idnum; } set { _idnum = value; } }
    }
}
