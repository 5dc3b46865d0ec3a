/*
 * Wraps one Stmtinfo value under stmtinfo, which is null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult
{
    public class StatementResponse
    {

        public Stmtinfo stmtinfo
        {
            get;
            set;
        }
    }





}
