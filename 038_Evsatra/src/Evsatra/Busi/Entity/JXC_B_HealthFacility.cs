/*
 * Holds one health facility record as a plain mutable property bag. Each public property reads and
 * writes its own private backing field with no validation, conversion or events, so a reader gets
 * back exactly what a caller assigned. The only logic is the ID initializer, which gives every new
 * instance an identifier from CommonUtil.CreateGUID() before any property is set. Values never
 * assigned keep the C# defaults: null for strings and byte arrays, DateTime.MinValue for dates, 0
 * for integers, false for flags, and null for the two nullable user IDs. JXC_B_HealthFacilityEx
 * extends the record with an area name.
 */
using System;

using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 卫生机构类
    /// </summary>
    public class JXC_B_HealthFacility
    {
        /// <summary>
        /// The initializer runs on every construction, before any constructor body, so each
        /// instance starts with a freshly generated ID, including JXC_B_HealthFacilityEx instances.
        /// Code that loads an existing record must assign ID afterwards, or the object keeps the
        /// generated value. Nothing prevents assigning null or a duplicate ID later.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
  
        /// <summary>
        /// Nothing here checks or fills this name, so null, empty or repeated names are all
        /// accepted as they are.
        /// </summary>
        private string _suppliername;
        public string SupplierName
        {
            get { return _suppliername; }
            set { _suppliername = value; }
        }
       
        private string _orgdeptno;
        public string OrgDeptNo
        {
            get { return _orgdeptno; }
            set { _orgdeptno = value; }
        }
        

        /// <summary>
        /// This is free text. No set of allowed types is enforced, and an unknown value is stored
        /// as given.
        /// </summary>
        private string _suppliertype;
        public string SupplierType
        {
            get { return _suppliertype; }
            set { _suppliertype = value; }
        }
        
       
        /// <summary>
        /// The class keeps only the code. JXC_B_HealthFacilityEx adds a separate AreaName, and
        /// nothing keeps the code and the name in step.
        /// </summary>
        private string _areacode;
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        private string _suppliershotname;
        public string SupplierShotName
        {
            get { return _suppliershotname; }
            set { _suppliershotname = value; }
        }
       
        /// <summary>
        /// Street, Building, FullAddress and Address are four independent fields. FullAddress is
        /// not assembled from the others, so changing Street leaves FullAddress unchanged until a
        /// caller rewrites it.
        /// </summary>
        private string _street;
        public string Street
        {
            get { return _street; }
            set { _street = value; }
        }

        private string _building;
        public string Building
        {
            get { return _building; }
            set { _building = value; }
        }
      
        private string _fulladdress;
        public string FullAddress
        {
            get { return _fulladdress; }
            set { _fulladdress = value; }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _contactperson;
        public string ContactPerson
        {
            get { return _contactperson; }
            set { _contactperson = value; }
        }

        private string _mobilenumber;
        public string MobileNumber
        {
            get { return _mobilenumber; }
            set { _mobilenumber = value; }
        }
       
        private string _telephone;
        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }

        private string _faxnumber;
        public string FaxNumber
        {
            get { return _faxnumber; }
            set { _faxnumber = value; }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
      
        private string _businesslicensecode;
        public string BusinessLicenseCode
        {
            get { return _businesslicensecode; }
            set { _businesslicensecode = value; }
        }
       
        private string _businesslicenseorg;
        public string BusinessLicenseOrg
        {
            get { return _businesslicenseorg; }
            set { _businesslicenseorg = value; }
        }
        
        /// <summary>
        /// This date is non-nullable, so an unset date reads as DateTime.MinValue (1 January 0001)
        /// and can never be null. Code that needs to detect "no date" must test for that value. The
        /// same holds for every DateTime property in this class.
        /// </summary>
        private DateTime _businesslicensedate;
        public DateTime BusinessLicenseDate
        {
            get { return _businesslicensedate; }
            set { _businesslicensedate = value; }
        }

        /// <summary>
        /// Nothing checks that the validity date falls after BusinessLicenseDate; any pair of dates
        /// is accepted.
        /// </summary>
        private DateTime _businesslicensevalidity;
        public DateTime BusinessLicenseValidity
        {
            get { return _businesslicensevalidity; }
            set { _businesslicensevalidity = value; }
        }

        /// <summary>
        /// Capital is stored as text, not as a number. Any comparison or arithmetic needs parsing
        /// by the caller, and non-numeric text is accepted here.
        /// </summary>
        private string _registeredcapital;
        public string RegisteredCapital
        {
            get { return _registeredcapital; }
            set { _registeredcapital = value; }
        }

        private string _bank;
        public string Bank
        {
            get { return _bank; }
            set { _bank = value; }
        }
       
        private string _bankaccount;
        public string BankAccount
        {
            get { return _bankaccount; }
            set { _bankaccount = value; }
        }
       
        /// <summary>
        /// An int holds whole numbers only, so a fractional rate cannot be stored. The class does
        /// not fix the unit or the range, and negative values are accepted.
        /// </summary>
        private int _taxrate;
        public int TaxRate
        {
            get { return _taxrate; }
            set { _taxrate = value; }
        }
       
        private string _taxcode;
        public string TaxCode
        {
            get { return _taxcode; }
            set { _taxcode = value; }
        }
        
        private string _certificationcode;
        public string CertificationCode
        {
            get { return _certificationcode; }
            set { _certificationcode = value; }
        }

        /// <summary>
        /// As with the business license, the certification date and CertificationValidity are
        /// independent. No ordering between them is checked.
        /// </summary>
        private DateTime _certificationdate;
        public DateTime CertificationDate
        {
            get { return _certificationdate; }
            set { _certificationdate = value; }
        }

        private DateTime _certificationvalidity;
        public DateTime CertificationValidity
        {
            get { return _certificationvalidity; }
            set { _certificationvalidity = value; }
        }
       
        /// <summary>
        /// The drug license code, name, issuing body, date and validity are stored independently.
        /// Filling one does not require or set the others.
        /// </summary>
        private string _druplicensecode;
        public string DrupLicenseCode
        {
            get { return _druplicensecode; }
            set { _druplicensecode = value; }
        }

        private string _licensename;
        public string LicenseName
        {
            get { return _licensename; }
            set { _licensename = value; }
        }
       
        private string _druglicenseorg;
        public string DrugLicenseOrg
        {
            get { return _druglicenseorg; }
            set { _druglicenseorg = value; }
        }
       
        private DateTime _drugliensedate;
        public DateTime DrugLienseDate
        {
            get { return _drugliensedate; }
            set { _drugliensedate = value; }
        }
       
        private DateTime _licensevalidity;
        public DateTime LicenseValidity
        {
            get { return _licensevalidity; }
            set { _licensevalidity = value; }
        }
       
        /// <summary>
        /// This is a plain integer with a default of 0. The meaning of each value is not defined in
        /// this class, and no range is checked.
        /// </summary>
        private int _settlement;
        public int Settlement
        {
            get { return _settlement; }
            set { _settlement = value; }
        }
        
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
      
        private string _rx;
        public string RX
        {
            get { return _rx; }
            set { _rx = value; }
        }
      
        /// <summary>
        /// This flag defaults to false and changes only when a caller sets it.
        /// </summary>
        private bool _isfirstapvtable;
        public bool IsFirstApvTable
        {
            get { return _isfirstapvtable; }
            set { _isfirstapvtable = value; }
        }

        /// <summary>
        /// RptDept, RptPerson and RptDate are separate fields, and none of them is filled
        /// automatically.
        /// </summary>
        private string  _rptdept;
        public string RptDept
        {
            get { return _rptdept; }
            set { _rptdept = value; }
        }
        
        private string _rptperson;
        public string RptPerson
        {
            get { return _rptperson; }
            set { _rptperson = value; }
        }
        private DateTime _rptdate;
        public DateTime RptDate
        {
            get { return _rptdate; }
            set { _rptdate = value; }
        }
       
        private string _legaler;
        public string Legaler
        {
            get { return _legaler; }
            set { _legaler = value; }
        }
       
        private string _opertype;
        public string OperType
        {
            get { return _opertype; }
            set { _opertype = value; }
        }
        
        private string _legalattorney;
        public string LegalAttorney
        {
            get { return _legalattorney; }
            set { _legalattorney = value; }
        }
       
        private string _idnum;
        public string IDNum
        {
            get { return _idnum; }
            set { _idnum = value; }
        }
       
        private string _jobcard;
        public string JobCard
        {
            get { return _jobcard; }
            set { _jobcard = value; }
        }
      
        /// <summary>
        /// The getter hands out the stored array itself, and the setter keeps the caller's array
        /// rather than a copy. Changing bytes in an array obtained from, or passed to, this
        /// property therefore changes the entity's picture too.
        /// </summary>
        private byte[] _businesslicensepic;
        public byte[] BusinessLicensePic
        {
            get { return _businesslicensepic; }
            set { _businesslicensepic = value; }
        }

        /// <summary>
        /// The same array sharing as BusinessLicensePic applies here.
        /// </summary>
        private byte[] _druglicensepic;
        public byte[] DrugLicensePic
        {
            get { return _druglicensepic; }
            set { _druglicensepic = value; }
        }

        /// <summary>
        /// GSPCertify is text and is independent of the IsPostGsp and IsPostGMP flags below.
        /// Setting one never updates the others.
        /// </summary>
        private string _gspcertify;
        public string GSPCertify
        {
            get { return _gspcertify; }
            set { _gspcertify = value; }
        }
       
        private bool _ispostgsp;
        public bool IsPostGsp
        {
            get { return _ispostgsp; }
            set { _ispostgsp = value; }
        }
       
        private bool _ispostgmp;
        public bool IsPostGMP
        {
            get { return _ispostgmp; }
            set { _ispostgmp = value; }
        }

        /// <summary>
        /// Each review step (business, quality credit, quality audit, manager) keeps its own
        /// opinion, person and date. The class enforces no order between the steps and no link
        /// between them.
        /// </summary>
        private string _businessviews;
        public string BusinessViews
        {
            get { return _businessviews; }
            set { _businessviews = value; }
        }

        private string _businessmanager;
        public string BusinessManager
        {
            get { return _businessmanager; }
            set { _businessmanager = value; }
        }

        private DateTime _businessreportdate;
        public DateTime BusinessReportDate
        {
            get { return _businessreportdate; }
            set { _businessreportdate = value; }
        }
        
        private string _qualitycredit;
        public string QualityCredit
        {
            get { return _qualitycredit; }
            set { _qualitycredit = value; }
        }
       
        private string _qualitycreditperson;
        public string QualityCreditPerson
        {
            get { return _qualitycreditperson; }
            set { _qualitycreditperson = value; }
        }
       
        private DateTime _qualitycreditdate;
        public DateTime QualityCreditDate
        {
            get { return _qualitycreditdate; }
            set { _qualitycreditdate = value; }
        }
       
        private string _qualityaudit;
        public string QualityAudit
        {
            get { return _qualityaudit; }
            set { _qualityaudit = value; }
        }
       
        private string _qualityauditperson;
        public string QualityAuditPerson
        {
            get { return _qualityauditperson; }
            set { _qualityauditperson = value; }
        }

        private DateTime _qualityauditdate;
        public DateTime QualityAuditDate
        {
            get { return _qualityauditdate; }
            set { _qualityauditdate = value; }
        }

        private string _managerviews;
        public string ManagerViews
        {
            get { return _managerviews; }
            set { _managerviews = value; }
        }

        private string _managerperson;
        public string ManagerPerson
        {
            get { return _managerperson; }
            set { _managerperson = value; }
        }
      
        /// <summary>
        /// System.DateTime is the same type as DateTime, so this behaves like the other date
        /// properties, including the MinValue default.
        /// </summary>
        private System.DateTime _managerdate;
        public System.DateTime ManagerDate
        {
            get { return _managerdate; }
            set { _managerdate = value; }
        }

        
        /// <summary>
        /// This ID is nullable, so a missing creator reads as null. CreateTime, by contrast, is
        /// non-nullable and reads as DateTime.MinValue when unset.
        /// </summary>
        private Int32? _createrid;
        public Int32? CreaterID
        {
            get { return _createrid; }
            set { _createrid = value; }
        }
       
        private string _creatername;
        public string CreaterName
        {
            get { return _creatername; }
            set { _creatername = value; }
        }

        /// <summary>
        /// Unlike ID, the creation time is not filled automatically. Callers must set it when they
        /// create the record.
        /// </summary>
        private DateTime _createtime;
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
       
        private Int32? _edituserid;
        public Int32? EditUserID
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
       
        /// <summary>
        /// EditTime, EditUserID and EditUserName are not refreshed when other properties change.
        /// The code that saves an edit has to set them.
        /// </summary>
        private DateTime _edittime;
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }
       
        /// <summary>
        /// State defaults to 0, and no set of allowed values is enforced here.
        /// </summary>
        private int _state;
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}
