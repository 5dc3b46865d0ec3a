/*
 * Holds one cart line of goods with supplier, price, stock and batch values. Each early property
 * is backed by its own private field, while the later ones are auto-properties. BatchNo is the
 * only property with logic. Its setter records the raw value in BatchNoOld and stores the form
 * returned by FieldValueHelper.SubstringFieldBatchNo, so the two batch properties depend on the
 * order in which they are assigned.
 */
using System;
using Evsatra.Base.Utility;
namespace Evsatra.Busi.Entity
{
    public class jxc_trd_purchaseplancart
    {
        private string _goodcode;
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }
        private string _imgurl;
        public string ImgUrl
        {
            get { return _imgurl; }
            set { _imgurl = value; }
        }
        private string _goodname;
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }

        private string _supplier;
        public string Supplier
        {
            get { return _supplier; }
            set { _supplier = value; }
        }

        private string _factory;
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }
        private string _style;
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
        private string _zbz;
        public string Zbz
        {
            get { return _zbz; }
            set { _zbz = value; }
        }
        private string _batchno;
        /// <summary>
        /// Backing field for BatchNoOld; the BatchNo setter also writes it.
        /// </summary>
        private string _bacthNoOld;
        public string BatchNoOld
        {
            get { return _bacthNoOld; }
            set { _bacthNoOld = value; }
        }
        /// <summary>
        /// Reading BatchNo returns the helper's result, not the raw input; the raw input is kept in
        /// BatchNoOld.
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set
            {
                // The raw value is saved first, so assigning BatchNo overwrites whatever
                // BatchNoOld held. To keep a different BatchNoOld, assign it after BatchNo.
                _bacthNoOld = value;
                // Whatever the helper returns for null or short input is exactly what the getter
                // will later return.
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value); }
        }

        private string _contacts;
        public string Contacts
        {
            get { return _contacts; }
            set { _contacts = value; }
        }

        private string _contactstel;
        public string ContactsTel
        {
            get { return _contactstel; }
            set { _contactstel = value; }
        }
        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private decimal _saleprice;
        public decimal SalePrice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }
        
        /// <summary>
        /// Stock and LocalStock are strings while Count is decimal, so any arithmetic between them
        /// needs parsing first.
        /// </summary>
        private string _stock;
        public string Stock
        {
            get { return _stock; }
            set { _stock = value; }
        }
        private string _localstock;
        public string LocalStock
        {
            get { return _localstock; }
            set { _localstock = value; }
        }
        private string _uint;
        public string Uint
        {
            get { return _uint; }
            set { _uint = value; }
        }
        private string _ysq;
        public string Ysq
        {
            get { return _ysq; }
            set { _ysq = value; }
        }
        private decimal _count;

        public decimal Count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset CreateTime reads as DateTime.MinValue.
        /// </summary>
        private DateTime _createtime;
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        //对应进货建议参考销售比 rate
        private string _lb;
        public string Lb
        {
            get { return _lb; }
            set { _lb = value; }
        }
        //记录是否已经生成入库单
        private bool _isbuy;
        public bool IsBuy
        {
            get { return _isbuy; }
            set { _isbuy = value; }
        }
        private string _apvno;
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }
        private string _factoryaddr;
        public string FactoryAddr
        {
            get { return _factoryaddr; }
            set { _factoryaddr = value; }
        }
        private string _doestype;
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        private string _supplierid;
        public string SupplierID
        {
            get { return _supplierid; }
            set { _supplierid = value; }
        }
        public string PriceDescription { get; set; }
        /// <summary>
        /// Defaults to 0 when never assigned.
        /// </summary>
        public int act_type {get;set;}
        public string Special { get; set; }
        public string DBZ { get; set; }

        /// <summary>
        /// Spid and the spid property below differ only in case and have separate storage; setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _spid;
        public string Spid
        {
            get { return _spid; }
            set { _spid = value; }
        }
        public string spid { get; set; }
    }
}
