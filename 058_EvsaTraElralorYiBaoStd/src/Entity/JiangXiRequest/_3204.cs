namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    /// <summary>
    /// Request body for a claim event; the platform reads the event id from Data.
    /// </summary>
    public class ClaimEventRequest
    {
        public ClaimEventData Data { get; set; }
    }

    public class ClaimEventData
    {
        public string clr_appy_evt_id { get; set; }
    }
}
