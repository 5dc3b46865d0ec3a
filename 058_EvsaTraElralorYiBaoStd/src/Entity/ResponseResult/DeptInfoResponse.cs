/*
 * Empty response type with no fields, so it carries no data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult
{
    public class DeptInfoResponse
    {
    }
}
