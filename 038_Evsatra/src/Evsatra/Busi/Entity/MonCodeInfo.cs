/*
 * Holds the details attached to one drug monitoring code as a plain data object. Every property is
 * a string wrapping a private field with no checks or defaults. All values therefore start null
 * and keep whatever text the caller sets.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 监管码信息
    /// </summary>
    public class MonCodeInfo
    {
        /// <summary>
        /// 药品监管码
        /// </summary>
        private string code;
        /// <summary>
        /// Code is not validated for length or format here.
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// 实际操作人
        /// </summary>
        private string actor;
        public string Actor
        {
            get { return actor; }
            set { actor = value; }
        }

        /// <summary>
        /// 实际操作时间
        /// </summary>
        private string actdate;
        public string ActDate
        {
            get { return actdate; }
            set { actdate = value; }
        }

        /// <summary>
        /// 本单位内部编码 出库
        /// </summary>
        private string corporderid;
        /// <summary>
        /// CorpOrderID and UpperCorpOrderID are independent strings; nothing links this unit's
        /// number to its upper unit's.
        /// </summary>
        public string CorpOrderID
        {
            get { return corporderid; }
            set { corporderid = value; }
        }

        /// <summary>
        /// 药品本位号
        /// </summary>
        private string corpproductid;
        public string CorpProductID
        {
            get { return corpproductid; }
            set { corpproductid = value; }
        }

        /// <summary>
        /// 企业生产批号
        /// </summary>
        private string corpbatchno;
        public string CorpBatchNo
        {
            get { return corpbatchno; }
            set { corpbatchno = value; }
        }

        /// <summary>
        /// 药品生产时间
        /// </summary>
        private string producedate;
        /// <summary>
        /// ProduceDate is text rather than a DateTime, so no date parsing happens on assignment,
        /// and the same holds for ActDate.
        /// </summary>
        public string ProduceDate
        {
            get { return producedate; }
            set { producedate = value; }
        }

        /// <summary>
        /// 上级单位内部编码
        /// </summary>
        private string _uppercorporderid;
        public string UpperCorpOrderID
        {
            get { return _uppercorporderid; }
            set { _uppercorporderid = value; }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        private string _customerid;
        /// <summary>
        /// CustomerID and CustomerIDType are set separately, and this class does not require them
        /// to be filled together.
        /// </summary>
        public string CustomerID
        {
            get { return _customerid; }
            set { _customerid = value; }
        }

        /// <summary>
        /// 客户标识类型
        /// </summary>
        private string _customeridtype;
        public string CustomerIDType
        {
            get { return _customeridtype; }
            set { _customeridtype = value; }
        }
    }
}
