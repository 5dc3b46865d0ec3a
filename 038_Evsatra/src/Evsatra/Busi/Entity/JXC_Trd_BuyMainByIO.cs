/*
 * Extends the arrival header with licence, supplier type, area, address, import and code fields.
 * Unlike the line subclass, none of these names repeats a base property, so nothing is hidden.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_BuyMainByIO : JXC_Trd_BuyMain
    {
        public JXC_Trd_BuyMainByIO()
        {

        }
        #region properties

        private string _licensename;
        /// <summary>
        /// SupplierType is an int starting at 0, while the base class stores the supplier as the
        /// SupplierID and SupplierName strings.
        /// </summary>
        private int _suppliertype;
        private string _areacode;
        private string _address;
        private bool _isImport;
        private string _corpMonCode;

        public string LicenseName
        {
            get { return _licensename; }
            set { _licensename = value; }
        }

        public int SupplierType
        {
            get { return _suppliertype; }
            set { _suppliertype = value; }
        }

        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public bool IsImport
        {
            get { return _isImport; }
            set { _isImport = value; }
        }

        public string CorpMonCode
        {
            get { return _corpMonCode; }
            set { _corpMonCode = value; }
        }
        #endregion
    }
}
