/*
 * Holds the header data of one record: client, hospital, department and doctor details, payment
 * amounts, maker and auditor details, report status and flow settings. Each property is a direct
 * pass-through to its backing field or an auto-property, so nothing is validated or derived. The
 * only behaviour lies in the field initialisers, which give a few members non-zero defaults on
 * construction.
 */
using System;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class JXC_Trd_RcpMain
    {
		private string _rcpno;
		/// <summary>
		/// Initialised when the object is constructed, so an unset MakeRcpTime holds the creation
		/// moment rather than DateTime.MinValue. MakeTime, FirstChkTime and AdjSubmitTime have no
		/// initialiser and so read as DateTime.MinValue until set.
		/// </summary>
		private DateTime _makercptime = DateTime.Now;
		private string _notepaperno;
		/// <summary>
		/// Defaults to true, as does _clientsex; the other bool members start false.
		/// </summary>
		private bool _isinnerrcp = true;
		private string _client;
		private bool _clientsex = true;
		private int _clientage;
		private string _clientcard;
		private string _hospital;
		/// <summary>
		/// Nullable ids such as this one stay null until set, which keeps an unset value apart from
		/// 0. Plain ints like ClientAge and RptStatus start at 0.
		/// </summary>
		private int? _deptid;
		private string _deptname;
		private int? _doctid;
		private string _doctname;
		private bool _issale;
		/// <summary>
		/// Starts at 1, not 0, so a new instance already carries a Times value of 1.
		/// </summary>
		private int _times = 1;
		/// <summary>
		/// TotalAmt and the payment parts below are stored independently. Nothing here keeps
		/// TotalAmt equal to the sum of SBPayAmt, PerPayAmt, CashPayAmt and CardPayAmt, or relates
		/// FavorableAmt and Payment to them.
		/// </summary>
		private decimal _totalamt;
		private decimal _sbpayamt;
		private decimal _perpayamt;
		private decimal _cashpayamt;
		private decimal _cardpayamt;
		private string _cardtype;
		private string _cardno;
		private bool _chkstate;
		private string _remark;
		private int? _sellerid;
		private string _sellername;
		private int? _memberid;
		private string _membername;
		private int? _makerid;
		private string _makername;
		private DateTime _maketime;
		private int? _auditorid;
		private string _auditorname;
		private DateTime _firstchktime;
		private DateTime _adjsubmittime;
		private int _rptstatus;
		private string _rptfilename;
		/// <summary>
		/// A separate int from _rptstatus. No member here copies one into the other, so any link
		/// between the two has to be kept by callers.
		/// </summary>
		private int _rptbeforestatus;
		private decimal _favorableamt;
		private decimal _payment;
		private int _paytype;
		private decimal _integral;

		private bool _isbuildmcdfile;
		private int? _idtype;

        #region 处方流程设置
        private int? _deployID;
        private string _deployName;
        #endregion



	public string RcpNo
	{
		get{return _rcpno;}
		set{_rcpno=value;}
	}

	public DateTime MakeRcpTime
	{
		get{return _makercptime;}
		set{_makercptime=value;}
	}

	public string NotepaperNo
	{
		get{return _notepaperno;}
		set{_notepaperno=value;}
	}

	public bool IsInnerRcp
	{
		get{return _isinnerrcp;}
		set{_isinnerrcp=value;}
	}

	public string Client
	{
		get{return _client;}
		set{_client=value;}
	}
	
	public bool ClientSex
	{
		get{return _clientsex;}
		set{_clientsex=value;}
	}

	public int ClientAge
	{
		get{return _clientage;}
		set{_clientage=value;}
	}

	public string ClientCard
	{
		get{return _clientcard;}
		set{_clientcard=value;}
	}

	public string Hospital
	{
		get{return _hospital;}
		set{_hospital=value;}
	}

	public int? DeptID
	{
		get{return _deptid;}
		set{_deptid=value;}
	}

	public string DeptName
	{
		get{return _deptname;}
		set{_deptname=value;}
	}

	public int? DoctID
	{
		get{return _doctid;}
		set{_doctid=value;}
	}

	public string DoctName
	{
		get{return _doctname;}
		set{_doctname=value;}
	}

	public bool IsSale
	{
		get{return _issale;}
		set{_issale=value;}
	}

	public int Times
	{
		get{return _times;}
		set{_times=value;}
	}

	public decimal TotalAmt
	{
		get{return _totalamt;}
		set{_totalamt=value;}
	}

	public decimal SBPayAmt
	{
		get{return _sbpayamt;}
		set{_sbpayamt=value;}
	}

	public decimal PerPayAmt
	{
		get{return _perpayamt;}
		set{_perpayamt=value;}
	}

	public decimal CashPayAmt
	{
		get{return _cashpayamt;}
		set{_cashpayamt=value;}
	}

	public decimal CardPayAmt
	{
		get{return _cardpayamt;}
		set{_cardpayamt=value;}
	}

	public string CardType
	{
		get{return _cardtype;}
		set{_cardtype=value;}
	}

	public string CardNo
	{
		get{return _cardno;}
		set{_cardno=value;}
	}

	public bool ChkState
	{
		get{return _chkstate;}
		set{_chkstate=value;}
	}

	public string Remark
	{
		get{return _remark;}
		set{_remark=value;}
	}

	public int? SellerID
	{
		get{return _sellerid;}
		set{_sellerid=value;}
	}

	public string SellerName
	{
		get{return _sellername;}
		set{_sellername=value;}
	}

	public int? MemberID
	{
		get{return _memberid;}
		set{_memberid=value;}
	}

	public string MemberName
	{
		get{return _membername;}
		set{_membername=value;}
	}

	public int? MakerID
	{
		get{return _makerid;}
		set{_makerid=value;}
	}

	public string MakerName
	{
		get{return _makername;}
		set{_makername=value;}
	}

	public DateTime MakeTime
	{
		get{return _maketime;}
		set{_maketime=value;}
	}

	public int? AuditorID
	{
		get{return _auditorid;}
		set{_auditorid=value;}
	}

	public string AuditorName
	{
		get{return _auditorname;}
		set{_auditorname=value;}
	}

	public DateTime FirstChkTime
	{
		get{return _firstchktime;}
		set{_firstchktime=value;}
	}

	public DateTime AdjSubmitTime
	{
		get{return _adjsubmittime;}
		set{_adjsubmittime=value;}
	}

	public int RptStatus
	{
		get{return _rptstatus;}
		set{_rptstatus=value;}
	}

	public string RptFileName
	{
		get{return _rptfilename;}
		set{_rptfilename=value;}
	}

	public int RptBeforeStatus
	{
		get{return _rptbeforestatus;}
		set{_rptbeforestatus=value;}
	}

	public decimal FavorableAmt
	{
		get{return _favorableamt;}
		set{_favorableamt=value;}
	}

	public decimal Payment
	{
		get{return _payment;}
		set{_payment=value;}
	}

	public int PayType
	{
		get{return _paytype;}
		set{_paytype=value;}
	}

	public decimal Integral
	{
		get{return _integral;}
		set{_integral=value;}
	}

	public bool IsBuildMCDFile
	{
		get{return _isbuildmcdfile;}
		set{_isbuildmcdfile=value;}
	}

	public int? IDType
	{
		get{return _idtype;}
		set{_idtype=value;}
	}

    #region 处方流程设置
    public int? DeployID
	{
		get{return _deployID;}
		set{_deployID=value;}
	}

	public string DeployName
	{
		get{return _deployName;}
		set{_deployName=value;}
	}

    /// <summary>
    /// 过敏原
    /// </summary>
    public bool IsClientHasAllergy { get; set; }
    /// <summary>
    /// 过敏原
    /// </summary>
    public string ClientAllergy { get; set; }
    /// <summary>
    /// 临床诊断
    /// </summary>
    public string ClientClinical { get; set; }
    /// <summary>
    /// 初步诊断
    /// </summary>
    public string Diagnosis { get; set; }

    /// <summary>
    /// 问诊设备
    /// </summary>
    public string DocDevice { get; set; }


    /// <summary>
    /// Like the other auto-properties in this region, it is null until assigned.
    /// </summary>
    public string RemoteRcpNo { get; set; }
    #endregion



    }
}
