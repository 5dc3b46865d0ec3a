namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;
    
    /// <summary>
    /// 金额汇总清分（广西）
    /// </summary>
    public class _2103Response
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public setlinfo2103 setlinfo { get; set; }

        /// <summary>
        /// 医疗费用结算
        /// </summary>
        public List<setldetail2103> setldetail { get; set; }

    }

}
