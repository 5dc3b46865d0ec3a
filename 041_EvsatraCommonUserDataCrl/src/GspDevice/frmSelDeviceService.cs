/*
 * Builds SQL text over the jxc_gsp_registerdevice table. GetCount returns how many rows match a
 * caller-supplied filter, and GetList returns one page of matching rows mapped to
 * JXC_Gsp_RegisterDevice. Both take the filter as a raw SQL condition, so callers pass the same
 * query to each to keep the total in step with the pages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.GspDevice
{
    public class frmSelDeviceService
    {
        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1) from jxc_gsp_registerdevice ");

            if (!string.IsNullOrEmpty(query))
            {
                // The query is the condition body without the keyword; for example "DeviceName
                // like '%pump%'" becomes " where DeviceName like '%pump%'".
                sb.Append(" where " + query);
            }

            var obj = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            // ExecuteScalar hands back the count as an object, and Convert.ToInt32 turns it into
            // the total.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 根据条件和分页查询设备数据
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Gsp_RegisterDevice> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, Running, Custodian, Remark, RegisterDate, CorpCode, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, StoragePlace  ");
            sb.Append("  from jxc_gsp_registerdevice ");

            // A null or whitespace-only filter or order is skipped, so no bare where or order by
            // is emitted.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The paging text from ExcuteDataSql.DataPage goes last, after any order by, so it
            // applies to the sorted rows.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_RegisterDevice>(sb.ToString().Trim(), CommandType.Text, null);
        }
    }
}
