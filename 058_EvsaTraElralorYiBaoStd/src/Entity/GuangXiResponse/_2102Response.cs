namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;
    
    /// <summary>
    /// 居民住院医疗费用预结算
    /// </summary>
    public class _2102Response
    {

        /// <summary>
        /// 结算信息
        /// </summary>
        public setlinfo2102 Setlinfo { get; set; }

        /// <summary>
        /// 医疗费用结算
        /// </summary>
        public List<setldetail> setldetail { get; set; }

        /// <summary>
        /// 结算明细信息
        /// </summary>
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
        /// <summary>
        /// 结算信息
        /// </summary>
        public setlinfo2102 setlinfo { get; set; }

    }   

}
