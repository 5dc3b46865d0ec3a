/*
 * Pairs one Druginfo2101 object with a list of Drugdetail2101 entries; both start null.
 */
using System.Collections.Generic;
// 药品目录增加
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class DrugRegistrationRequest
    {
        public Druginfo2101 druginfo { get; set; }
        public List<Drugdetail2101> drugdetail { get; set; }
    }
}
