using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    ///  4.1下载结算清单
    /// </summary>
    public class _s3601Response
    {
        /// <summary>
        /// 结算清单
        /// </summary>
        public setlinfoS3601 setlinfo { get; set; }

        /// <summary>
        /// 结算清单明细
        /// </summary>
        public List<setldetailS3601> setldetail { get; set; }
    }
}
