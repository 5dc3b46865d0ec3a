/*
 * Request body holding an institution's type, name and code in a nested object named medinsinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class MedinsInfoRequest
    {
        // 定点医药机构信息表
        public Medinsinfo1201 medinsinfo { get; set; }
    }
    public class Medinsinfo1201
    {
        /// <summary>
        /// 医药机构类型
        /// </summary>
        public string fixmedins_type { get; set; }
        /// <summary>
        /// Both stay null unless the caller sets them.
        /// </summary>
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
    }
}
