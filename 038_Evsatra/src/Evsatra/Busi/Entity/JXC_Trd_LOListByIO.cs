/*
 * Extends the loss-report detail line with a few more plain stored values. It inherits the
 * generated ID and every base member unchanged.
 */
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_LOListByIO:JXC_Trd_LOList
    {
        private string _apvno;
        public string ApvNo
        {
            get { return _apvno; }
            set { _apvno = value; }
        }

        /// <summary>
        /// This DoesType hides the inherited one and has its own backing field. A value set through
        /// a JXC_Trd_LOList reference is therefore not seen through a JXC_Trd_LOListByIO reference,
        /// and the reverse is also true.
        /// </summary>
        private string _doestype;
        public string DoesType
        {
            get { return _doestype; }
            set { _doestype = value; }
        }

        private bool _isimport;
        public bool IsImport
        {
            get { return _isimport; }
            set { _isimport = value; }
        }
        private string _goodbarcode;
        public string GoodBarCode
        {
            get { return _goodbarcode; }
            set { _goodbarcode = value; }
        }

        private int _drugtype;
        public int DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        private string _regno;
        public string RegNo
        {
            get { return _regno; }
            set { _regno = value; }
        }

    }
}
