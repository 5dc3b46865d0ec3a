/*
 * Holds one power-of-attorney record as plain data. It keeps the holder's name and ID number, the
 * supplier it was issued for, the authorised start and end dates, the scope and region, and who
 * created it and when. Each property reads and writes its own private field with no checks. A new
 * instance gets its ID from CommonUtil.CreateGUID, and every other field starts at its type
 * default.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 委托书表实体
    /// </summary>
    public class JXC_B_Principal
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public JXC_B_Principal() { }

        /// <summary>
        /// Runs on every construction before any setter, so an object built without assigning ID
        /// still carries the value CommonUtil.CreateGUID returned. Assigning ID later replaces that
        /// value.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        private string _principalname;
        private string _idno;
        private string _supplierid;
        private string _suppliername;
        /// <summary>
        /// Unset DateTime fields stay at DateTime.MinValue. Nothing here checks that StartDate
        /// falls before UsefulDate, so a reversed or empty authorisation window is stored as given.
        /// </summary>
        private DateTime _startdate;
        private DateTime _usefuldate;
        /// <summary>
        /// Non-nullable, so an unset creator reads as 0 rather than null.
        /// </summary>
        private int _createid;
        private string _createname;
        private DateTime _createtime;
        private string _principalRange;
        private string _regional;

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 持证人名称
        /// </summary>
        public string PrincipalName
        {
            set { _principalname = value; }
            get { return _principalname; }
        }
        
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDNo
        {
            set { _idno = value; }
            get { return _idno; }
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public string SupplierID
        {
            set { _supplierid = value; }
            get { return _supplierid; }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            set { _suppliername = value; }
            get { return _suppliername; }
        }

        /// <summary>
        /// 授权开始日期
        /// </summary>
        public DateTime StartDate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }

        /// <summary>
        /// 授权截至日期
        /// </summary>
        public DateTime UsefulDate
        {
            set { _usefuldate = value; }
            get { return _usefuldate; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }

        /// <summary>
        /// Stored independently of CreateID, so setting one does not update the other.
        /// </summary>
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 授权范围
        /// </summary>
        public string PrincipalRange
        {
            get { return _principalRange; }
            set { _principalRange = value; }
        }
        /// <summary>
        /// 区域
        /// </summary>
        public string Regional
        {
            get { return _regional; }
            set { _regional = value; }
        }
    }
}
