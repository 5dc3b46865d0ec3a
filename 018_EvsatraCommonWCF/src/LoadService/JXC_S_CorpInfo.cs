/*
 * Holds one enterprise registration record that IService sends and receives: reg_CorpInfo takes
 * and returns it, and GetCorpInfo returns it. Every property except the two auto-properties is a
 * read/write pass-through to a private field, with no validation, trimming or conversion, so
 * whatever is set is returned unchanged. The class has no DataContract attribute, so WCF
 * serializes it by its public read/write properties, and any new property that has both accessors
 * is serialized too.
 */
using System;
using System.ServiceModel;
using System.Data.Sql;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Common.WCF.LoadService
{
    public class JXC_S_CorpInfo
    {
        /// <summary>
        /// ImplementMan and SaleMan are auto-properties with no backing field among the private
        /// fields below; both start as null.
        /// </summary>
        public string ImplementMan { get; set; }
        public string SaleMan { get; set; } 
          //主键
         private string _id; 
           //企业名称
         private string _corpname; 
          // 企业编码
         private string _corpcode; 
           //上级单位
         private string _orgdeptno; 
          // 登陆密码
         private string _corppassword; 
          // 地区编号
         private string _areacode; 
         // 地区名称
        private string _areaname;
         //地址
        private string _corpadress;
         // 许可证号
        private string _license;
         // 联系人

        private string _linkname;

        // 联系电话
         private string _linktel;
        // 联系手机
        private string _mobile;
         // 联系QQ

        private string _qq;
         // 联系msn
        private string _msn;
         // 联系email
        private string _email;
         // 产品

        private string _products;

         // 是否定点药店
         private bool isfixedcorp;
         // 企业类型代码
        private string _corptypecode;
         // 企业类型名称
        private string _corptypename;
        // 硬盘序列
        private string _hDDSeri;

        // 更新版本
        private string _updateAddress;

        // 最低版本
        private string _ltAddress;
        // 状态

        private int _status = 1;

        //mac		地址

        private string _mACAddress;
        // 定位最后时间
        private DateTime _finallyStartTime;

        // 总共打开次数
        private int _zDCount;

        //企业流	水号

        private string _refSeqNo;


        /// <summary>
        /// 主键
        /// </summary>
        public string ID
        {
            // Unset string fields start as null, so ID and the other string properties return
            // null, not an empty string, until they are assigned.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string CorpName
        {
            get { return _corpname; }
            set { _corpname = value; }
        }

        /// <summary>
        /// 企业编码
        /// </summary>
        public string CorpCode
        {
            get { return _corpcode; }
            set { _corpcode = value; }
        }

        /// <summary>
        /// 上级单位
        /// </summary>
        public string OrgDeptNo
        {
            get { return _orgdeptno; }
            set { _orgdeptno = value; }
        }

        /// <summary>
        /// 登陆密码
        /// </summary>
        public string CorpPassword
        {
            // Returned exactly as assigned; this class applies no transformation to the value.
            get { return _corppassword; }
            set { _corppassword = value; }
        }

        /// <summary>
        /// 地区编号
        /// </summary>
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        /// <summary>
        /// 地区名称
        /// </summary>
        public string AreaName
        {
            get { return _areaname; }
            set { _areaname = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string CorpAdress
        {
            // Keeps the CorpAdress spelling; serialized members take the property names, so
            // renaming it changes the wire name that both ends must share.
            get { return _corpadress; }
            set { _corpadress = value; }
        }

        /// <summary>
        /// 许可证号
        /// </summary>
        public string License
        {
            get { return _license; }
            set { _license = value; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkName
        {
            get { return _linkname; }
            set { _linkname = value; }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string LinkTel
        {
            get { return _linktel; }
            set { _linktel = value; }
        }

        /// <summary>
        /// 联系手机
        /// </summary>
        public string Mobile
        {
            // IService also takes a mobile number on its own in GetCorpInfo and CheckMobileExists;
            // this property is the record's own value, stored without any format check.
            get { return _mobile; }
            set { _mobile = value; }
        }

        /// <summary>
        /// QQ
        /// </summary>
        public string QQ
        {
            get { return _qq; }
            set { _qq = value; }
        }

        /// <summary>
        /// MSN
        /// </summary>
        public string MSN
        {
            get { return _msn; }
            set { _msn = value; }
        }

        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// 产品
        /// </summary>
        public string Products
        {
            get { return _products; }
            set { _products = value; }
        }


        /// <summary>
        /// 是否定点药店
        /// </summary>
        public bool IsFixedCorp
        {
            // Backed by a bool field with no initializer, so it is false until set.
            get { return isfixedcorp; }
            set { isfixedcorp = value; }
        }
        /// <summary>
        /// 企业类型代码
        /// </summary>
        public string CorpTypeCode
        {
            get { return _corptypecode; }
            set { _corptypecode = value; }
        }

        /// <summary>
        /// 企业类型名称
        /// </summary>
        public string CorpTypeName
        {
            get { return _corptypename; }
            set { _corptypename = value; }
        }
        /// <summary>
        /// 硬盘序列
        /// </summary>
        public string HDDSeri
        {
            // Stored as given; nothing here checks the serial's format or length.
            get { return _hDDSeri; }
            set { _hDDSeri = value; }
        }
        /// <summary>
        /// 更新版本
        /// </summary>
        public string UpdateAddress
        {
            // A plain string; no version parsing or comparison happens in this class, and
            // LtAddress below behaves the same way.
            get { return _updateAddress; }
            set { _updateAddress = value; }
        }
        /// <summary>
        /// 最低版本
        /// </summary>
        public string LtAddress
        {
            get { return _ltAddress; }
            set { _ltAddress = value; }
        }

        /// <summary>
        /// The only field with an explicit initializer, so a newly built record reports Status 1
        /// unless it is set otherwise.
        /// </summary>
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// mac 地址
        /// </summary>
        public string MACAddress
        {
            // Stored as given, with no normalizing of separators or letter case.
            get { return _mACAddress; }
            set { _mACAddress = value; }
        }
        /// <summary>
        /// 定位最后时间 
        /// </summary>
        public DateTime FinallyStartTime
        {
            // A DateTime field defaults to DateTime.MinValue, so an unset record returns that
            // value here.
            get { return _finallyStartTime; }
            set { _finallyStartTime = value; }
        }

        /// <summary>
        /// 总共打开次数
        /// </summary>
        public int ZDCount
        {
            // Starts at 0; the class only stores the count and never increments it.
            get { return _zDCount; }
            set { _zDCount = value; }
        }

        /// <summary>
        /// 企业流水号
        /// </summary>
        public string RefSeqNo
        {
            get { return _refSeqNo; }
            set { _refSeqNo = value; }
        }
    }
}
