/*
 * Extends JXC_Good_BaseInfo with the fields of a stock-adjustment entry. It mirrors
 * JXC_Trd_StkAdjust but is not derived from it, so the two cannot be used in place of each other.
 * BatchNo here is a plain property with no raw copy or helper call, so an assigned value is kept
 * unchanged. There is no RptStatus group, and UsefulDate is a non-nullable DateTime that starts at
 * DateTime.MinValue.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 数据库中 与库存调整单表 JXC_Trd_StkAdjust 相对应的实体类
    /// </summary>
    public class JXC_Trd_StkAdjustByIO : JXC_Good_BaseInfo
    {
        private int _id;
        /// <summary>
        /// 调整单号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _trdype;
        /// <summary>
        /// 调整类型(STA销售调整,STI入库调整,STO出库调整)
        /// </summary>
        public string Trdype
        {
            get { return _trdype; }
            set { _trdype = value; }
        }
        private string _trdmainid;
        /// <summary>
        /// 调整单号
        /// </summary>
        public string TrdMainID
        {
            get { return _trdmainid; }
            set { _trdmainid = value; }
        }
        private string _trdlistid;
        /// <summary>
        /// 调整单详细号
        /// </summary>
        public string TrdListID
        {
            get { return _trdlistid; }
            set { _trdlistid = value; }
        }
        /// <summary>
        /// Stored exactly as assigned. When values come from JXC_Trd_StkAdjust, its BatchNo is the
        /// helper's output and its BatchNoOld the raw input, so the choice of source decides which
        /// form lands here.
        /// </summary>
        private string _batchno;
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }
        private int _allstcadjqty;
        /// <summary>
        /// 整包装调整量
        /// </summary>
        public int AllStcAdjQty
        {
            get { return _allstcadjqty; }
            set { _allstcadjqty = value; }
        }
        /// <summary>
        /// Kept separate from AllStcAdjQty; nothing here converts between whole-pack and
        /// smallest-unit counts.
        /// </summary>
        private int _retailstcadjqty;
        /// <summary>
        /// 最小单位调整量
        /// </summary>
        public int RetailStcAdjQty
        {
            get { return _retailstcadjqty; }
            set { _retailstcadjqty = value; }
        }
        private DateTime _adjtime;
        /// <summary>
        /// 调整日期
        /// </summary>
        public DateTime AdjTime
        {
            get { return _adjtime; }
            set { _adjtime = value; }
        }
        private bool _isretailunit;
        /// <summary>
        /// 是否拆零调整
        /// </summary>
        public bool IsRetailUnit
        {
            get { return _isretailunit; }
            set { _isretailunit = value; }
        }
        public bool _opratortype;//调整标识，true==加库存(盘盈也是加库存一样的操作)，false==减库存(盘亏也是减库存一样的操作)
        /// <summary>
        /// Defaults to false, so an entry whose direction is never set reads as a decrease
        /// according to the field's comment.
        /// </summary>
        public bool OpratorType
        {
            get { return _opratortype; }
            set { _opratortype = value; }
        }
        /// <summary>
        /// Non-nullable, unlike the DateTime? UsefulDate on JXC_Trd_SaleList; copying a null from
        /// there needs a fallback value, since reading .Value on a null throws
        /// InvalidOperationException.
        /// </summary>
        private DateTime _usefulDate;
        public DateTime UsefulDate
        {
            get { return _usefulDate; }
            set { _usefulDate = value; }
        }
    }
}
