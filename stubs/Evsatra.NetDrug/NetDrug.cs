// Stand-in for the Evsatra.NetDrug client of the online drug-knowledge service (therapy categories,
// drugs, companies, news images). The service and its protocol are not here: every query answers
// "no reply" (null), which the callers treat as an empty result.
namespace Evsatra.NetDrug
{
    public class NetDrug
    {
        /// <summary>Query of the given kind (0 categories, 4/5 actions, 9-14 diseases, drugs, companies) for one page.</summary>
        public T GetNetDrug<T>(int type, string par, int page, int pageSize) where T : class
        {
            return null;
        }

        /// <summary>Sub-categories of a category at the given level.</summary>
        public T GetNetDrug<T>(int flagType, object id, int curLevel) where T : class
        {
            return null;
        }

        /// <summary>The bytes of a news image.</summary>
        public byte[] GetNetDrug(string memo)
        {
            return null;
        }
    }
}
