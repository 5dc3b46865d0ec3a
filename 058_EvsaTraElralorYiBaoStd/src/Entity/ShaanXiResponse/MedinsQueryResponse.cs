/*
 * Wraps one list of Medinsinfo_rp items, which stays null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class MedinsQueryResponse
    {
        public List<Medinsinfo_rp> medinsinfo { get; set; }
    }
}
