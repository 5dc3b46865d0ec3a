/*
 * Maps each result to a fixed numeric code: 2xx for success, 4xx for failure, with 41x reserved
 * for header checks.
 */
namespace EvsaTra.Base.Wcf.DataSync.Models {
    public enum EResultCode {
        成功 = 200,
        成功_无结果 = 201,
        错误 = 400,
        Header验证错误 = 410,
        Header的Token错误 = 411,
        /// <summary>
        /// 415 is declared between 411 and 412, so declaration order does not follow numeric order.
        /// </summary>
        Header的Token验证失败 = 415,
        Header的CorpCode错误 = 412,
        Header的Key错误 = 413,
        Header的Key不存在 = 414,
        参数错误 = 431,
        查询数据库错误 = 441,
    }
}
