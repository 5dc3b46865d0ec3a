/*
 * Four named input sources with fixed, non-contiguous integer values.
 */
namespace Evsatra.Common.UserDataCrl.SafeCode
{
    public enum EInputFrom
    {
        收货验收=10,
        销售出库=30,
        购进退货=50,
        销售退货=60,
    }
}
