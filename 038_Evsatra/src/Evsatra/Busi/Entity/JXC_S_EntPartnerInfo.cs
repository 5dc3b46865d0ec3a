/*
 * Describes one enterprise partner: name and codes, type, contact details, a joined flag, a custom
 * number, an update time, postal code, province, city and area codes with descriptions, and
 * remarks. Each member is a get/set property over a private field with no checks. Unlike
 * jxc_s_EntPartner and JXC_S_EntPartnerDetail, which hold every value as a string, this class uses
 * an int ID, a bool joined flag and a DateTime update time.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 企业客户信息实体
    /// </summary>
    public class JXC_S_EntPartnerInfo
    {
        //ID
        private int _id;
        //企业属性
        private string _attribution;
        //企业名称
        private string _corpname;
        //企业代码
        private string _codeorg;
        //企业类型
        private string _corptype;
        //质量管理ID
        private string _moncodeid;
        //企业地址
        private string _address;
        //联系人
        private string _contactperson;
        //手机
        private string _mobilenumber;
        //联系电话
        private string _phone;
        //是否加盟
        private bool _isEnrollEnt;
        //企业系统编码
        private string _CorpCustomNo;
        //更新时间
        private DateTime _updateDate;
       

        /// <summary>
        /// Backing field for ZipCode; it and the region fields below have no initialiser, so they
        /// start as null.
        /// </summary>
        private string _ZipCode;
       
        private string _provCode;

        private string _provDesc;
       
        private string _cityCode;
        
        private string _cityDesc;
        
        private string _areaCode;
        
        private string _areaDesc;
        
        private string _remarks;
        /// <summary>
        /// An int that is 0 on a new instance.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Attribution
        {
            get { return _attribution; }
            set { _attribution = value; }
        }

        public string CorpName
        {
            get { return _corpname; }
            set { _corpname = value; }
        }

        public string CodeOrg
        {
            get { return _codeorg; }
            set { _codeorg = value; }
        }

        public string CorpType
        {
            get { return _corptype; }
            set { _corptype = value; }
        }

        public string MonCodeID
        {
            get { return _moncodeid; }
            set { _moncodeid = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string ContactPerson
        {
            get { return _contactperson; }
            set { _contactperson = value; }
        }

        public string MobileNumber
        {
            get { return _mobilenumber; }
            set { _mobilenumber = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        /// <summary>
        /// A bool here, while jxc_s_EntPartner carries isEnrollEnt as a string, so copying between
        /// the two needs a conversion.
        /// </summary>
        public bool IsEnrollEnt
        {
            get { return _isEnrollEnt; }
            set { _isEnrollEnt = value; }
        }

        /// <summary>
        /// CorpCustomNo is a free string held as given.
        /// </summary>
        public string CorpCustomNo
        {
            get { return _CorpCustomNo; }
            set { _CorpCustomNo = value; }
        }

        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set; jxc_s_EntPartner holds updateDate
        /// as a string instead.
        /// </summary>
        public DateTime UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        public string ZipCode
        {
            get { return _ZipCode; }
            set { _ZipCode = value; }
        }

        /// <summary>
        /// Province, city and area each keep a code and a description separately; setting a code
        /// does not fill or check its description.
        /// </summary>
        public string ProvCode
        {
            get { return _provCode; }
            set { _provCode = value; }
        }

        public string ProvDesc
        {
            get { return _provDesc; }
            set { _provDesc = value; }
        }

        public string CityCode
        {
            get { return _cityCode; }
            set { _cityCode = value; }
        }

        public string CityDesc
        {
            get { return _cityDesc; }
            set { _cityDesc = value; }
        }

        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        public string AreaDesc
        {
            get { return _areaDesc; }
            set { _areaDesc = value; }
        }

        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }

    }
}
