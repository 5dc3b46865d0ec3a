using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using System.Data;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System.Text.RegularExpressions;

namespace Evsatra.Common.DTransfer
{
    /// <summary>
    /// Stores trading notices downloaded from the trading service in jxc_trs_notice, skipping IDs
    /// already present.
    /// </summary>
    public class NoticeService
    {
        /// <summary>
        /// 通知信息添加
        /// </summary>
        /// <param name="infoAry"></param>
        public static void AddNotice(string[] infoAry)
        {
            try
            {
                // A null array is ignored; a non-null one always reaches DownLoadView, even if no
                // notice is new.
                if (infoAry != null)
                {
                    List<JXC_Trs_Notice> ListNotice = new List<JXC_Trs_Notice>();

                    bool HaveDownData = false;
                    for (int i = 0; i < infoAry.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(infoAry[i]))
                        {
                            string[] arryRecord = Regex.Split(infoAry[i].Trim(), "、、、");
                            // Records with fewer than 9 fields are dropped silently; extra fields
                            // are ignored.
                            if (arryRecord.Length >= 9)
                            {
                                JXC_Trs_Notice enNotice = new JXC_Trs_Notice();
                                enNotice.ID = arryRecord[0];
                                // Notices whose ID is already stored are skipped, so repeated
                                // downloads insert nothing twice.
                                if (GetModelNotice(enNotice.ID) == null)
                                {
                                    enNotice.Type = DataTypeConvert.string_to_int(arryRecord[6]);
                                    string tmp = arryRecord[1];
                                    // Title, Content and SendName are cut to 256, 4000 and 128
                                    // characters, so an over-long value is truncated rather than
                                    // failing the insert.
                                    enNotice.Title = tmp.Substring(0, tmp.Length > 256 ? 256 : tmp.Length);
                                    string tmp2 = arryRecord[2];
                                    enNotice.Content = tmp2.Substring(0, tmp2.Length > 4000 ? 4000 : tmp2.Length);
                                    enNotice.DataType = DataTypeConvert.string_to_int(arryRecord[4]);
                                    string tmp3 = arryRecord[8];
                                    enNotice.SendName = tmp3.Substring(0, tmp3.Length > 128 ? 128 : tmp3.Length);
                                    // An unparseable send time leaves SendTime at the entity's
                                    // default value.
                                    if (DataTypeConvert.string_to_datetime(arryRecord[3]).HasValue)
                                    {
                                        enNotice.SendTime = DataTypeConvert.string_to_datetime(arryRecord[3]).Value;
                                    }
                                    enNotice.DealNo = (long)DataTypeConvert.string_to_int(arryRecord[5]);
                                    enNotice.CreateTime = CommonService.GetInstance().GetNow();
                                    enNotice.IsView = false;
                                    // DataType 0 sets HaveDownData; the flag is passed on to
                                    // DownLoadView.
                                    if (enNotice.DataType == 0)
                                    {
                                        HaveDownData = true;
                                    }
                                    ListNotice.Add(enNotice);
                                }
                            }
                        }
                    }
                    DownLoadView(ListNotice, Global.GetInstance().UserInfo, HaveDownData);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "通知信息添加失败！", ex, false);
            }
        }


        /// <summary>
        /// 通知下载
        /// </summary>
        /// <param name="listNotice"></param>
        public static void AddNotice(List<JXC_Trs_Notice> listNotice)
        {
            try
            {
                // Notices arriving as objects are always stored with DataType 1, so HaveDownData
                // stays false on this path.
                if (listNotice.Count > 0)
                {
                    bool HaveDownData = false;
                    List<JXC_Trs_Notice> ListNotice = new List<JXC_Trs_Notice>();
                    for (int i = 0; i < listNotice.Count; i++)
                    {
                        JXC_Trs_Notice enNotice = new JXC_Trs_Notice();
                        enNotice.ID = listNotice[i].ID;
                        if (GetModelNotice(enNotice.ID) == null)
                        {
                            enNotice.Type = listNotice[i].Type;
                            string tmp = listNotice[i].Title;
                            // Title and SendName must not be null, because Substring is called on
                            // them; Content is stored at full length.
                            enNotice.Title = tmp.Substring(0, tmp.Length > 256 ? 256 : tmp.Length);
                            enNotice.Content = listNotice[i].Content;
                            enNotice.DataType = 1;
                            string tmp3 = listNotice[i].SendName;
                            enNotice.SendName = tmp3.Substring(0, tmp3.Length > 128 ? 128 : tmp3.Length);
                            enNotice.SendTime = listNotice[i].SendTime;
                            enNotice.DealNo = listNotice[i].DealNo;
                            enNotice.CreateTime = CommonService.GetInstance().GetNow();
                            enNotice.IsView = false;
                            if (enNotice.DataType == 0)
                            {
                                HaveDownData = true;
                            }
                            ListNotice.Add(enNotice);
                        }
                    }
                    DownLoadView(ListNotice, Global.GetInstance().UserInfo, HaveDownData);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "通知信息添加失败！", ex, false);
            }
        }

        /// <summary>
        /// 获取最大交易号
        /// </summary>
        public static long GetMaxDealNoNotice()
        {
            StringBuilder strSql = new StringBuilder();
            // IFNULL turns an empty table into 0, so the result is never DBNull.
            strSql.Append("select IFNULL(max(DealNo),0) from jxc_trs_notice ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt64(obj);
        }


        /// <summary>
        /// 获取交易通知实体
        /// </summary>
        /// <param name="ID">主键</param>
        /// <returns>返回交易通知实体</returns>
        private static JXC_Trs_Notice GetModelNotice(string ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Remark, CreateTime, ViewTime, ViewUserID, ViewUserName, Type, Title, Content, DataType, SendName, SendTime, DealNo, IsView  ");
            strSql.Append("  from jxc_trs_notice ");
            // Lookup by ID is parameterized, so the ID needs no escaping here.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.String, ID), };
            return DBHelper.ReaderToModel<JXC_Trs_Notice>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }


        /// <summary>
        /// 通知下载
        /// </summary>
        /// <param name="ListNotice"></param>
        private static bool DownLoadView(List<JXC_Trs_Notice> ListNotice, JXC_S_User EntityUser, bool HaveDownData)
        {
            try
            {
                List<string> ListSql = new List<string>();
                for (int i = 0; i < ListNotice.Count; i++)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into jxc_trs_notice(");
                    strSql.Append("ID,CreateTime,Type,Title,Content,DataType,SendName,SendTime,DealNo,IsView");
                    strSql.Append(") values (");
                    // CreateTime, SendTime, Type, DataType and DealNo are written with default
                    // ToString formatting; only the text fields are escaped.
                    strSql.Append("'" + EscapeSql(ListNotice[i].ID) + "','" + ListNotice[i].CreateTime +
                        "'," + ListNotice[i].Type + ",'" + EscapeSql(ListNotice[i].Title) + "','" + EscapeSql(ListNotice[i].Content) + "',");
                    strSql.Append("" + ListNotice[i].DataType + ",'" + EscapeSql(ListNotice[i].SendName) + "','" + ListNotice[i].SendTime
                        + "'," + ListNotice[i].DealNo + ",0)");
                    ListSql.Add(strSql.ToString());
                }
                // All inserts share one transaction; the IsView update runs afterwards as a
                // separate statement.
                bool blen = DBHelper.ExecuteNonQueryTran(ListSql);
                // The maximum is re-read after inserting, so it includes the notices just added.
                UpdateDownLoadRecord(GetMaxDealNoNotice());
                return blen;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.NoticeFrm", "添加通知异常！", ex, true);
                return false;
            }
        }

        /// <summary>
        /// 更新下载记录状态
        /// </summary>
        /// <param name="DealNo">更新位置</param>
        private static bool UpdateDownLoadRecord(long DealNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_trs_notice set ");
            strSql.Append(" IsView = 1  ");
            // Every DataType 0 notice whose DealNo is below the current maximum is marked as
            // viewed; the notice holding the maximum itself stays unread.
            strSql.Append(string.Format(" where  {0} >  DealNo ", DealNo));
            strSql.Append(" AND  0= DataType");
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text);
            return rows > 0;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
