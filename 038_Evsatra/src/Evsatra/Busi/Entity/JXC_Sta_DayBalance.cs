/*
 * Holds a store-wide balance for one day, matching JXC_Sta_CashierDayBalance field for field
 * except that it has no cashier id. It is a plain property bag. Every amount is decimal and starts
 * at 0, and the total in StdSum is stored, not derived.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Sta_DayBalance.
    /// </summary>
    public class JXC_Sta_DayBalance
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// _stdday and _stdmaketime read DateTime.MinValue until set. Nothing checks that the make
        /// time falls on or after the day.
        /// </summary>
        private DateTime _stdday;
        private DateTime _stdmaketime;
        private string _stdmakeuser;
        /// <summary>
        /// The ten decimal category sums carry no sign or range check. A negative value is stored
        /// as-is.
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
        /// Stored independently of the category sums above. The class does not add them up.
        /// </summary>
        private decimal _stdsum;
        /// <summary>
        /// Named with a capital D, unlike the other backing fields. The DealType property below is
        /// its only accessor.
        /// </summary>
        private int _DealType;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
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
            get { return _DealType; }
            set { _DealType = value; }
        }
    }
}
