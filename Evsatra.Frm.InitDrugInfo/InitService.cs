/*
 * Builds a goods specification text from a basic spec, a unit and a conversion rate for the goods
 * initialisation.
 */
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.InitDrugInfo
{
    /// <summary>
    /// 初始化商品信息 服务：商品编码、本位码查重与新增取自药品基础资料服务
    /// </summary>
    public class InitService : JXC_Good_BaseInfoService
    {
        /// <summary>
        /// 根据基本规格、包装单位、转换比生成规格，如 10mg*24/盒；含“复方”或长于10的基本规格不计入，无单位时为空
        /// </summary>
        public string UpdateStyle(string style, string unit, int rate)
        {
            string strStyle = string.Empty;
            if (!string.IsNullOrEmpty(style) && !style.Contains("复方") && style.Length <= 10)
            {
                strStyle = style + "*";
            }
            // Without a usable style only the rate remains, e.g. rate 12 and unit "瓶" give "12/瓶".
            strStyle += rate;
            if (!string.IsNullOrEmpty(unit))
                return strStyle + "/" + unit;
            return "";
        }
    }
}
