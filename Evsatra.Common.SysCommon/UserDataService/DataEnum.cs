namespace Evsatra.Common.UserDataService
{
    /// <summary>
    /// Codes the statistic screens (051 frmSaleStaticList) compare the sale rows and their pickers against.
    /// </summary>
    public static class DataEnum
    {
        //上传状态 (RptStatus), as ComboBoxItemService.GetRptStatusDev lists them
        public enum RptStatus
        {
            未传 = 0,
            新建待上传 = 1,
            新建上传中 = 2,
            新建已上传 = 3,
            修改待上传 = 4,
            修改上传中 = 5
        }

        //交易类型 (JXC_Trd_SaleMain.DealType), the codes of DealTypeEnum
        public enum DealType
        {
            收银 = 1,
            处方开单 = 2,
            积分兑换出库 = 3,
            开方售药 = 4,
            门诊发药 = 5,
            调拨出库 = 6
        }

        //GetBigType: the class lists' header (ComboBoxItemService lx 1, "全部");
        //GetAllGoods: frmQueryGood.State for goods of every state
        public enum CommandState
        {
            GetBigType = 1,
            GetAllGoods = 4
        }
    }
}
