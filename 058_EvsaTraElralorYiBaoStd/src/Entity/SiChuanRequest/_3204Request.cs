/*
 * Cancellation request whose payload carries only the clearing application event ID, which is
 * marked required.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 3204. 结算业务撤销
    /// </summary>
    public class ClearingEventRequest
    {
        public ClearingEventData data { get; set; }
    }

    public class ClearingEventData
    {
        public string clr_appy_evt_id { get; set; }// Y	清算申请事件ID
    }
}
