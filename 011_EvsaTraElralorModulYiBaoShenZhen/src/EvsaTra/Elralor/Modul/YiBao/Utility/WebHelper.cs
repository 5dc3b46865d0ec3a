/*
 * Each read of Instrance returns a new WebServices as the IWeb used for HTTP calls, so calls share
 * no state.
 */
using System.Web;

namespace EvsaTra.Elralor.Modul.YiBao.Utility
{
    class WebHelper
    {
        public static IWeb Instrance => new WebServices();
    }
}
