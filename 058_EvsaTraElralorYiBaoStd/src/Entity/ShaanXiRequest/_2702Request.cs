/*
 * Wraps a data2702 body under data; its only field is the clearing application id, a string that
 * stays null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class ClearingDetailRequest
    {
        public data2702 data { get; set; }
    }
    public class data2702
    {
        /// <summary>
        /// 清算经办申请业务 id
        /// </summary>
        public string clr_appy_evt_id { get; set; }

    }

}
