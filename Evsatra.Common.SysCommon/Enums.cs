namespace Evsatra.Common.SysCommon
{
    //商品类型 (JXC_Good_BaseInfo.GoodType), English and pinyin names of the same codes
    public enum EnumGoodType
    {
        Drug = 0, YaoPin = 0,
        Instrument = 1, QiXie = 1,
        Cosmetics = 2, HuaZhuang = 2,
        HealthcareG = 3, BaoJian = 3,
        SP = 4, ShiPin = 4,
        ZYC = 5, ZhongYao = 5,
        Other = 9, OTHER = 9
    }

    //商品资料类型, the same codes
    public enum EnumGoodBaseinfoType
    {
        Drug = 0,
        Equipment = 1,
        Kozmetik = 2,
        Health = 3,
        Food = 4,
        TcmSlices = 5,
        Other = 9
    }

    //药品处方类型: 0 非处方, 1 处方 (as ComboBoxItemService.GetDrugType), 4 双轨
    public enum EnumDrugType
    {
        NonPrescription = 0, FEIDACHUFANG = 0,
        Prescription = 1, CHUFANG = 1,
        DrugShuangGui = 4, SHUANGGUI = 4
    }

    //操作类型: 0 新增, 1 编辑, 2 查看 (045 商品资料); Add/Edit/View 3, 4, 5 as 047 frmQualityFiles passes them to frmDrgFstApv (质量档案)
    public enum OperTypeEnum
    {
        Add = 3, 新增 = 0,
        Edit = 4, 编辑 = 1,
        View = 5, 查看 = 2
    }

    //商品添加方式: 0 手工录入, 1 注册, 2 标准库 (GlobalConst.drugAddType)
    public enum EnumDataAddType
    {
        Manual = 0,
        Register = 1,
        Standard = 2
    }

    //表格下拉显示方式: 3 显示列标题
    public enum ComBoBoxTypeDev
    {
        INDEVSHOWTITLE = 3
    }

    //积分变动方式的下拉: the value is the list's header kind (1 "全部")
    public enum ChangeMode
    {
        BeIntegralCredit = 1
    }

    //出入库类型: the "void" code the in/out query (051 InAndOutService) gives each kind of row
    public enum TrdType
    {
        BuyInStock = 0,     //进货
        BuyRtnStock = 1,    //货品退回
        Sale = 2,           //零售
        SaleRtnStock = 3,   //零售退回
        BaoSun = 4,         //报损 (LoType 0)
        BaoYi = 5,          //报益
        CheckStock = 6      //盘点
    }

    //表格下拉列的类型 (RepositoryItemServiceDev.SetLookUpEditByState), as the other screens pass them for the same columns
    public static class ItemStateEnum
    {
        public const int isRetailUnit = 3;
        public const int UpLoadState = 7;
        public const int GoodType = 8;
    }

    public static class FormEditAdd
    {
        //查询界面的下拉列, as the other query screens pass for their GoodType column
        public enum State
        {
            Query = 8
        }
    }

    public static class BillKind
    {
        //商品选择的数据范围 (frmQueryGood.State): Other lists goods of every state, as the in/out query does
        public enum QueryDataSource
        {
            Other = 4
        }
    }
}
