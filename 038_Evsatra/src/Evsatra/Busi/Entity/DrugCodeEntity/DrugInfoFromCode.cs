/*
 * Has one untyped field, so readers must cast baseInfos back to whatever type was stored in it.
 */
namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    public class DrugInfoFromCode
    {
        /// <summary>
        /// 具体集合
        /// </summary>
        public object baseInfos;
    }
}
