/*
 * Holds one goods batch's data for printing as get/set properties over private fields, with no
 * checks on what is stored. The read-only BatchNoNew runs BatchNo through
 * FieldValueHelper.SubstringFieldBatchNo on every read. Production and expiry dates are kept both
 * as DateTime values and as preformatted strings (MftDateEx, UsefulDateEx). FindField in the print
 * renderer finds properties by exact name through reflection, so when an instance is passed to it,
 * a template Tag must match a property name here.
 */
using System;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale.Print
{
    /// <summary>
    /// 用于打印的药品批次基类
    /// </summary>
    public class PrintBatchBase
    {

        private string _goodcode;
        /// <summary>
        /// 药品编码
        /// </summary>
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }

        /// <summary>
        /// MftDate and UsefulDate are nullable. The acceptance, purchase and sale dates below are
        /// plain DateTime and read as DateTime.MinValue until set.
        /// </summary>
        private DateTime? _mftdate;
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }

        private DateTime? _usefuldate;
        /// <summary>
        /// 有效日期
        /// </summary>
        public DateTime? UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }

        private string _mftdateex;
        /// <summary>
        /// 生产日期
        /// </summary>
        public string MftDateEx
        {
            get { return _mftdateex; }
            set { _mftdateex = value; }
        }

        /// <summary>
        /// When FindField reads a property under the name UsefulDateEx with a format that is
        /// non-empty, isn't "*" and has no "%." prefix, it passes the string through
        /// DateTime.Parse. The text must therefore parse as a date, or the field prints as "".
        /// </summary>
        private string _usefuldateex;
        /// <summary>
        /// 有效日期
        /// </summary>
        public string UsefulDateEx
        {
            get { return _usefuldateex; }
            set { _usefuldateex = value; }
        }

        private int? _mftdateaccuracy;
        /// <summary>
        /// 生产日期精度：0日，1月，2年
        /// </summary>
        public int? MftDateAccuracy
        {
            get { return _mftdateaccuracy; }
            set { _mftdateaccuracy = value; }
        }

        private int? _validperiodaccuracy;
        /// <summary>
        /// 有效期精度(有效期至)
        /// </summary>
        public int? ValidPeriodAccuracy
        {
            get { return _validperiodaccuracy; }
            set { _validperiodaccuracy = value; }
        }

        private string _batchno;
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }

        /// <summary>
        /// StkQty and RetailsStkQty are non-nullable ints and read as 0 until set.
        /// </summary>
        private int _stkqty;
        /// <summary>
        /// 批次库存
        /// </summary>
        public int StkQty
        {
            get { return _stkqty; }
            set { _stkqty = value; }
        }

        private int _retailsstkqty;
        /// <summary>
        /// 陈列库存
        /// </summary>
        public int RetailsStkQty
        {
            get { return _retailsstkqty; }
            set { _retailsstkqty = value; }
        }

        /// <summary>
        /// Status reads as false until set.
        /// </summary>
        private bool _status;
        /// <summary>
        /// 批号状态
        /// </summary>
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private DateTime _commonmtdate;
        /// <summary>
        /// '药品的验收日期(入库单的审核日期)'
        /// </summary>
        public DateTime CommonMTDate
        {
            get { return _commonmtdate; }
            set { _commonmtdate = value; }
        }

        private DateTime _majormtdate;
        /// <summary>
        /// 最大验收日期
        /// </summary>
        public DateTime MajorMTDate
        {
            get { return _majormtdate; }
            set { _majormtdate = value; }
        }

        private DateTime _usefulmtdate;
        /// <summary>
        /// '药品的有效期，用于付款'
        /// </summary>
        public DateTime UsefulMTDate
        {
            get { return _usefulmtdate; }
            set { _usefulmtdate = value; }
        }

        private DateTime _latelyBuyTime;
        /// <summary>
        /// '最近一次药品采购时间【商品操作-查看】'
        /// </summary>
        public DateTime LatelyBuyTime
        {
            get { return _latelyBuyTime; }
            set { _latelyBuyTime = value; }
        }

        private DateTime _latelySaleTime;
        /// <summary>
        /// '最近一次药品销售时间【商品操作-查看】'
        /// </summary>
        public DateTime LatelySaleTime
        {
            get { return _latelySaleTime; }
            set { _latelySaleTime = value; }
        }

        /// <summary>
        /// 返回处理后的批号
        /// </summary>
        public string BatchNoNew { get { return FieldValueHelper.SubstringFieldBatchNo(BatchNo); } }
    }
}
