/*
 * Adds DrugType and RegNo to the inherited sale line; they are separate from the inherited DrgType
 * and ApvNo, and nothing keeps these pairs in step.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_SaleListByIO:JXC_Trd_SaleList
    {
        #region 实体类属性

        private int _drugtype;
        /// <summary>
        /// 药品类型
        /// </summary>
        public int DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        private string _regno;
        /// <summary>
        /// 药品批准文号
        /// </summary>
        public string RegNo
        {
            get { return _regno; }
            set { _regno = value; }
        }
        #endregion
    }
}
