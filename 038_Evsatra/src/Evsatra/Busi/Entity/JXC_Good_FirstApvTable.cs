/*
 * Records one first-time approval request for a good, followed by a chain of review stages. The
 * request part holds identifiers, the quality standard, the reporting department and date. Six
 * stages then each store free-text views, a signer name and a sign date: buy-in user, buy-in
 * management department, PrcDept, sales department manager, quality department and management
 * leader. Later fields describe the good's quality details, edit tracking and an audit result. All
 * properties are plain field pass-throughs, and nothing enforces the stage order or requires a
 * sign date to follow its views.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 药品首营审批
    /// </summary>
    public class JXC_Good_FirstApvTable
    {
        /// <summary>
        /// ID is 0 until assigned.
        /// </summary>
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// GoodCode and GoodName are independent strings, and nothing keeps them consistent with
        /// each other.
        /// </summary>
        private string _goodcode;
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }
        private string _goodname;
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }
        private string _productname;
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }
        private string _qltystandard;
        public string QltyStandard
        {
            get { return _qltystandard; }
            set { _qltystandard = value; }
        }
        private string _rptdept;
        public string RptDept
        {
            get { return _rptdept; }
            set { _rptdept = value; }
        }
        /// <summary>
        /// RptDate and each of the six stage sign dates receive DateTime.Now when the instance is
        /// constructed. An unsigned stage therefore still shows the construction time rather than
        /// an empty date. For example, an object built at 09:00 that no one signs reports 09:00 for
        /// every stage until each date is overwritten.
        /// </summary>
        private DateTime _rptdate = DateTime.Now;
        public DateTime RptDate
        {
            get { return _rptdate; }
            set { _rptdate = value; }
        }
        private string _caseno;
        public string CaseNo
        {
            get { return _caseno; }
            set { _caseno = value; }
        }
        private string _indicationandmainfction;
        public string IndicationAndMainFction
        {
            get { return _indicationandmainfction; }
            set { _indicationandmainfction = value; }
        }
        /// <summary>
        /// Buy-in user stage: views, signer name and sign date are held in the three fields that
        /// follow.
        /// </summary>
        private string _buyinuserviews;
        public string BuyInUserViews
        {
            get { return _buyinuserviews; }
            set { _buyinuserviews = value; }
        }
        private string _buyinusername;

        public string BuyInUserName
        {
            get { return _buyinusername; }
            set { _buyinusername = value; }
        }
        /// <summary>
        /// Like RptDate, this date is initialised to the construction time.
        /// </summary>
        private DateTime _buyinusersigndate = DateTime.Now;
        public DateTime BuyInUserSignDate
        {
            get { return _buyinusersigndate; }
            set { _buyinusersigndate = value; }
        }
        /// <summary>
        /// Buy-in management department stage, holding the same triple of views, name and date.
        /// </summary>
        private string _buyinmngdeptviews;
        public string BuyInMngDeptViews
        {
            get { return _buyinmngdeptviews; }
            set { _buyinmngdeptviews = value; }
        }
        private string _buyinmngdeptusername;
        public string BuyInMngDeptUserName
        {
            get { return _buyinmngdeptusername; }
            set { _buyinmngdeptusername = value; }
        }
        private DateTime _buyinmngdeptsigndate = DateTime.Now;
        public DateTime BuyInMngDeptSignDate
        {
            get { return _buyinmngdeptsigndate; }
            set { _buyinmngdeptsigndate = value; }
        }
        /// <summary>
        /// PrcDept stage, holding the same views, name and date triple.
        /// </summary>
        private string _prcdeptviews;
        public string PrcDeptViews
        {
            get { return _prcdeptviews; }
            set { _prcdeptviews = value; }
        }
        private string _prcdeptusername;
        public string PrcDeptUserName
        {
            get { return _prcdeptusername; }
            set { _prcdeptusername = value; }
        }
        private DateTime _prcdeptsigndate = DateTime.Now;
        public DateTime PrcDeptSignDate
        {
            get { return _prcdeptsigndate; }
            set { _prcdeptsigndate = value; }
        }
        /// <summary>
        /// Sales department manager stage, with its own views, name and date.
        /// </summary>
        private string _saledeptmngviews;

        public string SaleDeptMngViews
        {
            get { return _saledeptmngviews; }
            set { _saledeptmngviews = value; }
        }
        private string _saledeptmngername;
        public string SaleDeptMngerName
        {
            get { return _saledeptmngername; }
            set { _saledeptmngername = value; }
        }
        private DateTime _saledeptmngsigndate = DateTime.Now;
        public DateTime SaleDeptMngSignDate
        {
            get { return _saledeptmngsigndate; }
            set { _saledeptmngsigndate = value; }
        }
        /// <summary>
        /// Quality department stage, with its own views, name and date.
        /// </summary>
        private string _qltydeptviews;
        public string QltyDeptViews
        {
            get { return _qltydeptviews; }
            set { _qltydeptviews = value; }
        }
        private string _qltydeptusername;
        public string QltyDeptUserName
        {
            get { return _qltydeptusername; }
            set { _qltydeptusername = value; }
        }
        private DateTime _qltydeptsigndate = DateTime.Now;
        public DateTime QltyDeptSignDate
        {
            get { return _qltydeptsigndate; }
            set { _qltydeptsigndate = value; }
        }
        /// <summary>
        /// Management leader stage, the last of the six.
        /// </summary>
        private string _mngleaderviews;
        public string MngLeaderViews
        {
            get { return _mngleaderviews; }
            set { _mngleaderviews = value; }
        }
        private string _mngleadername;
        public string MngLeaderName
        {
            get { return _mngleadername; }
            set { _mngleadername = value; }
        }
        private DateTime _mngleadersigndate = DateTime.Now;
        public DateTime MngLeaderSignDate
        {
            get { return _mngleadersigndate; }
            set { _mngleadersigndate = value; }
        }
        /// <summary>
        /// The property is named Characters while its field is _character, so any mapping done by
        /// property name sees Characters.
        /// </summary>
        private string _character;
        public string Characters
        {
            get { return _character; }
            set { _character = value; }
        }
        private string _volume;
        public string Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        /// <summary>
        /// Volume and the five ...Case strings are free text describing the good's quality record,
        /// and none of them is parsed here.
        /// </summary>
        private string _outqltychkcase;
        public string OutQltyChkCase
        {
            get { return _outqltychkcase; }
            set { _outqltychkcase = value; }
        }
        private string _labelreadmecase;
        public string LabelReadmeCase
        {
            get { return _labelreadmecase; }
            set { _labelreadmecase = value; }
        }
        private string _qltystdchangecase;
        public string QltyStdChangeCase
        {
            get { return _qltystdchangecase; }
            set { _qltystdchangecase = value; }
        }
        private string _qltyquerycase;
        public string QltyQueryCase
        {
            get { return _qltyquerycase; }
            set { _qltyquerycase = value; }
        }
        private string _inqltychkcase;
        public string InQltyChkCase
        {
            get { return _inqltychkcase; }
            set { _inqltychkcase = value; }
        }
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// CreateTime, EditTime and FirstChkTime have no initializer. Unlike the sign dates, they
        /// read DateTime.MinValue until set.
        /// </summary>
        private DateTime _createtime;
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        /// <summary>
        /// EditUserID is nullable, so null means no editor was recorded, while 0 is a real stored
        /// value. By contrast, AuditorID is a plain int and reads 0 when unset.
        /// </summary>
        private int? _edituserid;
        public int? EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }
        private string _editusername;
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }
        private DateTime _edittime;
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }
        /// <summary>
        /// ChkState and IsAgreeVal both start false, so a new record reads as unchecked and not
        /// agreed until set.
        /// </summary>
        private bool _chkState;
        public bool ChkState
        {
            get { return _chkState; }
            set { _chkState = value; }
        }
        /// <summary>
        /// AuditorID defaults to 0 and has no null state. A 0 therefore marks "never set" only
        /// while no real auditor uses that id.
        /// </summary>
        private int _auditorID;
        public int AuditorID
        {
            get { return _auditorID; }
            set { _auditorID = value; }
        }
        private string _auditorName;
        public string AuditorName
        {
            get { return _auditorName; }
            set { _auditorName = value; }
        }
        private DateTime _firstChkTime;
        public DateTime FirstChkTime
        {
            get { return _firstChkTime; }
            set { _firstChkTime = value; }
        }
        private bool _isAgreeVal;
        public bool IsAgreeVal
        {
            get { return _isAgreeVal; }
            set { _isAgreeVal = value; }
        }


    }
}
