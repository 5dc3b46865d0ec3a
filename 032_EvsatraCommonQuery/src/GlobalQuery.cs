/*
 * Keeps one shared, lazily created GlobalQuery whose PageSize string any caller can read or change
 * through GetInstance.
 */
namespace Evsatra.Common.Query
{
    public class GlobalQuery
    {
        private static GlobalQuery instance = null;

        private string _pageSize;

        public string PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        public static GlobalQuery GetInstance()
        {
            // The first call creates the object, and every later call returns that same one, so a
            // PageSize set once is visible everywhere.
            if (instance == null)
            {
                instance = new GlobalQuery();
            }
            return instance;
        }
    }
}
