/*
 * Holds the header of a price-adjustment document. It keeps the document number, when and by whom
 * it was made, the operator, the validity window, the scope flag, the approval state and auditor,
 * and a remark. A special-offer list is kept as one string. The validity window is split into
 * DateTime dates and separate string times, so a caller must combine them itself. All properties
 * are plain field accessors with no validation or computation.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品调价表实体
    /// </summary>
    public class JXC_Good_AdjPrcMain
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public JXC_Good_AdjPrcMain() { }
        /// <summary>
        /// The document key. Detail lines in JXC_Good_AdjPrcList carry the same number as a plain
        /// string, and nothing here enforces that they match.
        /// </summary>
        private string _adjprcno;
        private DateTime _adjprctime;
        private int _operid;
        private string _opername;
        private DateTime _adjprcfdata;
        private DateTime _adjprctdata;
        /// <summary>
        /// Times are free-form strings. No format is parsed or checked, so an empty or malformed
        /// value is stored as given.
        /// </summary>
        private string _adjprcftime;
        private string _adjprcttime;
        private int _adjprcoverflag;
        private int _chkstate;
        /// <summary>
        /// A string, unlike the decimal amounts on the detail lines. It is not summed from those
        /// lines and holds whatever text is assigned.
        /// </summary>
        private string _difftotalamt;
        private string _remark;
        /// <summary>
        /// Nullable, so an unset maker reads null, whereas AuditorID is a plain int that reads 0
        /// when unset.
        /// </summary>
        private int? _makerid;
        private string _makername;
        private DateTime _maketime;
        private int _auditorid;
        private string _auditorname;
        /// <summary>
        /// Reads DateTime.MinValue until set, so an unaudited document has no null marker for this
        /// time.
        /// </summary>
        private DateTime _chktime;
        /// <summary>
        /// The whole list is kept in one string; any splitting or parsing is left to callers.
        /// </summary>
        private string _specialOfferList;

        /// <summary>
        /// 调价单号
        /// </summary>
        public string AdjPrcNo
        {
            set { _adjprcno = value; }
            get { return _adjprcno; }
        }

        /// <summary>
        /// 调价时间
        /// </summary>
        public DateTime AdjPrcTime
        {
            set { _adjprctime = value; }
            get { return _adjprctime; }
        }

        /// <summary>
        /// 经营人编号
        /// </summary>
        public int OperID
        {
            set { _operid = value; }
            get { return _operid; }
        }

        /// <summary>
        /// 经营人
        /// </summary>
        public string OperName
        {
            set { _opername = value; }
            get { return _opername; }
        }

        /// <summary>
        /// 调价有效期开始时间
        /// </summary>
        public DateTime AdjPrcFData
        {
            set { _adjprcfdata = value; }
            get { return _adjprcfdata; }
        }

        /// <summary>
        /// 调价有效期截止时间
        /// </summary>
        public DateTime AdjPrcTData
        {
            set { _adjprctdata = value; }
            get { return _adjprctdata; }
        }

        /// <summary>
        /// 调价有效期开时间始时间
        /// </summary>
        public string AdjPrcFTime
        {
            set { _adjprcftime = value; }
            get { return _adjprcftime; }
        }

        /// <summary>
        /// 调价有效期截止时间
        /// </summary>
        public string AdjPrcTTime
        {
            set { _adjprcttime = value; }
            get { return _adjprcttime; }
        }

        /// <summary>
        /// 调价形式1单个品种调价2全部调价
        /// </summary>
        public int AdjPrcOverFlag
        {
            set { _adjprcoverflag = value; }
            get { return _adjprcoverflag; }
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int ChkState
        {
            set { _chkstate = value; }
            get { return _chkstate; }
        }

        public string DiffTotalAmt
        {
            set { _difftotalamt = value; }
            get { return _difftotalamt; }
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
        /// 制单人
        /// </summary>
        public int? MakerID
        {
            set { _makerid = value; }
            get { return _makerid; }
        }

        public string MakerName
        {
            set { _makername = value; }
            get { return _makername; }
        }

        public DateTime MakeTime
        {
            set { _maketime = value; }
            get { return _maketime; }
        }

        public int AuditorID
        {
            set { _auditorid = value; }
            get { return _auditorid; }
        }

        public string AuditorName
        {
            set { _auditorname = value; }
            get { return _auditorname; }
        }

        public DateTime ChkTime
        {
            set { _chktime = value; }
            get { return _chktime; }
        }
        /// <summary>
        /// 特价列表
        /// </summary>
        public string SpecialOfferList
        {
            get { return _specialOfferList; }
            set { _specialOfferList = value; }
        }
    }
}
