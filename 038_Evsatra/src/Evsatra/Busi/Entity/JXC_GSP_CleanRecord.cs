/*
 * Holds one environment hygiene check as plain data: six boolean flags, one per inspected area,
 * the names of three signers, and a creation time. Each property reads and writes its own private
 * field with no checks, conversion or side effects, so a caller reads back exactly what was set.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 环境卫生检查记录
    /// </summary>
    public class JXC_Gsp_CleanRecord
    {
        /// <summary>
        /// ID starts at 0 until assigned; nothing in this class generates it.
        /// </summary>
        private int _id;
        /// <summary>
        /// Each of the six area flags starts false, so an area that was never set reads the same as
        /// one explicitly set to false.
        /// </summary>
        private bool _isRoad;
        private bool _isTrash;
        private bool _isYinAndYang;
        private bool _isBillboard;
        private bool _isBusiness;
        private bool _isCounter;        
        /// <summary>
        /// The three signer names start null, not empty, and are stored exactly as given.
        /// </summary>
        private string _CorpPerson;
        private string _QualityManager;
        private string _SalesClerk;
        /// <summary>
        /// Left unset, CreateTime is default(DateTime), that is DateTime.MinValue, because no
        /// initializer assigns the current time here.
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 路面
        /// </summary>
        public bool IsRoad 
        {
            get { return _isRoad; }
            set { _isRoad = value; }
        }
        /// <summary>
        /// 垃圾箱
        /// </summary>
        public bool IsTrash
        {
            get { return _isTrash; }
            set { _isTrash = value; }
        }

        /// <summary>
        /// 阴阳沟
        /// </summary>
        public bool IsYinAndYang
        {
            get { return _isYinAndYang; }
            set { _isYinAndYang = value; }
        }

        /// <summary>
        /// 广告牌
        /// </summary>
        public bool IsBillboard
        {
            get { return _isBillboard; }
            set { _isBillboard = value; }
        }

        /// <summary>
        /// 营门
        /// </summary>
        public bool IsBusiness
        {
            get { return _isBusiness; }
            set { _isBusiness = value; }
        }

        /// <summary>
        /// 柜台
        /// </summary>
        public bool IsCounter
        {
            get { return _isCounter; }
            set { _isCounter = value; }
        }




        /// <summary>
        /// 企业负责人
        /// </summary>
        public string CorpPerson
        {
            get { return _CorpPerson; }
            set { _CorpPerson = value; }
        }

        /// <summary>
        /// 质量管理部经理
        /// </summary>
        public string QualityManager
        {
            get { return _QualityManager; }
            set { _QualityManager = value; }
        }

        /// <summary>
        /// 营业员
        /// </summary>
        public string SalesClerk
        {
            get { return _SalesClerk; }
            set { _SalesClerk = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

    }
}
