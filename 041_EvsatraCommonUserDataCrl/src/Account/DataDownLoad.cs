/*
 * Copies one company's purchase, acceptance, sale, batch, sale-batch and mt records into the local
 * database in one of two ways. The constructor first finds the company code and a server time, and
 * every later query uses that code. DownLoad asks TelService for each table's rows by view name
 * and passes every row to InsetData, one table at a time, then runs a stock update on its own.
 * DownLoadTran instead reads tables of the same names from a local SQLite file and turns each row
 * into an INSERT string. It then sends all of those strings, followed by the same stock update, to
 * DBHelper.ExecuteNonQueryTran in a single call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.CorpInfo;
using Evsatra.Common.SysCommon;
using Evsatra.TelService;
using System.Windows.Forms;
using System.Data.SQLite;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.Account
{
    /// <summary>
    /// Holds the company code and the TelService instance that both download paths share. Create a
    /// new instance for each run, because the code is read only once, in the constructor.
    /// </summary>
    public class DataDownLoad
    {
        /// <summary>
        /// Set once by the constructor from the first company row. It is appended to every
        /// TelService view name and used in every SQLite core condition.
        /// </summary>
        string CorpCode = string.Empty;

        /// <summary>
        /// The one TelService client. The constructor uses it for getreg and DownLoad uses it for
        /// Download.
        /// </summary>
        TelService.TelService elralor = new TelService.TelService();
        /// <summary>
        /// Starts as the local time at construction, in the form 2024-01-31 08:05:09. The
        /// constructor replaces it with the SysDate that getreg returns, if it returns any rows.
        /// </summary>
        string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /***
          会员数据下载构造函数
         * ***/
        public DataDownLoad()
        {
            // Only the first element of the returned list is used, so if there are several company
            // rows, the one listed first decides CorpCode.
            JXC_S_CorpInfoService corpService = new JXC_S_CorpInfoService();
            List<JXC_S_CorpInfo> corpList = corpService.GetList("", "");
            // On a null or empty list, CorpCode stays empty. getreg and every later view name and
            // core condition are then built with that empty code.
            if (corpList != null)
            {
                if (corpList.Count > 0)
                {
                    CorpCode = corpList[0].CorpCode;
                }
            }
            // The second argument is the string "false", not a bool. Only the SysDate column of
            // the first row is read from the result.
            DataTable dt = elralor.getreg(CorpCode,"false");
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // SysDate is copied as its ToString text, so time takes whatever text format
                    // the service returns rather than the format set above.
                    time = dt.Rows[0]["SysDate"].ToString();
                }
            }
        }

        /// <summary>
        ///   数据下载
        /// </summary>
        public void DownLoad()
        {
            // One InsetData instance receives every row of every table in this run. What it does
            // with each row is decided by the Add…Sql method each branch calls.
            InsetData inserdata = new InsetData();
            #region  会员下载
            // The loop below reads only the tablename of each entry. The list order is the
            // download order, so purchase list rows are handed over before purchase main rows, and
            // buy list rows before buy main rows.
            List<upsql> dataAllList = new List<upsql>();
            dataAllList.Add(new upsql { sql = " select * from ELRALOR_UpLoadData..V_jxc_trd_purchaselist  ", tablename = "jxc_trd_purchaselist", delsql = "" });
            dataAllList.Add(new upsql { sql = " select * from ELRALOR_UpLoadData..V_jxc_trd_purchasemain ", tablename = "jxc_trd_purchasemain", delsql = "" });
            dataAllList.Add(new upsql { sql = " select * from ELRALOR_UpLoadData..V_jxc_trd_buylist  ", tablename = "jxc_trd_buylist", delsql = "" });
            dataAllList.Add(new upsql { sql = " select * from ELRALOR_UpLoadData..V_jxc_trd_buymain ", tablename = "jxc_trd_buymain", delsql = "" });
            dataAllList.Add(new upsql { sql = " select * from ELRALOR_UpLoadData..V_jxc_good_batch ", tablename = "jxc_good_batch", delsql = "" });
            dataAllList.Add(new upsql { sql = " SELECT * from ELRALOR_UpLoadData..V_jxc_trd_salemain ", tablename = "jxc_trd_salemain", delsql = "" });
            dataAllList.Add(new upsql { sql = " SELECT * from ELRALOR_UpLoadData..V_jxc_trd_salelist ", tablename = "jxc_trd_salelist", delsql = "" });
            dataAllList.Add(new upsql { sql = " SELECT * from ELRALOR_UpLoadData..V_jxc_s_salebatch ", tablename = "jxc_s_salebatch", delsql = "" });
            dataAllList.Add(new upsql { sql = " select * from ELRALOR_UpLoadData..V_jxc_gsp_mtlist  ", tablename = "jxc_gsp_mtlist", delsql = "" });

            // Each table is tried separately, so an exception on one table is shown in a message
            // box and the loop goes on to the next table.
            for (int i = 0; i < dataAllList.Count; i++)
            {
                try
                {
                    // The view name is "V_", the upper-cased table name, "_" and CorpCode. For
                    // example, jxc_trd_buylist with CorpCode C01 asks for V_JXC_TRD_BUYLIST_C01.
                    // The company code is passed again as the second argument.
                    DataSet getAllReturn = elralor.Download("V_" + dataAllList[i].tablename.ToUpper().TrimEnd() + "_" + CorpCode, CorpCode,"");
                    // A null DataSet, a DataSet with no tables, or an empty first table all skip
                    // the table without any message. Only the first table of the result is read.
                    if (getAllReturn != null && getAllReturn.Tables.Count > 0 && getAllReturn.Tables[0].Rows.Count > 0)
                    {
                        // The table name is compared exactly against the literals in the list
                        // above. An entry added to the list without a matching branch would still
                        // be downloaded, but its rows would be dropped.
                        if (dataAllList[i].tablename == "jxc_trd_purchasemain")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                // Rows are passed one at a time in the order the service returned
                                // them, with nothing shared between rows apart from the inserdata
                                // instance.
                                inserdata.AddPurchasemainSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }
                        else if (dataAllList[i].tablename == "jxc_trd_purchaselist")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                inserdata.AddPurchaseListSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }
                        else if (dataAllList[i].tablename == "jxc_trd_buylist")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                inserdata.AddBuylistSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }
                        else if (dataAllList[i].tablename == "jxc_trd_buymain")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                inserdata.AddBuymainSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }
                        else if (dataAllList[i].tablename == "jxc_good_batch")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                inserdata.AddBatchSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }
                        else if (dataAllList[i].tablename == "jxc_trd_salemain")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                inserdata.AddSalemainSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }
                        else if (dataAllList[i].tablename == "jxc_trd_salelist")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                inserdata.AddSalelistSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }
                        else if (dataAllList[i].tablename == "jxc_s_salebatch")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                inserdata.AddSalebatchSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }
                        else if (dataAllList[i].tablename == "jxc_gsp_mtlist")
                        {
                            for (int k = 0; k < getAllReturn.Tables[0].Rows.Count; k++)
                            {
                                inserdata.AddMtlistSql(getAllReturn.Tables[0].Rows[k]);
                            }
                        }

                    }
                   
                }
                catch (Exception ex)
                {
                    // The message shows only ex.Message, which gives no table name. The method
                    // does not stop, and the stock update below still runs.
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            #region 疫情药品打标下载商业公司药品信息
            // For each batch whose BatchNo starts with YQ#, the batch StkQty is added to the
            // StkQty of the base-info row with the same goodcode. For example, base 10 plus batch
            // YQ#01 with 5 gives 15. The statement adds rather than assigns, so each run adds all
            // matching batch quantities again. It runs outside any transaction and after the loop,
            // whether or not any table failed.
            DBHelper.ExecuteNonQuery("UPDATE jxc_good_baseinfo,jxc_good_batch SET jxc_good_baseinfo.StkQty=jxc_good_baseinfo.StkQty+jxc_good_batch.StkQty WHERE jxc_good_batch.goodcode=jxc_good_baseinfo.goodcode and jxc_good_batch.BatchNo like 'YQ#%'", System.Data.CommandType.Text);

            #endregion
        }

        /// <summary>
        ///  下载
        /// </summary>
        /// <returns></returns>
        public bool DownLoadTran()
        {
            // Stays false unless ExecuteNonQueryTran reports success. The return value is exactly
            // that result.
            bool bl = false;
            List<String> list = new List<string>();
            // All six readers run before anything is written, so a SQLite exception in any of them
            // leaves this method before ExecuteNonQueryTran is called. Nothing here catches it.
            List<String> purchaselist = DownLoadPurchase();
            List<String> buylist = DownLoadBuy();
            List<String> mtlist = DownLoadGSP_Mt();
            List<String> salelist = DownLoadSale();
            List<String> batchlist = DownLoadBatch();
            List<String> slsbtclist = DownLoadSaleBatch();

            // The lists are joined in a fixed order: purchase, buy, mt, sale, batch, sale-batch.
            // Within each reader, main-table rows come before list rows.
            if (purchaselist.Count > 0)
                list.AddRange(purchaselist);
            if (buylist.Count > 0)
                list.AddRange(buylist);
            if (mtlist.Count > 0)
                list.AddRange(mtlist);
            if (salelist.Count > 0)
                list.AddRange(salelist);
            if (batchlist.Count > 0)
                list.AddRange(batchlist);
            if (slsbtclist.Count > 0)
                list.AddRange(slsbtclist);

            // Added last, after the batch INSERTs, so when the statements run in list order, the
            // YQ# batches copied from SQLite are already present when StkQty is added to base
            // info.
            list.Add("UPDATE jxc_good_baseinfo,jxc_good_batch SET jxc_good_baseinfo.StkQty=jxc_good_baseinfo.StkQty+jxc_good_batch.StkQty WHERE jxc_good_batch.goodcode=jxc_good_baseinfo.goodcode and jxc_good_batch.BatchNo like 'YQ#%'");
            // Every INSERT and the update are handed over together. Whether they succeed or fail
            // as one unit is decided by ExecuteNonQueryTran.
            if (DBHelper.ExecuteNonQueryTran(list))
            {
                bl = true;
            }
            return bl;
        }
        #region  从线下获取稍晚医药数据
        /// <summary>
        /// 采购单
        /// </summary>
        private List<String> DownLoadPurchase() {
            // Selects every purchase main row whose core equals CorpCode. This and the five
            // readers below all build their rows with the same column-matching pattern.
            DataSet mainds = SqlLiteDownload("jxc_trd_purchasemain", CorpCode, " core='" + CorpCode + "'"); //用于该会员字段一模一样的表的下载
            List<String> list=new List<string>();
            // With no table in the result, no main INSERTs are made, but the list part below still
            // runs.
            if (mainds.Tables.Count > 0) {
                for (int i = 0; i < mainds.Tables[0].Rows.Count; i++)
                {
                    // These are the purchase main columns that may be copied. ID is not among
                    // them, so the local table gives each row its own key. The string is split
                    // again for every row.
                    string strMa = "PurNo,PurTime,PurManID,PurManName,TotalAmt,Remark,MakerID,MakerName,SupplierID,SupplierName,State,ChkState,AuditorID,AuditorName,FirstChkTime,AdjSubmitTime,IsVisible,OrderNo";
                    string[] strMaArr = strMa.Split(',');
                    string JXC_SALE_MainSql1 = string.Empty;
                    string JXC_SALE_MainSql2 = string.Empty;
                    // Only names that exist as columns in the SQLite table are used. Listed names
                    // that are missing are skipped, and table columns that are not listed are
                    // never copied.
                    for (int n = 0; n < strMaArr.Length; n++)
                    {
                        if (mainds.Tables[0].Columns.Contains(strMaArr[n].Trim()))
                        {
                            // Both strings begin with a comma. For example, PurNo and Remark give
                            // ",PurNo,Remark", and the values P01 and DBNull give ",'P01', null ".
                            JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strMaArr[n].Trim();
                            if (mainds.Tables[0].Rows[i][strMaArr[n].Trim()] is DBNull)
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                            }
                            else
                            {
                                // DBNull fields are written as null above. Trailing spaces are cut, and each single quote
                                // is doubled so the value stays inside its literal: a'b becomes
                                // 'a''b'.
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + mainds.Tables[0].Rows[i][strMaArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                            }
                        }
                    }
                    // If none of the listed columns exist, both strings stay empty and this row
                    // produces no statement.
                    if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                    {
                        // Substring after the first comma removes the leading separator, so the
                        // example gives INSERT INTO jxc_trd_purchasemain (PurNo,Remark) VALUES
                        // ('P01', null ). Every non-null value is a quoted string, numbers
                        // included. DateTime values appear as their ToString text, which follows
                        // the current culture.
                        string sqlR1 = "INSERT INTO jxc_trd_purchasemain (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                        list.Add(sqlR1);
                    }
                }
            }


            //接下来获取采购列表的数据
            string strCondition = "ID,PurNo,PurTime,GoodCode,GoodStdCode,GoodType,GoodName,ProductName,Factory,Style,MonCode,Quantity,Unit,IsRetailUnit,Price,TotalAmt,CreateTime,SupplierID,SupplierName,DoesType,ChkState,FirstChkTime,AdjSubmitTime,ApvNo,FactoryAddr,BatchNo,MftDate,UsefulDate,spid";

            // Unlike the main table above, the list includes ID, so SQLite row IDs are inserted as
            // they are.
            DataSet ds = SqlLiteDownload("jxc_trd_purchaselist", CorpCode, " core='" + CorpCode + "' ");//用于该会员字段一模一样的表的下载
            // Each row is built the same way as the main rows: one INSERT per row, with a DBNull
            // field written as null and any other field written as a quoted string.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string[] strArr = strCondition.Split(',');
                string JXC_SALE_MainSql1 = string.Empty;
                string JXC_SALE_MainSql2 = string.Empty;
                for (int n = 0; n < strArr.Length; n++)
                {
                    if (ds.Tables[0].Columns.Contains(strArr[n].Trim()))
                    {
                        JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strArr[n].Trim();
                        if (ds.Tables[0].Rows[i][strArr[n].Trim()] is DBNull)
                        {
                            JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                        }
                        else
                        {
                            JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + ds.Tables[0].Rows[i][strArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                        }
                    }
                }
                // A row becomes a statement only when at least one listed column exists in the
                // table.
                if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                {
                    string sqlR1 = "INSERT INTO jxc_trd_purchaselist (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                    list.Add(sqlR1);
                }
            }
            return list;
        }
        /// <summary>
        /// 验收单
        /// </summary>
        private List<String> DownLoadBuy() {
            // Collects buy main statements first and buy list statements after them, both for the
            // same CorpCode.
            List<String> list = new List<string>();


            #region 验收主表
            //接下来获取主表的数据
            DataSet mainds = SqlLiteDownload("jxc_trd_buymain", CorpCode, " core='" + CorpCode + "'"); //用于该会员字段一模一样的表的下载
            // Main rows come from every jxc_trd_buymain row for the company. ID is not in the
            // column list below, but it is in the list-table columns.
            if (mainds.Tables.Count > 0)
            {
                for (int i = 0; i < mainds.Tables[0].Rows.Count; i++)
                {
                    // This is the longest main column list. A column that the SQLite table lacks
                    // simply drops out of both the column part and the values part.
                    string strMa = "InStkNo,GoodArrTime,OrdNo,InvoiceNo,BillFileNo,SupplierID,SupplierName,TotalAmt,WaitPayAmt,Payment,RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,BillType,MakerID,MakerName,MakeTime,AuditorID,AuditorName,FirstChkTime,AdjSubmitTime,RptFileName,RptBeforeStatus,RptStatus,IsBuildMCDFile,UpStreamNo,IsMonCode,PresellTotalAmt,PreProfit,KPTime,GoodsNo,TrsStaTime,TrsStaTemp,TrsProHigh,TrsProLow,ArrTemp,TrsTool,ToolNo,IsCreatedRej,ShippingAddress,DeliveryAddress,IsVisible";
                    string[] strMaArr = strMa.Split(',');
                    string JXC_SALE_MainSql1 = string.Empty;
                    string JXC_SALE_MainSql2 = string.Empty;
                    for (int n = 0; n < strMaArr.Length; n++)
                    {
                        if (mainds.Tables[0].Columns.Contains(strMaArr[n].Trim()))
                        {
                            JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strMaArr[n].Trim();
                            if (mainds.Tables[0].Rows[i][strMaArr[n].Trim()] is DBNull)
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                            }
                            else
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + mainds.Tables[0].Rows[i][strMaArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                    {
                        string sqlR1 = "INSERT INTO jxc_trd_buymain (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                        list.Add(sqlR1);
                    }
                }
            }
            #endregion

            #region 接下来获取列表的数据
            // This list includes ID, InStkNo and batch dates, so each copied list row keeps its
            // SQLite identity and its link to a main row.
            string strCondition = "ID,InStkNo,GoodArrTime,SupplierID,SupplierName,GoodCode,GoodStdCode,GoodType,DrugName,GoodName,Factory,BatchNo,MftDate,UsefulDate,Quantity,Unit,IsRetailUnit,Price,TotalAmt,QlfQty,UnqlfQty,UnqlfRsn,FaceQlty,PackCase,QltyCase,VerifyRst,MonCode,PackLevel,PackRate,State,FirstChkTime,AdjSubmitTime,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RptBeforeStatus,RptStatus,MftDateEx,UsefulDateEx,Style,CreateTime,RetailRate,IsOrdNo,PresellPrice,PresellTotalAmt,PreProfit,DoesType,ApvNo,FactoryAddr";

            // This is the only query with an extra condition: besides core, it matches only rows
            // whose InStkNo equals the empty string. Buy list rows with any other InStkNo are not
            // read here.
            DataSet ds = SqlLiteDownload("jxc_trd_buylist", CorpCode, " core='" + CorpCode + "' and InStkNo=''"); //用于该会员字段一模一样的表的下载
            // The loop uses Tables[0] directly, so it relies on Fill having created a table for
            // the select.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string[] strArr = strCondition.Split(',');
                string JXC_SALE_MainSql1 = string.Empty;
                string JXC_SALE_MainSql2 = string.Empty;
                for (int n = 0; n < strArr.Length; n++)
                {
                    if (ds.Tables[0].Columns.Contains(strArr[n].Trim()))
                    {
                        JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strArr[n].Trim();
                        if (ds.Tables[0].Rows[i][strArr[n].Trim()] is DBNull)
                        {
                            JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                        }
                        else
                        {
                            JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + ds.Tables[0].Rows[i][strArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                        }
                    }
                }
                // Like the other readers, the generated INSERT names only the columns found in
                // this SQLite table.
                if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                {
                    string sqlR1 = "INSERT INTO jxc_trd_buylist (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                    list.Add(sqlR1);
                }
            }
            #endregion
            return list;
        }
        /// <summary>
        /// 有偏差单
        /// </summary>
        private List<String> DownLoadGSP_Mt() {
            // Copies mt main rows and then mt list rows. Both column lists start with ID, so IDs
            // are carried over for both tables.
            List<String> list = new List<string>();


            #region 偏差主表
            //接下来获取主表的数据
            DataSet mainds = SqlLiteDownload("jxc_gsp_mtmain", CorpCode, " core='" + CorpCode + "'"); //用于该会员字段一模一样的表的下载
            if (mainds.Tables.Count > 0)
            {
                for (int i = 0; i < mainds.Tables[0].Rows.Count; i++)
                {
                    // The main table shares MTNo, MTDate, MTStyle and MTUseful with the list
                    // columns below.
                    string strMa = "ID,MTNo,MTDate,MTStyle,MTUseful,AuditState,MakerID,MakerName,MakeTime,AuditorID,AuditorName,AuditTime,Remark";
                    string[] strMaArr = strMa.Split(',');
                    string JXC_SALE_MainSql1 = string.Empty;
                    string JXC_SALE_MainSql2 = string.Empty;
                    for (int n = 0; n < strMaArr.Length; n++)
                    {
                        if (mainds.Tables[0].Columns.Contains(strMaArr[n].Trim()))
                        {
                            JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strMaArr[n].Trim();
                            if (mainds.Tables[0].Rows[i][strMaArr[n].Trim()] is DBNull)
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                            }
                            else
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + mainds.Tables[0].Rows[i][strMaArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                    {
                        string sqlR1 = "INSERT INTO jxc_gsp_mtmain (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                        list.Add(sqlR1);
                    }
                }
            }
            #endregion


            #region 接下来获取列表的数据
            // The list repeats the main's MTNo, MTDate, MTStyle and MTUseful and adds goods, batch
            // and quantity fields, including LastMTDate.
            string strCondition = "ID,MTNo,GoodCode,GoodName,BatchNo,MTDate,MTStyle,MTUseful,Style,DoseType,Factory,MftDate,UsefulDate,MTStkQty,Unit,MTRetailStkQty,RetailUnit,Quality,Solution,Result,Remark,LastMTDate,ApvNo";

            // The condition is only the company core, with no date or state filter, so every mt
            // list row for the company is copied on each run.
            DataSet ds = SqlLiteDownload("jxc_gsp_mtlist", CorpCode, " core='" + CorpCode + "'"); //用于该会员字段一模一样的表的下载
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string[] strArr = strCondition.Split(',');
                string JXC_SALE_MainSql1 = string.Empty;
                string JXC_SALE_MainSql2 = string.Empty;
                for (int n = 0; n < strArr.Length; n++)
                {
                    if (ds.Tables[0].Columns.Contains(strArr[n].Trim()))
                    {
                        JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strArr[n].Trim();
                        if (ds.Tables[0].Rows[i][strArr[n].Trim()] is DBNull)
                        {
                            JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                        }
                        else
                        {
                            JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + ds.Tables[0].Rows[i][strArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                {
                    string sqlR1 = "INSERT INTO jxc_gsp_mtlist (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                    list.Add(sqlR1);
                }
            }

            #endregion
            return list;
        }
        /// <summary>
        /// 销售单
        /// </summary>
        private List<String> DownLoadSale() {

            // Builds sale main statements followed by sale list statements for the company.
            List<String> list = new List<string>();




            #region 销售主表
            //接下来获取主表的数据
            DataSet mainds = SqlLiteDownload("jxc_trd_salemain", CorpCode, " core='" + CorpCode + "'"); //用于该会员字段一模一样的表的下载
            if (mainds.Tables.Count > 0)
            {
                for (int i = 0; i < mainds.Tables[0].Rows.Count; i++)
                {
                    // There is no ID in the main columns, so the local table keys the main row.
                    // SaleNo is carried over and also appears in the list columns.
                    string strMa = "SaleNo,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,Payment,PayType,SBPayAmt,PerPayAmt,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,RptBeforeStatus,Integral,RevAmt,IsBuildMCDFile,RxSaleName,IdentityCard,BusiNumber,SSNumber,State,IDType,ClientCard,IsMonCode,Discount,MalingAmt,HospitalNumber";
                    string[] strMaArr = strMa.Split(',');
                    string JXC_SALE_MainSql1 = string.Empty;
                    string JXC_SALE_MainSql2 = string.Empty;
                    for (int n = 0; n < strMaArr.Length; n++)
                    {
                        if (mainds.Tables[0].Columns.Contains(strMaArr[n].Trim()))
                        {
                            JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strMaArr[n].Trim();
                            if (mainds.Tables[0].Rows[i][strMaArr[n].Trim()] is DBNull)
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                            }
                            else
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + mainds.Tables[0].Rows[i][strMaArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                            }
                        }
                    }

                    // A row with none of these columns in the table produces nothing. Otherwise it
                    // produces one INSERT into jxc_trd_salemain.
                    if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                    {
                        string sqlR1 = "INSERT INTO jxc_trd_salemain (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                        list.Add(sqlR1);
                    }
                }
            }
            #endregion

            #region 销售明细表
            // The list copies ID, SaleNo and BatchNo along with pricing and reporting fields. It
            // has no batch ID column, and jxc_s_salebatch, read further below, links to list rows
            // through its ListID.
            string strCondition = "ID,SaleNo,TrdTime,GoodCode,GoodStdCode,GBCode,GoodType,GoodBarCode,GoodName,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,UsefulDate,IsImport,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Payment,CommAmt,Integral,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,DealType,SaleType,GiftGoodCode,OperID,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,MinUnit,MinUnitCount,ConvertRate,MftDateEx,UsefulDateEx,MonType,RxSaleName,IdentityCard,RetailRate,Cost,IsYBDrug,DiscountIntegralState";

            // Every sale list row for the company is read, whatever its SaleNo.
            DataSet ds = SqlLiteDownload("jxc_trd_salelist", CorpCode, " core='" + CorpCode + "'"); //用于该会员字段一模一样的表的下载
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string[] strArr = strCondition.Split(',');
                string JXC_SALE_MainSql1 = string.Empty;
                string JXC_SALE_MainSql2 = string.Empty;
                for (int n = 0; n < strArr.Length; n++)
                {
                    if (ds.Tables[0].Columns.Contains(strArr[n].Trim()))
                    {
                        JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strArr[n].Trim();
                        if (ds.Tables[0].Rows[i][strArr[n].Trim()] is DBNull)
                        {
                            JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                        }
                        else
                        {
                            JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + ds.Tables[0].Rows[i][strArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                {
                    string sqlR1 = "INSERT INTO jxc_trd_salelist (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                    list.Add(sqlR1);
                }
            }
            #endregion

            return list;
        }
        /// <summary>
        /// 批次
        /// </summary>
        private List<String> DownLoadBatch() {
            // Produces one INSERT into jxc_good_batch for each batch row of the company. These are
            // the rows that the YQ# stock update at the end of DownLoadTran adds from.
            List<String> list = new List<string>();
            //云端批次id和本地批次id一致接下来获取批次的数据
            DataSet ds = SqlLiteDownload("jxc_good_batch", CorpCode, " core='" + CorpCode + "'"); //用于该会员字段一模一样的表的下载
            if (ds.Tables.Count > 0)
            {
                // Unlike the other readers, the column string here is declared inside the row
                // loop, which gives the same result.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // StkQty and RetailsStkQty are copied as quoted text. StkQty is the column
                    // that the closing update adds into jxc_good_baseinfo.
                    string strCondition = "ID,GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,StkQty,RetailsStkQty,NewPurcPrice,NewRetailsPurcPrice,FirstCreateTime,LastMdfTime,Status,CommonMTDate,MajorMTDate,UsefulMTDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,LatelyBuyTime,LatelySaleTime,Cost,RetailCost";
                    string[] strArr = strCondition.Split(',');
                    string JXC_SALE_MainSql1 = string.Empty;
                    string JXC_SALE_MainSql2 = string.Empty;
                    for (int n = 0; n < strArr.Length; n++)
                    {
                        if (ds.Tables[0].Columns.Contains(strArr[n].Trim()))
                        {
                            JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strArr[n].Trim();
                            if (ds.Tables[0].Rows[i][strArr[n].Trim()] is DBNull)
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                            }
                            else
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + ds.Tables[0].Rows[i][strArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                    {
                        string sqlR1 = "INSERT INTO jxc_good_batch (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                        list.Add(sqlR1);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// 销售批次明细表
        /// </summary>
        private List<String> DownLoadSaleBatch() {
            // Copies sale-batch rows with their ID and ListID, so they keep pointing at the sale
            // list rows inserted with their own IDs earlier in the same statement list.
            List<String> list = new List<string>();
            //云端id和本地id一致 接下来获取销售批次明细的数据
            DataSet ds = SqlLiteDownload("jxc_s_salebatch", CorpCode, " core='" + CorpCode + "'"); //用于该会员字段一模一样的表的下载
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // This list has a space after each comma, so Split yields names such as "
                    // ListID". The Trim calls below turn that into ListID, both for the Contains
                    // check and for the column text.
                    string strCondition = "ID, ListID, GoodCode, BatchNo, Quantity, IsRetail";
                    string[] strArr = strCondition.Split(',');
                    string JXC_SALE_MainSql1 = string.Empty;
                    string JXC_SALE_MainSql2 = string.Empty;
                    // Without the Trim in these checks, every column after ID would fail Contains
                    // and only ID would be copied.
                    for (int n = 0; n < strArr.Length; n++)
                    {
                        if (ds.Tables[0].Columns.Contains(strArr[n].Trim()))
                        {
                            JXC_SALE_MainSql1 = JXC_SALE_MainSql1 + "," + strArr[n].Trim();
                            if (ds.Tables[0].Rows[i][strArr[n].Trim()] is DBNull)
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ", null ";
                            }
                            else
                            {
                                JXC_SALE_MainSql2 = JXC_SALE_MainSql2 + ",'" + ds.Tables[0].Rows[i][strArr[n].Trim()].ToString().TrimEnd().Replace("'", "''") + "'";
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(JXC_SALE_MainSql1) && !string.IsNullOrEmpty(JXC_SALE_MainSql2))
                    {
                        string sqlR1 = "INSERT INTO jxc_s_salebatch (" + JXC_SALE_MainSql1.Substring(JXC_SALE_MainSql1.IndexOf(',') + 1) + ") VALUES (" + JXC_SALE_MainSql2.Substring(JXC_SALE_MainSql2.IndexOf(',') + 1) + ")";
                        list.Add(sqlR1);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// sqlite数据表提取（insert）
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="RegCore"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        private DataSet SqlLiteDownload(string tablename, string RegCore, string query)
        {
            // The source is an SQLite file under the application's startup folder, read through
            // System.Data.SQLite. Every call reads the named table's rows that the query condition
            // (the company's core) picks.
            string dbPath = Application.StartupPath + "\\database\\bin\\mysql_V.dll";
            DataSet ds = new DataSet();
            // The condition is appended after " where " as it is given. Callers pass it with a
            // leading space, for example " core='C01'", which gives select * from jxc_s_salebatch
            // where  core='C01'.
            string queryStr = "select * from " + tablename + " where " + query;
            // A new connection is made for every call, so each of the six readers opens and closes
            // the file on its own.
            SQLiteConnection cnn = new SQLiteConnection("DataSource=" + dbPath);
            SQLiteCommand comandn = cnn.CreateCommand();
            comandn.CommandText = queryStr;
            // A connection that has just been created is closed, so this always opens it.
            if (cnn.State == ConnectionState.Closed)
                cnn.Open();
            SQLiteDataAdapter sda = new SQLiteDataAdapter(comandn);
            // Fill adds the result as the first table of the new DataSet. An exception from Open
            // or Fill leaves before the Dispose and Close calls and goes to the caller.
            sda.Fill(ds);
            sda.Dispose();
            comandn.Dispose();
            cnn.Close();
            // The DataSet is returned after the connection is closed. Its rows are already loaded,
            // so callers read them with no open connection.
            return ds;
        }
        #endregion
    }
}
