/*
 * Holds one cashier's balance for one day. It stores the day, when and by whom the balance was
 * made, ten category sums, a total and an int deal type. The class only stores values. StdSum is
 * not computed from the categories, and nothing checks that they add up. JXC_Sta_DayBalance has
 * the same fields without CashierID.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Sta_CashierDayBalance.
    /// </summary>
    public class JXC_Sta_CashierDayBalance
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// The only field that sets this class apart from JXC_Sta_DayBalance. It starts at 0.
        /// </summary>
        private int _cashierid;
        /// <summary>
        /// _stdday is the day being balanced and _stdmaketime is when the balance was made. Both
        /// read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _stdday;
        private DateTime _stdmaketime;
        private string _stdmakeuser;
        /// <summary>
        /// The ten category sums from here to _stdothersum are decimal, which holds base-10 amounts
        /// exactly. Each starts at 0.
        /// </summary>
        private decimal _stdotherdrugsum;
        private decimal _stddrugsum;
        private decimal _stdrcpsum;
        private decimal _stdotcsum;
        private decimal _stdchdrugsum;
        private decimal _stdhealthsum;
        private decimal _stdequipmentsum;
        private decimal _stdcosmeticsum;
        private decimal _stdfoodsum;
        private decimal _stdothersum;
        /// <summary>
        /// Stored as given. For example, setting StdDrugSum to 10 and StdFoodSum to 5 leaves StdSum
        /// at 0 until the caller assigns 15.
        /// </summary>
        private decimal _stdsum;
        /// <summary>
        /// An int code that defaults to 0. The class defines no allowed values.
        /// </summary>
        private int _dealtype;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public int CashierID
        {
            get { return _cashierid; }
            set { _cashierid = value; }
        }
        public DateTime StdDay
        {
            get { return _stdday; }
            set { _stdday = value; }
        }
        public DateTime StdMakeTime
        {
            get { return _stdmaketime; }
            set { _stdmaketime = value; }
        }
        public string StdMakeUser
        {
            get { return _stdmakeuser; }
            set { _stdmakeuser = value; }
        }
        public decimal StdOtherDrugSum
        {
            get { return _stdotherdrugsum; }
            set { _stdotherdrugsum = value; }
        }
        public decimal StdDrugSum
        {
            get { return _stddrugsum; }
            set { _stddrugsum = value; }
        }
        public decimal StdRcpSum
        {
            get { return _stdrcpsum; }
            set { _stdrcpsum = value; }
        }
        public decimal StdOtcSum
        {
            get { return _stdotcsum; }
            set { _stdotcsum = value; }
        }
        public decimal StdChDrugSum
        {
            get { return _stdchdrugsum; }
            set { _stdchdrugsum = value; }
        }
        public decimal StdHealthSum
        {
            get { return _stdhealthsum; }
            set { _stdhealthsum = value; }
        }
        public decimal StdEquipmentSum
        {
            get { return _stdequipmentsum; }
            set { _stdequipmentsum = value; }
        }
        public decimal StdCosmeticSum
        {
            get { return _stdcosmeticsum; }
            set { _stdcosmeticsum = value; }
        }
        public decimal StdFoodSum
        {
            get { return _stdfoodsum; }
            set { _stdfoodsum = value; }
        }
        public decimal StdOtherSum
        {
            get { return _stdothersum; }
            set { _stdothersum = value; }
        }
        public decimal StdSum
        {
            get { return _stdsum; }
            set { _stdsum = value; }
        }
        public int DealType
        {
            get { return _dealtype; }
            set { _dealtype = value; }
        }
    }
}
