/*
 * Finds groups of duplicate goods and merges each group into one kept good. GetDistinctGood lists
 * active goods that share approval number, product name, factory, style, unit and conversion rate.
 * DataHandler takes a map from each kept GoodCode to the codes it absorbs. It queues SQL that
 * retires the absorbed goods, points trade list rows at the kept good and moves or merges their
 * batches. It then recomputes stock totals and sets the distinct-goods flag. GetModel, GetList and
 * GetCount run reads straight away, while every write is queued and only sent to the database at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Busi.Entity;
using FastReport;
using System.Collections;

namespace Evsatra.Common.UserDataCrl.DistinctGood
{
    /// <summary>
    /// frmDistinctGood service 
    /// </summary>
    public class frmDistinctGoodService
    {

        /// <summary>
        /// 得到重复数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetDistinctGood(string where)
        {

            // The derived table t unions two duplicate searches, and the optional filter and
            // ordering are applied to t as a whole.
            string sql = "SELECT * from (";
            //中选一个
            sql += " (select b.GoodCode,b.ProductName,b.GoodName,b.ApvNo,b.Factory,b.DrugType,b.BaseStyle as Style,b.Unit,b.ConvertRate,b.SalePrice,b.UseMonth,b.StorageCdtion,b.CuringWay  from jxc_good_baseinfo b ";
            // Goods with GoodType 0 are grouped by BaseStyle, which the outer select renames to
            // Style so both halves of the union share columns. Only State=1 rows count, and a
            // group qualifies only when it holds two or more rows.
            sql += " inner JOIN (select g.ApvNo,g.ProductName,g.Factory,g.BaseStyle,g.Unit,g.ConvertRate from jxc_good_baseinfo g where g.State=1 and g.GoodType=0  group by g.ApvNo,g.ProductName,g.Factory,g.BaseStyle,g.Unit,g.ConvertRate having count(1)>1) a ";
            // IFNULL turns NULL into an empty string on both sides, so a row whose ApvNo is NULL
            // joins a group whose ApvNo is '', and the other way round.
            sql += " on IFNULL(b.ApvNo,'')=IFNULL(a.ApvNo,'') ";
            sql += " and IFNULL(b.ProductName,'')=IFNULL(a.ProductName,'') ";
            sql += " and IFNULL(b.Factory,'')=IFNULL(a.Factory,'') ";
            sql += " and IFNULL(b.BaseStyle,'')=IFNULL(a.BaseStyle,'') ";
            sql += " and IFNULL(b.Unit,'')=IFNULL(a.Unit,'') ";
            sql += " and IFNULL(b.ConvertRate,'')=IFNULL(a.ConvertRate ,'') ) ";
            // UNION drops rows that are identical across the two halves.
            sql += " UNION ";
            // Goods with any other GoodType are grouped by their own Style column instead of
            // BaseStyle.
            sql += " (select b.GoodCode,b.ProductName,b.GoodName,b.ApvNo,b.Factory,b.DrugType,b.Style,b.Unit,b.ConvertRate,b.SalePrice,b.UseMonth,b.StorageCdtion,b.CuringWay  from jxc_good_baseinfo b ";
            sql += " inner JOIN (select g.ApvNo,g.ProductName,g.Factory,g.Style,g.Unit,g.ConvertRate from jxc_good_baseinfo g where g.State=1 and g.GoodType!=0  group by g.ApvNo,g.ProductName,g.Factory,g.Style,g.Unit,g.ConvertRate having count(1)>1) a  ";
            sql += " on IFNULL(b.ApvNo,'')=IFNULL(a.ApvNo,'') ";
            sql += " and IFNULL(b.ProductName,'')=IFNULL(a.ProductName,'') ";
            sql += " and IFNULL(b.Factory,'')=IFNULL(a.Factory,'') ";
            sql += " and IFNULL(b.Style,'')=IFNULL(a.Style,'') ";
            sql += " and IFNULL(b.Unit,'')=IFNULL(a.Unit,'') ";
            sql += " and IFNULL(b.ConvertRate,'')=IFNULL(a.ConvertRate ,'') )  ";
            // The inner join brings back every member row of each duplicate group, not one row per
            // group.
            sql += " ) t ";
            //通过产品名称，厂商，剂型，转化系数分组
            if (!string.IsNullOrEmpty(where))
            {
                // The caller's text is inserted as-is as a where clause over t's columns.
                sql += string.Format(" where {0} ", where);
            }

            // DESC applies only to ConvertRate, and the other keys sort ascending, so the members
            // of each group come out next to each other.
            sql += " ORDER BY ApvNo,ProductName,Factory,Unit,Style,ConvertRate DESC";

            // Returns the rows in the order given by the ORDER BY above.
            return DBHelper.GetDataTable(sql, CommandType.Text, null);
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string Escape(string value)
        {
            // Doubles backslashes and single quotes before a value goes inside a quoted SQL
            // literal, so O'Brien becomes O''Brien and a\b becomes a\\b. A null input comes back
            // as null.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 清理数据
        /// </summary>
        /// <returns></returns>
        public bool DataHandler(Dictionary<string, string[]> dic)
        {
            // Holds baseCode+BatchNo keys for batch inserts queued during this call. Those rows
            // don't exist in the database until the batch runs, so GetCount cannot see them.
            ArrayList al = new ArrayList();
            // Builds a comma-separated list of quoted codes for every good to be absorbed, across
            // all keys.
            string sConSql = "";
            // Collects every write in order, and none of them runs until the final call.
            List<string> listSql = new List<string>();//sql集合
            //读取除主ID之外的集合
            foreach (string[] array in dic.Values)
            {
                foreach (string str in array)
                {
                    // A null code escapes to null, which C# concatenation turns into an empty
                    // quoted literal.
                    sConSql += " '" + Escape(str) + "',";
                }
            }
            // When every array is empty, no retire statement is queued.
            if (!string.IsNullOrEmpty(sConSql))
            {
                //删除已被清理的数据
                sConSql = sConSql.Substring(0, sConSql.Length - 1);
                // Marks every absorbed good with State=3. This is only queued, so the GetModel
                // reads below still see the current rows.
                listSql.Add(@"update jxc_good_baseinfo set State=3 where goodcode in (" + sConSql + ")");
            }
            //遍历储存Dictionary的Key   
            foreach (string baseCode in dic.Keys)
            {
                // Loads the kept good so its code, standard code, name, style and drug type can be
                // copied onto the rows being reassigned.
                JXC_Good_BaseInfo modelBase = GetModel(baseCode);
                //主ID存在
                if (modelBase != null && !string.IsNullOrEmpty(modelBase.GoodCode))
                {
                    //遍历储存Dictionary的Value
                    string[] crr = dic[modelBase.GoodCode];
                    // Each non-empty absorbed code gets the same set of updates, and empty entries
                    // are skipped.
                    for (int i = 0; i < crr.Length; i++)
                    {
                        // Every trade list row that used the absorbed code is rewritten to the
                        // kept good's identity fields, and the sale list also gets DrgType.
                        if (!string.IsNullOrEmpty(crr[i]))
                        {
                            //更新交易单中的批次数据GoodCode,GoodStdCode,GoodName

                            //进货单
                            listSql.Add(string.Format(" update jxc_trd_buylist set GoodCode='{0}',GoodStdCode='{1}',GoodName='{2}',Style='{3}' where GoodCode='{4}'",
                                                Escape(modelBase.GoodCode), Escape(modelBase.GoodStdCode), Escape(modelBase.GoodName), Escape(modelBase.Style),
                                                Escape(crr[i])));
                            //退货出库单
                            listSql.Add(string.Format(" update jxc_trd_rtnoutlist set GoodCode='{0}',GoodStdCode='{1}',GoodName='{2}',Style='{3}' where GoodCode='{4}'",
                                                  Escape(modelBase.GoodCode), Escape(modelBase.GoodStdCode), Escape(modelBase.GoodName), Escape(modelBase.Style),
                                                Escape(crr[i])));
                            //退货入库单
                            listSql.Add(string.Format(" update jxc_trd_rtninlist set GoodCode='{0}',GoodStdCode='{1}',GoodName='{2}',Style='{3}' where GoodCode='{4}'",
                                                Escape(modelBase.GoodCode), Escape(modelBase.GoodStdCode), Escape(modelBase.GoodName), Escape(modelBase.Style),
                                                Escape(crr[i])));
                            //报损出库单
                            listSql.Add(string.Format(" update jxc_trd_lolist set GoodCode='{0}',GoodStdCode='{1}',GoodName='{2}',Style='{3}' where GoodCode='{4}'",
                                                Escape(modelBase.GoodCode), Escape(modelBase.GoodStdCode), Escape(modelBase.GoodName), Escape(modelBase.Style),
                                                Escape(crr[i])));
                            //溢余入库单
                            listSql.Add(string.Format(" update jxc_trd_rcplist set GoodCode='{0}',GoodStdCode='{1}',GoodName='{2}',Style='{3}' where GoodCode='{4}'",
                                                   Escape(modelBase.GoodCode), Escape(modelBase.GoodStdCode), Escape(modelBase.GoodName), Escape(modelBase.Style),
                                                Escape(crr[i])));
                            //销售单
                            listSql.Add(string.Format(" update jxc_trd_salelist set GoodCode='{0}',GoodStdCode='{1}',GoodName='{2}',Style='{3}',DrgType={4} where GoodCode='{5}'",
                                                Escape(modelBase.GoodCode), Escape(modelBase.GoodStdCode), Escape(modelBase.GoodName), Escape(modelBase.Style), modelBase.DrugType,
                                                Escape(crr[i])));


                            //查询批次
                            List<JXC_Good_Batch> blists = new List<JXC_Good_Batch>();
                            // Reads the absorbed good's batches now, before any queued write has
                            // run.
                            blists = GetList("GoodCode='" + Escape(crr[i]) + "'", "");
                            foreach (JXC_Good_Batch mb in blists)
                            {
                                // Example: kept code A1 and absorbed code B2 both have batch X,
                                // and B2's batch holds StkQty 5. The step queues StkQty+5 on A1/X,
                                // then zeroes and disables B2/X. The same path is taken when
                                // another absorbed code already queued an A1/X insert in this
                                // call.
                                if (al.Contains(baseCode + mb.BatchNo) || GetCount(string.Format("GoodCode='{0}' and BatchNo='{1}'", Escape(baseCode), Escape(mb.BatchNo))) > 0)
                                {
                                    //批次合并，更加新商品的数量
                                    listSql.Add(string.Format(" update jxc_good_batch set StkQty=StkQty+{0},RetailsStkQty=RetailsStkQty+{1} where goodcode='{2}' and batchno='{3}' ",
                                                                mb.StkQty, mb.RetailsStkQty, Escape(baseCode), Escape(mb.BatchNo)));
                                    //停用该批次
                                    listSql.Add(string.Format(" update jxc_good_batch set StkQty=0,RetailsStkQty=0,Status=0 where goodcode='{0}' and batchno='{1}' ",
                                                                Escape(mb.GoodCode), Escape(mb.BatchNo)));
                                }
                                else
                                {
                                    //更改批号商品码
                                    al.Add(baseCode + mb.BatchNo);
                                    //批次重新保存
                                    StringBuilder strSql = new StringBuilder();
                                    // No matching batch exists, so the absorbed batch is copied
                                    // under the kept code and kept standard code with its
                                    // quantities and prices unchanged. The absorbed batch is then
                                    // zeroed and set to Status 0.
                                    strSql.Append("Insert INTO JXC_Good_Batch( ");
                                    strSql.Append("GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,");
                                    strSql.Append("RetailsStkQty,NewRetailsPurcPrice,");
                                    strSql.Append("StkQty,NewPurcPrice,");
                                    strSql.Append("FirstCreateTime,LastMdfTime)");
                                    strSql.Append(" Values( ");
                                    strSql.Append("'" + Escape(baseCode) + "',");
                                    strSql.Append("'" + Escape(modelBase.GoodStdCode) + "',");
                                    strSql.Append("'" + Escape(mb.BatchNo) + "',");
                                    // Null dates are written as SQL null, and other values use
                                    // their default string form in quotes.
                                    strSql.Append((mb.MftDate == null ? "null" : "'" + mb.MftDate.Value.ToString() + "'") + ",");
                                    strSql.Append((mb.UsefulDate == null ? "null" : "'" + mb.UsefulDate.Value.ToString() + "'") + ", ");
                                    strSql.Append("'" + Escape(mb.MftDateEx) + "',");
                                    strSql.Append("'" + Escape(mb.UsefulDateEx) + "', ");
                                    // Null accuracy values become SQL null, and the others are
                                    // written unquoted.
                                    strSql.Append((mb.MftDateAccuracy == null ? "null" : mb.MftDateAccuracy.ToString()) + ", ");
                                    strSql.Append((mb.ValidPeriodAccuracy == null ? "null" : mb.ValidPeriodAccuracy.ToString()) + ", ");
                                    strSql.Append("'" + mb.RetailsStkQty + "',");
                                    strSql.Append("'" + mb.NewRetailsPurcPrice + "',");
                                    strSql.Append(mb.StkQty + ",");
                                    strSql.Append(mb.NewPurcPrice + ",");
                                    // The copy keeps the absorbed batch's original creation and
                                    // modification times.
                                    strSql.Append("'" + mb.FirstCreateTime + "',");
                                    strSql.Append("'" + mb.LastMdfTime + "')");
                                    listSql.Add(strSql.ToString());

                                    //停用该批次
                                    listSql.Add(string.Format(" update jxc_good_batch set StkQty=0,RetailsStkQty=0,Status=0 where goodcode='{0}' and batchno='{1}' ",
                                                               Escape(mb.GoodCode), Escape(mb.BatchNo)));
                                }
                            }
                        }
                    }
                }
            }

            //更新数量 other stock
            listSql.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
            // Queued after all batch changes, these two updates set every good's retail and normal
            // stock to the sum over its Status=1 batches, or 0 when it has none, so merged and
            // disabled batches are reflected.
            listSql.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
            //已经做过商品校正
            listSql.Add(" update jxc_s_sysinfo set IsDistinctGood=true ");
            // Sends all the queued statements in order through DBHelper.ExecuteNonQueryTran and
            // returns its result.
            return DBHelper.ExecuteNonQueryTran(listSql);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public JXC_Good_BaseInfo GetModel(string GoodCode)
        {
            // Reads one good's full column set by code.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
            strSql.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            strSql.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            strSql.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            strSql.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            strSql.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");
            strSql.Append(" ,MonType");
            strSql.Append(", CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append("  from JXC_Good_BaseInfo ");
            // Rows with State -1 are excluded, and DataHandler treats a null result or an empty
            // GoodCode as a missing kept good.
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)			};

            // GoodCode is bound as a parameter instead of concatenated into the SQL text.
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取JXC_Good_Batch表实体对象集合
        /// </summary>
        /// <returns>List列表实体</returns>
        public List<JXC_Good_Batch> GetList(string query, string order)
        {
            #region 查询SQL
            // Reads batch rows using the caller's raw filter and ordering text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_Batch ");
            // A null or whitespace-only query adds no filter, so every batch row is returned.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // Callers must escape any values inside query themselves, as DataHandler does with
                // Escape.
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            #endregion

            // Maps each result row to a JXC_Good_Batch.
            return DBHelper.ReaderToList<JXC_Good_Batch>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 取得数据库中保存的记录条数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            // Counts batch rows matching the raw filter, and DataHandler uses it to test whether
            // the kept good already has a given batch number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Good_Batch ");
            // An empty or null query counts every batch row.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // Converts the scalar count(1) result to an int.
            return Convert.ToInt32(obj);
        }

    }
}
