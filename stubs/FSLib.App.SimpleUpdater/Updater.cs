// Stand-in for FSLib.App.SimpleUpdater.Updater (not served by any registry). The update server the
// callers name is a remote service that is not rebuilt here: a check never finds an update, so the
// program goes on as it is.
namespace FSLib.App.SimpleUpdater
{
    public class Updater
    {
        /// <summary>
        /// Checks the update server at urlTemplate ({0} = file name) for infoFileName.
        /// Returns whether an update was found and started.
        /// </summary>
        public static bool CheckUpdateSimple(string urlTemplate, string infoFileName)
        {
            return false;
        }
    }
}
