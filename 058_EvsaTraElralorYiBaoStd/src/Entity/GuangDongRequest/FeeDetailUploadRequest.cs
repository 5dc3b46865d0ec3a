/*
 * Request body that carries the fee detail rows to upload as one list.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    public class FeeDetailUploadRequest
    {
        /// <summary>
        /// 费用明细表
        /// </summary>
        public List<FeeDetail> feedetail { get; set; }

    }

}
