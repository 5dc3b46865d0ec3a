namespace Evsatra.Common.SysCommon
{
    //商品性质 (jxc_good_baseinfo.GoodType), the codes of ComboBoxItemService.GetGoodType
    public enum GoodsGBTypeEnum
    {
        药品 = 0,
        器械 = 1,
        化妆品 = 2,
        保健品 = 3,
        食品 = 4,
        中药饮片 = 5,
        其它 = 9
    }

    //国产/进口 (jxc_good_baseinfo.IsImport)
    public enum GoodsKind
    {
        国产药品 = 0,
        进口药品 = 1
    }

    //养护方式 (jxc_good_baseinfo.CuringWay), as ComboBoxItemService.GetCuringWay and the maintenance filters (047 UcMTEdit, 041 frmQueryMTBatch)
    public enum CuringWayEnum
    {
        一般商品 = 1,
        重点商品 = 2
    }

    //养护类别 (jxc_gsp_mtmain.MTStyle): the maintenance editor saves its style box's index less one
    public enum MTStyleEnum
    {
        巡查养护 = 0,
        重点养护 = 1
    }

    public static class GlobalDictionary
    {
        //编辑窗体的操作类型 (OperType: 0 新增, 1 修改, 2 详细信息, as 041 frmBusChkInfo reads it)
        public enum DicOperType
        {
            新增 = 0,
            修改 = 1,
            详细信息 = 2
        }
    }
}
