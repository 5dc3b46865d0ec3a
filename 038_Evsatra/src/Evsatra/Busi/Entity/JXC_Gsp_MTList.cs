/*
 * Holds one maintenance detail row for a single good: identity and batch fields, stock quantities
 * in two units, maintenance outcome text, and three auto-properties at the end. Only the BatchNo
 * setter does any work. It writes two fields, keeping the raw input in BatchNoOld and storing the
 * FieldValueHelper.SubstringFieldBatchNo result in BatchNo. The string ID is filled by
 * CommonUtil.CreateGUID when the object is constructed, so a loaded row must overwrite it through
 * the setter. Most other members pass values straight to their backing fields, and the class
 * checks no value.
 */
using Evsatra.Base.Utility;
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Gsp_MTList.
    /// </summary>
    public class JXC_Gsp_MTList
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
        private string _mtno;
        private string _goodcode;
        private string _goodname;
        private string _batchno;
        /// <summary>
        /// _mtdate and _lastmtdate have no initialiser, so they read DateTime.MinValue until set.
        /// _mftdate and _usefuldate behave differently.
        /// </summary>
        private DateTime _mtdate;
        private int _mtstyle;
        private int _mtuseful;
        private string _style;
        private string _dosetype;
        private string _factory;
        /// <summary>
        /// _mftdate and _usefuldate take DateTime.Now at construction. A new row that never sets
        /// them carries its creation time, not DateTime.MinValue.
        /// </summary>
        private DateTime _mftdate = DateTime.Now;
        private DateTime _usefuldate = DateTime.Now;
        /// <summary>
        /// _mtstkqty and _mtretailstkqty start at 0. Nothing here checks their sign or relates one
        /// to the other. Their units are kept separately in _unit and _retailunit.
        /// </summary>
        private int _mtstkqty;
        private string _unit;
        private int _mtretailstkqty;
        private string _retailunit;
        private string _quality;
        private string _solution;
        private string _result;
        private string _remark;
        private DateTime _lastmtdate;
        private string _productname;
        private string _apvno;

        /// <summary>
        /// The initial value comes from the CreateGUID call in the field initialiser. Assigning ID
        /// replaces it, which is how a stored row keeps its own key.
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string MTNo
        {
            get { return _mtno; }
            set { _mtno = value; }
        }
        public string GoodCode
        {
            get { return _goodcode; }
            set { _goodcode = value; }
        }
        public string GoodName
        {
            get { return _goodname; }
            set { _goodname = value; }
        }
        /// <summary>
        /// Written both by BatchNoOld and, as a side effect, by the BatchNo setter.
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
            set
            {
                // The raw value is saved before trimming, so BatchNoOld always holds the last
                // value passed to BatchNo. Setting BatchNoOld and then BatchNo loses the first
                // value. To keep a different original, set BatchNo first and BatchNoOld after it.
                _batchNoOld = value;
                // The getter returns only this processed form. Code that needs the exact input
                // must read BatchNoOld instead.
                _batchno = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }
        public DateTime MTDate
        {
            get { return _mtdate; }
            set { _mtdate = value; }
        }
        public int MTStyle
        {
            get { return _mtstyle; }
            set { _mtstyle = value; }
        }
        public int MTUseful
        {
            get { return _mtuseful; }
            set { _mtuseful = value; }
        }
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
        public string DoseType
        {
            get { return _dosetype; }
            set { _dosetype = value; }
        }
        public string Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }
        public DateTime MftDate
        {
            get { return _mftdate; }
            set { _mftdate = value; }
        }
        public DateTime UsefulDate
        {
            get { return _usefuldate; }
            set { _usefuldate = value; }
        }
        public int MTStkQty
        {
            get { return _mtstkqty; }
            set { _mtstkqty = value; }
        }
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        public int MTRetailStkQty
        {
            get { return _mtretailstkqty; }
            set { _mtretailstkqty = value; }
        }
        public string RetailUnit
        {
            get { return _retailunit; }
            set { _retailunit = value; }
        }
        public string Quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        public string Solution
        {
            get { return _solution; }
            set { _solution = value; }
        }
        public string Result
        {
            get { return _result; }
            set { _result = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public DateTime LastMTDate
        {
            get { return _lastmtdate; }
            set { _lastmtdate = value; }
        }
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }
        /// <summary>
        /// JXC_Gsp_MTListFst declares its own ApvNo that reads and writes this property through
        /// base. Both names therefore share _apvno.
        /// </summary>
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        /// <summary>
        /// 养护措施
        /// </summary>
        public string Measure { get; set; }
        /// <summary>
        /// 养护要求
        /// </summary>
        public string Requirement { get; set; }
        /// <summary>
        /// 养护目标
        /// </summary>
        public string Target { get; set; }
    }
}
