/*
 * Runs a Windows Forms window that hides on minimize and comes back from a notify icon. It
 * periodically builds report files from the local database, uploads them and downloads their parse
 * results, and it keeps problem-drug, notice, supervision-code and catalogue data current. Every
 * path branches on GlobalConst wjstate: "1" calls named web-service methods through
 * WebServiceHelper, and any other value uses WebServiceSet calls, XML documents and zip uploads
 * over FTP or HTTP. upDownLoadForm_Load builds and uploads once, then a three-second timer waits
 * for the start time, checks the database connection and arms the recurring timers; each tmr_Tick
 * then builds, uploads, deletes uploaded files and fetches results in that order.
 * strBuildFilePath, groupID, strCorpCode, IsUpload and the catalogue queue with its cursor i are
 * shared between these steps, and the static counter DTransferService.buildFileDataCount decides
 * whether a cycle uploads.
 */
namespace Evsatra.DataTransfer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;
    using System.DirectoryServices;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml;
    using Microsoft.Win32;
    using Evsatra.Base.DBUtility;
    using Evsatra.Base.Utility;
    using Evsatra.Base.WebServHelper;
    using Evsatra.Busi.Entity;
    using Evsatra.Busi.BLL;
    using Evsatra.Common.DTransfer;
    using Evsatra.Common.SysCommon;
    using Evsatra.Common.UserDataCrl;
    using ZIP;
    /// <summary>
    /// 主窗体
    /// </summary> 
    public class upDownLoadForm : Form
    {
        #region 控件定义

        /// <summary>
        /// Runs SaveDate off the UI thread to fill the catalogue fields of the goods queued in
        /// noUpDateGooods; timerIffyGood_Tick checks IsBusy on it before starting its own worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwUpdateCata;
        private System.Windows.Forms.Button btnAgainBuild;
        private System.Windows.Forms.Button btnGetList;
        private System.Windows.Forms.CheckBox ckbSelectAll;
        private System.Windows.Forms.DataGridView dgvFileList;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private System.Windows.Forms.Label lblTiShi;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ListBox lstDisplayInfo;
        private System.Windows.Forms.NotifyIcon nficon;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlGrid;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TabControl tbcInfo;
        private System.Windows.Forms.TabPage tbpFileAgainBuild;
        private System.Windows.Forms.TabPage tbpUpLoad;
        /// <summary>
        /// Fires every 30 seconds once the load handler enables it, and retries the daily backup
        /// until GlobalConst.BakFlag holds today's marker.
        /// </summary>
        private System.Windows.Forms.Timer timerAutoBak;
        /// <summary>
        /// Drives the problem-drug and notice download. Its Tick handler is attached in
        /// RunDataTransfAndNotice, and it is disabled while a worker runs and enabled again when
        /// that worker completes.
        /// </summary>
        private System.Windows.Forms.Timer timerIffyGood;
        /// <summary>
        /// Designer timer bound to tmr_Tick. tmr_Tick stops it on entry and starts it again at the
        /// end of a cycle so cycles do not stack, and resetTimer gives it the upload interval.
        /// </summary>
        private System.Windows.Forms.Timer tmr;
        /// <summary>
        /// Enabled by the designer with a 30-minute interval; each tick passes one more queued good
        /// through UpDateCata on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer tmr_DateCata;
        /// <summary>
        /// Checks every five minutes whether yesterday's supervision-code status still needs
        /// uploading, and stops itself after one upload.
        /// </summary>
        private System.Windows.Forms.Timer tmrMoncodeFlag;
        private System.Windows.Forms.Button button1;

        #endregion

        #region 变量定义

        /// <summary>
        /// Earliest moment tStart_Tick may start the upload cycle: three minutes after the form is
        /// created. It is read from CommonService's clock but compared in tStart_Tick against
        /// DateTime.Now.
        /// </summary>
        private DateTime dtStart = CommonService.GetInstance().GetNow().AddMinutes(3);
        private DateTime dtStopSale = CommonService.GetInstance().GetNow().AddMinutes(GlobalConst.stopsaleDLInterval);
        /// <summary>
        /// Set to false the first time tStart_Tick starts the cycle, so the start-up sequence runs
        /// only once.
        /// </summary>
        private bool FirstInvoke = true;
        /// <summary>
        /// Result group number used by getResolutionResult. In mode "1" it is the stored group ID
        /// plus one, is stamped onto each successful result and is sent back with uploadStatus. In
        /// the other mode it is the stored ID unchanged.
        /// </summary>
        private long groupID = 0;
        /// <summary>
        /// Shared cursor into noUpDateGooods, advanced only by UpDateCata.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Set once a zip upload succeeds in the non-"1" mode. In that mode setTrsStatus reports
        /// status only after this has happened in the current run.
        /// </summary>
        private bool IsUpload = false;
        /// <summary>
        /// In minutes. loadSetPage keeps it at least 1, and resetTimer turns it into milliseconds,
        /// e.g. 5 becomes 300000.
        /// </summary>
        private int jianGeTime = 1; //解析结果下载与结果上传间隔时间
        /// <summary>
        /// Queue of goods whose catalogue fields are not yet filled. upDownLoadForm_Load loads it
        /// once, and UpDateCata reads it at the cursor i.
        /// </summary>
        private List<JXC_Good_BaseInfo> noUpDateGooods = new List<JXC_Good_BaseInfo>();
        /// <summary>
        /// Folder for generated and pending files. It keeps a trailing backslash because file names
        /// are appended directly. buildFile replaces it with the folder of the latest successful
        /// build, and uploadFile and deleteAlreadyUploadFile then work in that folder.
        /// </summary>
        private string strBuildFilePath = Application.StartupPath + @"\UploadFile\";
        /// <summary>
        /// Company code captured in RunDataTransfAndNotice and passed to the downloadStatus and
        /// uploadStatus web methods.
        /// </summary>
        private string strCorpCode = "";
        /// <summary>
        /// Second timer, separate from the designer's tmr. resetTimer wires its Tick to tmr_Tick
        /// and gives it the upload interval.
        /// </summary>
        private Timer timer = new Timer();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public upDownLoadForm()
        {
            // InitializeComponent must run first so the controls and timers exist before any
            // handler fires. GlobalConst.GetInstance() then creates the shared settings object
            // that later code reads. By this point the field initializers above have already asked
            // CommonService for the current time.
            this.InitializeComponent();
            GlobalConst.GetInstance();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 单独重新生成指定的文件
        /// </summary>
        /// <param name="lstFileName"></param>
        private void againBuildFile(List<string> lstFileName)
        {
            // Rebuilds the named files and commits each one. In mode "1" each file is rebuilt by
            // its own call; otherwise all names go into one batch call that returns one result per
            // file. A file whose data update failed, or whose build failed, is deleted so no
            // half-finished file is left for upload. The controls disabled by btnAgainBuild_Click
            // are re-enabled on both the normal and the exception path, and one message box sums
            // up every file.
            try
            {
                DateTime sysTime;
                try
                {
                    // The timestamp comes from CommonService; if that call throws, the local clock
                    // is used instead. The same fallback is repeated wherever this form needs a
                    // time.
                    sysTime = CommonService.GetInstance().GetNow();
                }
                catch
                {
                    sysTime = DateTime.Now;
                }
                //数据库方式
                List<BuildFileReturnValue> retList = new List<BuildFileReturnValue>();
                StringBuilder sbTiShi = new StringBuilder();
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    for (int i = 0; i < lstFileName.Count; i++)
                    {
                        retList.Add(DTransferService.againBuildFile(lstFileName[i], RptStatus.修改上传, strBuildFilePath));
                    }
                }
                else//接口方式
                {
                    retList = DTransferService.againBuildFileXML(lstFileName, RptStatus.修改上传, strBuildFilePath);
                }
                if (retList.Count > 0) 
                {
                    for (int i = 0; i < retList.Count; i++) 
                    {
                        if (retList[i].isSuccess)
                        {
                            // sysTime is taken once before the loop, so every rebuilt file in this
                            // batch gets the same time.
                            UpdateDataReturnValue updateRet = DTransferService.againBuildUpdateData(retList[i], sysTime );
                            if (updateRet.isSuccess)
                            {
                                sbTiShi.Append( retList[i].StrFileName + "重新生成成功\r\n");
                                sbTiShi.Append("更新数据成功" + updateRet.strReturnInfo + "\r\n");
                            }
                            else
                            {
                                // The path is the result's folder and its name concatenated, so
                                // StrFilePath must end in a separator.
                                if (File.Exists(retList[i].StrFilePath + retList[i].StrFileName))
                                {
                                    File.Delete(retList[i].StrFilePath + retList[i].StrFileName);
                                }
                                sbTiShi.Append("更新数据时出错，已执行回滚" + updateRet.strReturnInfo + "\r\n");
                            }
                        }
                        else
                        {
                            if (File.Exists(retList[i].StrFilePath + retList[i].StrFileName))
                            {
                                File.Delete(retList[i].StrFilePath + retList[i].StrFileName);
                            }
                            sbTiShi.Append(retList[i].StrFileName + "重新生成失败\r\n");
                        }
                    }
                }
                else 
                {
                    // Reached when the rebuild calls return no results at all.
                    sbTiShi.Append("没有需要重新生成的文件！");
                }
                lblTiShi.Visible = false;
                MessageBox.Show(sbTiShi.ToString(), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnAgainBuild.Enabled = true;
                dgvFileList.Enabled = true;
                ckbSelectAll.Enabled = true;
                btnGetList.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "重新生成文件且执行数据过程中出现异常", ex);
                lblTiShi.Visible = false;
                btnAgainBuild.Enabled = true;
                dgvFileList.Enabled = true;
                ckbSelectAll.Enabled = true;
                btnGetList.Enabled = true;
                MessageBox.Show("重新生成文件且执行数据过程中出现异常", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 问题药品线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwIffyNotice_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread started by timerIffyGood_Tick. Exceptions are logged
                // here so the worker still completes and its completion handler re-enables the
                // timer.
                pbDrug();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "定时更新问题药品线程执行失败!", ex);
            }
        }

        /// <summary>
        /// 问题药品线程结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwIffyNotice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The timer is re-enabled here, not left running, so the next download starts at least
            // one full interval after this one finished and two downloads never overlap.
            this.timerIffyGood.Enabled = true;           
        }

        /// <summary>
        /// 更新药品目录信息，更新监管码线程体
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数对象</param>
        private void bgwUpdateCata_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // e.Argument carries the number of queued goods, and SaveDate's return value
                // becomes the worker's Result. After logging, the exception is rethrown, and the
                // BackgroundWorker records it as the completion error.
                e.Result = this.SaveDate(this.bgwUpdateCata, e);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "更新目录失败", ex);
                throw;
            }
        }

        /// <summary>
        /// 重新生成按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgainBuild_Click(object sender, EventArgs e)
        {
            // Collects the names of rows whose select box is ticked, disables the grid and buttons
            // while againBuildFile runs, then reloads the list from the database.
            try
            {
                List<string> lstFileName = new List<string>();
                for (int i = 0; i < dgvFileList.Rows.Count; i++)
                {
                    // A row whose checkbox was never touched holds null in that cell, so the null
                    // check must come before the cast to bool.
                    if ((dgvFileList.Rows[i].Cells["select"].Value != null) && (bool)dgvFileList.Rows[i].Cells["select"].Value)
                    {
                        lstFileName.Add(dgvFileList.Rows[i].Cells["RptFileName"].Value.ToString());
                    }
                }
                if (lstFileName.Count > 0)
                {
                    btnGetList.Enabled = false;
                    btnAgainBuild.Enabled = false;
                    dgvFileList.Enabled = false;
                    ckbSelectAll.Enabled = false;
                    lblTiShi.Visible = true;
                    againBuildFile(lstFileName);
                }
                else 
                {
                    MessageBox.Show("请勾选需要生成的文件", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The list is reloaded after every click, even when nothing was selected.
                getAgainBuildFileList();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "重新生成文件过程中出现异常", ex);
            }
           
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetList_Click(object sender, EventArgs e)
        {
            getAgainBuildFileList();
        }

        /// <summary>
        /// 生成文件
        /// </summary>
        private void buildFile()
        {
            // Builds the next report file from data not yet uploaded and, when the file holds
            // rows, updates the upload status of those rows. DTransferService.buildFileDataCount
            // is reset by tmr_Tick before this call and afterwards tells tmr_Tick whether to
            // upload.
            try
            {
                DateTime sysTime;
                List<BuildFileReturnValue> RetList = new List<BuildFileReturnValue>();
                try
                {
                    sysTime = CommonService.GetInstance().GetNow();
                }
                catch
                {
                    sysTime = DateTime.Now;
                }
                // Mode "1" produces one file per call. The other mode returns a list of results,
                // and each is handled the same way.
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    //数据库
                    BuildFileReturnValue retObj = DTransferService.BuildFile(RptStatus.修改上传, strBuildFilePath);
                    // A successful build with zero rows is left alone: nothing is updated, logged
                    // or deleted.
                    if (retObj.isSuccess && (DTransferService.buildFileDataCount > 0))
                    {
                        //更新生成数据的上传状态及进销存中相应数据上传记录
                        UpdateDataReturnValue updateRetObj = DTransferService.UpdateData(retObj, sysTime);
                        if (updateRetObj.isSuccess)
                        {
                            lstDisplayInfo.Items.Add(CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss") + " 文件生成成功");
                            //本次生成文件的目录用于本次待上传文件上传,本次生成的文件是在待上传文件之后上传的
                            strBuildFilePath = retObj.StrFilePath;
                        }
                        else
                        {
                            // If the status update fails, the file is deleted, so no file remains
                            // whose rows were not marked.
                            if (File.Exists(retObj.StrFilePath + retObj.StrFileName))
                            {
                                File.Delete(retObj.StrFilePath + retObj.StrFileName);
                            }
                            lstDisplayInfo.Items.Add(CommonService.GetInstance().GetNow().ToString() + "执行更新或修改配置文件时出错，已经执行回滚，文件生成失败");
                        }
                    }
                    else if (!retObj.isSuccess)
                    {
                        // On a failed build, an existing file is only deleted and nothing is added
                        // to the list. With no file, an empty file name is reported as the company
                        // not being registered; any other name is reported as a generic failure.
                        if (File.Exists(retObj.StrFilePath + retObj.StrFileName))
                        {
                            File.Delete(retObj.StrFilePath + retObj.StrFileName);
                        }
                        else if (string.IsNullOrEmpty(retObj.StrFileName))
                        {
                            lstDisplayInfo.Items.Add(CommonService.GetInstance().GetNow().ToString() + "企业未注册");
                        }
                        else
                        {
                            lstDisplayInfo.Items.Add(CommonService.GetInstance().GetNow().ToString() + "文件生成失败");
                        }
                    }
                }
                else
                {
                    //接口方式
                    RetList = DTransferService.BuildFileXML(RptStatus.修改上传, strBuildFilePath);
                    // An empty result list does nothing.
                    if (RetList.Count > 0)
                    {
                        foreach (BuildFileReturnValue retObj in RetList)
                        {
                            if (retObj.isSuccess && (DTransferService.buildFileDataCount > 0))
                            {
                                //更新生成数据的上传状态及进销存中相应数据上传记录
                                UpdateDataReturnValue updateRetObj = DTransferService.UpdateData(retObj, sysTime);
                                if (updateRetObj.isSuccess)
                                {
                                    lstDisplayInfo.Items.Add(CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss") + " 文件生成成功");
                                    //本次生成文件的目录用于本次待上传文件上传,本次生成的文件是在待上传文件之后上传的
                                    strBuildFilePath = retObj.StrFilePath;
                                }
                                else
                                {
                                    if (File.Exists(retObj.StrFilePath + retObj.StrFileName))
                                    {
                                        File.Delete(retObj.StrFilePath + retObj.StrFileName);
                                    }
                                    lstDisplayInfo.Items.Add(CommonService.GetInstance().GetNow().ToString() + "执行更新或修改配置文件时出错，已经执行回滚，文件生成失败");
                                }
                            }
                            else if (!retObj.isSuccess)
                            {
                                if (File.Exists(retObj.StrFilePath + retObj.StrFileName))
                                {
                                    File.Delete(retObj.StrFilePath + retObj.StrFileName);
                                }
                                else if (string.IsNullOrEmpty(retObj.StrFileName))
                                {
                                    lstDisplayInfo.Items.Add(CommonService.GetInstance().GetNow().ToString() + "企业未注册");
                                }
                                else
                                {
                                    lstDisplayInfo.Items.Add(CommonService.GetInstance().GetNow().ToString() + "文件生成失败");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "文件生成失败！", ex);
            }
        }

        /// <summary>
        /// 全部选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            //对checkBox的全选，或取消全选
            for (int i = 0; i < dgvFileList.Rows.Count; i++)
            {
                // Only the grid cells change; the ticked state lives in the unbound select column,
                // not in the DataTable.
                dgvFileList.Rows[i].Cells["select"].Value = ckbSelectAll.Checked;
            }
        }
        /// <summary>
        /// 删除已上传文件
        /// </summary>
        private void deleteAlreadyUploadFile()
        {
            // Deletes each already uploaded XML file found in strBuildFilePath, then its zip
            // companion named by replacing .xml with .zip, e.g. a.xml and a.zip. The success line
            // is written only when both files were found. An XML file with no zip is deleted
            // silently, and a missing XML skips the zip check.
            try
            {
                List<JXC_Trs_UploadRecord> lstFileName = new List<JXC_Trs_UploadRecord>();
                //获取已上传文件名称
                lstFileName = DTransferService.getAlreadyUploadFileList();
                for (int i = 0; i < lstFileName.Count; i++)
                {
                    //判断文件是否存在，存在则删除
                    if (File.Exists(strBuildFilePath + lstFileName[i].RptFileName))
                    {
                        File.Delete(strBuildFilePath + lstFileName[i].RptFileName);
                        string zipFileName = lstFileName[i].RptFileName.Replace(".xml", ".zip");
                        if (File.Exists(strBuildFilePath + zipFileName))
                        {
                            File.Delete(strBuildFilePath + zipFileName);
                            ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "删除已上传文件成功", null);
                            string sysTime;
                            try
                            {
                                sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch
                            {
                                sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            lstDisplayInfo.Items.Add(sysTime + " 删除已上传文件成功 文件名称：" + lstFileName[i].RptFileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "删除已上传文件过程中出现异常！", ex);
            }
        }

        /// <summary>
        /// 数据库参数设置
        /// </summary>
        /// <returns></returns>
        private bool dsSet()
        {
            try
            {
                // Returns true without showing anything when the stored connection validates.
                // Otherwise the settings dialog is shown, and only OK counts. Any exception gives
                // false, which makes tStart_Tick end the process.
                frmDataSet dataSetFrm = new frmDataSet();
                return dataSetFrm.ValidateConnection() || (dataSetFrm.ShowDialog() == DialogResult.OK);
            }
            catch { return false; }
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Backslashes are doubled first and single quotes second, so the backslashes added by
            // the first step are not touched again. For example, it's becomes it''s and a\b
            // becomes a\\b. Null passes through, and string.Format renders it as empty text inside
            // the quotes.
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// FTP上传
        /// </summary>
        /// <returns></returns>
        private static bool ftpUpload(string zipFilePath, string ftpurl, string ftppath, string ftpusername, string ftppassword)
        {
            // Builds an FtpWeb client for the given server, folder and account and uploads the
            // local zip; the empty second argument is passed as it stands.
            FtpWeb ftp = new FtpWeb(ftpurl, ftppath, ftpusername, ftppassword); //文件上传。
            return ftp.Upload(zipFilePath, "");
        }

        /// <summary>
        /// 获取重新生成文件列表
        /// </summary>
        private void getAgainBuildFileList()
        {
            // Rebinds the grid to a new two-column DataTable of file name and time built from
            // getAgainBuildFileList. The unbound select checkbox column is added only if no column
            // of that name exists yet, so repeated reloads do not duplicate it.
            try
            {
                dgvFileList.Refresh();
                List<JXC_Trs_UploadRecord> lstFileName = new List<JXC_Trs_UploadRecord>();
                lstFileName = DTransferService.getAgainBuildFileList();
                DataTable dt = new DataTable();
                dt.Columns.Add("RptFileName");
                dt.Columns.Add("RptTime");
                for (int i = 0; i < lstFileName.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["RptFileName"] = lstFileName[i].RptFileName;
                    row["RptTime"] = lstFileName[i].RptTime;
                    dt.Rows.Add(row);
                }
                if (dt.Rows.Count > 0)
                {
                    dgvFileList.DataSource = dt;
                    dgvFileList.Columns["RptFileName"].HeaderText = "文件名称";
                    dgvFileList.Columns["RptFileName"].Width = 180;
                    dgvFileList.Columns["RptFileName"].ReadOnly = true;

                    dgvFileList.Columns["RptTime"].HeaderText = "上传时间";
                    dgvFileList.Columns["RptTime"].ReadOnly = true;
                    dgvFileList.Columns["RptTime"].Width = 150;

                    DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn();
                    colCheck.Name = "select";
                    colCheck.HeaderText = "选择";
                    colCheck.Width = 85;
                    bool exist = false;
                    for (int i = 0; i < dgvFileList.Columns.Count; i++)
                    {
                        if (dgvFileList.Columns[i].Name == "select")
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                    {
                        dgvFileList.Columns.Add(colCheck);
                    }
                    // Setting Checked to false raises ckbSelectAll_CheckedChanged if the box was
                    // ticked, which clears every row's select cell.
                    ckbSelectAll.Visible = true;
                    ckbSelectAll.Checked = false;
                    dgvFileList.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                else
                {
                    // With no rows the empty table is still bound so the headers stay labelled,
                    // and the select-all box is hidden.
                    dgvFileList.DataSource = dt;
                    dgvFileList.Columns["RptFileName"].HeaderText = "文件名称";
                    dgvFileList.Columns["RptFileName"].Width = 180;
                    dgvFileList.Columns["RptFileName"].ReadOnly = true;

                    dgvFileList.Columns["RptTime"].HeaderText = "上传时间";
                    dgvFileList.Columns["RptTime"].ReadOnly = true;
                    dgvFileList.Columns["RptTime"].Width = 150;
                    ckbSelectAll.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "获取重新生成文件列表过程中出现异常", ex);
            }
        }

        /// <summary>
        /// 根据诊断编码表JXC_GOOD_BASEINFOTEMP获取一条诊断编码
        /// </summary>
        /// <param name="goodList"></param>
        /// <returns></returns>
        public string GetCataCode(List<JXC_Good_BaseInfoTemp> goodList)
        {
            // Returns the BType of the first item whose DataFrom is "1", or an empty string when
            // no item has it; all other items are ignored.
            foreach (JXC_Good_BaseInfoTemp model in goodList)
            {
                if (model.DataFrom == "1")
                {
                    return model.BType;
                }
            }
            return "";
        }

        /// <summary>
        /// 药品目录名称
        /// </summary>
        /// <param name="code">诊断编码</param>
        /// <returns></returns>
        public string GetCataName(string code)
        {
            // Looks up Name in jxc_b_datalib for the given code, and a missing row gives an empty
            // string. UpdateB_MI_SUBType calls it with the 6- and 8-character prefixes of a
            // catalogue code.
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT `Name`");
            builder.Append(" FROM jxc_b_datalib");
            builder.Append(string.Format(" where code='{0}'", EscapeSql(code)));
            object obj = DBHelper.ExecuteScalar(builder.ToString().Trim());
            return Convert.ToString(obj == null ? "" : obj);
        }

        /// <summary>
        /// 获取未更新B_MI_Sub字段的药品数据
        /// </summary>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetNoUpdateBMSGoodList()
        {
            // Selects only goods with IsUpDate_BMS = 0 and GoodType = 0, and only the columns that
            // UpDateCata and UpdateB_MI_SUBType use.
            StringBuilder builder = new StringBuilder();
            builder.Append("select GoodCode,GoodStdCode,BType,MiType,SubType,IsUpDate_BMS ");
            builder.Append(" from jxc_good_baseinfo ");
            builder.Append(" where IsUpDate_BMS = 0 and GoodType = 0 ");
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(builder.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取BTypeCode字段为空的药品信息条数
        /// </summary>
        /// <returns></returns>
        public int GetNoUpdateCount()
        {
            // Counts every row with IsUpDate_BMS = 0, of any GoodType. The load handler uses it
            // only to decide whether to load the queue.
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) ");
            builder.Append(" from jxc_good_baseinfo ");
            builder.Append(" where IsUpDate_BMS = 0 ");
            return Convert.ToInt32(DBHelper.ExecuteScalar(builder.ToString().Trim()));
        }

        /// <summary>
        /// 获取解析结果
        /// </summary>
        private void getResolutionResult()
        {
            // Downloads the parse results for uploaded files, logs each one, writes them back
            // through updateDataByResolution and, in mode "1", confirms the group to the server.
            // Mode "1" asks downloadStatus for a result string for the next group and parses it
            // into a list later on. The other mode gets the list directly from Analyticalresults
            // for the current group.
            string sysTime;
            List<ResolutionResultReturnValue> rltRetList = new List<ResolutionResultReturnValue>();
            string strResolutionResultsString = "";
            try
            {
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    // The next group is the stored ID plus one. For example, a stored 41 requests
                    // group 42, and the same 42 is later stamped onto successful results and sent
                    // with uploadStatus.
                    groupID = DTransferStatusService.getGroupID() + 1;
                    string getGroupID = groupID.ToString();
                    object[] objArray = new object[] { strCorpCode, "", getGroupID };
                    wsBind();
                    strResolutionResultsString = WebServiceHelper.InvokeAllWebService("downloadStatus", objArray).ToString();
                }
                else
                {
                    groupID = DTransferStatusService.getGroupID();
                    string strFileNames = "";
                    // The arguments are passed as they stand: 1, 100, the group ID and an empty
                    // file-name string.
                    object[] objArray = new object[] { 1, 100, groupID, strFileNames };
                    rltRetList = WebServiceSet.Analyticalresults(objArray);
                }
                //显示提示框
                PopTip();
                try
                {
                    sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                lstDisplayInfo.Items.Add(sysTime + " 开始解析......");
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "开始解析", null);
                // In the other mode the string stays empty, so this failure branch is reachable
                // only in mode "1".
                if (strResolutionResultsString.Trim().Equals("-99999"))
                {
                    lstDisplayInfo.Items.Add(sysTime + " 下载解析结果失败");
                }
                else
                {
                    if (GlobalConst.GetInstance().wjstate == "1")
                    {
                        rltRetList = DTransferService.getResolutionResult(strResolutionResultsString);
                    }
                    if (rltRetList.Count != 0)
                    {
                        for (int i = 0; i < rltRetList.Count; i++)
                        {
                            // Only IsSuccess values 0, 1 and 99 are logged. A result with any
                            // other value gets no line, but it still goes to
                            // updateDataByResolution with the rest.
                            if (rltRetList[i].IsSuccess == 0)
                            {
                                try
                                {
                                    sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                catch
                                {
                                    sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                lstDisplayInfo.Items.Add(sysTime + " " + rltRetList[i].StrFileName + " 解析成功");
                                if (GlobalConst.GetInstance().wjstate == "1")
                                {
                                    // Only successful results get the group stamp, and only in
                                    // mode "1".
                                    rltRetList[i].GroupID = groupID;
                                }
                            }
                            else if (rltRetList[i].IsSuccess == 1)
                            {
                                try
                                {
                                    sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                catch
                                {
                                    sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                lstDisplayInfo.Items.Add(sysTime + " " + rltRetList[i].StrFileName + " 解析失败");
                                lstDisplayInfo.Items.Add("错误信息：" + rltRetList[i].ErrorInfo);
                                // PopTip returns false after it has shown its dialog. In that case
                                // the hidden window is brought back and switched to the rebuild
                                // tab, where the failed file can be rebuilt.
                                if (!PopTip())
                                {
                                    this.Visible = true;
                                    WindowState = FormWindowState.Normal;
                                    tbcInfo.SelectedTab = tbpFileAgainBuild;
                                }
                            }
                            else if (rltRetList[i].IsSuccess == 99)
                            {
                                try
                                {
                                    sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                catch
                                {
                                    sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                lstDisplayInfo.Items.Add(sysTime + " " + rltRetList[i].StrFileName + " 解析部分成功");
                                lstDisplayInfo.Items.Add("错误信息：" + rltRetList[i].ErrorInfo);
                                if (!PopTip())
                                {
                                    this.Visible = true;
                                    WindowState = FormWindowState.Normal;
                                    tbcInfo.SelectedTab = tbpFileAgainBuild;
                                }
                            }
                        }
                        // All results, whatever their status, are written in one call. False means
                        // the update was rolled back, as the message says.
                        if (DTransferService.updateDataByResolution(rltRetList))
                        {
                            try
                            {
                                sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch
                            {
                                sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            lstDisplayInfo.Items.Add(sysTime + " 更新解析数据成功");
                            ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "更新解析数据成功", null);

                            //进销存通知主业务系统进销存数据上传成功

                            string getGroupID = groupID.ToString();
                            object[] objArray = new object[] { strCorpCode, getGroupID };
                            // The confirmation is sent only in mode "1", with the same group
                            // number that was requested.
                            if (GlobalConst.GetInstance().wjstate == "1")
                            {
                                wsBind();
                                WebServiceHelper.InvokeAllWebService("uploadStatus", objArray);
                            }
                            PopTip();
                            //恢复更新解析数据前进销存数据库的备份记录
                            bool blInfo = DTransferService.rollBackRptStatus();
                        }
                        else
                        {
                            try
                            {
                                sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch
                            {
                                sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            lstDisplayInfo.Items.Add(sysTime + " 更新解析数据时出错，已执行回滚");
                        }
                    }
                    else
                    {
                        try
                        {
                            sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        catch
                        {
                            sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        lstDisplayInfo.Items.Add(sysTime + " 无数据");
                    }
                    try
                    {
                        sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch
                    {
                        sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    lstDisplayInfo.Items.Add(sysTime + " 解析完毕");
                    ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "解析完毕", null);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                lstDisplayInfo.Items.Add(sysTime + " 获取结果时出现错误");
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "获取结果时出现错误", ex);
            }
        }

        /// <summary>
        /// 判断是否是服务器
        /// </summary>
        /// <returns></returns>
        private bool isServer()
        {
            // Reads the DataTransfer value from a subkey of HKEY_LOCAL_MACHINE\Software and
            // returns true only when it equals "001". A missing subkey or value gives false.
            bool isS = false;
            RegistryKey software = Registry.LocalMachine.OpenSubKey("Software", true);
            RegistryKey jalratra = software.OpenSubKey("Jalratra", true);
            if (jalratra != null)
            {
                object sensor = jalratra.GetValue("DataTransfer");
                if (sensor == null)
                {
                    return isS;
                }
                if (sensor.ToString().Equals("001") || sensor.ToString() == "001")
                {
                  isS= true;
                }
            }
            return isS;
        
        }

        /// <summary>
        /// 加载设置页面
        /// </summary>
        private void loadSetPage()
        {
            try
            {
                // Copies the configured upload interval in minutes and falls back to 1 when it is
                // zero or negative, so resetTimer never gets a zero interval.
                int uploadInterval = GlobalConst.uploadInterval;
                if (uploadInterval > 0)
                {
                    this.jianGeTime = uploadInterval;
                }
                else
                {
                    this.jianGeTime = 1;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "页面初始化失败", ex, true);
            }
        }

        private void nficon_Click(object sender, EventArgs e)
        {
            // Restores the window that upDownLoadForm_Resize hid.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Focus();
        }

        /// <summary>
        /// 定时更新问题药品
        /// </summary>
        private void pbDrug()
        {
            // Fetches problem drugs and notices numbered above the highest ones already stored,
            // and adds them locally.
            try
            {
                //api从Webservice或from接口获取
                string getNoticeSQL = "";
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    try
                    {
                        JXC_S_CorpInfo corpModel = new JXC_S_CorpInfo();
                        //传MAX（编号）===监管码、、、公告Max（编号）===0
                        string[] strParam = { QuestionGoodService.GetMaxDealNoQstGood().ToString() + "===" + CommonMethod.getCorpCode() + "、、、" + NoticeService.GetMaxDealNoNotice() + "===0" };
                        QuestionDrugLoadWebServiceSet.LoadDefaultSet("DataTransfer");
                        getNoticeSQL = WebServiceHelper.InvokeAllWebService("downloadStopSaleDrug", strParam).ToString();
                        // -99999 marks a failed call. PopTip runs before logging, and the method
                        // returns without touching the stored data.
                        if (getNoticeSQL == "-99999")
                        {
                            ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "下载问题药品失败！", null, !PopTip());
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception during the call is logged with whatever text was received,
                        // and the method carries on. If no reply arrived, getNoticeSQL is still
                        // empty, so nothing is added.
                        ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", getNoticeSQL, ex);
                    }
                    if (!string.IsNullOrEmpty(getNoticeSQL))
                    {
                        // The reply is split on === into the problem-drug part and an optional
                        // notice part, and each part is split on ；；； into records. Without a
                        // notice part, retNotice stays null and is passed to AddNotice that way.
                        string[] retVals = Regex.Split(getNoticeSQL, "===");
                        string[] retQstGood = Regex.Split(retVals[0], "；；；");
                        string[] retNotice = null;
                        if (retVals.Length > 1)
                        {
                            retNotice = Regex.Split(retVals[1].Trim(), "；；；");
                        }
                        QuestionGoodService.AddQstDrug(retQstGood);
                        NoticeService.AddNotice(retNotice);
                    }
                }
                else
                {
                    string MaxDealNoQstGood = QuestionGoodService.GetMaxDealNoQstGood().ToString();
                    if (MaxDealNoQstGood == null)
                    {
                        MaxDealNoQstGood = "0";
                    }
                    // The other mode gets one XML document that holds both problem drugs and
                    // notices and parses each list out of it.
                    XmlDocument doc = WebServiceSet.GetQuestionDrug(MaxDealNoQstGood);
                    List<JXC_B_IffyGoods> QstGoodlist = WebServiceSet.GetIffyGoodList(doc);
                    List<JXC_Trs_Notice> Noticelist = WebServiceSet.GetNotice(doc);
                    QuestionGoodService.AddQstDrug(QstGoodlist);
                    NoticeService.AddNotice(Noticelist);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "定时更新问题药品线程执行失败!", ex);
            }
        }

        /// <summary>
        /// 监管码代码
        /// </summary>
        private void PbMoncode()
        {
            // Downloads supervision-code map changes after the highest stored version, in pages of
            // 500, and adds or deletes the entries locally.
            try
            {

                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    // In mode "1" the AppForm setting picks the GovId variants of the add and
                    // delete calls when it is 1, and the plain ones otherwise.
                    int goodAddType = ConfigContent.GetGoodAddType("AppForm", 0);
                    int addCount = 0;
                    int delCount = 0;
                    int monNum = 0;
                    int num = 1;
                    bool flag = false;
                    string versionNo = MonCodeService.GetMaxVersionNoMonCodeMap();
                    if (string.IsNullOrEmpty(versionNo))
                    {
                        versionNo = "0";
                    }
                    do
                    {
                        List<JXC_B_MonCodeMap> lstAdd = new List<JXC_B_MonCodeMap>();
                        List<JXC_B_MonCodeMap> lstDel = new List<JXC_B_MonCodeMap>();
                        XmlDocument doc = new XmlDocument();

                        // Each request asks for page num, with 500 entries, after versionNo;
                        // versionNo stays fixed for the whole loop.
                        object[] list = new object[] { num.ToString(), "500", versionNo };
                        doc = GetMonCodeWebServiceSet.LoadDefaultSet("DataTransfer", list);
                        lstAdd = GetMonCodeWebServiceSet.GetMonCodeMapAdd(doc, out addCount);
                        lstDel = GetMonCodeWebServiceSet.GetMonCodeMapDel(doc, out delCount);
                        // The page count comes from the first response only: the larger of the add
                        // and delete counts divided by 500, but at least 1. For example, 300 adds
                        // and 0 deletes give 1 page, and 1000 adds with 700 deletes give 2. If
                        // both counts are 0, the method returns before anything is written.
                        if (!flag)
                        {
                            if ((addCount == 0) && (delCount == 0))
                            {
                                return;
                            }
                            if (addCount == 0)
                            {
                                monNum = ((delCount / 500) == 0) ? 1 : (delCount / 500);
                            }
                            else if (delCount == 0)
                            {
                                monNum = ((addCount / 500) == 0) ? 1 : (addCount / 500);
                            }
                            else
                            {
                                int count = (addCount > delCount) ? addCount : delCount;
                                monNum = ((count / 500) == 0) ? 1 : (count / 500);
                            }
                            flag = true;
                        }
                        if (goodAddType == 1)
                        {
                            MonCodeService.AddCodeMapGovId(lstAdd);
                            MonCodeService.DelCodeMapGovId(lstDel);
                        }
                        else
                        {
                            MonCodeService.AddCodeMap(lstAdd);
                            MonCodeService.DelCodeMap(lstDel);
                        }
                        // The do-while always writes the first page, so once a count is non-zero
                        // at least one page is applied.
                        num++;
                    }
                    while (num <= monNum);
                }
                else
                {
                    // Same paging as mode "1", but the document comes from WebServiceSet and the
                    // plain add and delete calls are always used.
                    int addCount = 0;
                    int delCount = 0;
                    int monNum = 0;
                    int num = 1;
                    bool flag = false;
                    string versionNo = MonCodeService.GetMaxVersionNoMonCodeMap();
                    if (string.IsNullOrEmpty(versionNo))
                    {
                        versionNo = "0";
                    }
                    do
                    {
                        XmlDocument doc = new XmlDocument();
                        List<JXC_B_MonCodeMap> lstAdd = new List<JXC_B_MonCodeMap>();
                        List<JXC_B_MonCodeMap> lstDel = new List<JXC_B_MonCodeMap>();
                        object[] list = new object[] { num.ToString(), "500", versionNo };
                        doc = WebServiceSet.GetMonCodeMapDoc(list);
                        lstAdd = WebServiceSet.GetMonCodeMapAdd(doc, out addCount);
                        lstDel = WebServiceSet.GetMonCodeMapDel(doc, out delCount);
                        if (!flag)
                        {
                            if ((addCount == 0) && (delCount == 0))
                            {
                                return;
                            }
                            if (addCount == 0)
                            {
                                monNum = ((delCount / 500) == 0) ? 1 : (delCount / 500);
                            }
                            else if (delCount == 0)
                            {
                                monNum = ((addCount / 500) == 0) ? 1 : (addCount / 500);
                            }
                            else
                            {
                                int count = (addCount > delCount) ? addCount : delCount;
                                monNum = ((count / 500) == 0) ? 1 : (count / 500);
                            }
                            flag = true;
                        }
                        MonCodeService.AddCodeMap(lstAdd);
                        MonCodeService.DelCodeMap(lstDel);
                        num++;
                    }
                    while (num <= monNum);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "监管码下载出现错误，请与管理员联系", ex);
            }
        }

        /// <summary>
        /// 弹出提示窗口判定过程
        /// </summary>
        private bool PopTip()
        {
            // Returns false after showing the reminder dialog, and true when no dialog was shown
            // or showing it threw. Callers pass !PopTip() on, so that value is true when the
            // dialog appeared and closed normally.
            try
            {
                if (WebServiceHelper.IsRemind)//只要失败过一次，则本线程都提示
                {   
                    frmWSTip tip = new frmWSTip();
                    tip.ShowDialog();

                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// 重新设置进程
        /// </summary>
        private void resetTimer()
        {
            // Stops the field timer if it is running, sets both timers to the upload interval and
            // starts the field timer, so a running timer counts again from now. The Tick handler
            // is attached only when the timer was not running, and the list records whether this
            // was a first start or a restart.
            string sysTime;
            bool resume = false;
            try
            {
                sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch
            {
                sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (this.timer.Enabled)
            {
                resume = true;
                this.timer.Stop();
            }
            //上传时间间隔设置
            this.timer.Interval = this.jianGeTime * 60 * 1000;
            // tmr gets the same interval but is not started here; tmr_Tick starts it at the end of
            // a cycle.
            this.tmr.Interval = this.jianGeTime * 60 * 1000;
            if (!resume)
            {
                this.timer.Tick += new EventHandler(this.tmr_Tick);
            }
            this.timer.Start();
            if (resume)
            {
                this.lstDisplayInfo.Items.Add(sysTime + " 已重新启动");
            }
            else
            {
                this.lstDisplayInfo.Items.Add(sysTime + " 已开始启动");
            }
        }

        /// <summary>
        /// 运行数据交换
        /// </summary>
        private void RunDataTransfAndNotice()
        {
            // With a positive interval, the upload timer is started or restarted and the rebuild
            // list is loaded. Then the company code is cached for getResolutionResult and the
            // problem-drug timer starts with a 10-second first tick, after which
            // timerIffyGood_Tick stretches the interval to stopsaleDLInterval minutes.
            if (this.jianGeTime > 0)
            {
                this.resetTimer();
                this.getAgainBuildFileList();
            }
            strCorpCode = CommonMethod.getCorpCode();
            this.timerIffyGood.Start();
            this.timerIffyGood.Interval = 10 * 1000;
            this.timerIffyGood.Tick += new EventHandler(this.timerIffyGood_Tick);
        }

        /// <summary>
        /// 更新数据线程体
        /// </summary>
        /// <param name="worker">触发对象</param>
        /// <param name="e">参数对象</param>
        /// <returns>整型开始生成</returns>
        private int SaveDate(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // e.Argument is the queue length. Each pass handles one good through UpDateCata and
            // then sleeps three minutes on the worker thread, so N goods take about 3N minutes.
            // tmr_DateCata takes items from the same queue, and the loop still runs count times
            // even after the cursor has passed the end.
            int count = (int)e.Argument;
            for (int i = 1; i <= count; i++)
            {
                this.UpDateCata();
                System.Threading.Thread.Sleep(3 * 60 * 1000);
            }
            return count;
        }

        /// <summary>
        /// 更新上传状态
        /// </summary>
        private void setTrsStatus()
        {
            // Reports the daily transfer status at most once a day, and only inside the time
            // window that IsRunTrsStatus accepts for the current HH:mm.
            string retString = string.Empty;
            try
            {
                if (DTransferStatusService.IsRunTrsStatus(DateTime.Now.ToString("HH:mm")))
                {
                    // lastUptStatusDate in the config records the last successful report. An
                    // unreadable value is replaced by today, which also skips today's report.
                    string lastUptStatusDate = CommonMethod.getConfig("lastUptStatusDate");
                    if (!string.IsNullOrEmpty(lastUptStatusDate))
                    {
                        DateTime dateVal;
                        if (!DateTime.TryParse(lastUptStatusDate, out dateVal))
                        {
                            lastUptStatusDate = DateTime.Now.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            lastUptStatusDate = Convert.ToDateTime(lastUptStatusDate).ToString("yyyy-MM-dd");
                        }
                        // Both sides are in yyyy-MM-dd form, so string order matches date order. A
                        // stored date of today or later means today's report is already done.
                        if (string.Compare(lastUptStatusDate, DateTime.Now.ToString("yyyy-MM-dd")) >= 0)//不比当前日期小，则不上传
                        {
                            return;
                        }
                    }
                    StringBuilder strValues = new StringBuilder();
                    string corpCode = CommonMethod.getCorpCode();
                    if (!string.IsNullOrEmpty(corpCode))
                    {
                        // The payload starts with the company code and ===. BuildTrsStatus appends
                        // to it, and when it returns nothing, the bare prefix is sent.
                        strValues.Append(corpCode + "===");
                        string strReturn = DTransferStatusService.BuildTrsStatus(strValues);
                        if (string.IsNullOrEmpty(strReturn))
                        {
                            strReturn = strValues.ToString();
                        }
                        object[] objArray = new object[] { strReturn };
                        // Mode "1" requires the uploadReportStatus call to return "1". The other
                        // mode sends nothing and only requires that a zip upload has succeeded
                        // during this run.
                        if (GlobalConst.GetInstance().wjstate == "1")
                        {
                            wsBind();
                            retString = WebServiceHelper.InvokeAllWebService("uploadReportStatus", objArray).ToString();
                            if (retString != "1")
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (!IsUpload)
                            {
                                return;
                            }
                        }
                        // The date is saved only after the status rows are inserted locally, so a
                        // failed insert lets a later upload in the same window try again.
                        if (DTransferStatusService.TrsStatusInsertSqls(strReturn))
                        {
                            CommonMethod.updateConfig("lastUptStatusDate", DateTime.Now.ToString("yyyy-MM-dd"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "setTrsStatus方法执行出现异常|" + retString, ex);
            }
        }

        /// <summary>
        /// 自动备份（增量）数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerAutoBak_Tick(object sender, EventArgs e)
        {
            // BakFlag holds today's yyyyMMdd plus "1" once today's backup is finished. Until then,
            // every 30-second tick runs both table backups again and looks for today's archive.
            if (!GlobalConst.BakFlag.Equals(System.DateTime.Now.ToString("yyyyMMdd") + "1"))
            {
                AutoBackup.AutoDBBackUpbyTable();
                AutoBackup.AutobyMonCodeTable();

                object dbPath = new CommonService().GetFieldValue("JXC_S_DBBackConfig", "AutoBackupPath", "");
                if ((dbPath == null) || string.IsNullOrEmpty(dbPath.ToString()))
                {
                    dbPath = Application.StartupPath + "\\Backup";
                }
                // The archive path is the backup folder, a backslash, the company code, an
                // underscore, today's yyyyMMdd and .rar. Nothing more happens until that file
                // exists.
                string zipFileName = dbPath.ToString() + "\\" + Evsatra.Common.SysCommon.Global.GetInstance().EntpCode + "_" + System.DateTime.Now.ToString("yyyyMMdd") + ".rar";
                if (System.IO.File.Exists(zipFileName))
                {
                    if (GlobalConst.GetInstance().IsUseRemoteBack)
                    {
                        try
                        {
                            // An empty remote folder defaults to the company's AreaCode, which is
                            // kept in the settings for later ticks.
                            if (string.IsNullOrEmpty(GlobalConst.GetInstance().FtpRemotePath))
                            {
                                object areaCode = new CommonService().GetFieldValue("jxc_s_corpinfo", "AreaCode", "");
                                if (areaCode != null)
                                {
                                    GlobalConst.GetInstance().FtpRemotePath = areaCode.ToString();
                                }
                            }
                            Evsatra.Base.Utility.FtpWeb ftp = new Evsatra.Base.Utility.FtpWeb(GlobalConst.GetInstance().FtpServerIP, GlobalConst.GetInstance().FtpRemotePath, GlobalConst.GetInstance().FtpUserID, GlobalConst.GetInstance().FtpPassword);
                            if (ftp.Upload(zipFileName))
                            {
                                // Today is marked done only when the remote copy is larger than
                                // 1024 bytes. The local archive is deleted after any successful
                                // upload, whatever the size.
                                if (ftp.GetFileSize(zipFileName) > 1024)
                                {
                                    GlobalConst.BakFlag = System.DateTime.Now.ToString("yyyyMMdd") + "1";
                                }
                                File.Delete(zipFileName);
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogErrorByBackup("远程备份失败" + ex.ToString());
                        }
                    }
                    else
                    {
                        // Without remote backup, the archive's existence alone completes the day.
                        GlobalConst.BakFlag = System.DateTime.Now.ToString("yyyyMMdd") + "1";
                    }
                }
            }
        }

        /// <summary>
        /// 问题药品当期循环
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerIffyGood_Tick(object sender, EventArgs e)
        {
            // Every tick sets the interval to stopsaleDLInterval minutes, replacing the 10-second
            // first interval from RunDataTransfAndNotice. The timer then stays disabled until the
            // worker's completion handler turns it back on.
            this.timerIffyGood.Interval = GlobalConst.stopsaleDLInterval * 60 * 1000;
            this.timerIffyGood.Enabled = false;
            // The check is against bgwUpdateCata, the catalogue worker. While catalogue updating
            // is busy, this tick does nothing and the timer is turned on again for the next tick.
            if (!this.bgwUpdateCata.IsBusy)
            {
                // A new worker is created on each tick, so it is the disabled timer, not IsBusy on
                // this worker, that keeps downloads from overlapping.
                BackgroundWorker bgw = new BackgroundWorker();
                bgw.WorkerSupportsCancellation = true;
                bgw.WorkerReportsProgress = true;
                bgw.DoWork += new DoWorkEventHandler(this.bgwIffyNotice_DoWork);
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwIffyNotice_RunWorkerCompleted);
                bgw.RunWorkerAsync(1);
            }
            else
            {
                this.timerIffyGood.Enabled = true;
            }
        }

        private void tmr_DateCata_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread. An exception, for example from the web lookup, is logged, and
            // the next tick moves on to the next good because the cursor was already advanced.
            try
            {
                this.UpDateCata();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "监管码下载出现错误，请与管理员联系", ex);
            }
        }

        /// <summary>
        /// 定时进程器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmr_Tick(object sender, EventArgs e)
        {
            // One upload cycle in a fixed order: build, upload if anything is new or still
            // pending, delete files already recorded as uploaded, then fetch parse results.
            try
            {
                this.tmr.Stop();//避免出现异常任务叠加
                lstDisplayInfo.Items.Clear();//清楚文本框
                DTransferService.buildFileDataCount = 0;//每次生成文件前都将生成文件计数器清0
                // Without a company code, the cycle is skipped and tmr is not started again.
                if (!string.IsNullOrEmpty(CommonMethod.getCorpCode()))
                {
                    // When uploading is switched off, tmr is still started again, so the flag is
                    // checked in the next cycle.
                    if (GlobalConst.GetInstance().isUpLoadData)
                    {
                        this.buildFile();//生成文件
                        if (GlobalConst.GetInstance().wjstate == "1")
                        {
                            // wsBind loads the upload web-service settings before the upload and
                            // result download use WebServiceHelper.
                            wsBind();
                        }
                        if ((DTransferService.buildFileDataCount > 0) || (DTransferService.getUploadFileList().Count > 0))
                        {
                            this.uploadFile();//上传文件
                        }
                        this.deleteAlreadyUploadFile();//删除已上传文件
                        this.getResolutionResult();//获取解析结果
                    }
                    this.tmr.Start();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "请求出现异常", ex);
            }
        }

        /// <summary>
        /// 监管码状态上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrMoncodeFlag_Tick(object sender, EventArgs e)
        {
            try
            {
                // Both flags must be set. After one upload the timer is stopped, so the status is
                // reported at most once per run.
                if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().isStartDataTransfer)
                {
                    if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().isUploadMoncodeStatus)
                    {
                        UploadMoncodeFlag();
                        this.tmrMoncodeFlag.Stop();
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "监管码上报状态上报失败",ex);
            }
        }

        /// <summary>
        /// 启动定时器：执行时间到后设置数据库连接，成功则启动数据上传，失败则退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tStart_Tick(object sender, EventArgs e)
        {
            // Called every 3 seconds by the timer created in upDownLoadForm_Load. Nothing happens
            // outside the IsRunTrsStatus window or before dtStart.
            if (DTransferStatusService.IsRunTrsStatus(System.DateTime.Now.ToString("HH:mm")))
            {
                if (FirstInvoke && DateTime.Compare(dtStart, DateTime.Now) <= 0)//执行时间到
                {
                    // sender is the start timer from upDownLoadForm_Load; stopping it ends the
                    // start polling for good.
                    Timer t = sender as Timer;
                    t.Stop();
                    t.Enabled = false;//停止定时器
                    FirstInvoke = false;
                    // If the connection neither validates nor is confirmed in the dialog, the
                    // process is killed at once and no later step runs.
                    if (!this.dsSet()) //连接数据库参数设置失败/或确定失败，直接退出程序
                    {
                        Process.GetCurrentProcess().Kill();//必须添加此句，强制退出程序
                    }
                    else
                    {
                        this.RunDataTransfAndNotice();//成功，则启动数据上传程序功能
                        // The first cycle runs immediately instead of waiting one interval.
                        this.tmr_Tick(null, null);
                        tmrMoncodeFlag.Start();
                        tmrMoncodeFlag.Interval = 5 * 60 * 1000;//5分钟作为监管码上报状态时间间隔
                        tmrMoncodeFlag.Tick += new EventHandler(tmrMoncodeFlag_Tick);
                    }
                }
            }
        }

        /// <summary>
        /// 对B_MI_SubType进行更新
        /// </summary>
        /// <param name="EntityTemp"></param>
        public void UpdateB_MI_SUBType(JXC_Good_BaseInfo EntityTemp)
        {
            // Turns the raw catalogue code string in BType into readable BType, MiType and SubType
            // values; an empty BType clears all three.
            if (string.IsNullOrEmpty(EntityTemp.BType))
            {
                EntityTemp.BType = "";
                EntityTemp.MiType = "";
                EntityTemp.SubType = "";
            }
            else
            {
                Dictionary<int, string> dicType = new Dictionary<int, string>();
                string cataCode = ""; //cataCode的格式 0001010101
                // The first character is dropped and the rest is split on |, e.g.
                // |0001010101|0201010101 gives two codes. Each code is filed by its second
                // character: 0 under key 0, 2 under key 1 and 1 under key 2. Only the first code
                // of each kind is kept.
                string[] Concatenate = EntityTemp.BType.Substring(1).Split('|');
                for (int i = 0; i < Concatenate.Count(); i++)
                {
                    //每次将大类的值赋值给Dictionary
                    if (Concatenate[i].Substring(1, 1) == "0")
                    {
                        Dictionary<int, string> temp = new Dictionary<int, string>();
                        if (!dicType.ContainsKey(0))
                        {
                            dicType.Add(0, Concatenate[i]);
                        }
                    }
                    else if (Concatenate[i].Substring(1, 1) == "1")
                    {
                        Dictionary<int, string> temp = new Dictionary<int, string>();
                        if (!dicType.ContainsKey(2))
                        {
                            dicType.Add(2, Concatenate[i]);
                        }
                    }
                    else if ((Concatenate[i].Substring(1, 1) == "2")) //这里注意判断是特殊管理药品，还是其他类型
                    {
                        Dictionary<int, string> temp = new Dictionary<int, string>();
                        if (!dicType.ContainsKey(1))
                        {
                            dicType.Add(1, Concatenate[i]);
                        }
                    }
                }
                if (dicType.Count > 0)
                {
                    // The priority is key 0, then key 1, then key 2. With the example above, the
                    // 0001010101 code wins.
                    if (!dicType.TryGetValue(0, out cataCode) && !dicType.TryGetValue(1, out cataCode))
                    {
                        cataCode = dicType[2];
                    }
                    // Prefixes 0001 to 0003 map to fixed class names. MiType and SubType are
                    // looked up by the first 6 and 8 characters, e.g. 000101 and 00010101.
                    if ((cataCode.Substring(0, 4) == "0001") || (cataCode.Substring(0, 4) == "0002") || (cataCode.Substring(0, 4) == "0003"))
                    {
                        if (cataCode.Substring(0, 4) == "0001")
                        {
                            EntityTemp.BType = "化学药品和生物制品";
                        }
                        if (cataCode.Substring(0, 4) == "0002")
                        {
                            EntityTemp.BType = "中成药";
                        }
                        if (cataCode.Substring(0, 4) == "0003")
                        {
                            EntityTemp.BType = "中药饮片";
                        }
                        EntityTemp.MiType = this.GetCataName(cataCode.Substring(0, 6));
                        EntityTemp.SubType = this.GetCataName(cataCode.Substring(0, 8));
                    }
                    else if (cataCode.Substring(0, 4) == "0101")
                    {
                        // Prefix 0101 is rewritten to 0004 before the lookups, e.g. 01010203
                        // becomes 00040203 and MiType is looked up as 000402. Prefix 0102 becomes
                        // 0005 in the same way.
                        cataCode = "0004" + cataCode.Substring(4, cataCode.Length - 4);
                        EntityTemp.BType = "处方药";
                        EntityTemp.MiType = this.GetCataName(cataCode.Substring(0, 6));
                        EntityTemp.SubType = this.GetCataName(cataCode.Substring(0, 8));
                    }
                    else if (cataCode.Substring(0, 4) == "0102")
                    {
                        cataCode = "0005" + cataCode.Substring(4, cataCode.Length - 4);
                        EntityTemp.BType = "非处方药";
                        EntityTemp.MiType = this.GetCataName(cataCode.Substring(0, 6));
                        EntityTemp.SubType = this.GetCataName(cataCode.Substring(0, 8));
                    }
                    else
                    {
                        // Any other prefix is labelled special. Only 0201 followed by 01 or 02,
                        // and 0202, 0203 and 0204, set MiType and SpecialDrgType, and SubType
                        // keeps whatever value it had.
                        EntityTemp.BType = "特殊药品";
                        if (cataCode.Substring(0, 4) == "0201")
                        {
                            if (cataCode.Substring(0, 6) == "020101")
                            {
                                EntityTemp.MiType = "蛋白同化制剂";
                                EntityTemp.SpecialDrgType = 1;
                            }
                            if (cataCode.Substring(0, 6) == "020102")
                            {
                                EntityTemp.MiType = "肽类制剂";
                                EntityTemp.SpecialDrgType = 2;
                            }
                        }
                        if (cataCode.Substring(0, 4) == "0202")
                        {

                            EntityTemp.MiType = "麻醉药品";
                            EntityTemp.SpecialDrgType = 4;
                        }
                        if (cataCode.Substring(0, 4) == "0203")
                        {

                            EntityTemp.MiType = "含麻复方";
                            EntityTemp.SpecialDrgType = 0;
                        }
                        if (cataCode.Substring(0, 4) == "0204")
                        {

                            EntityTemp.MiType = "精神类药品";
                            EntityTemp.SpecialDrgType = 3;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the catalogue fields of the next queued good from the standard-code lookup service
        /// and writes them to jxc_good_baseinfo.
        /// </summary>
        public void UpDateCata()
        {
            XmlDocument doc = new XmlDocument();
            List<JXC_Good_BaseInfoTemp> goodList = new List<JXC_Good_BaseInfoTemp>();
            List<JXC_B_MonCodeMap> MonCodeList = new List<JXC_B_MonCodeMap>();
            // Each call consumes exactly one entry of noUpDateGooods at the shared cursor i. The
            // cursor advances even when the lookup finds nothing, so a failed item is not retried.
            // Both SaveDate and tmr_DateCata_Tick call this method, so the cursor is claimed
            // atomically; once i reaches the list count, further calls do nothing.
            // Advancing here rather than only on success keeps one good that is never found from
            // blocking the rest of the queue.
            int index = System.Threading.Interlocked.Increment(ref this.i) - 1;
            if (index >= this.noUpDateGooods.Count)
            {
                return;
            }
            JXC_Good_BaseInfo model = this.noUpDateGooods[index];
            // The lookup is keyed only by the good's GoodStdCode in the last argument; the 1 and
            // 100 before it are passed as they stand.
            doc = WebServiceSet.loadGoodInfo(new object[] { "", "", "", "", "", "", "", "", 1, 100, model.GoodStdCode });
            goodList = WebServiceSet.GetBzGoods(doc, ref MonCodeList);
            // When the lookup returns nothing, the good keeps IsUpDate_BMS false and is not queued
            // again in this run.
            if (goodList.Count > 0)
            {
                // Mode "1" takes the BType of the first item whose DataFrom is "1", which may be
                // empty. The other mode takes the first item's BType.
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    string strBtype = GetCataCode(goodList);
                    model.BType = strBtype;
                }
                else
                {
                    model.BType = goodList[0].BType;
                }
                this.UpdateB_MI_SUBType(model);
                // The flag is set before the write so the UPDATE stores it together with the new
                // fields.
                model.IsUpDate_BMS = true;
                upDateGoodBaseInfo_BMS(model);
            }
        }

        /// <summary>
        /// 对B_MI_SubType进行更新
        /// </summary>
        /// <param name="EntityTemp"></param>
        public bool upDateGoodBaseInfo_BMS(JXC_Good_BaseInfo EntityTemp)
        {
            // Writes BType, MiType, SubType and the flag for one GoodCode, and returns true when
            // at least one row changed. The bool is formatted into the SQL as the text True or
            // False, and the string fields go through EscapeSql.
            StringBuilder buider = new StringBuilder();
            buider.Append("UPDATE jxc_good_baseinfo ");
            buider.Append(string.Format(" SET BType='{0}',", EscapeSql(EntityTemp.BType)));
            buider.Append(string.Format(" MiType='{0}',", EscapeSql(EntityTemp.MiType)));
            buider.Append(string.Format(" SubType='{0}',", EscapeSql(EntityTemp.SubType)));
            buider.Append(string.Format(" IsUpDate_BMS={0} ", EntityTemp.IsUpDate_BMS));
            buider.Append(string.Format(" WHERE GoodCode='{0}'", EscapeSql(EntityTemp.GoodCode)));
            //更新数据
            return DBHelper.ExecuteNonQuery(buider.ToString().Trim()) > 0;
        }

        /// <summary>
        /// 验证关闭操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upDownLoadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing needs confirmation; cancelling keeps the form and its timers alive.
            if (MessageBox.Show("你确定要关闭吗！", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Load handler. It checks that a company is registered and starts the catalogue worker if
        /// goods are pending. When data transfer and uploading are both enabled, it builds and
        /// uploads once right away and arms the three-second start timer. The daily backup timer is
        /// enabled at the end of the handler.
        /// </summary>
        private void upDownLoadForm_Load(object sender, EventArgs e)
        {
            try
            {
                //***获取企业编号和企业类型
                List<JXC_S_CorpInfo> corpinfoList = BLLFactory<JXC_S_CorpInfo>.Instance.FindAllList();
                // With no registered company, a warning is shown and the process is killed, so
                // corpinfoList[0] below is reached only when at least one row exists.
                if (corpinfoList.Count <= 0)
                {
                    CommonUtil.ShowWarning("企业未注册，请在管理端注册企业！");
                    Process.GetCurrentProcess().Kill();
                }
                Global.GetInstance().EntpCode = corpinfoList[0].CorpCode;
                GlobalConst.GetInstance().LtAddress = corpinfoList[0].LtAddress;
                if (this.GetNoUpdateCount() > 0)
                {
                    //启动线程，更新BTypeCode药品目录信息
                    this.noUpDateGooods = this.GetNoUpdateBMSGoodList();
                    int count = this.noUpDateGooods.Count;
                    if (this.bgwUpdateCata.IsBusy)
                    {
                        return;
                    }
                    // The worker gets the queue length as its argument and runs SaveDate.
                    bgwUpdateCata.RunWorkerAsync(count);
                }
                if (GlobalConst.GetInstance().isStartDataTransfer && Global.GetInstance().IsUploadData)
                {
                    // The notify icon is hidden when IsJmUpload is set and shown otherwise.
                    if (Global.GetInstance().IsJmUpload == true)
                    {
                        nficon.Visible = false;
                    }
                    else
                    {
                        nficon.Visible = true;
                    }
                    this.MaximizeBox = false;
                    tbcInfo.SelectedTab = tbpUpLoad;
                    DTransferService.StrLogPath = Application.StartupPath + @"\";
                    this.loadSetPage();
                    // One build and upload happen immediately at start-up, before tStart_Tick
                    // checks the database connection.
                    buildFile();
                    uploadFile();
                    // tStart_Tick stops this local timer once the start time has passed.
                    Timer timerStart = new Timer();
                    timerStart.Interval = 3 * 1000;
                    timerStart.Start();
                    timerStart.Tick += new EventHandler(tStart_Tick);
                }
                else
                {
                    nficon.Visible = false;
                }
                this.timerAutoBak.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "数据上传初始化失败", ex, true);
            }
        }

        private void upDownLoadForm_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the window, and nficon_Click brings it back.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// 上传大于最大失败数时提示服务器无法访问
        /// </summary>
        private bool upLoadFailRemind()
        {
            // Decides whether to show the server-unreachable dialog. A firstRemind other than "0"
            // always shows it. Otherwise a wsConnRemindTime of "-1" never shows it, while an empty
            // time, or a current time at or after the stored one, does. Times are compared as
            // yyyy-MM-dd HH:mm:ss strings, so the stored value must use that format. Returns true
            // whenever the dialog was shown, including after an exception.
            try
            {
                string isSet = ConfigContent.GetKeyValue("DataTransfer", "remindInterval");
                string setTime = ConfigContent.GetKeyValue("DataTransfer", "wsConnRemindTime");
                if (ConfigContent.GetKeyValue("DataTransfer", "firstRemind") == "0")//没有弹出过
                {
                    if (setTime == "-1")//不弹出窗口
                    {
                        return false;
                    }
                    if ((string.IsNullOrEmpty(setTime) || (string.Compare(CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss"), setTime) >= 0)))//当前时间>=设置的时间
                    {
                        frmWSTip tip = new frmWSTip();
                        tip.ShowDialog();
                        return true;
                    }
                }
                else
                {
                    frmWSTip tip = new frmWSTip();
                    tip.ShowDialog();
                    return true;
                }
                return false;
            }
            catch
            {
                frmWSTip tip = new frmWSTip();
                tip.ShowDialog();
                return true;
            }
        }

        /// <summary>
        /// 执行文件上传
        /// </summary>
        private void uploadFile()
        {
            // Uploads every pending record that getUploadFileList returns from strBuildFilePath. A
            // missing file is marked with UpdateDataUploadRecord(false) and reported for manual
            // rebuilding. A present file goes as raw bytes to the uploadFile web method in mode
            // "1", or is zipped and sent by FTP or HTTP in the other mode. Each success marks the
            // record and calls setTrsStatus.
            string sysTime;
            List<JXC_Trs_UploadRecord> lstFileName = new List<JXC_Trs_UploadRecord>();

            lstFileName = DTransferService.getUploadFileList();
            string strFileName = "";
            string strRptId = "";
            try
            {
                for (int i = 0; i < lstFileName.Count; i++)
                {
                    strFileName = lstFileName[i].RptFileName;
                    strRptId = lstFileName[i].RptId;
                    //文件不存在
                    if (!File.Exists(this.strBuildFilePath + strFileName))
                    {
                        try
                        {
                            sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        catch
                        {
                            sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        lstDisplayInfo.Items.Add(strBuildFilePath + strFileName + "文件不存在,需手动生成" + sysTime);
                        DTransferService.UpdateDataUploadRecord(strRptId, false);
                        ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", this.strBuildFilePath + strFileName + "文件不存在，需手动生成");
                    }
                    //上传文件
                    else
                    {
                        if (GlobalConst.GetInstance().wjstate == "1")
                        {
                            // The whole file is read into memory and sent as a byte array together
                            // with its name.
                            FileStream fsZip = File.OpenRead(this.strBuildFilePath + strFileName);
                            byte[] bytes = new byte[fsZip.Length];
                            fsZip.Read(bytes, 0, bytes.Length);
                            fsZip.Close();
                            try
                            {
                                sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch
                            {
                                sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            lstDisplayInfo.Items.Add(sysTime + " " + strFileName + " 开始上传......");
                            object[] objArray = new object[] { bytes, strFileName };
                            wsBind();
                            string returnFile = WebServiceHelper.InvokeAllWebService("uploadFile", objArray).ToString();
                            // Only the exact reply 上传成功 counts as success. -99999 is logged as a
                            // server-address problem, and any other reply is logged as a failure;
                            // in both cases the record is left unchanged.
                            if (returnFile == "上传成功")
                            {
                                DTransferService.UpdateDataUploadRecord(strRptId);
                                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", strFileName + "上传成功");
                                try
                                {
                                    sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                catch
                                {
                                    sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                lstDisplayInfo.Items.Add(sysTime + " " + strFileName + "上传成功");
                                this.setTrsStatus();
                            }
                            //地址错误 注意，此处有漏洞，其他故障也会出现此结果
                            else if (returnFile == "-99999")
                            {
                                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "流通服务器地址异常", null, !PopTip());
                            }
                            //上传失败
                            else
                            {
                                try
                                {
                                    sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                catch
                                {
                                    sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                lstDisplayInfo.Items.Add(sysTime + " " + strFileName + "上传失败");
                                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", strFileName + "上传失败", null, !PopTip());
                            }
                        }
                        else
                        {
                            // The zip path swaps the part after the last dot for zip, so abc.xml
                            // becomes abc.zip in the same folder.
                            string strZipPath = this.strBuildFilePath + strFileName.Substring(0, strFileName.LastIndexOf('.')) + ".zip"; ;
                            string zipPath = this.strBuildFilePath + System.IO.Path.GetFileName(strZipPath);
                            string zipFilePath = this.strBuildFilePath + strFileName;
                            //构建文件zip格式的文件
                            string outInfo = "";
                            try
                            {
                                sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch
                            {
                                sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            lstDisplayInfo.Items.Add(sysTime + " " + strFileName + " 开始上传......");
                            // If zipping fails, nothing is logged beyond the start line and the
                            // record stays pending; outInfo is not read.
                            if (ZIP.FileZIP.ZipFile(zipFilePath, strZipPath, ref outInfo))
                            {
                                Boolean isSucceed = false;
                                string strFTPAddress = "";
                                string strFTPUsername = "";
                                string strFTPPwd = "";
                                string strFTPFilePath = "";
                                //获取FTP配置的相关信息
                                WebServiceSet.getFTPAddressConfigModel(ref strFTPAddress, ref strFTPUsername, ref strFTPFilePath, ref strFTPPwd);
                                // The address prefix picks the transport: ftp uses ftpUpload, http
                                // uses the WebServiceSet zip upload, and anything else falls back
                                // to ftpUpload.
                                if (strFTPAddress.ToLower().IndexOf("ftp") == 0)
                                {
                                    isSucceed = ftpUpload(strZipPath, strFTPAddress, strFTPFilePath, strFTPUsername, strFTPPwd);
                                }
                                else if (strFTPAddress.ToLower().IndexOf("http") == 0)
                                {
                                    isSucceed = WebServiceSet.getZipUploadResult(strZipPath, strFTPAddress);
                                }
                                else
                                {
                                    isSucceed = ftpUpload(strZipPath, strFTPAddress, strFTPFilePath, strFTPUsername, strFTPPwd);
                                }
                                if (isSucceed)
                                {
                                    // IsUpload lets setTrsStatus report in this mode.
                                    IsUpload = true;
                                    DTransferService.UpdateDataUploadRecord(strRptId);
                                    ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", strFileName + "上传成功");
                                    try
                                    {
                                        sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    catch
                                    {
                                        sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    lstDisplayInfo.Items.Add(sysTime + " " + strFileName + "上传成功");
                                    this.setTrsStatus();
                                }
                                //上传失败
                                else
                                {
                                    try
                                    {
                                        sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    catch
                                    {
                                        sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    lstDisplayInfo.Items.Add(sysTime + " " + strFileName + "上传失败");
                                    ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", strFileName + "上传失败", null, !PopTip());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // An exception ends the loop, and the remaining files stay pending for the
                    // next cycle.
                    sysTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    sysTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                lstDisplayInfo.Items.Add(sysTime + "上传时出现错误");
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "上传时出现错误", ex, !PopTip());
            }
        }

        /// <summary>
        /// 监管码状态上传
        /// </summary>
        private void UploadMoncodeFlag()
        {
            // Looks for yesterday's folder under MonCode, named in the yyyy年MM月dd日 pattern, and
            // starts the status upload only when the folder has files. An empty folder does
            // nothing, and a missing one is logged. This uses the local clock, not CommonService.
            string dateTime;
            DateTime nowTime = DateTime.Now;
            nowTime = nowTime.AddDays(-1);
            dateTime = nowTime.ToString("yyyy年MM月dd日");
            string path = Application.StartupPath + @"\MonCode\" + dateTime;
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            if (directoryInfo.Exists)
            {
                if (directoryInfo.GetFiles().Length > 0)
                {
                    GetMonCodeWebServiceSet.uploadMonCodeStatus("DataTransfer", "");
                }
            }
            else
            {
                ErrorHandler.LogErrorBy("JXC.Frm.DataTransfer", "未找到监管码上报备份文件");
            }
        }

        /// <summary>
        /// 调用数据上传webservice参数设置
        /// </summary>
        private void wsBind()
        {
            // Loads the DataTransfer settings for the upload web service before each
            // WebServiceHelper call in this form.
            UpLoadWebServiceSet.LoadDefaultSet("DataTransfer");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ftpUpload("D:\\123456.zip", "ftp://ftp.example", "//udp//", "ftpuser", "<ftp-password>");
            MessageBox.Show("aa");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the timers and the notify icon created
            // with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a tab control holding the upload log list and the rebuild page with its
        /// file grid, select-all box and two buttons. It also sets up the timers: tmr every 3
        /// seconds bound to tmr_Tick, tmr_DateCata enabled at 30 minutes, timerIffyGood and
        /// timerAutoBak at 30 seconds, and tmrMoncodeFlag enabled at 5 minutes. The form starts
        /// minimized with its maximize box off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.tbcInfo = new System.Windows.Forms.TabControl();
            this.tbpUpLoad = new System.Windows.Forms.TabPage();
            this.lstDisplayInfo = new System.Windows.Forms.ListBox();
            this.tbpFileAgainBuild = new System.Windows.Forms.TabPage();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.dgvFileList = new System.Windows.Forms.DataGridView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnAgainBuild = new System.Windows.Forms.Button();
            this.lblTiShi = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnGetList = new System.Windows.Forms.Button();
            this.ckbSelectAll = new System.Windows.Forms.CheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.nficon = new System.Windows.Forms.NotifyIcon(this.components);
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.tmr_DateCata = new System.Windows.Forms.Timer(this.components);
            this.timerIffyGood = new System.Windows.Forms.Timer(this.components);
            this.bgwUpdateCata = new System.ComponentModel.BackgroundWorker();
            this.timerAutoBak = new System.Windows.Forms.Timer(this.components);
            this.tmrMoncodeFlag = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.pnlInfo.SuspendLayout();
            this.tbcInfo.SuspendLayout();
            this.tbpUpLoad.SuspendLayout();
            this.tbpFileAgainBuild.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.button1);
            this.pnlInfo.Controls.Add(this.tbcInfo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(917, 273);
            this.pnlInfo.TabIndex = 1;
            // 
            // tbcInfo
            // 
            this.tbcInfo.Controls.Add(this.tbpUpLoad);
            this.tbcInfo.Controls.Add(this.tbpFileAgainBuild);
            this.tbcInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbcInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbcInfo.Location = new System.Drawing.Point(0, 0);
            this.tbcInfo.Name = "tbcInfo";
            this.tbcInfo.SelectedIndex = 0;
            this.tbcInfo.Size = new System.Drawing.Size(492, 273);
            this.tbcInfo.TabIndex = 0;
            // 
            // tbpUpLoad
            // 
            this.tbpUpLoad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbpUpLoad.Controls.Add(this.lstDisplayInfo);
            this.tbpUpLoad.Location = new System.Drawing.Point(4, 22);
            this.tbpUpLoad.Name = "tbpUpLoad";
            this.tbpUpLoad.Padding = new System.Windows.Forms.Padding(3);
            this.tbpUpLoad.Size = new System.Drawing.Size(484, 247);
            this.tbpUpLoad.TabIndex = 1;
            this.tbpUpLoad.Text = "上传信息";
            this.tbpUpLoad.UseVisualStyleBackColor = true;
            // 
            // lstDisplayInfo
            // 
            this.lstDisplayInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDisplayInfo.FormattingEnabled = true;
            this.lstDisplayInfo.ItemHeight = 12;
            this.lstDisplayInfo.Location = new System.Drawing.Point(3, 3);
            this.lstDisplayInfo.Name = "lstDisplayInfo";
            this.lstDisplayInfo.Size = new System.Drawing.Size(474, 237);
            this.lstDisplayInfo.TabIndex = 3;
            // 
            // tbpFileAgainBuild
            // 
            this.tbpFileAgainBuild.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbpFileAgainBuild.Controls.Add(this.pnlGrid);
            this.tbpFileAgainBuild.Controls.Add(this.pnlBottom);
            this.tbpFileAgainBuild.Controls.Add(this.pnlTop);
            this.tbpFileAgainBuild.Location = new System.Drawing.Point(4, 22);
            this.tbpFileAgainBuild.Name = "tbpFileAgainBuild";
            this.tbpFileAgainBuild.Size = new System.Drawing.Size(484, 247);
            this.tbpFileAgainBuild.TabIndex = 2;
            this.tbpFileAgainBuild.Text = "文件重新生成";
            this.tbpFileAgainBuild.UseVisualStyleBackColor = true;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvFileList);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 29);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(480, 183);
            this.pnlGrid.TabIndex = 8;
            // 
            // dgvFileList
            // 
            this.dgvFileList.AllowUserToAddRows = false;
            this.dgvFileList.AllowUserToDeleteRows = false;
            this.dgvFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFileList.Location = new System.Drawing.Point(0, 0);
            this.dgvFileList.Name = "dgvFileList";
            this.dgvFileList.RowHeadersWidth = 25;
            this.dgvFileList.RowTemplate.Height = 23;
            this.dgvFileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFileList.Size = new System.Drawing.Size(480, 183);
            this.dgvFileList.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnAgainBuild);
            this.pnlBottom.Controls.Add(this.lblTiShi);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 212);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(480, 31);
            this.pnlBottom.TabIndex = 6;
            // 
            // btnAgainBuild
            // 
            this.btnAgainBuild.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAgainBuild.Location = new System.Drawing.Point(382, 0);
            this.btnAgainBuild.Name = "btnAgainBuild";
            this.btnAgainBuild.Size = new System.Drawing.Size(98, 31);
            this.btnAgainBuild.TabIndex = 2;
            this.btnAgainBuild.Text = "重新生成";
            this.btnAgainBuild.UseVisualStyleBackColor = true;
            this.btnAgainBuild.Click += new System.EventHandler(this.btnAgainBuild_Click);
            // 
            // lblTiShi
            // 
            this.lblTiShi.AutoSize = true;
            this.lblTiShi.Location = new System.Drawing.Point(9, 8);
            this.lblTiShi.Name = "lblTiShi";
            this.lblTiShi.Size = new System.Drawing.Size(124, 12);
            this.lblTiShi.TabIndex = 4;
            this.lblTiShi.Text = "正在生成,请稍候...";
            this.lblTiShi.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnGetList);
            this.pnlTop.Controls.Add(this.ckbSelectAll);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(480, 29);
            this.pnlTop.TabIndex = 5;
            // 
            // btnGetList
            // 
            this.btnGetList.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGetList.Location = new System.Drawing.Point(306, 0);
            this.btnGetList.Name = "btnGetList";
            this.btnGetList.Size = new System.Drawing.Size(98, 29);
            this.btnGetList.TabIndex = 4;
            this.btnGetList.Text = "获取列表";
            this.btnGetList.UseVisualStyleBackColor = true;
            this.btnGetList.Click += new System.EventHandler(this.btnGetList_Click);
            // 
            // ckbSelectAll
            // 
            this.ckbSelectAll.AutoSize = true;
            this.ckbSelectAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.ckbSelectAll.Location = new System.Drawing.Point(404, 0);
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.Size = new System.Drawing.Size(76, 29);
            this.ckbSelectAll.TabIndex = 3;
            this.ckbSelectAll.Text = "全部选择";
            this.ckbSelectAll.UseVisualStyleBackColor = true;
            this.ckbSelectAll.Visible = false;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.ckbSelectAll_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(9, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(109, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "解析失败文件列表";
            // 
            // tmr
            // 
            this.tmr.Interval = 3000;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // nficon
            // 
            this.nficon.Text = "GSP数据上传下载";
            this.nficon.Visible = true;
            this.nficon.Click += new System.EventHandler(this.nficon_Click);
            // 
            // tmr_DateCata
            // 
            this.tmr_DateCata.Enabled = true;
            this.tmr_DateCata.Interval = 1800000;
            this.tmr_DateCata.Tick += new System.EventHandler(this.tmr_DateCata_Tick);
            // 
            // timerIffyGood
            // 
            this.timerIffyGood.Interval = 30000;
            // 
            // bgwUpdateCata
            // 
            this.bgwUpdateCata.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateCata_DoWork);
            // 
            // timerAutoBak
            // 
            this.timerAutoBak.Interval = 30000;
            this.timerAutoBak.Tick += new System.EventHandler(this.timerAutoBak_Tick);
            // 
            // tmrMoncodeFlag
            // 
            this.tmrMoncodeFlag.Enabled = true;
            this.tmrMoncodeFlag.Interval = 5*60*1000;
            this.tmrMoncodeFlag.Tick += new System.EventHandler(this.tmrMoncodeFlag_Tick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(746, 62);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // upDownLoadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 273);
            this.Controls.Add(this.pnlInfo);
            this.MaximizeBox = false;
            this.Name = "upDownLoadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GSP数据上传下载";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.upDownLoadForm_FormClosing);
            this.Load += new System.EventHandler(this.upDownLoadForm_Load);
            this.Resize += new System.EventHandler(this.upDownLoadForm_Resize);
            this.pnlInfo.ResumeLayout(false);
            this.tbcInfo.ResumeLayout(false);
            this.tbpUpLoad.ResumeLayout(false);
            this.tbpFileAgainBuild.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

       

    }
}
