/*
 * Holds one string identifier, clr_appy_evt_id, which is null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
  public  class ClearApplyResponse
    {
        public string clr_appy_evt_id { get; set; }  //审批id 1
    }
}
