/*
 * Decides whether transfer work may run at the current time from configured time windows, and
 * records a per-day upload status for sales and purchase lists. BuildTrsStatus walks each day,
 * from the day after the latest stored status (or from the earliest sale line when none is stored)
 * through yesterday. For each day it appends "date，sale code，buy code；", where 0 means no data, 1
 * uploaded, and 2 data not yet uploaded. TrsStatusInsertSqls parses that text after a "===" marker
 * and writes jxc_trs_status rows in one transactional call. Query helpers add optional where/order
 * fragments, and getGroupID reads the highest upload group ID.
 */
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using Evsatra.Base.Utility;
using System.Text;

using Evsatra.Common.SysCommon;
using System.Text.RegularExpressions;
namespace Evsatra.Common.DTransfer
{
   /// <summary>
   /// All members are static; the class holds no state of its own.
   /// </summary>
   public class DTransferStatusService
    {
       //判断现在是否在允许时间段内
	public static bool IsRunTrsStatus(string currTime)
       {
           //03:20-23:40; 03:20-23:40
           bool rst;
           try
           {
                // runTime holds windows such as "03:20-23:40;08:00-12:00". currTime is compared as
                // text, so it must be in zero-padded "HH:mm" form.
                string runTime = CommonMethod.getConfig("runTime");
 
               // Normalizes full-width separators and removes spaces, so "03：20 - 23：40；" becomes
               // "03:20-23:40;".
               runTime=runTime.Replace('；',';').Replace('：',':').Replace(" ","");
               string[] runTimeGroup = runTime.Split(';');
               for (int i = 0; i < runTimeGroup.Length; i++)
               {
                   string[] timeGroup = runTimeGroup[i].Split('-');
                   // Only segments with exactly one dash and text on both sides are used. Empty
                   // segments, such as the one after a trailing ';', are skipped.
                   if (timeGroup.Length == 2 && !string.IsNullOrEmpty(timeGroup[0]) && !string.IsNullOrEmpty(timeGroup[1]))
                   {
                      
                       string[] timeGroupBeginNew = timeGroup[0].Split(':');
                       string[] timeGroupEndNew = timeGroup.Length > 1 ? timeGroup[1].Split(':') : "23:59".Split(':');
                       int beginTimeH =TimeValue( timeGroupBeginNew[0]);
                       // A missing minute part defaults to 00, so "8-17" is read as 08:00-17:00.
                       int beginTimeM = TimeValue(timeGroupBeginNew.Length > 1 ? timeGroupBeginNew[1] : "00");
                       int endTimeH = TimeValue(timeGroupEndNew[0]);
                       int endTimeM = TimeValue(timeGroupEndNew.Length > 1 ? timeGroupEndNew[1] : "00");

                       // TimeValue returns -1 for non-numeric parts, so this check also drops
                       // malformed segments without failing the others.
                       if (beginTimeH < 0 || beginTimeH > 23 || beginTimeM < 0 || beginTimeM > 59 || endTimeH < 0 || endTimeH > 23 || endTimeM < 0 || endTimeM > 59)
                       {
                           continue;
                       }
                       // Windows that cross midnight, such as "22:00-02:00", are ignored rather
                       // than split.
                       if (endTimeH < beginTimeH || (endTimeH == beginTimeH && endTimeM < beginTimeM))//不是第二天
                           continue;
                       // Zero padding makes ordinal string comparison match clock order. "9:05"
                       // would sort after "10:00", but "09:05" does not.
                       string runBeginTime = beginTimeH.ToString().PadLeft(2, '0') + ":" + beginTimeM.ToString().PadLeft(2, '0');
                       string runEndTime = endTimeH.ToString().PadLeft(2, '0') + ":" + endTimeM.ToString().PadLeft(2, '0');
                   //判断当前时间是否在提定时间内
                       if (string.Compare(currTime.Trim(), runBeginTime.Trim()) >= 0)
                       {
                           // Both ends are inclusive, so with window 03:20-23:40, currTime "23:40"
                           // is inside. The first matching window returns true.
                           if (string.Compare(currTime.Trim(), runEndTime.Trim()) <= 0)
                           {
                               rst = true;
                               return rst;
                           }
                       }
                   }

               }
               rst = false;
               

           }
           catch (Exception ext)
           {
               // Any parsing failure, for example a missing runTime setting, is logged and treated
               // as "not allowed to run".
               ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "解析有效时间段出现异常！", ext);
               rst = false;
           }
           return rst;
       }
       private static int TimeValue(string strValue)
       {
           int value;
           try
           {
               // An empty string passes this regex, but Convert.ToInt32 then throws, so it also
               // ends as -1. A digit run too large for int ends as -1 as well.
               if (!Regex.IsMatch(strValue.Trim(), @"^[0-9]*$"))
               {
                   value = -1;
               }
               else
               {
                   value = Convert.ToInt32(strValue);
               }
           }
           catch
           {
               value = -1;
           }
           return value;
       }


	//生成上传状态文件。
	public static string BuildTrsStatus(System.Text.StringBuilder sbTemp)
       {
           string rst;
		try
		{
               DateTime maxTime = System.DateTime.Now;
               DateTime endDate;

               List<JXC_Trd_SaleList> listSaleList = new List<JXC_Trd_SaleList>();
               List<JXC_Trd_BuyList> listBuyList = new List<JXC_Trd_BuyList>();

               // The walk ends at yesterday, as midnight, so today's still-changing data is never
               // summarized.
               endDate = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
               //最小的时间靠：销售表、购进表的最小的单据时间。
               //maxTime 查询出来的数据库该有数据的最大日期
            maxTime = GetMaxChkTimeStatus();
             
               // GetMaxChkTimeStatus returns tomorrow only when the status table is empty, so a
               // date after today means "no status yet". The "yyyy-MM-dd" strings compare in date
               // order.
               if (string.Compare(maxTime.ToString("yyyy-MM-dd"),System.DateTime.Now.ToString("yyyy-MM-dd")) > 0)
               {
                   //状态表没有数据，从销售清单中最小的单据时间开始。
                   listSaleList = GetMinChkTime(out maxTime);

                  
               }
               else {
                   //从状态表最大日期的下一天开始。
                   maxTime = maxTime.AddDays(1);
                   
                 
               }
               // Times are cut to the date so that the day-by-day loop compares whole days.
               endDate =Convert.ToDateTime(endDate.ToString("yyyy-MM-dd")); //时间格式只是用 年月日
               maxTime = Convert.ToDateTime(maxTime.ToString("yyyy-MM-dd")); //时间格式只是用 年月日
               // Example: latest stored status 2001-10-01 and today 2001-10-04 gives entries for
               // 10-02 and 10-03. If the sale list is also empty, the start stays at tomorrow and
               // nothing is appended.
               while (DateTime.Compare(maxTime, endDate) <= 0)//条件  maxTime <= endDate
               {
                   string trdTime = maxTime.ToString("yyyy-MM-dd");
                   sbTemp.Append(trdTime);
                   // The full-width comma and semicolon used here are the same separators that
                   // TrsStatusInsertSqls splits on.
                   sbTemp.Append("，");
                  
                   sbTemp.Append(SaleListDataStatus(trdTime).ToString());
                   sbTemp.Append('，');
                   sbTemp.Append(BuyListDataStatus(trdTime).ToString());
                   sbTemp.Append("；");
                   
                   maxTime = maxTime.AddDays(1);//  一个循环加一天 ， 以加到昨天为止
               }
               // The result includes anything the caller already put in sbTemp, such as a prefix
               // ending in "===".
               rst = sbTemp.ToString();//“2001-10-01，2，1；2001-10-02，1，2；
		}
		catch (Exception ext)
		{
               ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "生成上传状态文件错误！", ext);
			// On failure an empty string is returned, but sbTemp may still hold the days appended
			// before the error.
			rst = string.Empty;
		}
           return rst;
    }
	//生成添加上传记录标识语句，用于将生成的状态文件字符串转换成sql语句。
	//字符格式为"...===2001-10-01，2，1；2001-10-02，1，2；"
       /*  insert into jxc_trs_status(
                                         Trdype,TrsDate,HasData
                                         ) values (
                                         'XS','TrsDate',HasData
										 )
		 
		 */
       public static bool TrsStatusInsertSqls(string strTrsStatus)
       {
           bool rst;
		try
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into jxc_trs_status(");
               strSql.Append("Trdype,TrsDate,HasData");
               strSql.Append(") values (");
               // The placeholders take type code, date, and the numeric status code, unquoted.
               strSql.Append("'{0}','{1}',{2}");
               strSql.Append(") ");
               List<string> listStr = new List<string>();
               // Only the text between the first and second "===" is parsed. Input without "==="
               // fails on tempstr[1], and the catch then returns false.
               string[] tempstr = System.Text.RegularExpressions.Regex.Split(strTrsStatus, "===");
		       // A trailing "；" gives an empty last element, which the empty check below skips.
		       string[] str = System.Text.RegularExpressions.Regex.Split(tempstr[1], "；");           
			for (int i = 0; i < str.Length; i++)
			{
               if (!string.IsNullOrEmpty(str[i]))
               {
                   JXC_Trs_Status statu = new JXC_Trs_Status();
                   // The first field is the date; the second is the sales code and the third is
                   // the purchase code.
                   statu.TrsDate = Convert.ToDateTime(str[i].Split('，')[0]);
                   // Code 2 means data exists but is not yet uploaded, so no row is written for
                   // that day or any later day, and they are checked again on a later run.
                   if (str[i].Split('，')[1] == "2" || str[i].Split('，')[2] == "2")
                   {
                       break;
                   }
                   if (str[i].Split('，')[1] != "2")
                   {
                       statu.Trdype = "XS";
                       // XS rows hold the sales status, and GJ rows hold the purchase status. For
                       // example, "2001-10-01，1，0" yields ('XS','2001-10-01',1) and
                       // ('GJ','2001-10-01',0).
                       statu.HasData = (str[i].Split('，')[1]== "0" ? false : true);
                       listStr.Add(string.Format(strSql.ToString(), statu.Trdype, statu.TrsDate.ToString("yyyy-MM-dd"), Convert.ToInt32(str[i].Split('，')[1])));
                   }
                   if (str[i].Split('，')[2] != "2")
                   {
                       statu.Trdype = "GJ";
                       statu.HasData = (str[i].Split('，')[2]== "0" ? false : true);
                       listStr.Add(string.Format(strSql.ToString(), statu.Trdype, statu.TrsDate.ToString("yyyy-MM-dd"), Convert.ToInt32(str[i].Split('，')[2])));

                   }
               }

			}
			// All collected inserts go through one ExecuteNonQueryTran call.
			rst = DBHelper.ExecuteNonQueryTran(listStr);
		}
		catch (Exception ext)
		{
               ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "生成添加上传记录标识语句时出现错误！", ext);
			rst = false;
		}

           return rst;
       }

       //获取GroupID
       public static long getGroupID()
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select max(GroupID) from JXC_Trs_UploadRecord ");
           object cmdResult = DBHelper.ExecuteScalar(strSql.ToString().Trim());

           // max() over an empty table gives DBNull, which maps to 0.
           if (cmdResult is DBNull)
               return 0;
           else
               return Convert.ToInt64(cmdResult);
       }
       /// <summary>
       /// 获取状态文件最大日期
       /// </summary>
       /// <returns></returns>
       public static DateTime GetMaxChkTimeStatus()
       {
           DateTime maxTime = DateTime.Now;
           // Ordering by TrsDate descending puts the latest stored day first.
           List<JXC_Trs_Status> listStatus = GetListStatus("", " TrsDate desc ");//获取最大的时间
           if (listStatus.Count > 0)
           {
               maxTime = listStatus[0].TrsDate;
           }
           else
           {
               // Tomorrow is the "no status rows" signal that BuildTrsStatus tests for.
               maxTime=maxTime.AddDays(1);
           }
           return maxTime;
       }
       /// <summary>
       /// 状态信息列表
       /// </summary>
       /// <param name="query"></param>
       /// <param name="order"></param>
       /// <returns></returns>
       public static List<JXC_Trs_Status> GetListStatus(string query, string order)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select ID, Trdype, TrsDate, HasData, Remark  ");
           strSql.Append("  from jxc_trs_status ");
           if (query != null && !string.IsNullOrEmpty(query.Trim()))
           {
               strSql.Append(" where " + query);
           }
           if (order != null && !string.IsNullOrEmpty(order.Trim()))
           {
               strSql.Append(" order by " + order);
           }
          return DBHelper.ReaderToList<JXC_Trs_Status>(strSql.ToString().Trim());
        }

       /// <summary>
       /// 销售清单中最小的时间 。 保证此数据 比状态文件里面数据小 ， 供状态表更新
       /// </summary>
       /// <returns></returns>
       private static List<JXC_Trd_SaleList> GetMinChkTime(out DateTime dtValue)
       {
           
           // Tomorrow is kept when the sale list is empty, so BuildTrsStatus then walks no days.
           dtValue = System.DateTime.Now.AddDays(1);
           // Reads every sale line in ascending TrdTime order and takes the first as the earliest.
           List<JXC_Trd_SaleList> listSaleList = GetListSaleList(null, "TrdTime");
           if (listSaleList.Count > 0)
           {
               dtValue = listSaleList[0].TrdTime;
           }
           return listSaleList;
       }
       ///<summary>
       /// 查询销售清单
       ///</summary>
       ///<param name="query"></param>
       ///<param name="order"></param>
       /// <returns></returns>
       private static List<JXC_Trd_SaleList> GetListSaleList(string query, string order)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select ID, ProductName, Factory, DoCode, DoesType, Style, BatchNo, MftDate, UsefulDate, IsImport, FactoryAddr, SaleNo, DrgType, ApvNo, IsRetail, Unit, Quantity, Price, Payment, CommAmt, Integral, RcpDrgType, TrdTime, SBNo, YBDrgType, RxType, SellerID, MemberID, DealType, SaleType, GiftGoodCode, OperID, OperTime, GoodCode, RptStatus, RptFileName, RcpID, RptBeforeStatus, MonCode, MinUnit, MinUnitCount, ConvertRate, GoodStdCode, GBCode, GoodType, GoodBarCode, GoodName  ");
           strSql.Append("  from JXC_Trd_SaleList ");
           if (query != null && !string.IsNullOrEmpty(query.Trim()))
           {
               strSql.Append(" where " + query);
           }
           if (order != null && !string.IsNullOrEmpty(order.Trim()))
           {
               strSql.Append(" order by " + order);
           }
           return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString().Trim());
       }

       /// <summary>
       /// 销售清单数据状态  1已经上传；2有数据未上传；0没有数据
       /// </summary>
       /// <param name="trdTime"></param>
       /// <returns></returns>
       private static int SaleListDataStatus(string trdTime)
       {
           StringBuilder strSql = new StringBuilder();
           int rstCode;
           //1代表已上传：RptStatus＞2 ；rptstatus=2表示文件生成，rptFile 有文件名，同时在上传记录表中已处理，表示已经上传完成。
           strSql.Append("SELECT * from ");
           strSql.Append("(");
           strSql.Append("select id from jxc_trd_salelist b ");
           // TO_DAYS compares calendar days and ignores the time of day.
           strSql.Append(string.Format(" where TO_DAYS(b.TrdTime)=TO_DAYS('{0}') ", trdTime));
           strSql.Append(" and b.RptStatus >2 ");
           strSql.Append(" union ");
           strSql.Append(" select id from jxc_trd_salelist b ");
           strSql.Append(string.Format(" where TO_DAYS(b.TrdTime)=TO_DAYS('{0}')and b.RptStatus=2 ", trdTime));
           strSql.Append(" and EXISTS");
           strSql.Append(" ( select u.RptId from jxc_trs_uploadrecord u where u.RptFileName=b.RptFileName and u.treamentStatus>0) ");
           // LIMIT 1 is enough because only the existence of a matching line is checked.
           strSql.Append(" )x LIMIT 1 ");
           
           rstCode = DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString().Trim()).Count > 0 ? 1 :0;

           if (rstCode != 1)
           {
               //有无数据
               rstCode = GetListSaleList(string.Format(" TO_DAYS(TrdTime)=TO_DAYS('{0}') ", trdTime), null).Count > 0 ? 2 : 0;
           }
           return rstCode;
       }
       /// <summary>
       /// 购进清单数据状态  1已经上传；2有数据未上传；0没有数据
       /// </summary>
       /// <param name="trdTime"></param>
       /// <returns></returns>
       private static int BuyListDataStatus(string trdTime)
       {
           StringBuilder strSql = new StringBuilder();
           int rstCode;
           //1代表已上传：RptStatus＞2 ；rptstatus=2表示文件生成，rptFile 有文件名，同时在上传记录表中已处理，表示已经上传完成。
           strSql.Append("SELECT * from ");
           strSql.Append("(");
           strSql.Append("select id from jxc_trd_buylist b ");
           // Purchase lines are dated by FirstChkTime, not TrdTime. Otherwise the codes follow the
           // same rules as for sales.
           strSql.Append(string.Format(" where TO_DAYS(b.FirstChkTime)=TO_DAYS('{0}') ", trdTime));
           strSql.Append(" and b.RptStatus >2 ");
           strSql.Append(" union ");
           strSql.Append(" select id from jxc_trd_buylist b ");
           strSql.Append(string.Format(" where TO_DAYS(b.FirstChkTime)=TO_DAYS('{0}')and b.RptStatus=2 ", trdTime));
           strSql.Append(" and EXISTS");
           strSql.Append(" ( select u.RptId from jxc_trs_uploadrecord u where u.RptFileName=b.RptFileName and u.treamentStatus>0) ");
           strSql.Append(" )x LIMIT 1 ");
           rstCode = DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim()).Count > 0 ? 1 : 0;
           if (rstCode != 1)
           {
               //有无数据
               rstCode = GetListBuyList(string.Format(" TO_DAYS(FirstChkTime)=TO_DAYS('{0}') ", trdTime), null).Count > 0 ? 2 : 0;
           }
           return rstCode;
       }
       /// <summary>
       /// 购进清单信息
       /// </summary>
       /// <param name="query"></param>
       /// <param name="order"></param>
       /// <returns></returns>
       private static List<JXC_Trd_BuyList> GetListBuyList(string query, string order)
       {
           StringBuilder strSql = new StringBuilder();
           // Reads all columns because callers only count the returned rows.
           strSql.Append("select *  ");
           strSql.Append("  from JXC_Trd_BuyList ");
           if (query != null && !string.IsNullOrEmpty(query.Trim()))
           {
               strSql.Append(" where " + query);
           }
           if (order != null && !string.IsNullOrEmpty(order.Trim()))
           {
               strSql.Append(" order by " + order);
           }
           return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim());
       }
    }
}
