/*
 * Has one untyped field, so readers must cast proInfoList back to whatever list was stored in it.
 */
namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    public class ProInfos
    {
        public object proInfoList;
    }
}
