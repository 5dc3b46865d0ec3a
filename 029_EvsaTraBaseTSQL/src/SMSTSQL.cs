/*
 * Supplies one SQL batch that inserts a text-message history row from bound parameters, then
 * selects the largest ID in that table.
 */
namespace EvsaTra.Base.TSQL
{
    /// <summary>
    /// 短信的数据库脚本类
    /// </summary>
    public class SMSTSQL
    {
        public static string Add
        {
            get
            {return "insert into smshistory(MobileNOs,UserName,MobileCount,Content,ContentCount)values(@MobileNOs,@UserName,@MobileCount,@Content,@ContentCount);select max(ID) from smshistory;";}
        }
    }
}
