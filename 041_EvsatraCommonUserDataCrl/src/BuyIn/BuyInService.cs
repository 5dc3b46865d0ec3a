/*
 * Holds BuyInService, a public class that declares no members or state.
 */
namespace Evsatra.Common.UserDataCrl.BuyIn
{
    using System.Data.Common;
    using Evsatra.Base.DBUtility;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.SysCommon;

    public class BuyInService
    {
    }
}
