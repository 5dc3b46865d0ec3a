/*
 * Its feedetail array deserializes into a list of Feedetail5102 entries, which stays null if the
 * key is absent.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;
    /// <summary>
    /// 费用明细信息重传(事后审核)
    /// </summary>
    public class _5102Response
    {
        public List<Feedetail5102> feedetail { get; set; }
    }
}
