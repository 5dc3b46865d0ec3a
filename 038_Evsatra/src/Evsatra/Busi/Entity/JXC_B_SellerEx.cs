/*
 * Extends the supplier entity with four extra strings kept beside the inherited supplier name,
 * licence code, organisation number and address. The class name differs from JXC_B_SellerEX only
 * in letter case. C# treats the two as separate types, so an instance of one cannot be cast to the
 * other.
 */
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 供应商扩展表
    /// </summary>
    public class JXC_B_SellerEx : JXC_B_Seller
    {
        /// <summary>
        /// These fields are separate from the inherited ones: setting SupplierName_Reg leaves
        /// SupplierName untouched, and nothing in this class applies either value to the other.
        /// </summary>
        private string _suppliername_reg;
        private string _druplicensecode_reg;
        private string _orgdeptno_reg;
        private string _address_Reg;

        /// <summary>
        /// 正则验证供应商名称
        /// </summary>
        public string SupplierName_Reg
        {
            get { return _suppliername_reg; }
            set { _suppliername_reg = value; }
        }

        /// <summary>
        /// 正则验证经营许可证
        /// </summary>
        public string DrupLicenseCode_Reg
        {
            get { return _druplicensecode_reg; }
            set { _druplicensecode_reg = value; }
        }
        /// <summary>
        /// 机构代码证或三证合一证号
        /// </summary>
        public string OrgDeptNo_Reg
        {
            get { return _orgdeptno_reg; }
            set { _orgdeptno_reg = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address_Reg
        {
            get { return _address_Reg; }
            set { _address_Reg = value; }
        }
    }
}
