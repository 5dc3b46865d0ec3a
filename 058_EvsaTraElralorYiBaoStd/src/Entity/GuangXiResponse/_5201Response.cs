/*
 * Its mdtrtinfo array binds to a list of MdtrtInfo5102 entries, which stays null if the key is
 * absent.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;
    /// <summary>
    /// 就诊信息重传（事后审核）
    /// </summary>
    public class _5201Response
    {
        public List<MdtrtInfo5102> mdtrtinfo { get; set; }

    }
}
