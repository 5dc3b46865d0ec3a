/*
 * Holds one medical-insurance drug catalogue entry entirely as strings. This includes the start,
 * end and creation times and every mark-style field. A new instance gets its ID from
 * CommonUtil.CreateGUID at construction, and every other field starts null. Properties are plain
 * pass-throughs, so formats such as dates or flags are whatever the source supplied and must be
 * interpreted by callers.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 医保用药基本信息
    /// </summary>
    public class JXC_Good_YBBaseInfo
    {
        /// <summary>
        /// This field initializer runs once per construction, so each new object calls CreateGUID.
        /// A caller filling the object from stored data can replace that value through the ID
        /// setter.
        /// </summary>
        private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// ProjectCode is independent of ID, and this class does not tie the two together.
        /// </summary>
        private string _projectcode;
        public string ProjectCode
        {
            get { return _projectcode; }
            set { _projectcode = value; }
        }
        private string _goodchinesename;
        public string GoodChineseName
        {
            get { return _goodchinesename; }
            set { _goodchinesename = value; }
        }
        private string _goodenglishname;
        public string GoodEnglishName
        {
            get { return _goodenglishname; }
            set { _goodenglishname = value; }
        }
        /// <summary>
        /// SpelingCode and FiveStrokeCode are stored as given; nothing here computes them from
        /// GoodChineseName.
        /// </summary>
        private string _spelingcode;
        public string SpelingCode
        {
            get { return _spelingcode; }
            set { _spelingcode = value; }
        }
        private string _fivestrokecode;
        public string FiveStrokeCode
        {
            get { return _fivestrokecode; }
            set { _fivestrokecode = value; }
        }
        private string _chargecategory;
        public string ChargeCategory
        {
            get { return _chargecategory; }
            set { _chargecategory = value; }
        }
        /// <summary>
        /// ChargeCategory and ChargeProjectLevel are text, so any ordering of levels is string
        /// ordering unless a caller converts them.
        /// </summary>
        private string _chargeprojectlevel;
        public string ChargeProjectLevel
        {
            get { return _chargeprojectlevel; }
            set { _chargeprojectlevel = value; }
        }
        private string _rcpforsale;
        public string RcpForSale
        {
            get { return _rcpforsale; }
            set { _rcpforsale = value; }
        }
        /// <summary>
        /// DoseUnit, DoseType, EachDosage and UseFrequency are all text, so a value such as "0.5"
        /// is neither checked nor converted.
        /// </summary>
        private string _doseunit;
        public string DoseUnit
        {
            get { return _doseunit; }
            set { _doseunit = value; }
        }
        private string _dosetype;
        public string DoseType
        {
            get { return _dosetype; }
            set { _dosetype = value; }
        }
        /// <summary>
        /// The property is named EachDosage while its field is _echdosage, so code that binds by
        /// name sees EachDosage.
        /// </summary>
        private string _echdosage;
        public string EachDosage
        {
            get { return _echdosage; }
            set { _echdosage = value; }
        }
        private string _usefrequency;
        public string UseFrequency
        {
            get { return _usefrequency; }
            set { _usefrequency = value; }
        }
        private string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private string _style;
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
        private string _preparationmarker;
        public string PreparationMarker
        {
            get { return _preparationmarker; }
            set { _preparationmarker = value; }
        }
        private string _medicalinstitutionID;
        public string MedicalInstitutionID
        {
            get { return _medicalinstitutionID; }
            set { _medicalinstitutionID = value; }
        }
        private string _usage;
        public string Usage
        {
            get { return _usage; }
            set { _usage = value; }
        }
        private string _limitdescription;
        public string LimitDescription
        {
            get { return _limitdescription; }
            set { _limitdescription = value; }
        }
        /// <summary>
        /// InJobUseMark, BirthUseMark and CenterUseMark are strings, not booleans. The set of
        /// accepted values is therefore decided outside this class.
        /// </summary>
        private string _injobusemark;
        public string InJobUseMark
        {
            get { return _injobusemark; }
            set { _injobusemark = value; }
        }
        private string _birthusemark;
        public string BirthUseMark
        {
            get { return _birthusemark; }
            set { _birthusemark = value; }
        }
        private string _centerusemark;
        public string CenterUseMark
        {
            get { return _centerusemark; }
            set { _centerusemark = value; }
        }
        /// <summary>
        /// StartTime and EndTime are strings, so comparing them gives date order only when both use
        /// the same zero-padded, fixed-width format.
        /// </summary>
        private string _starttime;
        public string StartTime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }
        private string _endtime;
        public string EndTime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }
        private string _effectivemark;
        public string EffectiveMark
        {
            get { return _effectivemark; }
            set { _effectivemark = value; }
        }
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// Create and CreateTime are both text and start null, unlike ID, which is filled at
        /// construction.
        /// </summary>
        private string _create;
        public string Create
        {
            get { return _create; }
            set { _create = value; }
        }
        private string _createtime;
        public string CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        private string _medicalidetification;
        public string MedicalIdetification
        {
            get { return _medicalidetification; }
            set { _medicalidetification = value; }
        }
        private string _countrycode;
        public string CountryCode
        {
            get { return _countrycode; }
            set { _countrycode = value; }
        }
        private string _goodsearch;
        public string GoodSearch
        {
            get { return _goodsearch; }
            set { _goodsearch = value; }
        }
        private string _goodmark;
        public string GoodMark
        {
            get { return _goodmark; }
            set { _goodmark = value; }
        }
        /// <summary>
        /// IsChildrenUse is a string despite its Is prefix, so callers cannot use it directly as a
        /// condition.
        /// </summary>
        private string _ischildrenuse;
        public string IsChildrenUse
        {
            get { return _ischildrenuse; }
            set { _ischildrenuse = value; }
        }
        /// <summary>
        /// LimitUse is stored separately from LimitDescription, and nothing here keeps the two
        /// consistent.
        /// </summary>
        private string _limituse;
        public string LimitUse
        {
            get { return _limituse; }
            set { _limituse = value; }
        }


    }
}
