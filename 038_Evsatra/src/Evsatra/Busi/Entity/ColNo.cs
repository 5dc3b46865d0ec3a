/*
 * Abstract base over GenericStatic that holds three settable pattern strings. Each property only
 * reads or writes its backing field, and the field initializer supplies the default.
 */
using Evsatra.Base;

namespace Evsatra.Busi.Entity
{
    public abstract class ColNo : GenericStatic
    {
        private string _seqid = "yyMMddHHmmssfff";
        public string seqid
        {
            get
            {
                return _seqid;
            }
            set
            {
                _seqid = value;
            }
        }
        private string _rptno = "yyMMddHHmmssfff";

        public string rptno
        {
            get
            {
                return _rptno;
            }
            set
            {
                _rptno = value;
            }
        }
        /// <summary>
        /// This is a composite pattern: under String.Format, argument 0 is left-aligned and padded
        /// to five characters, and argument 1 follows directly after it.
        /// </summary>
        private string _rpno = "GSP{0,-5}{1}YYMMDDHHmmssFFF";
        public string rpno
        {
            get
            {
                return _rpno;
            }
            set
            {
                _rpno = value;
            }
        }

    }
}
