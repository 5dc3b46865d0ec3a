/*
 * Pairs a goods standard code with a date kept as a string, as a plain holder with no logic; both
 * start null.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_CCSWarning
    {
        public JXC_Trd_CCSWarning()
		{

		}

        #region properties

        private string _goodStdCode;

        private string _date;

        public string GoodStdCode
        {
            get{ return _goodStdCode; }
			set{ _goodStdCode = value; }
        }

        public string Date
        {
            get{ return _date; }
			set{ _date = value; }
        }

        #endregion
    }
}
