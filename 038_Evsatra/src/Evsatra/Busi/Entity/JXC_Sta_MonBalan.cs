/*
 * Holds a monthly balance header: a period label string, start and end dates, and who made it and
 * when. No logic. The dates default to DateTime.MinValue, and nothing checks that the start
 * precedes the end.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Sta_MonBalan.
    /// </summary>
    public class JXC_Sta_MonBalan
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// A string label, so no date parsing or format check is applied.
        /// </summary>
        private string _stmyears;
        /// <summary>
        /// _stmstartdate and _stmenddate are independent. An end before the start is accepted.
        /// </summary>
        private DateTime _stmstartdate;
        private DateTime _stmenddate;
        private DateTime _stmmaketime;
        private string _stmmakeuser;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string StmYears
        {
            get { return _stmyears; }
            set { _stmyears = value; }
        }
        public DateTime StmStartDate
        {
            get { return _stmstartdate; }
            set { _stmstartdate = value; }
        }
        public DateTime StmEndDate
        {
            get { return _stmenddate; }
            set { _stmenddate = value; }
        }
        public DateTime StmMakeTime
        {
            get { return _stmmaketime; }
            set { _stmmaketime = value; }
        }
        public string StmMakeUser
        {
            get { return _stmmakeuser; }
            set { _stmmakeuser = value; }
        }
    }
}
