/*
 * Models a reply whose result is a list of _s3501ResData rows.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 下载医保病种目录
    /// </summary>
    public class _s3501Response
    {
        public List<_s3501ResData> result { get; set; }
    }
}
