/*
 * Records one operation as a plain data holder: identifiers, a time, the operator, a sale number,
 * two decimal amounts and a state code, with no logic between the fields.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class JXC_S_YBOpLog
    {
        public JXC_S_YBOpLog()
		{

		}

        #region properties

        private string busiNumber;

        private string ssNumber;

        /// <summary>
        /// No initializer, so OpTime is DateTime.MinValue until set; the decimal amounts and State
        /// likewise start at 0.
        /// </summary>
        private DateTime opTime;

        private string opPerson;

        private string saleNo;

        /// <summary>
        /// SaleAmt and YbAmt are stored separately; neither is derived from the other here.
        /// </summary>
        private decimal saleAmt;

        private decimal ybAmt;

        private int state;

        public string BusiNumber
        {
            get{ return busiNumber; }
			set{ busiNumber = value; }
        }

        public string SsNumber
        {
            get{ return ssNumber; }
			set{ ssNumber = value; }
        }

        public DateTime OpTime
        {
            get{ return opTime; }
			set{ opTime = value; }
        }

        public string OpPerson
        {
            get{ return opPerson; }
			set{ opPerson = value; }
        }

        public string SaleNo
        {
            get{ return saleNo; }
			set{ saleNo = value; }
        }

        public decimal SaleAmt
        {
            get{ return saleAmt; }
			set{ saleAmt = value; }
        }

        public decimal YbAmt
        {
            get{ return ybAmt; }
			set{ ybAmt = value; }
        }

        public int State
        {
            get{ return state; }
			set{ state = value; }
        }

        #endregion
    }
}
