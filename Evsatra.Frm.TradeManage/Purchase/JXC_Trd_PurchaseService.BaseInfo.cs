using System.Data;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class JXC_Trd_PurchaseService
    {
        /// <summary>
        /// 药品基础信息 (UcPurchaseEditN AutoMatchLocalBaseInfo): the national standard drug library has no local table,
        /// so the goods of jxc_good_baseinfo are read that match a supplier line by barcode, or by approval number, style,
        /// unit and factory; YunUPID is handed back as the library Id the import reads.
        /// </summary>
        public DataTable GetBaseInfo(string goodCode, string apvNo, string style, string unit, string factory)
        {
            string sql = "select *,YunUPID as Id from jxc_good_baseinfo where (GoodBarCode=?GoodCode and GoodBarCode<>'')"
                + " or (ApvNo=?ApvNo and Style=?Style and Unit=?Unit and Factory=?Factory)";
            return DBHelper.GetDataTable(sql, CommandType.Text, new[] { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode ?? ""),
                DBFactory.CreateParameter("?ApvNo", DbType.String, apvNo), DBFactory.CreateParameter("?Style", DbType.String, style),
                DBFactory.CreateParameter("?Unit", DbType.String, unit), DBFactory.CreateParameter("?Factory", DbType.String, factory) });
        }
    }
}
