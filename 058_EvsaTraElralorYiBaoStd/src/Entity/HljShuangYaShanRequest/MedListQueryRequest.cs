/*
 * Request body that nests one order item code under a data member.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class MedListQueryRequest
    {
        public data11301 data { get; set; }
    }
    public class data11301
    {
        /// <summary>
        /// 医药机构医嘱项目代码
        /// </summary>
        public string med_list_codg { get; set; }
    }
}
