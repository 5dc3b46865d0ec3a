/*
 * Exposes two SQL script texts kept as embedded resources, looked up through the generated
 * Resources class each time a property is read.
 */
namespace EvsaTra.Elralor.Data.Sync.Client.DbScript
{
    using EvsaTra.Elralor.Data.Sync.Client.Properties;

    public class DbScriptManager
    {
        public static string AppStratExecute
        {
            get
            {
                return Resources.AppStratExecute;
            }
        }


        public static string SyncDbInitial
        {
            get
            {
                return Resources.SyncDbInitial;
            }
        }

    }
}
