using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    public partial class GoodSelectControl
    {
        /// <summary>
        /// 是否只查询有库存的商品, handed to frmQueryGood.isHaveStock (set by the forms' designers)
        /// </summary>
        public bool IsHaveStock { get; set; }

        /// <summary>
        /// 连锁平台选中的商品 (set by the forms' designers)
        /// </summary>
        public ChainApiSelectProductInfoReturn ModelRemote { get; set; }

        /// <summary>
        /// 选择界面 (State) of the bill screens (053 UcDrugDispEdit): goods in use
        /// </summary>
        public static class PageState
        {
            public const int Bill = 1;
        }
    }
}
