/*
 * Holds one drug registration certificate record. It covers current and original approval numbers,
 * Chinese and English names, dosage form and specification, company and manufacturer details in
 * both languages, subpackaging approval data, validity dates, a product type, a national code with
 * remark, a relation counter, a data version and audit fields. It is a partial class with no
 * logic, and every property passes values straight to and from a private field. Value-type fields
 * start at 0, false or DateTime.MinValue and strings at null, so an unfilled date cannot be told
 * apart from a real MinValue.
 */
using System;

namespace Evsatra.Busi.Entity
{
 /// <summary>
 /// 药品注册证
 /// </summary>
   public  partial  class JXC_B_DrugRegInfo
    {
        #region Model
        /// <summary>
        /// Integer key, 0 until assigned.
        /// </summary>
        private int _id;
        /// <summary>
        /// ApvNo and OApvNo are separate strings; nothing here keeps them different or requires
        /// either to be set.
        /// </summary>
        private string _apvno;
        private string _oapvno;
        /// <summary>
        /// False by default, so an object that was never filled reports not imported.
        /// </summary>
        private bool _isimport;
        /// <summary>
        /// The Chinese and English names come in pairs of independent strings, and neither is
        /// derived from or checked against the other.
        /// </summary>
        private string _chnprdname;
        private string _engprdname;
        private string _chngoodname;
        private string _enggoodname;
        private string _doestype;
        private string _style;
        /// <summary>
        /// The registering company fields hold text only; no link to any factory or company ID is
        /// kept.
        /// </summary>
        private string _chnfactory;
        private string _engfactory;
        private string _chnfactoryaddr;
        private string _engfactoryaddr;
        /// <summary>
        /// The made-by names are kept apart from the registering company names, so the two can
        /// differ for one certificate.
        /// </summary>
        private string _chnmade;
        private string _engmade;
        /// <summary>
        /// The subpackaging fields may stay null or at their defaults when a certificate has none,
        /// and the class does not mark which case applies.
        /// </summary>
        private string _subpackapvno;
        /// <summary>
        /// Plain DateTime, not nullable, so an unset approval date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _apvdate;
        /// <summary>
        /// No check keeps Deadline after ApvDate; a record with the dates reversed is stored as
        /// given.
        /// </summary>
        private DateTime _deadline;
        /// <summary>
        /// The subpackaging company name and address are plain strings held apart from the main
        /// company fields.
        /// </summary>
        private string _subpackentpname;
        private string _subpackentpaddr;
        /// <summary>
        /// Per its doc text this is the original approval number's approval date. It and
        /// SubPackNoDeadline are plain DateTime values with no ordering check.
        /// </summary>
        private DateTime _subpacknoapvdate;
        private DateTime _subpacknodeadline;
        /// <summary>
        /// Integer code with no range check, and this class attaches no meaning to its values.
        /// </summary>
        private int _prdtype;
        /// <summary>
        /// GbCode and its remark are independent strings, so a remark may exist without a code.
        /// </summary>
        private string _gbcode;
        private string _gbcoderemark;
        private string _chncmpname;
        private string _engcmpname;
        private string _chnaddr;
        private string _engaddr;
        /// <summary>
        /// Country names are stored as text in both languages, not as codes.
        /// </summary>
        private string _chncountry;
        private string _engcountry;
        /// <summary>
        /// Counter stored as given; nothing here increments it or stops it going negative.
        /// </summary>
        private int _relationqty;
        /// <summary>
        /// Free-text remark, stored verbatim with no length limit in this class.
        /// </summary>
        private string _remark;
        /// <summary>
        /// Kept as a string, so versions compare as text. In ordinal order "10" sorts before "9".
        /// </summary>
        private string _dataversion;
        /// <summary>
        /// CreateTime and EditTime are both non-nullable, so an object built without them carries
        /// DateTime.MinValue in both.
        /// </summary>
        private DateTime _createtime;
        private DateTime _edittime;
        /// <summary>
        /// Plain int, so an unset editor reads as 0, unlike the int? editor ID on
        /// JXC_B_CalculateUnit.
        /// </summary>
        private int _edituserid;
        private string _editusername;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo
        {
            set { _apvno = value; }
            get { return _apvno; }
        }
        /// <summary>
        /// 原批准文号
        /// </summary>
        public string OApvNo
        {
            set { _oapvno = value; }
            get { return _oapvno; }
        }
        /// <summary>
        /// 是否进口
        /// </summary>
        public bool IsImport
        {
            set { _isimport = value; }
            get { return _isimport; }
        }
        /// <summary>
        /// 中文品名
        /// </summary>
        public string ChnPrdName
        {
            set { _chnprdname = value; }
            get { return _chnprdname; }
        }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string EngPrdName
        {
            set { _engprdname = value; }
            get { return _engprdname; }
        }
        /// <summary>
        /// 药品中文名称
        /// </summary>
        public string ChnGoodName
        {
            set { _chngoodname = value; }
            get { return _chngoodname; }
        }
        /// <summary>
        /// 药品英文名称
        /// </summary>
        public string EngGoodName
        {
            set { _enggoodname = value; }
            get { return _enggoodname; }
        }
        /// <summary>
        /// 剂型
        /// </summary>
        public string DoesType
        {
            set { _doestype = value; }
            get { return _doestype; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }
        /// <summary>
        /// 注册中文企业名
        /// </summary>
        public string ChnFactory
        {
            set { _chnfactory = value; }
            get { return _chnfactory; }
        }
        /// <summary>
        /// 注册英文企业名
        /// </summary>
        public string EngFactory
        {
            set { _engfactory = value; }
            get { return _engfactory; }
        }
        /// <summary>
        /// 注册中文地址
        /// </summary>
        public string ChnFactoryAddr
        {
            set { _chnfactoryaddr = value; }
            get { return _chnfactoryaddr; }
        }
        /// <summary>
        /// 注册英文地址
        /// </summary>
        public string EngFactoryAddr
        {
            set { _engfactoryaddr = value; }
            get { return _engfactoryaddr; }
        }
        /// <summary>
        /// 中文厂名
        /// </summary>
        public string ChnMade
        {
            set { _chnmade = value; }
            get { return _chnmade; }
        }
        /// <summary>
        /// 英文厂名
        /// </summary>
        public string EngMade
        {
            set { _engmade = value; }
            get { return _engmade; }
        }
        /// <summary>
        /// 分包装批准文号
        /// </summary>
        public string SubPackApvNo
        {
            set { _subpackapvno = value; }
            get { return _subpackapvno; }
        }
        /// <summary>
        /// 批准日期
        /// </summary>
        public DateTime ApvDate
        {
            set { _apvdate = value; }
            get { return _apvdate; }
        }
        /// <summary>
        /// 批准证效期
        /// </summary>
        public DateTime Deadline
        {
            set { _deadline = value; }
            get { return _deadline; }
        }
        /// <summary>
        /// 分包装企业名称
        /// </summary>
        public string SubPackEntpName
        {
            set { _subpackentpname = value; }
            get { return _subpackentpname; }
        }
        /// <summary>
        /// 分包装企业地址
        /// </summary>
        public string SubPackEntpAddr
        {
            set { _subpackentpaddr = value; }
            get { return _subpackentpaddr; }
        }
        /// <summary>
        /// 原批准文号批准日期
        /// </summary>
        public DateTime SubPackNoApvDate
        {
            set { _subpacknoapvdate = value; }
            get { return _subpacknoapvdate; }
        }
        /// <summary>
        /// 原批准文号批准证有效期
        /// </summary>
        public DateTime SubPackNoDeadline
        {
            set { _subpacknodeadline = value; }
            get { return _subpacknodeadline; }
        }
        /// <summary>
        /// 药品类型
        /// </summary>
        public int PrdType
        {
            set { _prdtype = value; }
            get { return _prdtype; }
        }
        /// <summary>
        /// 国药准字
        /// </summary>
        public string GbCode
        {
            set { _gbcode = value; }
            get { return _gbcode; }
        }
        /// <summary>
        /// 国药准字备注信息
        /// </summary>
        public string GbCodeRemark
        {
            set { _gbcoderemark = value; }
            get { return _gbcoderemark; }
        }
        /// <summary>
        /// 中文公司名称
        /// </summary>
        public string ChnCmpName
        {
            set { _chncmpname = value; }
            get { return _chncmpname; }
        }
        /// <summary>
        /// 英文公司名称
        /// </summary>
        public string EngCmpName
        {
            set { _engcmpname = value; }
            get { return _engcmpname; }
        }
        /// <summary>
        /// 中文公司地址
        /// </summary>
        public string ChnAddr
        {
            set { _chnaddr = value; }
            get { return _chnaddr; }
        }
        /// <summary>
        /// 英文公司地址
        /// </summary>
        public string EngAddr
        {
            set { _engaddr = value; }
            get { return _engaddr; }
        }
        /// <summary>
        /// 中文国家地区
        /// </summary>
        public string ChnCountry
        {
            set { _chncountry = value; }
            get { return _chncountry; }
        }
        /// <summary>
        /// 英文国家地区
        /// </summary>
        public string EngCountry
        {
            set { _engcountry = value; }
            get { return _engcountry; }
        }
        /// <summary>
        /// 记录关联次数
        /// </summary>
        public int RelationQty
        {
            set { _relationqty = value; }
            get { return _relationqty; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 数据版本
        /// </summary>
        public string DataVersion
        {
            set { _dataversion = value; }
            get { return _dataversion; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 最后一次编辑时间
        /// </summary>
        public DateTime EditTime
        {
            set { _edittime = value; }
            get { return _edittime; }
        }
        /// <summary>
        /// 最后一次编辑用户ID
        /// </summary>
        public int EditUserID
        {
            set { _edituserid = value; }
            get { return _edituserid; }
        }
        /// <summary>
        /// 最后一次编辑用户名
        /// </summary>
        public string EditUserName
        {
            set { _editusername = value; }
            get { return _editusername; }
        }
        #endregion Model  

    }
}
