/*
 * Writes records into JXC_B_IffyGoods as upserts keyed on ID. Both AddQstDrug overloads turn their
 * input, either a delimited string array or an entity list, into new JXC_B_IffyGoods objects. Each
 * object's ID is then checked with GetCountQstGood, followed by UpdateQstGood or AddQstGood for
 * that one record. Those two writes bind ?-named parameters, and only the ID lookup is built as
 * text through EscapeSql. Each record is written on its own, so a failure partway through leaves
 * the earlier records saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Base.Utility;
using System.Text.RegularExpressions;

namespace Evsatra.Common.DTransfer
{
    public class QuestionGoodService
    {
        /// <summary>
        /// 问题药品添加
        /// </summary>
        /// <param name="infoAry"></param>
        public static void AddQstDrug(string[] infoAry)
        {
            try
            {
                // Each element is trimmed and then split on the literal "、、、". Fields 0 to 9 are
                // required and field 10, ProductName, is optional.
                for (int i = 0; i < infoAry.Length; i++)
                {
                    string[] arryRecord = Regex.Split(infoAry[i].Trim(), "、、、");
                    // An element with fewer than 10 fields is skipped silently, with nothing
                    // logged.
                    if (arryRecord.Length >= 10)
                    {
                        JXC_B_IffyGoods iff = new JXC_B_IffyGoods();
                        iff.ID = arryRecord[0];
                        iff.GoodStdCode = arryRecord[1];
                        iff.DealType = arryRecord[2];
                        // An empty StartTime or EndTime leaves that property at its default
                        // instead of failing the conversion.
                        if (arryRecord[3] != "")
                        {
                            iff.StartTime = Convert.ToDateTime(arryRecord[3]);
                        }
                        if (arryRecord[4] != "")
                        {
                            iff.EndTime = Convert.ToDateTime(arryRecord[4]);
                        }
                        // Convert.ToInt32 here, and Convert.ToDateTime for ModifyTime, throw on
                        // empty or malformed text. The catch sits outside the loop, so every
                        // element after the bad one is abandoned while the earlier ones stay
                        // written.
                        iff.DealNO = Convert.ToInt32(arryRecord[5]);
                        iff.DealMemo = arryRecord[6];
                        iff.DealOrgName = arryRecord[7];
                        iff.ModifyTime = Convert.ToDateTime(arryRecord[8]);
                        iff.BatchNo = arryRecord[9];
                        iff.ProductName = string.Empty;
                        if (arryRecord.Length >= 11)
                        {
                            iff.ProductName = arryRecord[10];
                        }
                        // Produces a fragment such as " ID='A1' " for the existence check.
                        string query = string.Format(" {0}='{1}' ", "ID", EscapeSql(iff.ID));

                        // An existing ID is updated in place; otherwise a new row is inserted.
                        if (GetCountQstGood(query) > 0)
                        {
                            UpdateQstGood(iff);
                        }
                        else
                        {
                            AddQstGood(iff);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "问题药品添加失败", ex, false);
            }
        }


        /// <summary>
        /// 问题药品添加
        /// </summary>
        public static void AddQstDrug(List<JXC_B_IffyGoods> iff)
        {
            try
            {
                if (iff.Count > 0)
                {
                    for (int i = 0; i < iff.Count; i++)
                    {
                        // A fresh object is filled in, so the DealType mapping below never alters
                        // the caller's list entries.
                        JXC_B_IffyGoods iffyGoods = new JXC_B_IffyGoods();
                        iffyGoods.ID = iff[i].ID;
                        iffyGoods.GoodStdCode = iff[i].GoodStdCode;
                        // Incoming DealType "3" is stored as "1" and "4" as "2". Any other value
                        // is not copied and stays at the new object's default.
                        if (iff[i].DealType == "3")
                        {
                            iffyGoods.DealType = "1";
                        }
                        else if (iff[i].DealType == "4")
                        {
                            iffyGoods.DealType = "2";
                        }
                        iffyGoods.StartTime = iff[i].StartTime;
                        iffyGoods.EndTime = iff[i].EndTime;
                        iffyGoods.DealNO = iff[i].DealNO;
                        iffyGoods.DealMemo = iff[i].DealMemo;
                        iffyGoods.DealOrgName = iff[i].DealOrgName;
                        iffyGoods.ModifyTime = Convert.ToDateTime(iff[i].ModifyTime);
                        iffyGoods.BatchNo = iff[i].BatchNo;
                        iffyGoods.ProductName = iff[i].ProductName;

                        string query = string.Format(" {0}='{1}' ", "ID", EscapeSql(iffyGoods.ID));

                        if (GetCountQstGood(query) > 0)
                        {
                            UpdateQstGood(iffyGoods);
                        }
                        else
                        {
                            AddQstGood(iffyGoods);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("QX.Common.DTransfer", "问题药品添加失败", ex, false);
            }
        }


        #region 问题药品操作
        /// <summary>
        /// 获取最大交易号
        /// </summary>
        public static long GetMaxDealNoQstGood()
        {
            StringBuilder strSql = new StringBuilder();
            // IFNULL turns the NULL that MAX gives on an empty table into 0, so Convert.ToInt64
            // always receives a number and an empty table returns 0.
            strSql.Append("select IFNULL(max(DealNO),0) from JXC_B_IffyGoods ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt64(obj);
        }


        /// <summary>
        /// 通过查询条件得到问题药品数量
        /// </summary>
        /// <param name="query">查询条件</param>
        private static int GetCountQstGood(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_B_IffyGoods ");
            // The query is appended verbatim as the WHERE clause, so any value inside it must
            // already be escaped, as the AddQstDrug callers do with EscapeSql.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }


        /// <summary>
        /// 添加问题药品
        /// </summary>
        private static bool AddQstGood(JXC_B_IffyGoods model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_IffyGoods(");
            strSql.Append("ID,BatchNo,GoodStdCode,ProductName,DealType,StartTime,EndTime,DealNO,DealMemo,DealOrgName,ModifyTime");
            strSql.Append(") values (");
            strSql.Append("?ID,?BatchNo,?GoodStdCode,?ProductName,?DealType,?StartTime,?EndTime,?DealNO,?DealMemo,?DealOrgName,?ModifyTime");
            strSql.Append(") ");
            // Parameters bind by their ?-names, and the sizes given (32, 64, 128, 2, 512) declare
            // the string lengths for each column.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, 32,model.ID),
					DBFactory.CreateParameter("?BatchNo",DbType.String, 32,model.BatchNo),
					DBFactory.CreateParameter("?GoodStdCode",DbType.String, 64,model.GoodStdCode),
                    DBFactory.CreateParameter("?ProductName",DbType.String, 128,model.ProductName),
					DBFactory.CreateParameter("?DealType",DbType.String, 2,model.DealType),
					DBFactory.CreateParameter("?StartTime",DbType.DateTime,model.StartTime),
					DBFactory.CreateParameter("?EndTime", DbType.DateTime,model.EndTime),
					DBFactory.CreateParameter("?DealNO", DbType.Int64,model.DealNO),
					DBFactory.CreateParameter("?DealMemo",DbType.String, 512,model.DealMemo),
					DBFactory.CreateParameter("?DealOrgName",DbType.String, 64,model.DealOrgName),
					DBFactory.CreateParameter("?ModifyTime", DbType.DateTime,model.ModifyTime)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // Reports true when at least one row was inserted.
            return rows > 0;
        }


        /// <summary>
        /// 更新问题药品
        /// </summary>
        private static bool UpdateQstGood(JXC_B_IffyGoods model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_IffyGoods set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" BatchNo = ?BatchNo , ");
            strSql.Append(" GoodStdCode = ?GoodStdCode , ");
            strSql.Append(" ProductName=?ProductName, ");
            strSql.Append(" DealType = ?DealType , ");
            strSql.Append(" StartTime = ?StartTime , ");
            strSql.Append(" EndTime = ?EndTime , ");
            strSql.Append(" DealNO = ?DealNO , ");
            strSql.Append(" DealMemo = ?DealMemo , ");
            strSql.Append(" DealOrgName = ?DealOrgName , ");
            strSql.Append(" ModifyTime = ?ModifyTime  ");
            // The same ?ID parameter both selects the row and is written back to ID, so the key
            // itself never changes. Every other column is overwritten with the model's values.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, 32,model.ID),
					DBFactory.CreateParameter("?BatchNo",DbType.String, 32,model.BatchNo),
					DBFactory.CreateParameter("?GoodStdCode",DbType.String, 64,model.GoodStdCode),
                    DBFactory.CreateParameter("?ProductName",DbType.String, 128,model.ProductName),
					DBFactory.CreateParameter("?DealType",DbType.String, 2,model.DealType),
					DBFactory.CreateParameter("?StartTime",DbType.DateTime,model.StartTime),
					DBFactory.CreateParameter("?EndTime", DbType.DateTime,model.EndTime),
					DBFactory.CreateParameter("?DealNO", DbType.Int64,model.DealNO),
					DBFactory.CreateParameter("?DealMemo",DbType.String, 512,model.DealMemo),
					DBFactory.CreateParameter("?DealOrgName",DbType.String, 64,model.DealOrgName),
					DBFactory.CreateParameter("?ModifyTime", DbType.DateTime,model.ModifyTime)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles backslashes and single quotes in the same way as the MonCodeService helper.
            // Here it is applied only to the ID text used in the existence check.
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
