/*
 * Holds one stock-adjustment entry: the adjustment type, document and detail numbers, the goods
 * codes and batch, quantities in whole and smallest units, a time, a split-unit flag and a
 * direction flag. Properties are plain field accessors apart from BatchNo, whose setter writes two
 * fields. RptStatus is the only member given a non-default starting value.
 */
using System;
using Evsatra.Base.Utility;
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 数据库中 与库存调整单表 JXC_Trd_StkAdjust 相对应的实体类
    /// </summary>
    public class JXC_Trd_StkAdjust
    {
        private int _id;
        /// <summary>
        /// 流水号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Any string is accepted, including null or codes other than the three listed above;
        /// nothing validates it.
        /// </summary>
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
        private string _goodcode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }
        private string _goodstdcode;
        /// <summary>
        /// 商品标准编码
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }
        /// <summary>
        /// Reached only through the BatchNo property and holds the helper's output, so it can
        /// differ from BatchNoOld.
        /// </summary>
        private string _batchno;
        /// <summary>
        /// 批号
        /// </summary>
        private string _batchNoOld;
        /// <summary>
        /// 原批号(未截取)
        /// </summary>
        public string BatchNoOld
        {
            get { return _batchNoOld; }
            set { _batchNoOld = value; }
        }
        /// <summary>
        /// Setting BatchNo keeps the raw value in BatchNoOld and stores the SubstringFieldBatchNo result.
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            // Both fields are written here, so BatchNoOld can only keep a raw value different from
            // the last BatchNo input if it is assigned after BatchNo; the reverse order would be
            // overwritten.
            set
            {
                _batchNoOld = value;
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }
        /// <summary>
        /// AllStcAdjQty and RetailStcAdjQty are separate ints. Nothing converts between them, and
        /// IsRetailUnit is set independently, so the caller decides which quantity applies.
        /// </summary>
        private int _allstcadjqty;
        /// <summary>
        /// 整包装调整量
        /// </summary>
        public int AllStcAdjQty
        {
            get { return _allstcadjqty; }
            set { _allstcadjqty = value; }
        }
        private int _retailstcadjqty;
        /// <summary>
        /// 最小单位调整量
        /// </summary>
        public int RetailStcAdjQty
        {
            get { return _retailstcadjqty; }
            set { _retailstcadjqty = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset adjustment date reads as DateTime.MinValue.
        /// </summary>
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
        /// Defaults to false, which the field's comment maps to reducing stock, so an entry whose
        /// flag is never set reads as a decrease.
        /// </summary>
        public bool OpratorType
        {
            get { return _opratortype; }
            set { _opratortype = value; }
        }
        /// <summary>
        /// Initialised to 1, while the other int fields here start at 0 and
        /// JXC_Trd_SaleList.RptStatus starts at 0.
        /// </summary>
        private int _rptstatus = 1;
        public int RptStatus
        {
            get { return _rptstatus; }
            set { _rptstatus = value; }
        }
        private string _rptfilename;
        public string RptFileName
        {
            get { return _rptfilename; }
            set { _rptfilename = value; }
        }
        private int _rptbeforestatus;
        public int RptBeforeStatus
        {
            get { return _rptbeforestatus; }
            set { _rptbeforestatus = value; }
        }
    }
}
