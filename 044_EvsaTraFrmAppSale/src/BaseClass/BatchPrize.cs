/*
 * Holds one stock batch of a drug for expiry handling: the good's code and name, batch number,
 * manufacture and expiry dates, stock quantities, a status flag and the latest buy and sale times.
 * Each one is a property over a private field, with no checks on set.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 效期管理
    /// </summary>
    public class BatchPrize
    {
        private string _goodcode;
        private DateTime? _mftdate;
        private DateTime? _usefuldate;

        /// <summary>
        /// Text forms of the two dates and their accuracy values sit beside the nullable dates;
        /// each is stored as given, and none is kept in step with the others.
        /// </summary>
        private string _mftdateex;
        private string _usefuldateex;
        private int? _mftdateaccuracy;
        private int? _validperiodaccuracy;
        private string _batchno;
        private int _stkqty;
        private int _retailsstkqty;
        private bool _status;
        private DateTime _commonmtdate;
        private DateTime _majormtdate;
        private DateTime _usefulmtdate;
        private DateTime _latelyBuyTime;
        private DateTime _latelySaleTime;
        private string _goodname;
        private int _prizeQty;
        /// <summary>
        /// 药品名称
        /// </summary>
        public string GoodName { get => _goodname; set => _goodname = value; }
        public int PrizeQty { get => _prizeQty; set => _prizeQty = value; }
        public System.String GoodCode { get => _goodcode; set => _goodcode = value; }
        /// <summary>
        /// These two dates are nullable, so a batch with no known manufacture or expiry date holds
        /// null rather than a default date.
        /// </summary>
        public System.Nullable<System.DateTime> MftDate { get => _mftdate; set => _mftdate = value; }
        public System.Nullable<System.DateTime> UsefulDate { get => _usefuldate; set => _usefuldate = value; }
         
        public string MftDateEx { get => _mftdateex; set => _mftdateex = value; }
        public string UsefulDateEx { get => _usefuldateex; set => _usefuldateex = value; }
        public System.Nullable<System.Int32> MftDateAccuracy { get => _mftdateaccuracy; set => _mftdateaccuracy = value; }
        public System.Nullable<System.Int32> ValidPeriodAccuracy { get => _validperiodaccuracy; set => _validperiodaccuracy = value; }
        public System.String BatchNo { get => _batchno; set => _batchno = value; }
        public System.Int32 StkQty { get => _stkqty; set => _stkqty = value; }
        /// <summary>
        /// 分拆库存
        /// </summary>
        public System.Int32 RetailsStkQty { get => _retailsstkqty; set => _retailsstkqty = value; }
        public System.Boolean Status { get => _status; set => _status = value; }
        /// <summary>
        /// The three MT dates and the latest buy and sale times are plain DateTime, so any of them
        /// left unset reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime CommonMTDate { get => _commonmtdate; set => _commonmtdate = value; }
        public System.DateTime MajorMTDate { get => _majormtdate; set => _majormtdate = value; }
        /// <summary>
        /// 有效期
        /// </summary>
        public System.DateTime UsefulMTDate { get => _usefulmtdate; set => _usefulmtdate = value; }
        /// <summary>
        /// 最近购进时间
        /// </summary>
        public System.DateTime LatelyBuyTime { get => _latelyBuyTime; set => _latelyBuyTime = value; }
        /// <summary>
        /// 最近售出时间
        /// </summary>
        public System.DateTime LatelySaleTime { get => _latelySaleTime; set => _latelySaleTime = value; }

        /// <summary>
        /// Has no setter and no backing field: it is worked out from BatchNo through
        /// FieldValueHelper on every read, so it follows any change to BatchNo.
        /// </summary>
        public string BatchNoNew { get => FieldValueHelper.SubstringFieldBatchNo(this.BatchNo); }

    }
}
