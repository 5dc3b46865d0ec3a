namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
   
    using System.Collections.Generic;

    /// <summary>
    /// 结算信息
    /// </summary>
    public class _2101Response
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public setlinfo setlinfo { get; set; }

        /// <summary>
        /// 医疗费用结算
        /// </summary>
        public List<setldetail> setldetail { get; set; }

        /// <summary>
        /// 结算明细信息
        /// </summary>
        public List<detlcutinfo> detlcutinfo { get; set; }
    }

}
