// PROBE ONLY - not committed
namespace Evsatra.Frm.AppSale { public class DataDownUtility {} public class SyncUtility {} public class GJInfo {} public class GeneralYbHelper {} }
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse { public class _s3601Response {} }
namespace Evsatra.Frm.AppSale.Print { public class SiChuanResponse { public class _s3601Response {} } }
