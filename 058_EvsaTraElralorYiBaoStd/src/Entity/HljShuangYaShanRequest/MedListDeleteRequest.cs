/*
 * Request body holding a single medical list item code, nested under a data member for
 * serialization.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class MedListDeleteRequest
    {
        public data11304 data { get; set; }
    }
    public class data11304
    {
        /// <summary>
        /// 医药机构原医疗目录 项目代码
        /// </summary>
        public string med_list_codg { get; set; }
    }
}
