/*
 * Holds one line of a price-adjustment document: the goods item, its quantity, the price before
 * and after, and the per-unit and total difference. It also records which price kind changed and
 * who made the line and when. Properties are plain field accessors, so no amount is computed here.
 * A caller that changes OriginalPrc or PresentPrc must also set DiffPrc and DiffPrcAmt itself. The
 * line refers to its document only through the AdjPrcNo string, the same key JXC_Good_AdjPrcMain
 * carries.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品调价单明细表实体
    /// </summary>
    public class JXC_Good_AdjPrcList
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public JXC_Good_AdjPrcList() { }
        /// <summary>
        /// An integer key with no initialiser, so a new line reads 0 until assigned, unlike the
        /// generated string IDs on the supplier entities.
        /// </summary>
        private int _id;
        private string _adjprcno;
        private string _goodcode;
        private string _goodname;
        private string _unit;
        private int _quantity;
        /// <summary>
        /// Money fields use decimal, so values such as 0.1 are held exactly, without binary
        /// floating-point rounding.
        /// </summary>
        private decimal _originalprc;
        private decimal _presentprc;
        private decimal _diffprc;
        private decimal _diffprcamt;
        private int _pricetype;
        private string _style;
        private string _factory;
        private string _factoryaddr;
        private int _makerid;
        private string _makername;
        private DateTime _maketime;
        private int _adjprcoverflag;
        private int _chkstate;
        private DateTime _adjprctime;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        public string AdjPrcNo
        {
            set { _adjprcno = value; }
            get { return _adjprcno; }
        }

        /// <summary>
        /// 商品本位码
        /// </summary>
        public string GoodCode
        {
            set { _goodcode = value; }
            get { return _goodcode; }
        }

        public string GoodName
        {
            set { _goodname = value; }
            get { return _goodname; }
        }

        public string Unit
        {
            set { _unit = value; }
            get { return _unit; }
        }

        public int Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }

        public decimal OriginalPrc
        {
            set { _originalprc = value; }
            get { return _originalprc; }
        }

        public decimal PresentPrc
        {
            set { _presentprc = value; }
            get { return _presentprc; }
        }

        /// <summary>
        /// Stored, not derived. With OriginalPrc 10.00 and PresentPrc 12.50 this still reads 0
        /// until a caller assigns 2.50 or any other value.
        /// </summary>
        public decimal DiffPrc
        {
            set { _diffprc = value; }
            get { return _diffprc; }
        }

        public decimal DiffPrcAmt
        {
            set { _diffprcamt = value; }
            get { return _diffprcamt; }
        }

        /// <summary>
        /// 价格类别 1进价 2零售价
        /// </summary>
        public int PriceType
        {
            // Only the codes 1 and 2 are described, but the setter accepts any int.
            set { _pricetype = value; }
            get { return _pricetype; }
        }

        /// <summary>
        /// 剂型
        /// </summary>
        public string Style
        {
            set { _style = value; }
            get { return _style; }
        }

        public string Factory
        {
            set { _factory = value; }
            get { return _factory; }
        }

        public string FactoryAddr
        {
            set { _factoryaddr = value; }
            get { return _factoryaddr; }
        }

        public int MakerID
        {
            set { _makerid = value; }
            get { return _makerid; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string MakerName
        {
            set { _makername = value; }
            get { return _makername; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime MakeTime
        {
            set { _maketime = value; }
            get { return _maketime; }
        }

        /// <summary>
        /// 调价形式1单个品种调价2全部调价
        /// </summary>
        public int AdjPrcOverFlag
        {
            // Duplicated on the document header; nothing here keeps the line's value equal to the
            // header's.
            set { _adjprcoverflag = value; }
            get { return _adjprcoverflag; }
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int ChkState
        {
            // An int code here, whereas the supplier entity keeps ChkState as a bool.
            set { _chkstate = value; }
            get { return _chkstate; }
        }

        public DateTime AdjPrcTime
        {
            // Unset, this reads DateTime.MinValue; it is not copied from the header's AdjPrcTime.
            set { _adjprctime = value; }
            get { return _adjprctime; }
        }
    }
}
