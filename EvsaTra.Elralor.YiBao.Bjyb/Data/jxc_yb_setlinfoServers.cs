// Missing own code of 057, written from its caller (YbHelper.TradeSaleOdedrInfo): saving the settlement row,
// joined to the one insert YbHelper holds.
using EvsaTra.Elralor.YiBao.Bjyb.Entity.General;

namespace EvsaTra.Elralor.YiBao.Bjyb.Data
{
    public class jxc_yb_setlinfoServers
    {
        public bool AddYbCheckOutInfo(Jxc_yb_setinfo setlinfo)
        {
            return YbHelper.Instance.AddYbCheckOutInfo(setlinfo);
        }
    }
}
