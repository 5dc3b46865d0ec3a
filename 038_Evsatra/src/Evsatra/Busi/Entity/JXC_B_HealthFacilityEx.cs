/*
 * Extends the health facility record with an area name; the inherited ID initializer still runs
 * for every instance.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_B_HealthFacilityEx : JXC_B_HealthFacility
    {
        private string _areaname;
        public string AreaName
        {
            get { return _areaname; }
            set { _areaname = value; }
        }
    }
}
