/*
 * Stores one person's health examination record. It covers where and when the exam was done, who
 * was examined, their work and medical background, body measurements, organ and sense checks,
 * imaging and laboratory results, a conclusion and two signature fields. Apart from ID, UserID,
 * Age and CheckDate, every value is a string kept exactly as entered, so units, ranges and result
 * wording are not checked or converted here. Each property passes straight through to its private
 * field.
 */
using System;
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 健康检查表
    /// </summary>
    public class jxc_gsp_bodycheck
    {
        /// <summary>
        /// ID reads 0 until assigned, and the class does not generate it.
        /// </summary>
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _hospital;
        public string Hospital
        {
            get { return _hospital; }
            set { _hospital = value; }
        }

        /// <summary>
        /// Code is a separate string from ID, and the class neither generates nor checks it.
        /// </summary>
        private string _code;
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _checkstyle;
        public string CheckStyle
        {
            get { return _checkstyle; }
            set { _checkstyle = value; }
        }

        /// <summary>
        /// CheckDate reads DateTime.MinValue until set, because no initializer supplies the current
        /// date.
        /// </summary>
        private DateTime _checkdate;
        public DateTime CheckDate
        {
            get { return _checkdate; }
            set { _checkdate = value; }
        }

        private string _workstyle;
        public string WorkStyle
        {
            get { return _workstyle; }
            set { _workstyle = value; }
        }

        /// <summary>
        /// UserID is stored alongside UserName, and nothing here ties the two together.
        /// </summary>
        private int _userid;
        public int UserID
        {
            get { return _userid; }
            set { _userid = value; }
        }

        /// <summary>
        /// UserName, Sex and Age are copied in as given rather than looked up from UserID.
        /// </summary>
        private string _username;
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _sex;
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// Age is an int, so 0 is both the default and a storable value. Nothing derives it from
        /// CheckDate or IdentityCard.
        /// </summary>
        private int _age;
        public int Age
        {
            get { return _age; }
            set { _age = value; }
        }

        private string _identitycard;
        public string IdentityCard
        {
            get { return _identitycard; }
            set { _identitycard = value; }
        }

        private string _employer;
        public string Employer
        {
            get { return _employer; }
            set { _employer = value; }
        }

        /// <summary>
        /// CFactor, EmployerHistory and MedicalHistory are free-text fields.
        /// </summary>
        private string _cfactor;
        public string CFactor
        {
            get { return _cfactor; }
            set { _cfactor = value; }
        }

        private string _employerhistory;
        public string EmployerHistory
        {
            get { return _employerhistory; }
            set { _employerhistory = value; }
        }

        private string _medicalhistory;
        public string MedicalHistory
        {
            get { return _medicalhistory; }
            set { _medicalhistory = value; }
        }

        /// <summary>
        /// Height, Pulse, Weight and Kpa are strings, so both "170" and "170 cm" are accepted. A
        /// caller doing arithmetic must parse the value and handle failures itself.
        /// </summary>
        private string _height;
        public string Height
        {
            get { return _height; }
            set { _height = value; }
        }

        private string _pulse;
        public string Pulse
        {
            get { return _pulse; }
            set { _pulse = value; }
        }

        private string _weight;
        public string Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        private string _kpa;
        public string Kpa
        {
            get { return _kpa; }
            set { _kpa = value; }
        }

        /// <summary>
        /// Each organ finding from Heart through Nerve is one free-text field, with no shared set
        /// of outcomes.
        /// </summary>
        private string _heart;
        public string Heart
        {
            get { return _heart; }
            set { _heart = value; }
        }

        private string _liver;
        public string Liver
        {
            get { return _liver; }
            set { _liver = value; }
        }

        private string _spleen;
        public string Spleen
        {
            get { return _spleen; }
            set { _spleen = value; }
        }

        

        private string _lungs;
        public string Lungs
        {
            get { return _lungs; }
            set { _lungs = value; }
        }

        private string _allfours;
        public string AllFours
        {
            get { return _allfours; }
            set { _allfours = value; }
        }

        private string _thyroid;
        public string Thyroid
        {
            get { return _thyroid; }
            set { _thyroid = value; }
        }

        private string _lymphgland;
        public string LymphGland
        {
            get { return _lymphgland; }
            set { _lymphgland = value; }
        }

        private string _skin;
        public string Skin
        {
            get { return _skin; }
            set { _skin = value; }
        }

        private string _nerve;
        public string Nerve
        {
            get { return _nerve; }
            set { _nerve = value; }
        }

        /// <summary>
        /// FirstSign and SecondSign are text only, with no date or user ID stored for either.
        /// </summary>
        private string _firstsign;
        public string FirstSign
        {
            get { return _firstsign; }
            set { _firstsign = value; }
        }

        /// <summary>
        /// Eye and ear values are kept as separate strings per side, and left and right are never
        /// combined here.
        /// </summary>
        private string _eyeleft;
        public string EyeLeft
        {
            get { return _eyeleft; }
            set { _eyeleft = value; }
        }

        private string _eyeright;
        public string EyeRight
        {
            get { return _eyeright; }
            set { _eyeright = value; }
        }

        private string _earleft;
        public string EarLeft
        {
            get { return _earleft; }
            set { _earleft = value; }
        }

        private string _earright;
        public string EarRight
        {
            get { return _earright; }
            set { _earright = value; }
        }
        private string _colorvision;
        public string ColorVision
        {
            get { return _colorvision; }
            set { _colorvision = value; }
        }

        /// <summary>
        /// Rays, ECG, BChao and StoolCheck each hold one result as text, and Other is one more
        /// free-text field.
        /// </summary>
        private string _rays;
        public string Rays
        {
            get { return _rays; }
            set { _rays = value; }
        }
        private string _ecg;
        public string ECG
        {
            get { return _ecg; }
            set { _ecg = value; }
        }

        private string _bchao;
        public string BChao
        {
            get { return _bchao; }
            set { _bchao = value; }
        }

        private string _stoolcheck;
        public string StoolCheck
        {
            get { return _stoolcheck; }
            set { _stoolcheck = value; }
        }

        private string _other;
        public string Other
        {
            get { return _other; }
            set { _other = value; }
        }
        /// <summary>
        /// The laboratory fields from BloodType to UrineRT are strings, so numeric readings and
        /// qualitative ones are stored the same way.
        /// </summary>
        private string _bloodtype;
        public string BloodType
        {
            get { return _bloodtype; }
            set { _bloodtype = value; }
        }

        private string _hbsag;
        public string HBsAg
        {
            get { return _hbsag; }
            set { _hbsag = value; }
        }
        private string _sgpt;
        public string SGPT
        {
            get { return _sgpt; }
            set { _sgpt = value; }
        }
        private string _bloodrt;
        public string BloodRT
        {
            get { return _bloodrt; }
            set { _bloodrt = value; }
        }
        private string _urinert;
        public string UrineRT
        {
            get { return _urinert; }
            set { _urinert = value; }
        }

        /// <summary>
        /// Result is stored independently of every finding above; nothing here computes it from
        /// them.
        /// </summary>
        private string _result;
        public string Result
        {
            get { return _result; }
            set { _result = value; }
        }
        private string _secondsign;
        public string SecondSign
        {
            get { return _secondsign; }
            set { _secondsign = value; }
        }
    }
}
