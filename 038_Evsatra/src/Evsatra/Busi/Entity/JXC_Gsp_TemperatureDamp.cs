/*
 * Holds one storeroom's daily climate log. It records the standard values, then a morning and an
 * afternoon inspection, each with its own reading, maintenance note and reading after maintenance.
 * The dates and the person id are nullable, so null means "not recorded" rather than a default
 * value. Temperatures and humidity are strings, so the class does no numeric check or comparison.
 * JXC_Gsp_TemperatureDampEx adds a user name and copies these fields back into a plain instance.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary> 
    /// This object represents the properties and methods of a JXC_Gsp_TemperatureDamp.
    /// </summary>
    public class JXC_Gsp_TemperatureDamp
    {
        //
        // Private variables hold property values while the object is in use.
        //
        private int _recordid;
        private string _storkroomno;
        private string _storkroomname;
        /// <summary>
        /// Nullable, so a new log has no date at all rather than DateTime.MinValue. Callers must
        /// handle null before using .Value.
        /// </summary>
        private DateTime? _date;
        /// <summary>
        /// The standard values and every reading below are strings. Comparing a reading with its
        /// standard requires parsing both first, and a null or non-numeric value must be handled
        /// there.
        /// </summary>
        private string _standardtemperature;
        private string _standarddamp;
        /// <summary>
        /// Null until the morning inspection time is recorded.
        /// </summary>
        private DateTime? _morninginspecttime;
        private string _morningtemperature;
        private string _morningdamp;
        /// <summary>
        /// The maintenance note and the two after-maintenance readings are separate fields. Nothing
        /// requires the after-values to be filled when a note exists, or the reverse.
        /// </summary>
        private string _morningmaintain;
        private string _aftermorningmaintaintem;
        private string _aftermorningmaintaindamp;
        /// <summary>
        /// The afternoon fields mirror the morning ones, one for one, with the same nullable time
        /// and string readings.
        /// </summary>
        private DateTime? _afternooninspecttime;
        private string _afternoontemperature;
        private string _afternoondamp;
        private string _afternoonmaintain;
        private string _afterafternoonmaintaintem;
        private string _afterafternoonmaintaindamp;
        /// <summary>
        /// A nullable int, so "no person recorded" (null) is distinct from an id of 0.
        /// </summary>
        private int? _maintainpersonid;

        public int RecordID
        {
            get { return _recordid; }
            set { _recordid = value; }
        }
        public string StorkroomNo
        {
            get { return _storkroomno; }
            set { _storkroomno = value; }
        }
        public string StorkroomName
        {
            get { return _storkroomname; }
            set { _storkroomname = value; }
        }
        public DateTime? Date
        {
            get { return _date; }
            set { _date = value; }
        }
        /// <summary>
        /// Most reading properties start with a lowercase letter. Any case-sensitive lookup by name
        /// must use this exact casing.
        /// </summary>
        public string standardTemperature
        {
            get { return _standardtemperature; }
            set { _standardtemperature = value; }
        }
        public string standardDamp
        {
            get { return _standarddamp; }
            set { _standarddamp = value; }
        }
        public DateTime? morningInspectTime
        {
            get { return _morninginspecttime; }
            set { _morninginspecttime = value; }
        }
        public string morningTemperature
        {
            get { return _morningtemperature; }
            set { _morningtemperature = value; }
        }
        public string morningDamp
        {
            get { return _morningdamp; }
            set { _morningdamp = value; }
        }
        public string morningMaintain
        {
            get { return _morningmaintain; }
            set { _morningmaintain = value; }
        }
        public string afterMorningMaintainTem
        {
            get { return _aftermorningmaintaintem; }
            set { _aftermorningmaintaintem = value; }
        }
        public string afterMorningMaintainDamp
        {
            get { return _aftermorningmaintaindamp; }
            set { _aftermorningmaintaindamp = value; }
        }
        public DateTime? afternoonInspectTime
        {
            get { return _afternooninspecttime; }
            set { _afternooninspecttime = value; }
        }
        public string afternoonTemperature
        {
            get { return _afternoontemperature; }
            set { _afternoontemperature = value; }
        }
        public string afternoonDamp
        {
            get { return _afternoondamp; }
            set { _afternoondamp = value; }
        }
        public string afternoonMaintain
        {
            get { return _afternoonmaintain; }
            set { _afternoonmaintain = value; }
        }
        public string afterAfternoonMaintainTem
        {
            get { return _afterafternoonmaintaintem; }
            set { _afterafternoonmaintaintem = value; }
        }
        public string afterAfternoonMaintainDamp
        {
            get { return _afterafternoonmaintaindamp; }
            set { _afterafternoonmaintaindamp = value; }
        }
        public int? MaintainPersonID
        {
            get { return _maintainpersonid; }
            set { _maintainpersonid = value; }
        }
    }
}
