/*
 * Holds one line of a purchase record as strings: transaction type, approval number, names,
 * specification, form, lot, unit, amounts, price, count and validity date. The string ID is filled
 * by CommonUtil.CreateGUID when the object is constructed. MainID has no default. Because every
 * quantity, price and date is a string, the class does no parsing, and callers must convert and
 * handle null or malformed text themselves.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a jxc_his_buylist.
    /// </summary>
    public class jxc_his_buylist
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
        /// <summary>
        /// No initialiser, so it is null until assigned. Nothing in this class checks what it
        /// refers to.
        /// </summary>
        private string _mainid;
        private string _trans_type;
        private string _pass_num;
        private string _goods_name;
        private string _drug_name;
        private string _goods_menu;
        private string _drug_ename;
        private string _standard;
        private string _form;
        /// <summary>
        /// The lot number is stored as given, with no trimming like the BatchNo handling in
        /// JXC_Gsp_MTList.
        /// </summary>
        private string _lot_num;
        private string _uom;
        /// <summary>
        /// _trans_amount, _prices, _trans_num and _report_amount are strings. For example, summing
        /// two lines needs a decimal parse of each value first, and an empty string fails that
        /// parse.
        /// </summary>
        private string _trans_amount;
        private string _prices;
        private string _trans_num;
        private string _report_amount;
        /// <summary>
        /// A date held as text, so its format is whatever the caller supplied.
        /// </summary>
        private string _validate_date;

        /// <summary>
        /// The initial value comes from CreateGUID in the field initialiser. Assigning ID replaces
        /// it.
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string MainID
        {
            get { return _mainid; }
            set { _mainid = value; }
        }
        public string trans_type
        {
            get { return _trans_type; }
            set { _trans_type = value; }
        }
        public string pass_num
        {
            get { return _pass_num; }
            set { _pass_num = value; }
        }
        public string goods_name
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        public string drug_name
        {
            get { return _drug_name; }
            set { _drug_name = value; }
        }
        public string goods_menu
        {
            get { return _goods_menu; }
            set { _goods_menu = value; }
        }
        public string drug_ename
        {
            get { return _drug_ename; }
            set { _drug_ename = value; }
        }
        public string standard
        {
            get { return _standard; }
            set { _standard = value; }
        }
        public string form
        {
            get { return _form; }
            set { _form = value; }
        }
        public string lot_num
        {
            get { return _lot_num; }
            set { _lot_num = value; }
        }
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }
        public string trans_amount
        {
            get { return _trans_amount; }
            set { _trans_amount = value; }
        }
        public string prices
        {
            get { return _prices; }
            set { _prices = value; }
        }
        public string trans_num
        {
            get { return _trans_num; }
            set { _trans_num = value; }
        }
        public string report_amount
        {
            get { return _report_amount; }
            set { _report_amount = value; }
        }
        public string validate_date
        {
            get { return _validate_date; }
            set { _validate_date = value; }
        }
    }
}
