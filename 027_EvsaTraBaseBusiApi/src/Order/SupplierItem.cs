/*
 * Supplier entry: supplier_id, supplier_name and tel use snake_case names, and DranenixCusId also
 * appears under the same name on T_SysConfigInfo.
 */
namespace EvsaTra.Base.Busi.Api.Order
{
    public class SupplierItem
    {
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string supplier_id { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string supplier_name { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        public string tel { get; set; }

        /// <summary>
        /// 对接方ID
        /// </summary>
        public string DranenixCusId { get; set; }
    }
}
