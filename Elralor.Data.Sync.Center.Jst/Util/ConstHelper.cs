// Missing own code of 016, written from its callers (ConfigHelper; values as JstDataUtil's switches name them).
namespace Elralor.Data.Sync.Center.Jst.Util
{
    public static class ConstHelper
    {
        public enum CompareCategory
        {
            /// <summary>代码比较(本地快照表)</summary>
            table = 10,
            /// <summary>直接查询</summary>
            sql = 30
        }
    }
}
