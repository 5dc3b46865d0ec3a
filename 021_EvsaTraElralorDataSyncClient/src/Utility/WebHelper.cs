/*
 * Hands out a fresh WebServices object as the IWeb on every access.
 */
namespace EvsaTra.Elralor.Data.Sync.Client.Utility
{
    public class WebHelper
    {
        public static IWeb Instrance
        {
            get
            {
                return new WebServices();
            }
        }

    }
}
