/*
 * Reads and writes member points-redemption records in JXC_B_IntegralList, and also reads sales,
 * goods, batches, point settings and members and writes a supervision-code XML file to disk. The
 * single-row CRUD methods bind their values as DBFactory parameters. The list methods append the
 * caller's where and order-by text directly after a fixed base query. The redemption save path
 * (UpdateEx and the five-argument Update) builds literal SQL strings through the Get...Sql
 * helpers, escaping text with SqlText. It then hands the whole ordered list to
 * DBHelper.ExecuteNonQueryTran in one call, so the redemption row, stock deductions and member
 * point movement are submitted together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.MemberManage.Integral
{
    /// <summary>
    /// 数据访问:JXC_B_IntegralList表
    /// </summary>
    public class JXC_B_IntegralListService
    {
        #region 常用函数

        #region 根据主键获得整条数据的实体类JXC_B_IntegralList, 方法名,GetModel
        /// <summary>
        /// 根据主键获得整条数据的实体类JXC_B_IntegralList
        /// </summary>
        public JXC_B_IntegralList GetModel(string ID)
        {
            // Looks up one redemption row by its primary key, with ID bound as a string parameter;
            // DBHelper.ReaderToModel maps the result to an entity, including the case where no row
            // matches.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_IntegralList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, 14,ID)			};
            return DBHelper.ReaderToModel<JXC_B_IntegralList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        #endregion

        #region 获取记录总数
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts every row that passes the filter; with a null or empty query no
            // where clause is added and the whole table is counted.
            strSql.Append("select count(1) from JXC_B_IntegralList ");
            if (!string.IsNullOrEmpty(query))
            {
                // The query text is inserted verbatim after where, so it must be a complete SQL
                // condition on this table's columns, for example MemberID='5'.
                strSql.Append(" where " + query);
            }
            Object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // ExecuteScalar yields the single count value, which Convert.ToInt32 turns into the
            // result.
            return Convert.ToInt32(obj);
        }
        #endregion

        #region 增加一条数据, 方法名,Add
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(JXC_B_IntegralList model)
        {
            StringBuilder strSql = new StringBuilder();
            // The column list and the placeholder list must keep the same order and length; each
            // placeholder is then bound by name from the parameter array below.
            strSql.Append("insert into JXC_B_IntegralList(");
            strSql.Append("ID,PrizeQty,PrizeTotalAmt,DedIntegral,CreateTime,EditTime,EditUserID,EditUserName,PrizeGoodQty,MemberID,MemberName,PrizeMode,PrizeTime,CardNo,PrizeGoodName,PrizeGoodCode,SinglePrdvalue");
            strSql.Append(") values (");
            strSql.Append("?ID,?PrizeQty,?PrizeTotalAmt,?DedIntegral,?CreateTime,?EditTime,?EditUserID,?EditUserName,?PrizeGoodQty,?MemberID,?MemberName,?PrizeMode,?PrizeTime,?CardNo,?PrizeGoodName,?PrizeGoodCode,?SinglePrdvalue");
            strSql.Append(") ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, 16,model.ID),
					DBFactory.CreateParameter("?PrizeQty", DbType.Int32,model.PrizeQty),
					DBFactory.CreateParameter("?PrizeTotalAmt", DbType.Decimal,model.PrizeTotalAmt),
					DBFactory.CreateParameter("?DedIntegral", DbType.Decimal,model.DedIntegral),
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName", DbType.String, 32,model.EditUserName),
					DBFactory.CreateParameter("?PrizeGoodQty", DbType.Int32,model.PrizeGoodQty),
					DBFactory.CreateParameter("?MemberID", DbType.String, 32,model.MemberID),
					DBFactory.CreateParameter("?MemberName", DbType.String, 32,model.MemberName),
					DBFactory.CreateParameter("?PrizeMode", DbType.Int32,model.PrizeMode),
					DBFactory.CreateParameter("?PrizeTime", DbType.DateTime,model.PrizeTime),
					DBFactory.CreateParameter("?CardNo", DbType.String, 32,model.CardNo),
					DBFactory.CreateParameter("?PrizeGoodName", DbType.String, 64,model.PrizeGoodName),
					DBFactory.CreateParameter("?PrizeGoodCode", DbType.String, 8,model.PrizeGoodCode),
					DBFactory.CreateParameter("?SinglePrdvalue", DbType.Decimal,model.SinglePrdvalue)
            };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            // True when the insert affected at least one row, false when it reported zero rows.
            return rows > 0;

        }
        #endregion

        #region 该方法是修改一条数据, 方法名:Update
        /// <summary>
        /// 该方法是修改一条数据
        /// </summary>
        public bool Update(JXC_B_IntegralList model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every column, including ID, is rewritten from the model, so a field left at its
            // default in the model overwrites the stored value; the row is located by model.ID in
            // the where clause.
            strSql.Append("update JXC_B_IntegralList set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" PrizeQty = ?PrizeQty , ");
            strSql.Append(" PrizeTotalAmt = ?PrizeTotalAmt , ");
            strSql.Append(" DedIntegral = ?DedIntegral , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" PrizeGoodQty = ?PrizeGoodQty , ");
            strSql.Append(" MemberID = ?MemberID , ");
            strSql.Append(" MemberName = ?MemberName , ");
            strSql.Append(" PrizeMode = ?PrizeMode , ");
            strSql.Append(" PrizeTime = ?PrizeTime , ");
            strSql.Append(" CardNo = ?CardNo , ");
            strSql.Append(" PrizeGoodName = ?PrizeGoodName , ");
            strSql.Append(" PrizeGoodCode = ?PrizeGoodCode , ");
            strSql.Append(" SinglePrdvalue = ?SinglePrdvalue  ");
            strSql.Append(" where ID=?ID  ");

            // ?ID supplies both the set list and the where clause from one parameter, so this
            // update can never change a row's key.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, 14,model.ID),
					DBFactory.CreateParameter("?PrizeQty", DbType.Int32,model.PrizeQty),
					DBFactory.CreateParameter("?PrizeTotalAmt", DbType.Decimal,model.PrizeTotalAmt),
					DBFactory.CreateParameter("?DedIntegral", DbType.Decimal,model.DedIntegral),
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName", DbType.String, 32,model.EditUserName),
					DBFactory.CreateParameter("?PrizeGoodQty", DbType.Int32,model.PrizeGoodQty),
					DBFactory.CreateParameter("?MemberID", DbType.String, 32,model.MemberID),
					DBFactory.CreateParameter("?MemberName", DbType.String, 32,model.MemberName),
					DBFactory.CreateParameter("?PrizeMode", DbType.Int32,model.PrizeMode),
					DBFactory.CreateParameter("?PrizeTime", DbType.DateTime,model.PrizeTime),
					DBFactory.CreateParameter("?CardNo", DbType.String, 32,model.CardNo),
					DBFactory.CreateParameter("?PrizeGoodName", DbType.String, 64,model.PrizeGoodName),
					DBFactory.CreateParameter("?PrizeGoodCode", DbType.String, 8,model.PrizeGoodCode),
					DBFactory.CreateParameter("?SinglePrdvalue", DbType.Decimal,model.SinglePrdvalue)
			};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            // False when no row has the model's ID.
            return rows > 0;
        }
        #endregion

        #region 该方法是根据主键删除一条数据, 方法名:Delete
        /// <summary>
        /// 该方法是根据主键删除一条数据
        /// </summary>
        public bool Delete(string ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_IntegralList ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, 14,ID)			};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            // False when no row with the given ID existed, so callers can tell a missing record
            // from a completed deletion.
            return rows > 0;
        }
        #endregion

        #region 获取记录集 方法名:GetList
        /// <summary>
        /// 获取记录集
        /// </summary>
        public List<JXC_B_IntegralList> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_IntegralList ");
            // A query that is null or only whitespace adds no filter; otherwise it is appended as
            // raw SQL after where, and order is appended raw after order by, so both must be valid
            // fragments against this table's columns.
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // No parameters are passed because the filter and the ordering are already literal
            // text in the statement.
            return DBHelper.ReaderToList<JXC_B_IntegralList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 获取记录集 方法名:GetList(pageIndex, pageSize)
        /// <summary>
        /// 获取记录集
        /// </summary>
        public List<JXC_B_IntegralList> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_IntegralList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Whatever DataPage returns for pageIndex and pageSize is appended after any order by
            // clause, so it must be text the database accepts at the end of a select.
            strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_B_IntegralList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
        
        #region 获取积分清单列表+memberid, prizemode, prizetime, prizegoodname, dedintegral 方法名:GetIntegralList
        /// <summary>
        /// 获取积分清单列表
        /// </summary>
        public List<JXC_B_IntegralListBase> GetIntegralList(string query, string order)
        {
            // Runs the same filtered, ordered select as GetList but maps rows into
            // JXC_B_IntegralListBase, the row shape shared with the sale list and the combined
            // history list below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_B_IntegralList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_IntegralListBase>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 获取消费记录列表 方法名:GetSaleList
        //SaleNo as PrizeGoodName
        /// <summary>
        /// 获取消费记录列表
        /// </summary>
        public List<JXC_B_IntegralListBase> GetSaleList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // The sales select is wrapped in a derived table named tempTable, so the caller's
            // query and order must use the aliased names (MemberID, PrizeMode, PrizeTime,
            // PrizeGoodName, DedIntegral, PrizeTotalAmt) rather than JXC_Trd_SaleMain's own column
            // names.
            strSql.Append("select * from (");
            #region 销售单
            // Each sale is reshaped into a redemption-like row: PrizeMode is fixed at 0, the trade
            // time becomes PrizeTime, the sale's Integral becomes DedIntegral and PrizeTotalAmt is
            // an empty string; sales whose DealType is 3 are left out.
            strSql.Append(" select MemberID,0 PrizeMode,TrdTime PrizeTime,SaleNo PrizeGoodName,Integral DedIntegral,'' PrizeTotalAmt from JXC_Trd_SaleMain  where DealType!=3 ");//销售记录
            #endregion
            strSql.Append(")  tempTable ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Rows are read into JXC_B_IntegralListBase, which is why the sale columns are renamed
            // to that type's property names.
            return DBHelper.ReaderToList<JXC_B_IntegralListBase>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 获取消费及兑换记录列表 方法名:GetSaleOrPrizeList
        /// <summary>
        /// 获取消费及兑换记录列表
        /// </summary>
        public List<JXC_B_IntegralListBase> GetSaleOrPrizeList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Joins sales and redemptions into one history with union all, which keeps duplicate
            // rows and applies no order of its own; only the caller's order text, applied to
            // tempTable, sorts the result.
            strSql.Append("select * from (");
            #region 销售单
            // The sales branch must list the same number of columns in the same order as the
            // redemption branch, which union all requires; PrizeTotalAmt is null here, and
            // DealType 3 sales are excluded.
            strSql.Append(" select MemberID,0 PrizeMode,TrdTime PrizeTime,SaleNo PrizeGoodName,Integral DedIntegral,null PrizeTotalAmt from JXC_Trd_SaleMain where DealType!=3 ");//销售记录
            #endregion

            #region 兑换单
            strSql.Append(" union all ");
            // DedIntegral is negated, so points earned by sales appear positive and points spent
            // on redemptions appear negative. For a member with a sale earning 20 and a redemption
            // deducting 50, the rows carry 20 and -50, and summing DedIntegral for that member
            // gives -30.
            strSql.Append("select MemberID,PrizeMode ,PrizeTime ,PrizeGoodName ,(0-DedIntegral) DedIntegral,PrizeTotalAmt from JXC_B_IntegralList ");
            #endregion
            strSql.Append(")  tempTable ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_IntegralListBase>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 获取监管码列表 方法名:GetMonCodeList
        /// <summary>
        /// 获取监管码列表
        /// </summary>
        public List<JXC_Trd_MonCode> GetMonCodeList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns supervision-code rows from jxc_trd_moncode, appending the caller's raw
            // filter and ordering the same way GetList does.
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_moncode ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 上报监管码
        /// </summary>
        /// <param name="monModel"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool BuildMonCodeFile(MainMonCodeInfo monModel, List<MonCodeInfo> list)
        {
            // Any exception while creating the folder or writing the file is caught below, logged,
            // and turned into a false result.
            try
            {
                //生成文件
                string fileName = monModel.Name + "_" + monModel.CorpOrderID + "_" + monModel.BillID;
                // The file goes into a MonCode folder under the application's startup directory
                // and is named Name_CorpOrderID_BillID.xml; Name 103, CorpOrderID C1 and BillID B7
                // give 103_C1_B7.xml.
                string str = System.Windows.Forms.Application.StartupPath + @"\MonCode";
                if (string.IsNullOrEmpty(str))
                {
                    str = System.Windows.Forms.Application.StartupPath + @"\MonCodeDir";
                }
                // The folder is created on first use, so opening the FileStream below does not
                // fail for lack of the directory.
                if (!System.IO.Directory.Exists(str))
                {
                    System.IO.Directory.CreateDirectory(str);
                }

                // FileMode.Create replaces an existing file of the same name, so reporting the
                // same bill again overwrites the earlier file instead of throwing.
                using (System.IO.FileStream fs = new System.IO.FileStream(str + @"\" + fileName + ".xml", System.IO.FileMode.Create))
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8))
                    {
                        // The XML is written as plain text in a fixed layout: a declaration, a
                        // Document root, one Event carrying monModel.EventID, and one Bill that
                        // holds all detail rows.
                        sw.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        sw.Write("\r\n<Document xmlns:xsi=\"http://www1.drugadmin.com\" Version=\"3.0\" SN=\"computer\" License=\"license\">");
                        sw.Write(string.Format("\r\n\t<Event ID=\"{0}\">", monModel.EventID));
                        // The Bill start tag is left open here; each Name branch below adds its
                        // own attributes and writes the closing '>'.
                        sw.Write(string.Format("\r\n\t\t<Bill Name=\"{0}\" BillID=\"{1}\" CorpOrderID=\"{2}\" ", monModel.Name, monModel.BillID, monModel.CorpOrderID));

                        // Name selects the header attributes: 102 adds Actor, ActDate and
                        // FromCorpID; 103 adds OutBillNo, the return fields, FromCorpID and
                        // ActDate; 202 adds InCorpOrderID, the return fields and ToCorpID; 321
                        // adds only Actor and ActDate.
                        if (monModel.Name.Equals("102"))
                            //102上报商品进货申请单
                            sw.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\" FromCorpID=\"{2}\">", monModel.Actor, monModel.ActDate, monModel.FromCorpID));
                        else if (monModel.Name.Equals("103"))
                            //103签收单(销售单,零售出库单)
                            sw.Write(string.Format("OutBillNo=\"{0}\" Actor=\"{1}\" ReturnType=\"{2}\" ReturnCase=\"{3}\" FromCorpID=\"{4}\" ActDate=\"{5}\">", monModel.OutBillNo, monModel.Actor, monModel.ReturnType, monModel.ReturnCase, monModel.FromCorpID, monModel.ActDate));
                        else if (monModel.Name.Equals("202"))
                            //202商品签收单(报损出库单、自调出库单)
                            sw.Write(string.Format("InCorpOrderID=\"{0}\" ReturnType=\"{1}\" ReturnCase=\"{2}\" ToCorpID=\"{3}\" Actor=\"{4}\" ActDate=\"{5}\">", monModel.InCorpOrderID, monModel.ReturnType, monModel.ReturnCase, monModel.ToCorpID, monModel.Actor, monModel.ActDate));
                        else if (monModel.Name.Equals("321"))
                            //321销售清单
                            sw.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\">", monModel.Actor, monModel.ActDate));
                        // All detail rows sit inside a single DataField element, one Data element
                        // per item in list; an empty list produces an empty DataField.
                        sw.Write("\r\n\t\t\t<DataField>");
                        //明细
                        foreach (MonCodeInfo item in list)
                        {
                            // Every Data element starts with the item's Code; the branch below
                            // adds the Name-specific attributes and self-closes the element with
                            // '/>'.
                            sw.Write(string.Format("\r\n\t\t\t\t<Data Code=\"{0}\" ", item.Code));


                            // The detail branches follow the header branches: 102 adds
                            // UpperCorpOrderID, 103 adds UpperCorpOrderID with CustomerID and
                            // CustomerIDType, 202 adds nothing, and 321 adds only CustomerID and
                            // CustomerIDType.
                            if (monModel.Name.Equals("102"))
                                //102上报商品进货申请单
                                sw.Write(string.Format("UpperCorpOrderID=\"{0}\"/>", item.UpperCorpOrderID));
                            else if (monModel.Name.Equals("103"))
                                //103签收单(销售单,零售出库单)
                                sw.Write(string.Format("UpperCorpOrderID=\"{0}\" CustomerID=\"{1}\" CustomerIDType=\"{2}\"/>", item.UpperCorpOrderID, item.CustomerID, item.CustomerIDType));
                            else if (monModel.Name.Equals("202"))
                                //202商品签收单(报损出库单、自调出库单)
                                sw.Write("/>");
                            else if (monModel.Name.Equals("321"))
                                //321销售清单
                                sw.Write(string.Format("CustomerID=\"{0}\" CustomerIDType=\"{1}\"/>", item.CustomerID, item.CustomerIDType));
                        }
                        // Closing tags are written in the reverse order of their openings so that
                        // DataField, Bill, Event and Document nest correctly.
                        sw.Write("\r\n\t\t\t</DataField>");
                        sw.Write("\r\n\t\t</Bill>");
                        sw.Write("\r\n\t</Event>");
                        sw.Write("\r\n</Document>");
                        sw.Close();
                        fs.Close();
                    }
                }

                // Reaching this line means the whole file was written and both streams were
                // closed.
                return true;
            }
            catch (Exception ex)
            {
                // The caller sees only false; the exception object itself is passed to
                // ErrorHandler.LogError with the message text.
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "生成监管码上报文件失败", ex, false);
                return false;
            } 
        }
        #endregion
        #region 获取药品商品清单 方法名:GetGoodList
        /// <summary>
        /// 获取药品商品清单
        /// </summary>
        public List<JXC_Good_BaseInfo> GetGoodList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // The base query always filters out goods whose state is -1, so a caller's query is
            // joined with and rather than where and must be a bare condition without a leading
            // where.
            strSql.Append("  from JXC_Good_BaseInfo where state!=-1 ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 获取DataSet 方法名:GetDataSet
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public DataSet GetDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Runs the same select as GetList but returns a DataSet instead of entity objects.
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_IntegralList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
        
        #endregion

        #region 特殊方法
        #region 修改积分清单信息+修改会员信息 方法名:UpdateEx
        /// <summary>
        /// 修改积分清单信息, 修改会员信息
        /// </summary>
        public bool UpdateEx(JXC_B_IntegralList model)
        {
            // Saves a redemption as two statements: an insert of the redemption row built by
            // GetIntegralListSql, and an update that moves DedIntegral points from the member's
            // current balance to the used total.
            List<string> list = new List<string>();
            list.Add(GetIntegralListSql(model));
            // For DedIntegral 50 on a member with UsedIntegral 100 and CurrIntegral 300, the row
            // becomes 150 and 250, and RecentPrizeTime takes the database's current time; the
            // member is matched by model.MemberID after SqlText escaping.
            list.Add(string.Format(" update JXC_B_Member set UsedIntegral=UsedIntegral+{0},CurrIntegral=CurrIntegral-{1},RecentPrizeTime=sysdate() where ID='{2}'", model.DedIntegral, model.DedIntegral, SqlText(model.MemberID)));
            // Both statements go to ExecuteNonQueryTran in one call, and its result is returned
            // unchanged.
            return DBHelper.ExecuteNonQueryTran(list);
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串字面量中的特殊字符
        /// </summary>
        private static string SqlText(object value)
        {
            // A null value becomes an empty string, so a null field is written as '' in the SQL
            // rather than as NULL.
            if (value == null) return string.Empty;
            // Backslashes and single quotes are each doubled, so it's becomes it''s and a\b
            // becomes a\\b; the result is meant to sit between single quotes in a string literal.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        #region 修改 
        /// <summary>
        /// Saves a redemption that also takes goods out of stock. The ordered list holds the
        /// redemption row, a sale header and its lines, batch deductions, supervision-code rows,
        /// the member point update, and finally a recomputation of stock totals, and the whole list
        /// is passed to ExecuteNonQueryTran. None of the list arguments may be null, because each
        /// is enumerated; an empty list simply adds no statements.
        /// </summary>
        public bool Update(JXC_B_IntegralList model, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList, List<JXC_Good_Batch> batchList, List<JXC_Trd_MonCode> monList)
        {
            List<string> list = new List<string>();
            list.Add(GetIntegralListSql(model));//兑换记录
            list.Add(GetSaleMainSql(saleModel));//销售记录
            foreach (JXC_Trd_SaleList item in saleList)
            {
                list.Add(GetSaleListSql(item));//销售清单
            }
            foreach (JXC_Good_Batch item in batchList)
            {
                list.Add(GetBatchSql(item));//批次
            }
            foreach (JXC_Trd_MonCode item in monList)
            {
                list.Add(GetMonCodeAddSql(item));//监管码
            }
            // This is the same member point movement as in UpdateEx: UsedIntegral rises and
            // CurrIntegral falls by DedIntegral.
            list.Add(string.Format(" update JXC_B_Member set UsedIntegral=UsedIntegral+{0},CurrIntegral=CurrIntegral-{1},RecentPrizeTime=sysdate() where ID='{2}'", model.DedIntegral, model.DedIntegral, SqlText(model.MemberID)));
            // Recomputes RetailStkQty for every product, not just the redeemed ones, as the sum of
            // RetailsStkQty over its Status 1 batches. IF turns a null sum into 0, so a product
            // whose batches hold 5 and 7 gets 12, and a product with no such batch gets 0.
            list.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
            // Does the same recomputation for StkQty. Both recomputations sit after the batch
            // updates in the list, so when the statements run in list order the totals reflect the
            // deducted batch quantities.
            list.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)"); 
       
            return DBHelper.ExecuteNonQueryTran(list);
        }

        /// <summary>
        /// 销售记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string  GetSaleMainSql(JXC_Trd_SaleMain model)
        {
            // Builds a literal insert for the sale header. Every value, including amounts, IDs and
            // the Integral figure, is written inside single quotes; text goes through SqlText and
            // the two times go through DataTypeConvert.datetime_to_string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleMain(");
            // These 17 columns must stay in the same order as the values appended below, because
            // the values are matched by position, not by name.
            strSql.Append("SaleNo,PerPayAmt,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,Payment,PayType,SBPayAmt,Integral");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.SaleNo) + "','" + SqlText(model.PerPayAmt) + "','" + SqlText(model.MemberID) + "','");
            strSql.Append(SqlText(model.OperID) + "','" + SqlText(model.OperName) + "','" + DataTypeConvert.datetime_to_string(model.OperTime) + "','");
            strSql.Append(SqlText(model.RptStatus) + "','" + SqlText(model.RptFileName) + "','" + SqlText(model.DealType) + "','");
            strSql.Append(DataTypeConvert.datetime_to_string(model.TrdTime) + "','" + SqlText(model.RcpNo) + "','" + SqlText(model.DueAmt) + "','" + SqlText(model.FavorableAmt) + "','");     
            strSql.Append(SqlText(model.Payment) + "','" + SqlText(model.PayType) + "','" + SqlText(model.SBPayAmt) + "','"+SqlText(model.Integral.ToString())+"'"); 

            strSql.Append(")");
            return strSql.ToString();
        }
        /// <summary>
        /// 销售清单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetSaleListSql(JXC_Trd_SaleList model)
        {
            // Builds a literal insert for one sale line with 43 columns, using one append per
            // value in column order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleList(");
            // Adding or removing a column means adding or removing the matching append at the same
            // position below, because the two lists are matched only by position.
            strSql.Append("ID,MonCode,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,MftDateEx,UsefulDate,UsefulDateEx,IsImport,SaleNo,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Payment,CommAmt,TrdTime,Integral,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,RetailRate,DealType,SaleType,GiftGoodCode,GoodCode,OperID,OperTime,GoodStdCode,GBCode,GoodType,GoodBarCode,GoodName");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "',");
            strSql.Append("'" + SqlText(model.MonCode.ToString()) + "',");
            strSql.Append("'" + SqlText(model.ProductName) + "',");
            strSql.Append("'" + SqlText(model.Factory) + "',");
            strSql.Append("'" + SqlText(model.DoCode) + "',");
            strSql.Append("'" + SqlText(model.DoesType) + "',");
            strSql.Append("'" + SqlText(model.Style) + "',");
            strSql.Append("'" + SqlText(model.BatchNo) + "',");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.MftDate) + "',");
            strSql.Append("'" + SqlText(model.MftDateEx) + "',");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "',");
            strSql.Append("'" + SqlText(model.UsefulDateEx) + "',");
            // IsImport is appended unquoted from its ToString form, and so are IsRetail and
            // RetailRate below; every other value is quoted, with dates going through
            // datetime_to_string.
            strSql.Append(model.IsImport.ToString() + ",");
            strSql.Append("'" + SqlText(model.SaleNo) + "',");
            strSql.Append("'" + SqlText(model.FactoryAddr) + "',");
            strSql.Append("'" + SqlText(model.DrgType) + "',");
            strSql.Append("'" + SqlText(model.ApvNo) + "',");
            strSql.Append(model.IsRetail.ToString() + ",");
            strSql.Append("'" + SqlText(model.Unit) + "',");
            strSql.Append("'" + SqlText(model.Quantity) + "',");
            strSql.Append("'" + SqlText(model.Price) + "',");
            strSql.Append("'" + SqlText(model.Payment) + "',");
            strSql.Append("'" + SqlText(model.CommAmt) + "',");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.TrdTime) + "',");
            strSql.Append("'" + SqlText(model.Integral) + "',");
            strSql.Append("'" + SqlText(model.RcpDrgType) + "',");
            strSql.Append("'" + SqlText(model.SBNo) + "',");
            strSql.Append("'" + SqlText(model.YBDrgType) + "',");
            strSql.Append("'" + SqlText(model.RxType) + "',");
            strSql.Append("'" + SqlText(model.SellerID) + "',");
            strSql.Append("'" + SqlText(model.MemberID) + "',");
            strSql.Append(model.RetailRate + ",");
            strSql.Append("'" + SqlText(model.DealType) + "',");
            strSql.Append("'" + SqlText(model.SaleType) + "',");
            strSql.Append("'" + SqlText(model.GiftGoodCode) + "',");
            strSql.Append("'" + SqlText(model.GoodCode) + "',");
            strSql.Append("'" + SqlText(model.OperID) + "',");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.OperTime) + "',");
            strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.GBCode) + "',");
            strSql.Append("'" + SqlText(model.GoodType) + "',");
            strSql.Append("'" + SqlText(model.GoodBarCode) + "',");
            // The last value has no trailing comma, which keeps the values list well-formed.
            strSql.Append("'" + SqlText(model.GoodName) + "'");

            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 批次
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSql(JXC_Good_Batch model)
        {
            // Builds the stock deduction for one batch, identified by GoodCode and BatchNo. The
            // quantity on the model is the amount to subtract, not the new stock: a batch holding
            // 10 retail units with a model RetailsStkQty of 3 is left at 7.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");
            // IsRetailUnit decides which pair of columns changes: either the retail-unit stock and
            // retail purchase price, or the whole-unit stock and purchase price; the other pair is
            // left untouched.
            if (model.IsRetailUnit)
            {
                // The casts read RetailsStkQty, StkQty, LatelySaleTime, GoodCode and BatchNo as
                // they are declared on JXC_Good_BatchBase.
                strSql.Append(" RetailsStkQty=RetailsStkQty-" + ((JXC_Good_BatchBase)model).RetailsStkQty + ",");
                strSql.Append(" NewRetailsPurcPrice=" + model.NewRetailsPurcPrice + ",");
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + ((JXC_Good_BatchBase)model).StkQty + ",");
                strSql.Append(" NewPurcPrice=" + model.NewPurcPrice + ",");
            }
            // LastMdfTime takes the database clock while LatelySaleTime takes the time carried on
            // the model, so the two values can differ.
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelySaleTime= " + "'" + DataTypeConvert.datetime_to_string(((JXC_Good_BatchBase)model).LatelySaleTime) + "'");
            
            // GoodCode and BatchNo together select the batch; if several rows share that pair, all
            // of them are decremented.
            strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' ", SqlText(((JXC_Good_BatchBase)model).GoodCode), SqlText(((JXC_Good_BatchBase)model).BatchNo)));
            
            return strSql.ToString();
        }

        /// <summary>
        /// Builds the same insert as Add but as literal SQL text, so it can be combined with other
        /// statements in the UpdateEx and five-argument Update lists. Text fields pass through
        /// SqlText inside quotes, and times go through DataTypeConvert.datetime_to_string. Numeric
        /// fields such as PrizeQty, DedIntegral and SinglePrdvalue are appended unquoted as their
        /// string form, and the values follow the column list position by position.
        /// </summary>
        public string GetIntegralListSql(JXC_B_IntegralList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_IntegralList(");
            strSql.Append("ID,PrizeQty,PrizeTotalAmt,DedIntegral,CreateTime,EditTime,EditUserID,EditUserName,PrizeGoodQty,MemberID,MemberName,PrizeMode,PrizeTime,CardNo,PrizeGoodName,PrizeGoodCode,SinglePrdvalue");
            strSql.Append(") values (");

            strSql.Append("'" + SqlText(model.ID) + "', ");
            strSql.Append(model.PrizeQty + ", ");
            strSql.Append(model.PrizeTotalAmt + ", ");
            strSql.Append(model.DedIntegral + ", ");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.CreateTime) + "', ");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.EditTime) + "', ");
            strSql.Append(model.EditUserID + ", ");
            strSql.Append("'" + SqlText(model.EditUserName) + "', ");
            strSql.Append(model.PrizeGoodQty + ", ");
            strSql.Append("'" + SqlText(model.MemberID) + "', ");
            strSql.Append("'" + SqlText(model.MemberName) + "', ");
            strSql.Append(model.PrizeMode + ", ");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.PrizeTime) + "', ");
            strSql.Append("'" + SqlText(model.CardNo) + "', ");
            strSql.Append("'" + SqlText(model.PrizeGoodName) + "', ");
            strSql.Append("'" + SqlText(model.PrizeGoodCode) + "', ");
            // SinglePrdvalue is the last value and carries no trailing comma before the closing
            // parenthesis.
            strSql.Append(model.SinglePrdvalue);
           
            strSql.Append(") ");
            return strSql.ToString();
        }
        #endregion

        #region 获取积分设置列表 方法名:GetIntegralSetList
        /// <summary>
        /// 获取积分设置列表
        /// </summary>
        public List<JXC_B_IntegralSet> GetIntegralSetList(string query, string order)
        {
            // Reads point-setting rows from JXC_B_IntegralSet, appending the caller's raw filter
            // and ordering the same way GetList does.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_IntegralSet ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_IntegralSet>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 根据主键获得会员实体类 方法名:GetMemBerModel
        /// <summary>
        /// 根据主键获得会员实体类JXC_B_Member
        /// </summary>
        public JXC_B_Member GetMemBerModel(int ID)
        {
            // Fetches one member by its integer ID through a bound Int32 parameter, from the same
            // JXC_B_Member table whose point balances the save methods adjust.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_Member ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};
            return DBHelper.ReaderToModel<JXC_B_Member>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        #endregion

        #region 根据商品编码查询药品商品清单 方法名:GetBaseInfoModel
        /// <summary>
        /// 根据商品编码查询药品商品清单
        /// </summary>
        public JXC_Good_BaseInfo GetBaseInfoModel(string GoodCode)
        {
            // Finds a product by its GoodCode and skips rows whose State is -1, so a product in
            // that state is not returned by this lookup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)			};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        #endregion

        #region 根据国家编码查询药品商品信息 方法名:GetStdBaseInfoModel
        /// <summary>
        /// 根据国家编码查询药品商品信息
        /// </summary>
        public JXC_Good_BaseInfo GetStdBaseInfoModel(string GoodStdCode)
        {
            // Works like GetBaseInfoModel but is keyed on GoodStdCode; if several rows with State
            // other than -1 share the code, ReaderToModel decides which one becomes the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            strSql.Append(" where GoodStdCode=?GoodStdCode and State!=-1 ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodStdCode", DbType.String,GoodStdCode)			};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        #endregion

        #region 获取兑换批次清单 方法名:GetPrizeBatchList
        /// <summary>
        /// 获取兑换批次清单
        /// </summary>
        public List<JXC_Good_BatchPrize> GetPrizeBatchList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Lists batches with their product name, and PrizeQty is the constant 0 in every row.
            // The left join keeps batches whose GoodCode has no JXC_Good_BaseInfo row, with
            // GoodName then null.
            strSql.Append("select  JXC_Good_Batch.BatchNo,JXC_Good_Batch.GoodCode,JXC_Good_BaseInfo.GoodName,JXC_Good_Batch.StkQty,JXC_Good_Batch.RetailsStkQty,0 as PrizeQty,JXC_Good_Batch.MftDate,JXC_Good_Batch.UsefulDate, MftDateEx, UsefulDateEx");
            strSql.Append("   from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode ");
            // Both tables have a GoodCode column, so a caller's query or order that uses it must
            // qualify it with the table name, as the select list does.
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BatchPrize>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        #region 获取监管码串谱信息 方法名:GetMonCodeMapModel
        /// <summary>
        /// 获取监管码串谱信息
        /// </summary>
        public List<JXC_B_MonCodeMap> GetMonCodeMapModel(string MonCodeDrgFlag)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every JXC_B_MonCodeMap row whose MonCodeDrgFlag equals the argument, as a
            // list that may hold several rows or none.
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_MonCodeMap ");
            strSql.Append(" where MonCodeDrgFlag=?MonCodeDrgFlag  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String,8,MonCodeDrgFlag)			};
            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        #endregion

        #region 生成监管码Sql
        /// <summary>
        /// 生成监管码插入Sql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            // Builds a literal insert for one supervision-code row for the five-argument Update;
            // text fields are quoted and escaped, while Quantity is appended unquoted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_MonCode(");
            strSql.Append("ID,TrdNo,TrdID,MonCode,Quantity");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "',");
            strSql.Append("'" + SqlText(model.TrdNo) + "',");
            strSql.Append("'" + SqlText(model.TrdID) + "',");
            strSql.Append("'" + SqlText(model.MonCode) + "',");
            strSql.Append(model.Quantity + ")");         
            return strSql.ToString();
        }
        #endregion

        #region 获取药品商品编码
        /// <summary>
        /// 获取药品商品编码
        /// </summary>
        public List<string> GetGoodCodes(string code)
        {
            // Collects the GoodCode of every product that matches the search text; the result is
            // an empty list when nothing matches.
            List<string> result = new List<string>();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select goodCode ");
            strSql.Append(" from jxc_good_baseinfo ");
            // GoodCode and GoodBarCode must start with the text, while DoCode and ApvNo need only
            // contain it; for code 123 the parameters are 123% and %123%. Unlike the other product
            // lookups here, this search does not exclude State -1 rows.
            strSql.Append(" where GoodCode like ?PrefixCode or GoodBarCode like ?PrefixCode or DoCode like ?ContainCode or ApvNo like ?ContainCode ");
            // A null code concatenates as an empty string, giving % and %%, which match every row
            // with non-null values in those columns.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?PrefixCode", DbType.String, code + "%"),
					DBFactory.CreateParameter("?ContainCode", DbType.String, "%" + code + "%")			};
           
             List<JXC_Good_BaseInfo> list=  DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
             // Each matching product row contributes its GoodCode once, in the order the database
             // returns the rows.
             foreach (JXC_Good_BaseInfo item in list)
             {
                 result.Add(item.GoodCode);
             }
            
            return result;
        }
        #endregion
        #endregion
    }
}
