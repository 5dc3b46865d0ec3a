/*
 * Stores one log path, shared by every user of DTransferService, in a static field behind a plain
 * property.
 */
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        /// <summary>
        /// Stays null until some caller assigns StrLogPath.
        /// </summary>
        private static string _strLogPath;

        public static string StrLogPath
        {
            get { return _strLogPath; }
            set { _strLogPath = value; }
        }
    }
}
