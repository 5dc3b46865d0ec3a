/*
 * Wraps a Data5302 under data, and Data5302 carries psn_no and the maternity category in
 * biz_appy_type, both as strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class BizApplyRequest
    {
       public Data5302 data{get;set;}
    }

   public class Data5302
   {
       public   string  psn_no{get;set;}
       /// <summary>
       /// 生育类别
       /// </summary>
       public   string  biz_appy_type{get;set;}
   }
}
