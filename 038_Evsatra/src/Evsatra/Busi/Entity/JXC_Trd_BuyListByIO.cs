/*
 * Extends the goods-arrival line with import, barcode, drug type and registration fields. Its own
 * ApvNo and DoesType hide the base properties of the same name.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_BuyListByIO : JXC_Trd_BuyList
    {
        public JXC_Trd_BuyListByIO()
        {

        }
        #region properties

        private string _apvno;
        private string _doestype;
        private bool _isimport;
        private string _goodbarcode;
        private int _drugtype;
        private string _regno;

        /// <summary>
        /// This hides rather than overrides. An instance read or written through a JXC_Trd_BuyList
        /// reference uses the base fields, so the same object can hold two different ApvNo values,
        /// and two different DoesType values, at once.
        /// </summary>
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }

        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
        }

        public int DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        public string RegNo
        {
            get { return _regno; }
            set { _regno = value; }
        }

        #endregion
    }
}
