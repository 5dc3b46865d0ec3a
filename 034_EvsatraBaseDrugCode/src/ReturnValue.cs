/*
 * Carries a call's result as three public string fields plus one untyped object.
 */
using Newtonsoft.Json.Linq;
using Evsatra.Base.Utility;

namespace Evsatra.Base.DrugCode
{
    /// <summary>
    /// 调用接口返回值
    /// </summary>
    public class ReturnValue
    {
        public string retCode;
        public string retDetail;
        public string retMessage;
        /// <summary>
        /// Typed as object, so callers must cast it before use.
        /// </summary>
        public object retObj;
    }
}
