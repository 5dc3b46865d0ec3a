/*
 * Links a standard goods code to packaging data: a sign flag, a package level, conversion figures
 * and several text fields, plus audit fields. Every non-audit value, including the rates, is a
 * string. Numeric use therefore needs parsing by the caller, and non-numeric text is accepted.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_B_MonCodeMap
    {
        private int _id;
        /// <summary>
        /// 编号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _moncodedrgflag;
        /// <summary>
        /// 药监编号正负标志
        /// </summary>
        public string MonCodeDrgFlag
        {
            get { return _moncodedrgflag; }
            set { _moncodedrgflag = value; }
        }
        private string _packlevel;
        /// <summary>
        /// 包装级别
        /// </summary>
        public string PackLevel
        {
            get { return _packlevel; }
            set { _packlevel = value; }
        }
        /// <summary>
        /// The rate is text, so a value such as "10" must be parsed to the number 10 before any
        /// arithmetic. This class does no conversion.
        /// </summary>
        private string _packrate;
        /// <summary>
        /// 包装换算率
        /// </summary>
        public string PackRate
        {
            get { return _packrate; }
            set { _packrate = value; }
        }
        private string _goodstdcode;
        /// <summary>
        /// 标准库编号
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }
        private DateTime _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        private DateTime _edittime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return _edittime; }
            set { _edittime = value; }
        }
        /// <summary>
        /// This ID is non-nullable, so an unset editor reads as 0, not null.
        /// </summary>
        private int _edituserid;
        /// <summary>
        /// 修改操作员编号
        /// </summary>
        public int EditUserID
        {
            get { return _edituserid; }
            set { _edituserid = value; }
        }
        private string _editusername;
        /// <summary>
        /// 修改操作员姓名
        /// </summary>
        public string EditUserName
        {
            get { return _editusername; }
            set { _editusername = value; }
        }
        private string _GovId;
        public string GovId
        {
            get { return _GovId; }
            set { _GovId = value; }
        }
        /// <summary>
        /// TurnRatio is separate from PackRate, and nothing keeps the two equal or checks either
        /// one.
        /// </summary>
        private string _TurnRatio;
        public string TurnRatio
        {
            get { return _TurnRatio; }
            set { _TurnRatio = value; }
        }
        private string _Packing;
        public string Packing
        {
            get { return _Packing; }
            set { _Packing = value; }
        }
        /// <summary>
        /// DataVersion is plain text. No comparison or ordering of versions happens here.
        /// </summary>
        private string _DataVersion;
        public string DataVersion
        {
            get { return _DataVersion; }
            set { _DataVersion = value; }
        }


    }
}
