namespace EvsaTra.Elralor.YiBao.Std.Data
{
    /// <summary>
    /// 医保结算记录：the connection the service's queries run on, built like the other services'.
    /// </summary>
    public partial class jxc_yb_setlinfoService
    {
        readonly EvsaTra.Elralor.YiBao.Std.Util.DbUtil Db = new Util.DbUtil(GlobalConfig.Instance.CnnStr);
    }
}
