/*
 * Archives past business years out of the working stock database. VerificationTime fills the
 * shared year list, and AutoDataNodeCheckYear must run after it because it reads that list. For
 * each listed year, DataCheckYear copies the standard account into a database named after the year
 * and trims that copy down to the year. It then removes the year's rows from the current database
 * and writes .bak snapshots into an AnnualAccounting folder. A year whose snapshot files already
 * exist is logged and not redone. Progress is written to a log named by the day, and the global
 * IsRunAutoDaNodeYearSync flag is held true while archiving runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Windows.Forms;
using System.IO;

namespace Evsatra.Frm.SysManage.DaNode
{
     /// <summary>
     /// Holds the list of years to archive between VerificationTime and AutoDataNodeCheckYear, so
     /// both calls must use the same instance.
     /// </summary>
     public class DaNodeTool
     {
        // 当前年结年份
        public static string AutoCheckYearStr { get; set; }
        /// <summary>
        /// One DataNodeService is shared by every method of this instance for date lookups, batch
        /// reads, the account XML and batch-node inserts.
        /// </summary>
        private DataNodeService bll = new DataNodeService();
        //保存年份
         private List<string> _daNodeYear = new List<string>();
         /// <summary>
         /// Returns the field itself rather than a copy, so a caller that adds or removes years
         /// changes what AutoDataNodeCheckYear will archive.
         /// </summary>
         public List<string> DaNodeYearList
         {
             get
             {
                 return _daNodeYear;
             }
         }
         public string LogFileName
         {
             get
             {
                 // Built from today's date in yyyy_MM_dd form, so every run on the same day logs
                 // under one name.
                 return "AutoCheckYear_"+System.DateTime.Now.ToString("yyyy_MM_dd");
             }
         }
         /// <summary>
         /// 是否有年结的数据
         /// </summary>
         /// <returns></returns>
         public bool VerificationTime()
         {
             // Every failure path below logs its reason and returns false, and none of them throws
             // to the caller.
             bool ret = false;
             try
             {
                 // The name check ignores case, and any database other than jxc has no year-end
                 // step.
                 if (DbConst.GetInstance().DbName.ToLower() != "jxc")
                 {
                     return false;
                 }
                 // Each lookup returns the earliest sale or purchase time as text, or an empty
                 // value when no such record remains.
                 string sValue = bll.GetSaleMinTime();
                 string pValue = bll.GetBuyMinTime();
                 // Both empty means nothing is left to archive, for example because earlier runs
                 // already removed the older years.
                 if (string.IsNullOrEmpty(sValue) && string.IsNullOrEmpty(pValue))
                 {
                     ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, "没有可以年结的业务数据或已年结过了！");
                     ret = false;
                 }
                 else
                 {
                     // Picks the earlier of the two times, falling back to whichever one is
                     // present when the other is empty.
                     string dtString;
                     if (string.IsNullOrEmpty(sValue))
                     {
                         dtString = pValue;
                     }
                     else if (string.IsNullOrEmpty(pValue))
                     {
                         dtString = sValue;
                     }
                     else
                     {
                         // Both strings go through Convert.ToDateTime, so they must parse under
                         // the current culture or the catch below returns false.
                         if (Convert.ToDateTime(sValue) < Convert.ToDateTime(pValue))
                         {
                             dtString = sValue;
                         }
                         else
                         {
                             dtString = pValue;
                         }
                     }
                     CommonService cService = new CommonService();
                     // The cut-off year comes from CommonService.GetNow, not from the local clock.
                     DateTime dtNow = cService.GetNow();
                     // Only whole years before the current one qualify, so data whose earliest
                     // record falls in this year or later stops here.
                     if (Convert.ToDateTime(dtString).Year >= dtNow.Year)
                     {
                         ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, "只能对今年之前的数据进行年结！");
                         return false;
                     }

                     DateTime dt = Convert.ToDateTime(dtString);
                     // With the earliest record in year N-3 and the current year N, the loop adds
                     // N-3, N-2 and N-1, then stops when it reaches N. The check above guarantees
                     // at least one pass. The list is never cleared here, so a second successful
                     // call appends its years after the ones already present.
                     do
                     {
                         _daNodeYear.Add(dt.ToString("yyyy"));
                         dt = dt.AddYears(1);
                     }
                     while (dt.Year < dtNow.Year);
                     ret = true;
                 }

             }
             catch (Exception ex)
             {
                 // A parse failure or a failed service call lands here. Years added before the
                 // exception remain in the list.
                 ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, "自动年结验证错误！", ex);
                 ret = false;
             }
             return ret;
         }
        /// <summary>
        /// Archives each year collected by VerificationTime in ascending order. Each year succeeds
        /// or fails on its own, and a failed year does not stop the later ones.
        /// </summary>
        public void AutoDataNodeCheckYear()
         {
             // The flag is raised before the empty check so that both the early return and the
             // finally block lower it. Other code can read it to tell that archiving is in
             // progress.
             Global.Instance.IsRunAutoDaNodeYearSync = true;
             // An empty list means VerificationTime was not called or found nothing, so there is
             // no work to do.
             if (_daNodeYear.Count==0)
             {
                 Global.Instance.IsRunAutoDaNodeYearSync = false;
                 return;
             }

             try
             {
                 // For the years N-3, N-2 and N-1 this stores them as one comma-separated string
                 // in the static property, which every instance shares.
                 DaNodeTool.AutoCheckYearStr = string.Join(",",_daNodeYear);
                 //建立归档目录
                 string folder = Application.StartupPath + "\\AnnualAccounting";
                 // Every .bak file from DataCheckYear goes into this AnnualAccounting folder under
                 // the startup path.
                 if (!File.Exists(folder))
                 {
                     Directory.CreateDirectory(folder);
                 }
                 //创建帐套选择文件
                bll.CreateAccountXml();

                 // Years are handled oldest first. Each year's clean-up removes that year from the
                 // current database, so the order of the list decides which data later years still
                 // see.
                 foreach (string year in _daNodeYear)
                 {
                     // A fresh list is passed for each year, and DataCheckYear fills it with that
                     // year's batch rows.
                     List<JXC_Good_BatchDataNode> batchNodeList = new List<JXC_Good_BatchDataNode>();
                     if (DataCheckYear(year,batchNodeList))
                     {
                         ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, year + "创建成功");
                         // The table is emptied before each successful year's insert, so after the
                         // loop it holds only the snapshot of the last year that succeeded.
                         DBHelper.ExecuteNonQuery("delete from JXC_Good_BatchDataNode");
                         bll.InsertBatchDataNode(batchNodeList);
                     }
                     else
                     {
                         ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, year + "创建失败");
                     }                   
                 }
             }
             catch (Exception ex)
             {
                 // An exception here ends the loop, so the remaining years are not attempted in
                 // this run.
                 ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, "自动年结创建失败", ex);
             }
             finally
             {
                 // Runs on both success and exception, so the running flag never stays set after
                 // the call.
                 Global.Instance.IsRunAutoDaNodeYearSync = false;
                 
             }
         }

        /// <summary>
        /// 数据归档
        /// </summary>
        private bool DataCheckYear(string year,List<JXC_Good_BatchDataNode> batchNodeList)
        {
           
            //当前数据库
            string dbNameDefault = DbConst.GetInstance().DbName;
            // Starts false and becomes true only once every backup and both clean-ups have run.
            // Each early exit or "already archived" branch leaves it false, so the XML is not
            // saved.
            bool successCreate = false;

            // Each call builds a new XmlFiles from this path, and the Account element appended
            // below reaches the file only through the Save at the end.
            string filePath = Application.StartupPath + "\\" + "Account.xml";
            XmlFiles xmlFile=null;
            try
            {

                // 创建帐套选择文档               
               xmlFile = new XmlFiles(filePath);

                // The range runs from year + "-01-01 00:00:00" to year + "-12-31 23:59:59". It is
                // used as text in the SQL of both clear methods, where BETWEEN counts both ends as
                // inside the year.
                string dtStart = year + "-01-01 00:00:00";
                string dtEnd = year + "-12-31 23:59:59";
                List<JXC_Good_Batch> batchList = bll.GetBatchModel(dtStart, dtEnd);
                // Each batch row for the year is copied field by field into a batch-node entity
                // and added to the caller's list. The caller writes that list only when this
                // method returns true.
                foreach (JXC_Good_Batch itemBatch in batchList)
                {
                    JXC_Good_BatchDataNode node = new JXC_Good_BatchDataNode();
                    node.BatchNo = itemBatch.BatchNo;
                    node.BatchNoOld = itemBatch.BatchNoOld;
                    node.CommonMTDate = itemBatch.CommonMTDate;
                    node.Cost = itemBatch.Cost;
                    node.FirstCreateTime = itemBatch.FirstCreateTime;
                    node.GoodCode = itemBatch.GoodCode;
                    node.GoodStdCode = itemBatch.GoodStdCode;
                    node.IsRetailUnit = itemBatch.IsRetailUnit;
                    node.LastMdfTime = itemBatch.LastMdfTime;
                    node.LatelyBuyTime = itemBatch.LatelyBuyTime;
                    node.LatelySaleTime = itemBatch.LatelySaleTime;
                    node.MajorMTDate = itemBatch.MajorMTDate;
                    node.MftDate = itemBatch.MftDate;
                    node.MftDateAccuracy = itemBatch.MftDateAccuracy;
                    node.MftDateEx = itemBatch.MftDateEx;
                    node.NewPurcPrice = itemBatch.NewPurcPrice;
                    node.NewRetailsPurcPrice = itemBatch.NewRetailsPurcPrice;
                    node.RetailCost = itemBatch.RetailCost;
                    node.RetailsStkQty = itemBatch.RetailsStkQty;
                    node.Status = itemBatch.Status;
                    node.StkQty = itemBatch.StkQty;
                    node.UsefulDate = itemBatch.UsefulDate;
                    node.UsefulDateEx = itemBatch.UsefulDateEx;
                    node.UsefulMTDate = itemBatch.UsefulMTDate;
                    node.ValidPeriodAccuracy = itemBatch.ValidPeriodAccuracy;
                    batchNodeList.Add(node);
                }
                // The account code, database name, login name and element text are all "JXC_" +
                // year, so the XML entry and the database created next always agree.
                string accCode = "JXC_" + year;
                string dbName = accCode;
                //创建帐套
                XmlElement itemAccount = xmlFile.CreateElement("Account");
                itemAccount.InnerText = dbName;
                itemAccount.SetAttribute("AccCode", accCode);
                itemAccount.SetAttribute("LoginName", accCode);
                xmlFile.ApandNode(itemAccount, "AccInfo/Accounts");


                 //创建年结帐套
                StringBuilder strBackUpData = new StringBuilder();
                // The "if not EXISTS" clause lets a rerun for the same year pass this step when
                // the database is already there.
                strBackUpData.Append("CREATE DATABASE if not EXISTS " + dbName + " DEFAULT CHARACTER set gbk");
                DBHelper.ExecuteNonQuery(strBackUpData.ToString());

                //备份标准帐套数据
                string bA = Application.StartupPath + "\\" + "AnnualAccounting" + "\\" + dbName + "_BA.bak";

                // When a leftover _BA.bak exists, it is only deleted and this call returns false
                // without archiving. The next run finds no file and takes the backup path in the
                // else branch.
                if (File.Exists(bA))
                {
                    File.Delete(bA);
                }
                else
                {
                    // Backs up the standard account to _BA.bak. Its return value is not checked;
                    // the existence test on the file below decides whether to go on.
                    bool boolbA = DataBaseControl.Backup(bA, DbConst.GetInstance().HostName, DbConst.StdAccCode, DbConst.StdAccName);
                    if (File.Exists(bA))
                    {

                        // Restores the standard account's backup into the year database, so the
                        // year database starts as a full copy before ClearInfo trims it.
                        bool boolYearDb = DataBaseControl.Restore(bA, DbConst.GetInstance().HostName, dbName);

                        //清除年结帐套中非本年的数据
                        ClearInfo(dtStart, dtEnd, dbName);

                        //备份年结表
                        string aBackUp = Application.StartupPath + "\\" + "AnnualAccounting" + "\\" + dbName + "_A.bak";
                        // An existing _A.bak is treated as proof the year was already archived.
                        // Nothing more is cleared, and the result stays false.
                        if (File.Exists(aBackUp))
                        {
                            ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, year + "年的数据已经年结过了");
                        }
                        else
                        {

                            // The year database is backed up before the current database is
                            // touched. If this backup fails, the method returns before
                            // ClearInfoDefault can delete the year's rows.
                            bool booaCopy = DataBaseControl.Backup(aBackUp, DbConst.GetInstance().HostName, dbName, dbName);
                            if (!booaCopy)
                            {
                                return false;
                            }
                            // Deletes the year's rows from the database that was current on entry,
                            // which is the name saved at the top, not from the standard account
                            // code used for the backups.
                            ClearInfoDefault(dtStart, dtEnd, dbNameDefault);
                            //备份清除后的标准帐套
                            string bAA = Application.StartupPath + "\\" + "AnnualAccounting" + "\\" + dbName + "_AA.bak";
                            // As with _A.bak, an existing _AA.bak is logged as already archived
                            // and leaves the result false, even though the clean-up above has
                            // already run.
                            if (File.Exists(bAA))
                            {
                                ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, year + "年的数据已经年结过了");
                            }
                            else
                            {
                                // Snapshots the standard account after the clean-up. Only this
                                // branch sets success, and the backup's own return value is not
                                // checked.
                                bool boolbAA = DataBaseControl.Backup(bAA, DbConst.GetInstance().HostName, DbConst.StdAccCode, DbConst.StdAccName);
                                successCreate = true;
                                ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, year + "年帐套创建成功");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above is logged with the year. The method then
                // returns false, because success was never set.
                ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, year + "年帐套创建失败",ex);
            }
            finally
            {
                // Puts back the database name read on entry, so the shared DbConst setting ends as
                // it began, even after an exception or the early return.
                DbConst.GetInstance().DbName = dbNameDefault;
            }

            //对帐套数据库进行统一归档          
            if (successCreate && xmlFile != null)
            {
                try
                {
                    // Save runs only after a full success. A save failure is logged but does not
                    // change the true result, so the year's database exists without its Account
                    // entry in the file.
                    xmlFile.Save(filePath);
                }
                catch(Exception ex)
                {
                    ErrorHandler.LogWrite(this.GetType().FullName, LogFileName, year + "年xml文件保存失败",ex);
                }
            }

            // A true result tells AutoDataNodeCheckYear to replace the batch-node table with this
            // call's batch list.
            return successCreate;
         
        }

        /// <summary>
        /// Trims the restored year database down to one year by deleting every dated row outside
        /// the range from each business, statistics, quality and log table. The history purchase
        /// tables are emptied whole. Sale batch rows are kept only when their ListId matches a sale
        /// line inside the range.
        /// </summary>
        public bool ClearInfo(string dtStart, string dtEnd, string dbName)
        {
            List<string> lsSql = new List<string>();
                              
            //进销存移除入账数据
            lsSql.Add(String.Format("DELETE FROM jxc_trd_buylist WHERE GoodArrTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            // The list and main tables of each document type use the same date column and range,
            // so a document's header and its lines are kept or dropped together.
            lsSql.Add(String.Format("DELETE FROM jxc_trd_buymain WHERE GoodArrTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            //清除历史入库单
            lsSql.Add("TRUNCATE TABLE jxc_his_buylist;"); 
            // Both history tables are truncated whole, so the year copy keeps no purchase history
            // at all.
            lsSql.Add("TRUNCATE TABLE jxc_his_buymain;");

            lsSql.Add(String.Format("DELETE FROM jxc_trd_rtnoutlist WHERE RtnTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rtnoutmain WHERE RtnTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            
            lsSql.Add(String.Format("DELETE FROM jxc_trd_paybuylist WHERE PayTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_paybuymain WHERE PayTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            
            lsSql.Add(String.Format("DELETE FROM jxc_trd_salelist WHERE TrdTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_salemain WHERE TrdTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_salepay WHERE PayTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_suspendlist WHERE OperTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_suspendmain WHERE HandUpTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
                          
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rtninlist WHERE RtnTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rtninmain WHERE RtnTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
           
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rcplist WHERE MakeRcpTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rcpmain WHERE MakeRcpTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
                       
            lsSql.Add(String.Format("DELETE FROM jxc_trd_lolist WHERE EnterTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_lomain WHERE EnterTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
           
            lsSql.Add(String.Format("DELETE FROM jxc_trd_chklist WHERE ChkTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_chkmain WHERE ChkTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            
            //移库单
            lsSql.Add(String.Format("DELETE FROM JXC_Trd_StkAdjust WHERE AdjTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
                        
            lsSql.Add(String.Format("DELETE FROM jxc_b_integrallist WHERE PrizeTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
                                  
            lsSql.Add(String.Format("DELETE FROM jxc_good_adjprclist WHERE AdjPrcTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_good_adjprcmain WHERE AdjPrcTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
                        
            lsSql.Add(string.Format("DELETE FROM jxc_trs_notice WHERE CreateTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(string.Format("DELETE FROM jxc_trs_status WHERE TrsDate  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(string.Format("DELETE FROM jxc_trs_uploadrecord WHERE CreatTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));

            //统计表
            lsSql.Add(String.Format("DELETE FROM jxc_sta_cashierdaybalance WHERE StdDay  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_sta_daybalance WHERE StdDay  NOT between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_sta_monbalan WHERE StmMakeTime  NOT between '{0}' AND '{1}';", dtStart, dtEnd));

            //jxcgsp
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_annualtraining WHERE TrainingDate  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_bodycheck WHERE CheckDate  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_maintaindevice WHERE MaintainDate  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_mtlist WHERE MTDate  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_mtmain WHERE MakeTime  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_qualityfiles WHERE RegisterDate  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_registerdevice WHERE RegisterDate  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_stafftraining WHERE TrainingDate  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_temperaturedamp WHERE Date  NOT between '{0}' AND '{1}'", dtStart, dtEnd));

            //销售分解表
            lsSql.Add(String.Format("DELETE FROM jxc_s_salebatch WHERE ListId  NOT IN (select id from jxc_trd_salelist where TrdTime between '{0}' AND '{1}' ) ", dtStart, dtEnd));

            //系统操作表
            lsSql.Add(String.Format("DELETE FROM jxc_s_login WHERE LoginDate  NOT between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_s_yboplog WHERE OpTime  NOT between '{0}' AND '{1}'", dtStart, dtEnd)); 
                                            
            // All statements go in one ExecuteNonQueryTran call aimed at dbName, and that call's
            // result is returned. Under SQL rules NOT BETWEEN on a NULL date is not true, so rows
            // with an empty date column survive this clean-up.
            return DBHelper.ExecuteNonQueryTran(lsSql,300,true,dbName);
        }

        /// <summary>
        /// Mirror of ClearInfo for the current database: the same tables lose only the rows inside
        /// the year, so that year now lives only in the year database. The history purchase tables
        /// are left untouched here.
        /// </summary>
        public bool ClearInfoDefault(string dtStart, string dtEnd, string dbName)
        {
            List<string> lsSql = new List<string>();

            //进销存移除入账数据
            lsSql.Add(String.Format("DELETE FROM jxc_trd_buylist WHERE GoodArrTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_buymain WHERE GoodArrTime  between '{0}' AND '{1}';", dtStart, dtEnd));
           
          
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rtnoutlist WHERE RtnTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rtnoutmain WHERE RtnTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            lsSql.Add(String.Format("DELETE FROM jxc_trd_paybuylist WHERE PayTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_paybuymain WHERE PayTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            // Must come before the sale-list delete, because its subquery finds the year's sale
            // lines by reading jxc_trd_salelist. Reversed, the subquery would match nothing and
            // these sale batch rows would stay.
            lsSql.Add(String.Format("DELETE FROM jxc_s_salebatch WHERE ListId  IN (select id from jxc_trd_salelist where TrdTime between '{0}' AND '{1}' ) ", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_salelist WHERE TrdTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_salemain WHERE TrdTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_salepay WHERE PayTime   between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_suspendlist WHERE OperTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_suspendmain WHERE HandUpTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            lsSql.Add(String.Format("DELETE FROM jxc_trd_rtninlist WHERE RtnTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rtninmain WHERE RtnTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            lsSql.Add(String.Format("DELETE FROM jxc_trd_rcplist WHERE MakeRcpTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_rcpmain WHERE MakeRcpTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            lsSql.Add(String.Format("DELETE FROM jxc_trd_lolist WHERE EnterTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_lomain WHERE EnterTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            lsSql.Add(String.Format("DELETE FROM jxc_trd_chklist WHERE ChkTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_trd_chkmain WHERE ChkTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            //移库单
            lsSql.Add(String.Format("DELETE FROM JXC_Trd_StkAdjust WHERE AdjTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            lsSql.Add(String.Format("DELETE FROM jxc_b_integrallist WHERE PrizeTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            lsSql.Add(String.Format("DELETE FROM jxc_good_adjprclist WHERE AdjPrcTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_good_adjprcmain WHERE AdjPrcTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            lsSql.Add(string.Format("DELETE FROM jxc_trs_notice WHERE CreateTime  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(string.Format("DELETE FROM jxc_trs_status WHERE TrsDate  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(string.Format("DELETE FROM jxc_trs_uploadrecord WHERE CreatTime between '{0}' AND '{1}';", dtStart, dtEnd));

            //统计表
            lsSql.Add(String.Format("DELETE FROM jxc_sta_cashierdaybalance WHERE StdDay  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_sta_daybalance WHERE StdDay  between '{0}' AND '{1}';", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_sta_monbalan WHERE StmMakeTime  between '{0}' AND '{1}';", dtStart, dtEnd));

            //jxcgsp
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_annualtraining WHERE TrainingDate  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_bodycheck WHERE CheckDate  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_maintaindevice WHERE MaintainDate  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_mtlist WHERE MTDate  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_mtmain WHERE MakeTime  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_qualityfiles WHERE RegisterDate  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_registerdevice WHERE RegisterDate  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_stafftraining WHERE TrainingDate  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_gsp_temperaturedamp WHERE Date  between '{0}' AND '{1}'", dtStart, dtEnd));

            //销售分解表

            //系统操作表
            lsSql.Add(String.Format("DELETE FROM jxc_s_login WHERE LoginDate  between '{0}' AND '{1}'", dtStart, dtEnd));
            lsSql.Add(String.Format("DELETE FROM jxc_s_yboplog WHERE OpTime  between '{0}' AND '{1}'", dtStart, dtEnd));

            //批次表
            lsSql.Add("DELETE FROM jxc_good_batch WHERE StkQty<=0 And RetailsStkQty<=0");
            // Just before this call, batch rows with no stock left in either quantity column are
            // also deleted, across all years. All statements go together to dbName, as in
            // ClearInfo.
            return DBHelper.ExecuteNonQueryTran(lsSql, 300, true, dbName);
        }
    }

}
