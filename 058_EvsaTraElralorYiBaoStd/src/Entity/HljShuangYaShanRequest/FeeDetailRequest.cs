/*
 * Request envelope whose payload property is named feedetail, not data, and holds _4201ReqData.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// 明细数据上传及费用计算
    /// </summary>
    public class FeeDetailRequest
    {
        public _4201ReqData feedetail { get; set; }
    }
}
