namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    /// <summary>
    /// 机构人员参数
    /// </summary>
   public class RasRelPerList
    {
       /// <summary>
       /// 手机号码
       /// </summary>
       public string cellPhone { get; set; }
       /// <summary>
       /// 电子邮箱
       /// </summary>
       public string email { get; set; }
       /// <summary>
       /// 传真
       /// </summary>
       public string fax { get; set; }
       /// <summary>
       /// 主键ID
       /// </summary>
       public string id { get; set; }
       /// <summary>
       /// 姓名
       /// </summary>
       public string name { get; set; }
       /// <summary>
       /// 电话
       /// </summary>
       public string telephone { get; set; }
    }
}
