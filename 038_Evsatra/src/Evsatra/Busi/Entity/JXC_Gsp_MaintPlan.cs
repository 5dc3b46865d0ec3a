/*
 * Holds one plan row: seven independent bool switches, a cycle count, a creation time, and a pass
 * flag with its time. It has no logic. Every property reads and writes its backing field directly,
 * and each default is the type default (false, 0 or DateTime.MinValue).
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Gsp_MaintPlan.
    /// </summary>
    public class JXC_Gsp_MaintPlan
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _id;
        /// <summary>
        /// Each of the seven flags from _isdrugmaint to _isdrugdisconque starts false. None is
        /// derived from or checked against another.
        /// </summary>
        private bool _isdrugmaint;
        private bool _ishumiture;
        private bool _isapparatusreg;
        private bool _isapparatusmaint;
        private bool _isdrugqualityarc;
        private bool _isneareffdrugtable;
        private bool _isdrugdisconque;
        /// <summary>
        /// A bare int with no unit or range enforced here. It stays 0 until set.
        /// </summary>
        private int _plancycle;
        /// <summary>
        /// No initialiser, unlike the DateTime.Now defaults in JXC_Gsp_MTList. A new plan reads
        /// DateTime.MinValue until CreateTime is assigned.
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// _isallpass and _passtime are independent. Setting IsAllPass does not stamp PassTime,
        /// which stays DateTime.MinValue until assigned separately.
        /// </summary>
        private bool _isallpass;
        private DateTime _passtime;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public bool IsDrugMaint
        {
            get { return _isdrugmaint; }
            set { _isdrugmaint = value; }
        }
        public bool IsHumiture
        {
            get { return _ishumiture; }
            set { _ishumiture = value; }
        }
        public bool IsApparatusReg
        {
            get { return _isapparatusreg; }
            set { _isapparatusreg = value; }
        }
        public bool IsApparatusMaint
        {
            get { return _isapparatusmaint; }
            set { _isapparatusmaint = value; }
        }
        public bool IsDrugQualityArc
        {
            get { return _isdrugqualityarc; }
            set { _isdrugqualityarc = value; }
        }
        public bool IsNearEffDrugTable
        {
            get { return _isneareffdrugtable; }
            set { _isneareffdrugtable = value; }
        }
        public bool IsDrugDisConQue
        {
            get { return _isdrugdisconque; }
            set { _isdrugdisconque = value; }
        }
        public int PlanCycle
        {
            get { return _plancycle; }
            set { _plancycle = value; }
        }
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        public bool IsAllPass
        {
            get { return _isallpass; }
            set { _isallpass = value; }
        }
        public DateTime PassTime
        {
            get { return _passtime; }
            set { _passtime = value; }
        }
    }
}
