/*
 * Plain property bag that pairs the RegCore and DDH strings with the integer KSOACore.
 */
using System.ServiceModel;

namespace Evsatra.Common.WCF.LoadService
{
    public class CountExtract
    {
        public string RegCore { get; set; }
        public int KSOACore { get; set; }
        public string DDH { get; set; }
    }
}
