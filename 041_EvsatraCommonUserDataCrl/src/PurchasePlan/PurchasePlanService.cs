/*
 * Reads and maintains shortage records in jxc_good_shortsupply. The count and list methods apply
 * the same filters, so a pager calls GetStockRecordCount and then GetStockRecords with the same
 * arguments. The remaining methods empty the table, delete one record by ID or set its State.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Data.Common;

namespace Evsatra.Common.UserDataCrl.PurchasePlan
{
    public class PurchasePlanService
    {

        /// <summary>
        /// 获取缺货记录条数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="recordPsn"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public int GetStockRecordCount(DateTime startTime, DateTime endTime, int recordPsn = -1, int goodType = -1, int state = -1)
        {
            // Both times are formatted to the second, and between includes both ends, so a record
            // stamped exactly at endTime is counted.
            var strQuery = String.Format("select count(*) from jxc_good_shortsupply where RecordTime between '{0:yyyy-MM-dd HH:mm:ss}' and '{1:yyyy-MM-dd HH:mm:ss}' ", startTime, endTime);
            // recordPsn filters only when above 0, while goodType and state filter when 0 or more,
            // so 0 is a real value for those two; the default -1 turns every filter off.
            if (recordPsn > 0)
                strQuery += String.Format(" and ShortSupplyId = {0}", recordPsn);

            if (goodType >= 0)
                strQuery += String.Format(" and GoodType={0} ", goodType);
            if (state >= 0)
                strQuery += String.Format(" and State={0} ", state);
            int count;
            // A null or non-numeric scalar turns into text that will not parse, and the method
            // then returns 0.
            if (!int.TryParse(String.Format("{0}", DBHelper.ExecuteScalar(strQuery, System.Data.CommandType.Text)), out count))
                count = 0;
            return count;
        }

        /// <summary>
        /// 获取缺货记录
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="recordPsn"></param>
        /// <param name="state"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<jxc_good_shortsupply> GetStockRecords(DateTime startTime, DateTime endTime, int recordPsn, int goodType, int state, int pageIndex, int pageSize)
        {

            // The joined (SELECT @i:=0) resets the session variable on each run, so rownum counts
            // from 1 in every result.
            var strQuery = String.Format(@"select (@i:=@i+1) as rownum,jxc_good_shortsupply.* from jxc_good_shortsupply,(SELECT @i:=0) r where RecordTime between '{0:yyyy-MM-dd HH:mm:ss}' and '{1:yyyy-MM-dd HH:mm:ss}' ", startTime, endTime);
            if (recordPsn > 0)
                strQuery += String.Format(" and ShortSupplyId = {0}", recordPsn);

            if (goodType >= 0)
                strQuery += String.Format(" and GoodType={0} ", goodType);
            if (state >= 0)
                strQuery += String.Format(" and State={0} ", state);
            // Paging applies only when pageIndex is 0 or more and pageSize is positive, and
            // pageIndex 0 is read as page 1; pageIndex 3 with pageSize 20 gives LIMIT 40,20.
            if (pageIndex >= 0 && pageSize > 0)
            {
                if (pageIndex < 1) pageIndex = 1;
                strQuery += String.Format(" LIMIT {0},{1}", (pageIndex - 1) * pageSize, pageSize);
            }
            return DBHelper.ReaderToList<jxc_good_shortsupply>(strQuery, CommandType.Text);
        }


        /// <summary>
        /// 清空缺货记录
        /// </summary>
        /// <returns></returns>
        public bool ClearStockRecord()
        {
            var strQuery = String.Format(@"truncate table jxc_good_shortsupply");
            // Truncate can report zero affected rows, so any non-negative result counts as
            // success.
            return DBHelper.ExecuteNonQuery(strQuery, CommandType.Text) >= 0;
        }


        /// <summary>
        /// 清除当前记录
        /// </summary>
        /// <returns></returns>
        public bool DeleteStockRecord(int Id)
        {
            var strQuery = String.Format(@"delete from jxc_good_shortsupply where ID={0}", Id);
            // Returns false when no row has this ID.
            return DBHelper.ExecuteNonQuery(strQuery, CommandType.Text) > 0;
        }


        /// <summary>
        /// 修改记录状态
        /// </summary>
        /// <returns></returns>
        public bool SetStockRecordState(int Id, int State = 0)
        {
            // Returns false when no row has this ID.
            var strQuery = String.Format(@"update jxc_good_shortsupply set State={0} where ID={1}", State, Id);
            return DBHelper.ExecuteNonQuery(strQuery, CommandType.Text) > 0;
        }

    }
}
