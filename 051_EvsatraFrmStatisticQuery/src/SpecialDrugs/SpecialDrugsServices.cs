using System;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.SpecialDrugs
{
    public class SpecialDrugsServices
    {
        public int GetCountAll(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ");
            strSql.Append("(select a.GoodCode,a.GoodName,a.SaleNo,a.Factory,a.Style,a.ApvNo,a.Unit,a.Quantity,a.Price,a.Payment,JXC_Good_BaseInfo.SpecialDrgType,a.RxSaleName,a.IdentityCard from  ");
      
            strSql.Append("jxc_trd_salelist as a left join JXC_Good_BaseInfo on a.GoodCode = JXC_Good_BaseInfo.GoodCode where SpecialDrgType > -1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            strSql.Append(") as dataTable ");
            Object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }
        public DataSet GetListAll(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select a.GoodCode,a.GoodName,a.SaleNo,a.BatchNo,a.Factory,a.Style,a.ApvNo,a.Unit,a.Quantity,a.Price,a.Payment,JXC_Good_BaseInfo.SpecialDrgType,a.RxSaleName,a.IdentityCard,a.TrdTime from  ");
            strSql.Append("jxc_trd_salelist as a left join JXC_Good_BaseInfo on a.GoodCode = JXC_Good_BaseInfo.GoodCode where SpecialDrgType > -1 ");         
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
    }
}
