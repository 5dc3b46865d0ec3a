namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    /// <summary>
    /// Request body for a claim event; the platform reads the event id from data.
    /// </summary>
    public class ClaimEventRequest
    {
        public ClaimEventData data { get; set; }
    }

    public class ClaimEventData
    {
        public string clr_appy_evt_id { get; set; }
    }
}
