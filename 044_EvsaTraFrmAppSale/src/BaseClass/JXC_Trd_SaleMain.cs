/*
 * Holds the header of one sale as a flat data record: totals and discounts, how it was paid and
 * how much came from medical insurance versus the person, who made it, membership and prescription
 * details, and the day-end report marks. Every property is a plain get/set over a private field or
 * an auto-property. The class computes nothing, so DueAmt, FavorableAmt, MalingAmt, Payment and
 * RevAmt are never worked out from one another, and callers must keep them consistent. Like the
 * sale-line record, it carries SaleNo, DealType, TrdTime, OperID and the report fields under the
 * same names.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 销售主表
    /// </summary>
    public class JXC_Trd_SaleMain
    {
        /// <summary>
        /// Empty constructor: every field keeps its default, so amounts start at 0, dates at
        /// DateTime.MinValue, IDType at null and strings at null until set.
        /// </summary>
        public JXC_Trd_SaleMain()
        {
        }
        /// <summary>
        /// Backing fields, each read and written only through its own property. Five more
        /// (_username, _cardno, _name, _saleremark, _goodstdcode) are declared at the end of the
        /// class.
        /// </summary>
        private string _saleno;
        private int _dealtype;
        private DateTime _trdtime;
        private string _rcpno;
        private decimal _dueamt;
        private decimal _favorableamt;
        private decimal _payment;
        private int _paytype;
        private decimal _sbpayamt;
        private decimal _perpayamt;
        private int _memberid;
        private int _operid;
        private string _opername;
        private DateTime _opertime;
        private int _rptstatus;
        private string _rptfilename;
        private int _rptbeforestatus;
        /// <summary>
        /// _integral is a float, unlike the decimal Integral on the sale line, so assigning a
        /// decimal to it needs an explicit cast and can lose precision.
        /// </summary>
        private float _integral;
        private decimal _revamt;
        private string _RxSaleName;
        private string _IdentityCard;
        private string ssNumber;
        private string _busiNumber;
        private int state;
        /// <summary>
        /// _idtype is nullable, so a sale with no card type reads as null rather than 0.
        /// </summary>
        private int? _idtype;
        private string _clientcard;
        private bool _ismoncode;
        private decimal _discount;
        private decimal _malingamt;
        private string _hospitalnumber;


        /// <summary>
        /// 流水号
        /// </summary>
        public string SaleNo
        {
            get
            {
                return _saleno;
            }
            set
            {
                _saleno = value;
            }
        }

        /// <summary>
        /// _orderno backs the OrderNo property near the end of the class.
        /// </summary>
        private string _orderno;
        /// <summary>
        /// The standard code is kept on the header as well as on each sale line. Its backing field
        /// is declared at the end of the class, and nothing here fills it from the lines.
        /// </summary>
        public string GoodStdCode
        {
            get
            {
                return _goodstdcode;
            }

            set
            {
                _goodstdcode = value;
            }
        }

        /// <summary>
        /// 交易类型 1正常交易 2提取交易
        /// </summary>
        public int DealType
        {
            get
            {
                return _dealtype;
            }
            set
            {
                _dealtype = value;
            }
        }
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime TrdTime
        {
            get
            {
                return _trdtime;
            }
            set
            {
                _trdtime = value;
            }
        }
        /// <summary>
        /// 小票号
        /// </summary>
        public string RcpNo
        {
            get
            {
                return _rcpno;
            }
            set
            {
                _rcpno = value;
            }
        }
        /// <summary>
        /// 初始金额
        /// </summary>
        public decimal DueAmt
        {
            get
            {
                return _dueamt;
            }
            set
            {
                _dueamt = value;
            }
        }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal FavorableAmt
        {
            get
            {
                return _favorableamt;
            }
            set
            {
                _favorableamt = value;
            }
        }

        /// <summary>
        /// An auto-property separate from FavorableAmt; neither is derived from the other here, so
        /// both must be set explicitly.
        /// </summary>
        public decimal OrderFavorableAmt { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Payment
        {
            get
            {
                return _payment;
            }
            set
            {
                _payment = value;
            }
        }
        /// <summary>
        /// 付款方式: 1现金,2银联卡,3会员卡,4支付宝,5微信
        /// </summary>
        public int PayType
        {
            // Stored as the raw int; values outside the listed codes are accepted without any
            // check.
            get
            {
                return _paytype;
            }

            set
            {
                _paytype = value;
            }
        }
        /// <summary>
        /// 医保支付
        /// </summary>
        public decimal SBPayAmt
        {
            // SBPayAmt and PerPayAmt are set independently; the class does not check that they add
            // up to Payment.
            get
            {
                return _sbpayamt;
            }

            set
            {
                _sbpayamt = value;
            }
        }
        /// <summary>
        /// 个人支付
        /// </summary>
        public decimal PerPayAmt
        {
            get
            {
                return _perpayamt;
            }

            set
            {
                _perpayamt = value;
            }
        }

        /// <summary>
        /// PayNo, RowNo, MemberName and StateText are auto-properties with no named backing fields.
        /// StateText is separate from State and is never derived from it here.
        /// </summary>
        public string PayNo { get; set; }

        public string RowNo { get; set; }
        public string MemberName { get; set; }
        public string StateText { get; set; }
        /// <summary>
        /// 会员卡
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
        /// 操作员
        /// </summary>
        public int OperID
        {
            get
            {
                return _operid;
            }

            set
            {
                _operid = value;
            }
        }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string OperName
        {
            get
            {
                return _opername;
            }
            set
            {
                _opername = value;
            }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperTime
        {
            get
            {
                return _opertime;
            }

            set
            {
                _opertime = value;
            }
        }

        /// <summary>
        /// 日结日志序号
        /// </summary>
        public int RptStatus
        {
            get
            {
                return _rptstatus;
            }

            set
            {
                _rptstatus = value;
            }
        }
        /// <summary>
        /// 日结日志文件名
        /// </summary>
        public string RptFileName
        {
            get
            {
                return _rptfilename;
            }

            set
            {
                _rptfilename = value;
            }
        }
        /// <summary>
        /// 日结前日结标记
        /// </summary>
        public int RptBeforeStatus
        {
            get
            {
                return _rptbeforestatus;
            }

            set
            {
                _rptbeforestatus = value;
            }
        }
        /// <summary>
        /// 积分
        /// </summary>
        public float Integral
        {
            get
            {
                return _integral;
            }

            set
            {
                _integral = value;
            }
        }
        /// <summary>
        /// 找零金额
        /// </summary>
        public decimal RevAmt
        {
            get
            {
                return _revamt;
            }

            set
            {
                _revamt = value;
            }
        }

        public string UserName
        {
            get
            {
                return _username;
            }

            set
            {
                _username = value;
            }
        }

        public string CardNo
        {
            get
            {
                return _cardno;
            }

            set
            {
                _cardno = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// MemberCardNo is an auto-property independent of ClientCard and MemberID, so setting one
        /// leaves the others unchanged.
        /// </summary>
        public string MemberCardNo { get; set; }

        public string SaleRemark
        {
            get
            {
                return _saleremark;
            }

            set
            {
                _saleremark = value;
            }
        }

        public string RxSaleName
        {
            get
            {
                return _RxSaleName;
            }

            set
            {
                _RxSaleName = value;
            }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdentityCard
        {
            get
            {
                return _IdentityCard;
            }

            set
            {
                _IdentityCard = value;
            }
        }

        public string SsNumber
        {
            get
            {
                return ssNumber;
            }

            set
            {
                ssNumber = value;
            }
        }

        public string BusiNumber
        {
            get
            {
                return _busiNumber;
            }

            set
            {
                _busiNumber = value;
            }
        }

        /// <summary>
        /// Holds a raw int with no range check, and this class gives its values no meaning.
        /// </summary>
        public int State
        {
            get
            {
                return state;
            }

            set
            {
                state = value;
            }
        }
        /// <summary>
        /// 会员卡类型
        /// </summary>
        public int? IDType
        {
            // Nullable int; null means no card type was set, which is distinct from 0.
            get
            {
                return _idtype;
            }

            set
            {
                _idtype = value;
            }
        }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string ClientCard
        {
            get
            {
                return _clientcard;
            }

            set
            {
                _clientcard = value;
            }
        }
        /// <summary>
        /// 是否会员价
        /// </summary>
        public bool IsMonCode
        {
            get
            {
                return _ismoncode;
            }

            set
            {
                _ismoncode = value;
            }
        }
        /// <summary>
        /// 折扣比率
        /// </summary>
        public decimal Discount
        {
            get
            {
                return _discount;
            }

            set
            {
                _discount = value;
            }
        }
        /// <summary>
        /// 抹零金额
        /// </summary>
        public decimal MalingAmt
        {
            get
            {
                return _malingamt;
            }

            set
            {
                _malingamt = value;
            }
        }
        /// <summary>
        /// 病历号/住院号
        /// </summary>
        public string HospitalNumber
        {
            get
            {
                return _hospitalnumber;
            }

            set
            {
                _hospitalnumber = value;
            }
        }

        public string OrderNo
        {
            get
            {
                return _orderno;
            }

            set
            {
                _orderno = value;
            }
        }


        /// <summary>
        /// Backing fields declared after the properties that use them. Field order in C# does not
        /// affect access, and all of them start as null.
        /// </summary>
        private string _username;
        private string _cardno;
        private string _name;
        private string _saleremark;
        private string _goodstdcode;


    }
}
