/*
 * Runs the year-end close for the year picked in dtDataNodeTime. btnSure_Click checks that the
 * year can be closed, starts bgwCraeteAcc and then blocks on a progress dialog;
 * bgwCraeteAcc_RunWorkerCompleted closes that dialog. The worker builds a separate database
 * holding only that year's business data and backs it up. It then deletes that year's business
 * data from the database named by the original DbName. It fills batchNodeList and
 * isCreateAccSuccess, and btnSure_Click reads both once the dialog returns. Backup files under
 * AnnualAccounting, named from the year, show which steps have already been done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using System.Xml;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System.IO;

namespace Evsatra.Frm.SysManage.DaNode
{
    /// <summary>
    /// 数据年结
    /// </summary>
    public partial class frmDataNode : frmEdit
    {
        //数据访问接口
        private DataNodeService bll = new DataNodeService();
        /// <summary>
        /// Progress dialog, created anew on each click in btnSure_Click. It must be assigned before
        /// the worker starts, because the completion handler dereferences it to close it.
        /// </summary>
        private Evsatra.Base.UserCrl.CommonFrm.GifProcess gifProcess;

        /// <summary>
        /// Batch rows that the worker reads for the closing year. They are only used to build
        /// batchNodeList.
        /// </summary>
        private List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();
        /// <summary>
        /// Copies of those batch rows. The worker clears and refills this list on each run, and
        /// btnSure_Click writes it to JXC_Good_BatchDataNode only after a run that succeeded.
        /// </summary>
        private List<JXC_Good_BatchDataNode> batchNodeList = new List<JXC_Good_BatchDataNode>();
  
        /// <summary>
        /// Earliest sale and purchase document times as the service returns them. VerificationTime
        /// treats null or empty as meaning there are no documents of that kind.
        /// </summary>
        private string SaleMinTime = "";
        private string BuyMinTime = "";
        /// <summary>
        /// Set true only at the very end of the worker, after the third backup. btnSure_Click
        /// reports any run that leaves it false as a failure.
        /// </summary>
        private bool isCreateAccSuccess = false;

        /// <summary>
        /// The worker sets these to "JXC_" plus the four-digit year, so year Y gives JXC_Y. That
        /// name is used for the new database, for the backup file names and for the Account.xml
        /// entry, and accName always equals accCode.
        /// </summary>
        public string accCode = "";
        public string accName = "";
        public int NodeYear = 1;

        public frmDataNode()
        {
            InitializeComponent();
        }
        private void frmDataNode_Load(object sender, EventArgs e)
        {
            try
            {
                // This path must match the AnnualAccounting folder that btnSure_Click creates and
                // that the worker writes its .bak files to.
                this.txtMessage.Text = "注意：年结数据备份文件存储路径为：\r\n" + Application.StartupPath + "\\AnnualAccounting\r\n请对此备份文件妥善保存，以免数据丢失！";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage", "窗体加载失败！", ex, false);
            }           
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Queries eight trade main tables through TradeManaggeMoncodeData. If any of them
            // returns rows, the user is asked whether to go on, and declining ends the click here.
            DataTable dtMon1 = bll.TradeManaggeMoncodeData("JXC_Trd_BuyMain", 1);
            DataTable dtMon2 = bll.TradeManaggeMoncodeData("JXC_TRD_DisDrugMain", 0);
            DataTable dtMon3 = bll.TradeManaggeMoncodeData("JXC_TRD_DrugDispMain", 0);
            DataTable dtMon4 = bll.TradeManaggeMoncodeData("JXC_TRD_LoMain", 1);
            DataTable dtMon5 = bll.TradeManaggeMoncodeData("JXC_TRD_RcpMain", 0);
            DataTable dtMon6 = bll.TradeManaggeMoncodeData("JXC_TRD_RtnInMain", 1);
            DataTable dtMon7 = bll.TradeManaggeMoncodeData("JXC_TRD_RtnOutMain", 1);
            DataTable dtMon8 = bll.TradeManaggeMoncodeData("JXC_TRD_SaleMain", 1);
                                  
            if (dtMon1.Rows.Count > 0 || dtMon2.Rows.Count > 0 || dtMon3.Rows.Count > 0 || dtMon4.Rows.Count > 0 || dtMon5.Rows.Count > 0 || dtMon6.Rows.Count > 0 || dtMon7.Rows.Count > 0 || dtMon8.Rows.Count > 0)
            {
                 if (!CommonUtil.ShowQuestion("有未上报的监管码数据，若确定年结后操作数据有可能会受到影响！是否继续年结！"))
                    return;

            }
             
            // VerificationTime shows its own message whenever it returns false, so nothing more is
            // needed on that path.
            if (VerificationTime())
            {
                try
                {
                    string AccPath = Application.StartupPath + @"\AnnualAccounting";
                    // Directory.CreateDirectory does nothing when the folder already exists, so
                    // running the close again for another year reuses the same folder.
                    if (!File.Exists(AccPath))
                    {
                        Directory.CreateDirectory(AccPath);
                    }
                    // Runs before the worker starts; the worker then opens
                    // AnnualAccounting\Account.xml and appends an Account node under
                    // AccInfo/Accounts.
                    bll.CreateAccountXml();
                    //创建账套路径
                    string AccXmlPath = Application.StartupPath + @"\AnnualAccounting\Account.xml";

                    gifProcess = new Evsatra.Base.UserCrl.CommonFrm.GifProcess();
                    gifProcess.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    gifProcess.Width = 300;
                    gifProcess.Text = "帐套创建中，请稍侯......";
                    // The worker is started before ShowDialog, so the modal dialog's message loop
                    // is what delivers RunWorkerCompleted on the UI thread. That handler sets the
                    // dialog's DialogResult, which closes it and lets ShowDialog return.
                    this.bgwCraeteAcc.RunWorkerAsync(1);
                    gifProcess.ShowDialog();

                    Application.DoEvents();

                    // Read only after ShowDialog has returned, which means the worker has already
                    // finished and this value is final for this run.
                    if (this.isCreateAccSuccess)
                    {
                        CommonUtil.ShowInformation("创建成功！");
                        // The node table is emptied and then refilled from batchNodeList, so
                        // afterwards it holds only the batch snapshot taken for the year just
                        // closed. DialogResult OK is then set for the caller.
                        DBHelper.ExecuteNonQuery("delete from JXC_Good_BatchDataNode");
                        bll.InsertBatchDataNode(batchNodeList);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("创建失败！");
                    }

                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.AppForm", "创建失败！", ex, true);
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread, and the order of steps matters. It copies the batches, registers
        /// the account in the XML file and creates the database. It backs the standard account up
        /// to _BA.bak and restores that into the new database. It trims the new database to the
        /// year and backs it up to _A.bak, then removes the year from the original database and
        /// backs that up to _AA.bak. Only after all of this is the success flag set.
        /// </summary>
        private void bgwCreateAcc_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                
                // For picked year Y these give "Y-01-01 00:00:00" and "Y-12-31 23:59:59". Only
                // yyyy is a date field, so the month and day shown in the picker never matter. The
                // colons follow the current culture's time separator. Both clear methods use these
                // bounds inclusively through BETWEEN.
                string dtStart = this.dtDataNodeTime.Value.ToString("yyyy-01-01 00:00:00");
                string dtEnd = this.dtDataNodeTime.Value.ToString("yyyy-12-31 23:59:59");
                
                //创建效期表节点信息
                batchList = bll.GetBatchModel(dtStart,dtEnd);
                // Cleared first so that a second run in the same form does not append to the
                // previous snapshot.
                batchNodeList.Clear();
                // Each batch row is copied field by field into a new node entity; the source
                // objects are not kept in the node list.
                foreach (JXC_Good_Batch batchModel in batchList)
                {
                  JXC_Good_BatchDataNode  Model=new JXC_Good_BatchDataNode();
                  Model.BatchNo=batchModel.BatchNo;
                  Model.CommonMTDate=batchModel.CommonMTDate;
                  Model.Cost=batchModel.Cost;
                  Model.FirstCreateTime=batchModel.FirstCreateTime;
                  Model.GoodCode=batchModel.GoodCode;
                  Model.GoodStdCode=batchModel.GoodStdCode;
                  Model.IsRetailUnit=batchModel.IsRetailUnit;
                  Model.LastMdfTime=batchModel.LastMdfTime;
                  Model.LatelyBuyTime=batchModel.LatelyBuyTime;
                  Model.LatelySaleTime=batchModel.LatelySaleTime;
                  Model.MajorMTDate=batchModel.MajorMTDate;
                  Model.MftDate=batchModel.MftDate;
                  Model.MftDateAccuracy=batchModel.MftDateAccuracy;
                  Model.MftDateEx=batchModel.MftDateEx;
                  Model.NewPurcPrice=batchModel.NewPurcPrice;
                  Model.NewRetailsPurcPrice=batchModel.NewRetailsPurcPrice;
                  Model.RetailCost=batchModel.RetailCost;
                  Model.RetailsStkQty=batchModel.RetailsStkQty;
                  Model.Status=batchModel.Status;
                  Model.StkQty=batchModel.StkQty;
                  Model.UsefulDate=batchModel.UsefulDate;
                  Model.UsefulDateEx=batchModel.UsefulDateEx;
                  Model.UsefulMTDate=batchModel.UsefulMTDate;
                  Model.ValidPeriodAccuracy=batchModel.ValidPeriodAccuracy;
                  batchNodeList.Add(Model);
                }

                // Reset before any step that can fail, so the flag becomes true only if this run
                // reaches the final backup.
                this.isCreateAccSuccess = false;
                // With Y as the picked year, accCode becomes "JXC_Y". The name is placed straight
                // into the CREATE DATABASE text, the file names and the XML entry.
                this.accCode = "JXC_" + dtDataNodeTime.Value.ToString("yyyy");
                this.accName = this.accCode;
                string AccXmlPath = Application.StartupPath + @"\AnnualAccounting\Account.xml";
                // Adds an Account element whose text is accName, with AccCode and LoginName both
                // set to accCode, under AccInfo/Accounts in Account.xml.
                XmlFiles xfAccXml = new XmlFiles(AccXmlPath);//创建帐套路径

                XmlElement xeleAccounts = xfAccXml.CreateElement("Account");
                xeleAccounts.InnerText = accName;
                xeleAccounts.SetAttribute("AccCode", accCode);//帐套号
                xeleAccounts.SetAttribute("LoginName", accCode);//帐套登录账号，密码同名即可
                xfAccXml.ApandNode(xeleAccounts, "AccInfo/Accounts");//创建帐套

                #region 创建数据库

                // IF NOT EXISTS lets a rerun for the same year carry on when the database is
                // already there. The new database uses the gbk character set.
                string sqlCreateDb = "CREATE DATABASE if not EXISTS " + accCode + " DEFAULT CHARACTER set gbk";
                DBHelper.ExecuteNonQuery(sqlCreateDb.ToString()); //创建数据库

                #endregion

                #region 备份数据库
                //备份基础账套
                string backupBaCodePath = Application.StartupPath + @"\AnnualAccounting\" + accCode + "_BA.bak";

                if (File.Exists(backupBaCodePath))
                {
                    File.Delete(backupBaCodePath);//存在文件则删除文件
                }
                else
                {
                    //不存在文件则备份文件
                    DataBaseControl.Backup(backupBaCodePath, DbConst.GetInstance().HostName, DbConst.StdAccCode, DbConst.StdAccName); 
                
                    // The restore and both trims go ahead only when the base backup file was
                    // actually written.
                    if (File.Exists(backupBaCodePath))
                    {
                        // _A.bak holds the trimmed copy of the closed year, and _AA.bak holds the
                        // original database after the year has been removed. When either file
                        // already exists, the matching step is skipped with a warning and the flag
                        // stays false.
                        string backupACodePath = Application.StartupPath + @"\AnnualAccounting\" + accCode + "_A.bak"; //备份年结账套数据
                        string backupAACodePath = Application.StartupPath + @"\AnnualAccounting\" + accCode + "_AA.bak"; //备份默认数据

                        //还原基础账套数据，并清空多余数据
                        DataBaseControl.Restore(backupBaCodePath, DbConst.GetInstance().HostName, accCode);
                        // The shared DbConst instance's DbName is saved before it is switched to
                        // accCode for ClearInfo and the backup that follows it. Both the explicit
                        // reset and the finally block put it back.
                        string DbName = DbConst.GetInstance().DbName;
                        try
                        {
                        DbConst.GetInstance().DbName = accCode;
                        //对还原库进行清空数据操作
                        this.ClearInfo(dtStart, dtEnd);
                        //备份还原账户的数据
                        if (File.Exists(backupACodePath))
                        {
                            //如果存在年结数据  则不进行备份
                            CommonUtil.ShowWarning((this.dtDataNodeTime.Value.Year).ToString() + "年的数据已经年结过了！");
                        }
                        else
                        {
                            //备份新账户的数据
                            if (!DataBaseControl.Backup(backupACodePath, DbConst.GetInstance().HostName, accCode, accCode))
                                return;
                            // Switched back before ClearInfoDefault, so those deletes run with the
                            // original DbName. The finally block repeats this for the early-return
                            // paths.
                            DbConst.GetInstance().DbName = DbName; //恢复为原数据库
                            //清空默认数据库中年结年份的数据
                            if (!this.ClearInfoDefault(dtStart, dtEnd))
                                return;

                            if (File.Exists(backupAACodePath))
                            {
                                //如果存在年结数据  则不进行第三个备份
                                CommonUtil.ShowWarning((this.dtDataNodeTime.Value.Year).ToString() + "年的数据已经年结过了！");
                            }
                            else
                            {
                                //备份默认数据库的年结历史
                                DataBaseControl.Backup(backupAACodePath, DbConst.GetInstance().HostName, DbConst.StdAccCode, DbConst.StdAccName);
                                // The only place the flag becomes true, reached only when none of
                                // the three backup files existed beforehand and every step
                                // returned normally.
                                isCreateAccSuccess = true;
                            }
                        }
                        }
                        finally
                        {
                            DbConst.GetInstance().DbName = DbName; //恢复为原数据库
                        }
                    }
                }
                #endregion              

            }
            catch (Exception ex)
            {
                // The exception is logged but not rethrown, so the worker completes normally and
                // the completion handler still closes the progress dialog.
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "帐套创建失败", ex, false);
            }
        }

        private void bgwCraeteAcc_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. Setting DialogResult on the modal dialog closes it, and
            // control returns to btnSure_Click just after ShowDialog.
            gifProcess.DialogResult = DialogResult.OK;
        }

        private void btnColse_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 清除当前数据库中年结年份以外的业务数据（保留基础数据信息）
        /// </summary>
        /// <param name="dtStart">开始时间</param>
        /// <param name="dtEnd">结束时间</param>  
        /// <returns>bool</returns>
        public bool ClearInfo(string dtStart, string dtEnd)
        {
            // One DELETE per business table removes rows whose time column lies outside [dtStart,
            // dtEnd], and the two jxc_his_buy tables are emptied outright with TRUNCATE. For year
            // Y, a sale stamped Y+1-01-01 00:00:00 is deleted and one stamped Y-12-31 23:59:59
            // stays. jxc_s_salebatch keeps only rows whose ListId matches a jxc_trd_salelist row
            // of the year.
            List<string> sqlList = new List<string> {
                #region 采购
                string.Format("DELETE FROM jxc_trd_buylist WHERE GoodArrTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_trd_buymain WHERE GoodArrTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                "TRUNCATE TABLE jxc_his_buylist;",
                "TRUNCATE TABLE jxc_his_buymain;",
                                
                #endregion
                #region 采购退货出库
                 string.Format("DELETE FROM jxc_trd_rtnoutlist WHERE RtnTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_rtnoutmain WHERE RtnTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_paybuylist WHERE PayTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_paybuymain WHERE PayTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 销售      
                 string.Format("DELETE FROM jxc_trd_salelist WHERE TrdTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_salemain WHERE TrdTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_salepay WHERE PayTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_suspendlist WHERE OperTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_suspendmain WHERE HandUpTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 销售退货入库     
                 string.Format("DELETE FROM jxc_trd_rtninlist WHERE RtnTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_rtninmain WHERE RtnTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 验收入库	      
                 string.Format("DELETE FROM jxc_trd_rcplist WHERE MakeRcpTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_rcpmain WHERE MakeRcpTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 入库登记	      
                 string.Format("DELETE FROM jxc_trd_lolist WHERE EnterTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_lomain WHERE EnterTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 商品盘点	      
                 string.Format("DELETE FROM jxc_trd_chklist WHERE ChkTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_chkmain WHERE ChkTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 库存调整
                 string.Format("DELETE FROM JXC_Trd_StkAdjust WHERE AdjTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 消费积分	      
                 string.Format("DELETE FROM jxc_b_integrallist WHERE PrizeTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 价格调整	      
                 string.Format("DELETE FROM jxc_good_adjprclist WHERE AdjPrcTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_good_adjprcmain WHERE AdjPrcTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 远程配送
                 string.Format("DELETE FROM jxc_trs_notice WHERE CreateTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trs_status WHERE TrsDate  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trs_uploadrecord WHERE CreatTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 日结
                 string.Format("DELETE FROM jxc_sta_cashierdaybalance WHERE StdDay  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_sta_daybalance WHERE StdDay  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 月结
                 string.Format("DELETE FROM jxc_sta_monbalan WHERE StmMakeTime  NOT between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region GSP
                string.Format("DELETE FROM jxc_gsp_annualtraining WHERE TrainingDate  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_bodycheck WHERE CheckDate  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_maintaindevice WHERE MaintainDate  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_mtlist WHERE MTDate  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_mtmain WHERE MakeTime  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_qualityfiles WHERE RegisterDate  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_registerdevice WHERE RegisterDate  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_stafftraining WHERE TrainingDate  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_temperaturedamp WHERE Date  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                #endregion
                #region 销售批次
                string.Format("DELETE FROM jxc_s_salebatch WHERE ListId  NOT IN (select id from jxc_trd_salelist where TrdTime between '{0}' AND '{1}' ) ",dtStart,dtEnd),
                #endregion
                #region 员工登陆登出	      
                 string.Format("DELETE FROM jxc_s_login WHERE LoginDate  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                #endregion 
                #region 医保登记表
                 string.Format("DELETE FROM jxc_s_yboplog WHERE OpTime  NOT between '{0}' AND '{1}'",dtStart,dtEnd),
                #endregion
            };
            // Runs the whole list through ExecuteNonQueryTran with the whole-second timeout typed
            // into txtTimeOutVal, which starts at 300. That box allows at most nine integer
            // digits, which always fits in Int32.
            return DBHelper.ExecuteNonQueryTran(sqlList, Convert.ToInt32( txtTimeOutVal.Value));
        }

        /// <summary>
        /// 清除默认数据库中年结年份的业务数据（保留基础数据信息）
        /// </summary>
        /// <param name="dtStart">开始时间</param>
        /// <param name="dtEnd">结束时间</param>  
        public bool ClearInfoDefault(string dtStart, string dtEnd)
        {
            // The same tables as ClearInfo, but with BETWEEN in place of NOT BETWEEN, so only the
            // closed year's rows are removed, and the jxc_his tables are left untouched.
            // jxc_s_salebatch is listed before jxc_trd_salelist because its subquery reads that
            // year's salelist ids; in list order, running it after them would match nothing. The
            // last statement deletes batches whose StkQty and RetailsStkQty are both zero or
            // below.
            List<string> sqlList = new List<string> {
                #region 采购
                string.Format("DELETE FROM jxc_trd_buylist WHERE GoodArrTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_trd_buymain WHERE GoodArrTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 采购退货出库
                 string.Format("DELETE FROM jxc_trd_rtnoutlist WHERE RtnTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_rtnoutmain WHERE RtnTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_paybuylist WHERE PayTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_paybuymain WHERE PayTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 销售                 
                #region 销售批次
                string.Format("DELETE FROM jxc_s_salebatch WHERE ListId  IN (select id from jxc_trd_salelist where TrdTime between '{0}' AND '{1}' ) ",dtStart,dtEnd),
                #endregion
                 string.Format("DELETE FROM jxc_trd_salelist WHERE TrdTime  between '{0}' AND '{1}';",dtStart, dtEnd),
                 string.Format("DELETE FROM jxc_trd_salemain WHERE TrdTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_salepay WHERE PayTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_suspendlist WHERE OperTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_suspendmain WHERE HandUpTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 销售退货入库    
                 string.Format("DELETE FROM jxc_trd_rtninlist WHERE RtnTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_rtninmain WHERE RtnTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 验收入库	      
                 string.Format("DELETE FROM jxc_trd_rcplist WHERE MakeRcpTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_rcpmain WHERE MakeRcpTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 入库登记	      
                 string.Format("DELETE FROM jxc_trd_lolist WHERE EnterTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_lomain WHERE EnterTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 商品盘点	      
                 string.Format("DELETE FROM jxc_trd_chklist WHERE ChkTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trd_chkmain WHERE ChkTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 库存调整
                 string.Format("DELETE FROM JXC_Trd_StkAdjust WHERE AdjTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 消费积分	      
                 string.Format("DELETE FROM jxc_b_integrallist WHERE PrizeTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 价格调整	      
                 string.Format("DELETE FROM jxc_good_adjprclist WHERE AdjPrcTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_good_adjprcmain WHERE AdjPrcTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 远程配送
                 string.Format("DELETE FROM jxc_trs_notice WHERE CreateTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trs_status WHERE TrsDate  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_trs_uploadrecord WHERE CreatTime between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 日结
                 string.Format("DELETE FROM jxc_sta_cashierdaybalance WHERE StdDay  between '{0}' AND '{1}';",dtStart,dtEnd),
                 string.Format("DELETE FROM jxc_sta_daybalance WHERE StdDay  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion
                #region 月结
                 string.Format("DELETE FROM jxc_sta_monbalan WHERE StmMakeTime  between '{0}' AND '{1}';",dtStart,dtEnd),
                #endregion

                #region GSP
                string.Format("DELETE FROM jxc_gsp_annualtraining WHERE TrainingDate  between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_bodycheck WHERE CheckDate  between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_maintaindevice WHERE MaintainDate  between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_mtlist WHERE MTDate  between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_mtmain WHERE MakeTime  between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_qualityfiles WHERE RegisterDate  between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_registerdevice WHERE RegisterDate  between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_stafftraining WHERE TrainingDate  between '{0}' AND '{1}'",dtStart,dtEnd),
                string.Format("DELETE FROM jxc_gsp_temperaturedamp WHERE Date  between '{0}' AND '{1}'",dtStart,dtEnd),
                #endregion
                #region 员工登陆登出	      
                 string.Format("DELETE FROM jxc_s_login WHERE LoginDate  between '{0}' AND '{1}'",dtStart,dtEnd),
                #endregion 
                #region 医保登记表
                 string.Format("DELETE FROM jxc_s_yboplog WHERE OpTime  between '{0}' AND '{1}'",dtStart,dtEnd),
                #endregion

                "DELETE FROM jxc_good_batch WHERE StkQty<=0 And RetailsStkQty<=0"
                };

            // Calls the overload without a timeout argument, whereas ClearInfo passes the
            // txtTimeOutVal value.
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 验证年结时间
        /// </summary>
        public bool VerificationTime()
        {
            // Loads the earliest sale and purchase times. When both are null or empty there is
            // nothing to close and the method returns false.
            this.SaleMinTime = bll.GetSaleMinTime();
            this.BuyMinTime = bll.GetBuyMinTime();

            if (string.IsNullOrEmpty(this.SaleMinTime) && string.IsNullOrEmpty(this.BuyMinTime))
            {
                CommonUtil.ShowInformation("没有可以年结的业务数据！");
                return false;
            }

            // FirUseTime becomes the earlier of the two times, or the only one present. For
            // example, a first sale in year Y+1 and a first purchase in year Y gives the purchase
            // time.
            string FirUseTime;
            if (string.IsNullOrEmpty(SaleMinTime))
            {
                FirUseTime = this.BuyMinTime;
            }
            else if (string.IsNullOrEmpty(this.BuyMinTime))
            {
                FirUseTime = this.SaleMinTime;
            }
            else
            {
                if (Convert.ToDateTime(this.SaleMinTime) < Convert.ToDateTime(this.BuyMinTime))
                {
                    FirUseTime = this.SaleMinTime;
                }
                else
                {
                    FirUseTime = this.BuyMinTime;
                }
            }

            // The picked year must be strictly earlier than the current year reported by
            // CommonService.GetNow, so picking the current year or a later one is refused.
            if (this.dtDataNodeTime.Value.Year >= new CommonService().GetNow().Year)
            {
                CommonUtil.ShowWarning("只能对今年之前的数据进行年结！");
                return false;
            }

            if (!string.IsNullOrEmpty(FirUseTime))
            {

                // If the earliest document is dated in the current year, no earlier year has data
                // to close.
                if (Convert.ToDateTime(FirUseTime).Year == new CommonService().GetNow().Year)
                {
                    CommonUtil.ShowWarning("没有需要年结业务数据！");
                    return false;
                }

                // With the earliest document in year Y+2 and Y picked, the check is refused, since
                // the picked year predates every document.
                if (Convert.ToDateTime(FirUseTime).Year > this.dtDataNodeTime.Value.Year)
                {
                    CommonUtil.ShowWarning("该年份没有需要年结的数据，最早的业务单据时间为：" + Convert.ToDateTime(FirUseTime).Year.ToString() + "年！");
                    return false;
                }

                // Asks BeforeSelectDateOrds about 1 January of the picked year. When it returns
                // true, the user is told to close the year of the earliest document first.
                if (bll.BeforeSelectDateOrds(new DateTime(this.dtDataNodeTime.Value.Year, 1, 1, 0, 0, 0)))
                {
                    CommonUtil.ShowWarning("请先对" + Convert.ToDateTime(FirUseTime).Year + "年的数据做年结！");
                    return false;
                }
            }
          
            return true;
        }



    }
}
