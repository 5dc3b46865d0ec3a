/*
 * Describes one retail sale line: the good and batch sold, the operator and time, who checked it,
 * and the shift hand-over state. Retail and RetailSum are plain integers. All values are stored as
 * given, with no lookups or checks.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 药品零售明细
    /// </summary>
    public class JXC_Good_RetailHistory
    {
        /// <summary>
        /// Every int field, including ID, Retail, OperID, CheckerID and RetailSum, reads 0 until
        /// assigned, so 0 also means "not set".
        /// </summary>
        private int _id;
        private int _retail;
        /// <summary>
        /// GoodCode and MonCode are two separate codes for the same line, stored independently, and
        /// nothing here keeps them in step.
        /// </summary>
        private string _goodcode;
        private string _moncode;
        /// <summary>
        /// BatchNo is kept exactly as set. It is not trimmed the way JXC_Gsp_ClearupBucket's
        /// BatchNo setter trims its value.
        /// </summary>
        private string _batchno;
        private int _operid;
        private string _username;
        /// <summary>
        /// OperTime and OperEndTime both start at DateTime.MinValue, and nothing checks that the
        /// end time follows the start.
        /// </summary>
        private DateTime _opertime;
        private string _remark;
        /// <summary>
        /// CheckerID and CheckerName are set independently, so a name can exist alongside ID 0, or
        /// the reverse.
        /// </summary>
        private int _checkerID;
        private string _checkerName;
        private DateTime _OperEndTime;
        private int _RetailSum;
        /// <summary>
        /// IsOperEnd defaults to false and is not derived from OperEndTime, so a caller that sets
        /// one must set the other itself.
        /// </summary>
        private bool _IsOperEnd;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 零售记录标记
        /// </summary>
        public int Retail
        {
            get { return _retail; }
            set { _retail = value; }
        }

        /// <summary>
        /// 商品-内部编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        /// <summary>
        /// 商品-医保编码
        /// </summary>
        public string MonCode
        {
            get { return _moncode; }
            set { _moncode = value; }
        }

        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }

        /// <summary>
        /// 营业员ID
        /// </summary>
        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }

        /// <summary>
        /// 营业员姓名
        /// </summary>
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// 营业时间
        /// </summary>
        public DateTime OperTime
        {
            get { return _opertime; }
            set { _opertime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


        /// <summary>
        /// 审核人ID
        /// </summary>
        public int CheckerID
        {
            get { return _checkerID; }
            set { _checkerID = value; }
        }


        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string CheckerName
        {
            get { return _checkerName; }
            set { _checkerName = value; }
        }

        /// <summary>
        /// 营业结束时间
        /// </summary>
        public DateTime OperEndTime
        {
            get { return _OperEndTime; }
            set { _OperEndTime = value; }
        }

        /// <summary>
               /// 零售总账录编号
               /// </summary>
        public int RetailSum
        {
            get { return _RetailSum; }
            set { _RetailSum = value; }
        }

        /// <summary>
        /// 是否交班完成
        /// </summary>
        public bool IsOperEnd
        {
            get { return _IsOperEnd; }
            set { _IsOperEnd = value; }
        }
    }
}
