/*
 * Creates a new account set or, when label2 has been set to 管理密码, wipes data in the current one.
 * In create mode, btnSure_Click checks the inputs against Account.xml, starts bgwCraeteAcc and
 * waits on the modal gifProcess dialog. The worker creates a database named by accCode, copies the
 * standard account into it through a TempDB.bak backup and restore, and runs ClearInfo on it; only
 * if that succeeds does it append the account to Account.xml. RunWorkerCompleted closes the
 * dialog, and the click handler then reads isCreateAccSuccess and logs the creation. In clear
 * mode, ClearInfo runs directly after a typed confirmation and a warning prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.Account
{
    /// <summary>
    /// 帐套修改
    /// </summary>
    public partial class frmAccountEdit : Form
    {
        /// <summary>
        /// Set by the worker to "JXC_" plus a new GUID; it is both the database name and the
        /// AccCode attribute in Account.xml, and it is read after the dialog closes for the log
        /// entry.
        /// </summary>
        public string accCode = "";
        /// <summary>
        /// The trimmed account-set name, filled in by the worker and written into the log remark.
        /// </summary>
        public string accName = "";
        private string dbName = string.Empty;
        private AccountService bll = new AccountService();
        /// <summary>
        /// Written on the worker thread and read on the UI thread only after gifProcess's modal
        /// loop has ended. It starts each run as false and becomes true only when ClearInfo
        /// succeeds and the XML node has been appended.
        /// </summary>
        private bool isCreateAccSuccess = false;
        public frmAccountEdit()
        {
            InitializeComponent();
        }

        private void frmAccountEdit_Load(object sender, EventArgs e)
        {
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // label2 is public, so outside code can rename it to 管理密码 to switch the button from
            // creating an account set to clearing the current data.
            if (label2.Text != "管理密码")
            {
                //验证
                if (string.IsNullOrEmpty(txtAccName.Text.Trim()))
                {
                    // The name is checked before the login name, so when both are empty only the
                    // name warning is shown.
                    CommonUtil.ShowWarning("请输入帐套名称！");
                    txtAccName.Select();
                    return;
                }
                else if (string.IsNullOrEmpty(txtLoginName.Text.Trim()))
                {
                    CommonUtil.ShowWarning("请输入登录名称！");
                    txtLoginName.Select();
                    return;
                }

                //读取文档
                try
                {
                    // Account.xml must sit in the startup folder; the worker reopens the same path
                    // to append the new node.
                    string fileName = Application.StartupPath + "\\Account.xml";
                    if (File.Exists(fileName) == false)
                    {
                        CommonUtil.ShowWarning("丢失帐套信息！");
                        return;
                    }
                    XmlFiles filesMgr = new XmlFiles(fileName);
                    XmlNodeList nodes = filesMgr.GetNodeList("AccInfo/Accounts");
                    foreach (XmlNode node in nodes)
                    {
                        // The comparison ignores case, so "Shop" and "shop " count as the same
                        // name because the input is trimmed first.
                        if (node.InnerText.ToLower() == txtAccName.Text.Trim().ToLower())
                        {
                            CommonUtil.ShowWarning("帐套名称已存在，请重新录入");
                            txtAccName.Select();
                            return;
                        }
                    }
                    // Login names must be unique across accounts, checked through the LoginName
                    // attribute that the worker writes on each Account element.
                    if (filesMgr.IsNodeExist("AccInfo/Accounts/Account[@LoginName='" + txtLoginName.Text.Trim() + "']"))
                    {
                        CommonUtil.ShowWarning("登录名已存在，请重新录入");
                        txtLoginName.Select();
                        return;
                    }
                    gifProcess = new GifProcess();
                    gifProcess.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    gifProcess.Width = 300;
                    gifProcess.Text = "帐套创建中，请稍侯......";
                    // The worker is started before ShowDialog, so the modal dialog keeps the UI
                    // responsive and blocks this method until RunWorkerCompleted sets the dialog's
                    // DialogResult, which closes it.
                    bgwCraeteAcc.RunWorkerAsync(1);
                    gifProcess.ShowDialog();
                    Application.DoEvents();
                    // The worker reports failure only through this flag, since its exceptions are
                    // caught and logged inside DoWork.
                    if (isCreateAccSuccess)
                    {
                        // The creation is logged against the currently signed-in user, using the
                        // accName and accCode the worker assigned.
                        JXC_S_User user = Global.GetInstance().UserInfo;
                        AddLogHidden(user.ID, user.UserName, accName, accCode);
                        CommonUtil.ShowInformation("创建成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("创建失败！");
                    }
                }
                catch (Exception err)
                {
                    ErrorHandler.LogError("Evsatra.Frm.AppForm", "创建失败！", err, true);
                }
            }
            else
            {
                // As confirmation, both boxes must match after trailing spaces are trimmed and
                // case is ignored: "Abc " and "abc" pass, while " abc" and "abc" do not, because
                // leading spaces are kept.
                if (txtLoginName.Text.TrimEnd().ToLower() == txtAccName.Text.TrimEnd().ToLower())
                {
                    // Both conditions must hold: the user presses OK and ClearInfo returns true.
                    // If ClearInfo returns false, no message is shown and the form stays open.
                    if (DialogResult.OK == MessageBox.Show("本操作将会清空您数据资料，并且数据不可恢复。请谨慎操作！！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        if (ClearInfo(!cbBaseInfo.Checked, !cbTrd.Checked))
                        {
                            MessageBox.Show("数据清空成功!!", "系统提示");
                            this.DialogResult = DialogResult.OK;
                        }
                }
                else
                {
                    // On a mismatch, the login box is focused and its text selected so the user
                    // can retype it.
                    MessageBox.Show("本操作将会清空数据资料，并且数据不可恢复！！请输入正确验证密码", "系统提示");
                    txtLoginName.Focus();
                    txtLoginName.SelectAll();
                }
            }
        }

        private void btnColse_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds one list of statements in a fixed order: trade truncates, then base truncates,
        /// then stock recalculation, then the user reset. It passes the whole list to
        /// DBHelper.ExecuteNonQueryTran in a single call and returns that call's result. The
        /// parameters mean "delete", the opposite of the checkboxes, which mean "keep".
        /// </summary>
        public bool ClearInfo(bool IsDelBaseInfo, bool isDelTrdInfo)
        {
            List<string> tranSqlList = new List<string>();
            // Trade data covers purchase, sale, return, stocktake, batch, price-adjustment,
            // balance and login-history tables.
            if (isDelTrdInfo)
            {
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_buylist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_buymain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_his_buylist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_his_buymain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_rtnoutlist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_rtnoutmain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_paybuylist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_paybuymain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_salelist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_salemain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_salepay;");
                tranSqlList.Add(" truncate table jxc_s_salebatch ;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_suspendlist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_suspendmain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_rtninlist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_rtninmain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_rcplist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_rcpmain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_lolist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_lomain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_chklist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_chkmain;");
                tranSqlList.Add("TRUNCATE TABLE JXC_Trd_StkAdjust;");
                tranSqlList.Add("TRUNCATE TABLE jxc_b_integrallist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_good_batch;");
                tranSqlList.Add("TRUNCATE TABLE jxc_good_batchtemp;");
                tranSqlList.Add("TRUNCATE TABLE jxc_good_adjprclist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_good_adjprcmain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trs_notice;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trs_status;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trs_uploadrecord;");
                tranSqlList.Add("TRUNCATE TABLE jxc_sta_cashierdaybalance;");
                tranSqlList.Add("TRUNCATE TABLE jxc_sta_daybalance;");
                tranSqlList.Add("TRUNCATE TABLE jxc_sta_monbalan;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_memmonhistory;");
                tranSqlList.Add("Truncate Table jxc_s_login;");
                tranSqlList.Add("Truncate Table jxc_s_imgfiles;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_purchaselist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_purchasemain;");
                tranSqlList.Add("TRUNCATE TABLE jxc_s_loghidden;");
            }
            // Because of cbTrd_CheckedChanged, the form never asks to delete base data while
            // keeping trade data; callers can pass (false, true), (true, true) or (false, false).
            if (IsDelBaseInfo)
            {
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_retailhistorysalelist;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_rcpforsale;");
                tranSqlList.Add("TRUNCATE TABLE jxc_gsp_annualtraining;");
                tranSqlList.Add("TRUNCATE TABLE jxc_good_baseinfo;");
                tranSqlList.Add("TRUNCATE TABLE jxc_good_baseinfoTemp;");
                tranSqlList.Add("TRUNCATE TABLE jxc_b_integralset;");
                tranSqlList.Add("TRUNCATE TABLE jxc_b_presentset;");
                tranSqlList.Add("TRUNCATE TABLE jxc_b_iffygoods;");
                tranSqlList.Add("TRUNCATE TABLE JXC_Gsp_TemperatureDamp;");
                tranSqlList.Add("TRUNCATE TABLE JXC_Gsp_MTMain;");
                tranSqlList.Add("TRUNCATE TABLE JXC_Gsp_MTList;");
                tranSqlList.Add("TRUNCATE TABLE jxc_gsp_maintplan;");
                tranSqlList.Add("TRUNCATE TABLE JXC_Good_RetailHistory;");
                tranSqlList.Add("TRUNCATE TABLE JXC_Good_FirstApvTable;");
                tranSqlList.Add("TRUNCATE TABLE jxc_b_drugreginfo;");
                tranSqlList.Add("TRUNCATE TABLE jxc_b_goodstdinfo;");
                tranSqlList.Add("TRUNCATE TABLE jxc_gsp_maintaindevice;");
                tranSqlList.Add("TRUNCATE TABLE jxc_gsp_qualityfiles;");
                tranSqlList.Add(" truncate table jxc_gsp_bodycheck;");
                tranSqlList.Add(" truncate table jxc_gsp_mtlist;");
                tranSqlList.Add(" truncate table jxc_gsp_stafftraining;");
                tranSqlList.Add("Truncate Table jxc_s_imgfiles;");
                tranSqlList.Add("TRUNCATE TABLE jxc_gsp_registerdevice;");
                tranSqlList.Add("TRUNCATE TABLE jxc_s_log;");
                tranSqlList.Add("TRUNCATE TABLE jxc_b_member;");
                tranSqlList.Add("TRUNCATE TABLE jxc_b_seller;");
                tranSqlList.Add("TRUNCATE TABLE jxc_trd_shiftduty;");
                tranSqlList.Add("TRUNCATE TABLE operadata;");
            }
            // These updates come after the truncates so the sums reflect the batches that remain.
            // For example, if only trade data is deleted, jxc_good_batch is empty, each SUM is
            // null, IF turns it into 0, and every good's StkQty and RetailStkQty become 0.
            if (IsDelBaseInfo | isDelTrdInfo)
            {
                tranSqlList.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode)");
                tranSqlList.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode)");
            }
            // The user table is always emptied, so after a successful run jxc_s_user holds exactly
            // the one row inserted below, with StaffCode '0001' and both IsSaler and IsSys true.
            tranSqlList.Add("TRUNCATE TABLE jxc_s_user;");
            if (label2.Text != "管理密码")
            {
                // In create mode the new account's only user takes the typed login name as both
                // UserName and LoginName, escaped because it is concatenated into the SQL.
                string loginName = EscapeSqlText(txtLoginName.Text.Trim());
                tranSqlList.Add("INSERT INTO jxc_s_user(StaffCode,UserName,LoginName,Password,IsSaler,IsSys) VALUES ( '0001', '" + loginName + "', '" + loginName + "', 'e10adc3949ba59abbe56e057f20f883e',true,true);");
            }
            else
            {
                // In clear mode the current user's name is kept as the sole remaining user, with
                // trailing spaces removed.
                string userName = EscapeSqlText(Global.GetInstance().UserInfo.UserName.TrimEnd());
                tranSqlList.Add("INSERT INTO jxc_s_user(StaffCode,UserName,LoginName,Password,IsSaler,IsSys) VALUES ( '0001', '" + userName + "', '" + userName + "', 'e10adc3949ba59abbe56e057f20f883e',true,true);");
            }

            return DBHelper.ExecuteNonQueryTran(tranSqlList);
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Null is passed through unchanged instead of throwing.
            if (value == null)
            {
                return value;
            }
            // Backslashes are doubled before quotes so that the added characters are not escaped
            // again: a'b\c becomes a''b\\c.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 保留交易信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbTrd_CheckedChanged(object sender, EventArgs e)
        {
            // Keeping trade data forces base data to be kept too, so the base box is ticked and
            // locked. Unticking cbTrd unlocks it but leaves it ticked.
            if (cbTrd.Checked)
            {
                cbBaseInfo.Enabled = false;
                cbBaseInfo.Checked = true;
            }
            else
            {
                cbBaseInfo.Enabled = true;
            }
        }

        private void bgwCreateAcc_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                isCreateAccSuccess = false;
                // A fresh GUID per run keeps database names distinct, so "if not EXISTS" below
                // only guards against a name that already exists.
                accCode = "JXC_" + CommonUtil.CreateGUID();
                dbName = accCode;
                accName = txtAccName.Text.Trim();
                string fileName = System.Windows.Forms.Application.StartupPath + "\\Account.xml";
                XmlFiles filesMgr = new XmlFiles(fileName);
                XmlElement xe = filesMgr.CreateElement("Account");
                xe.InnerText = accName;
                xe.SetAttribute("AccCode", accCode);
                xe.SetAttribute("LoginName", txtLoginName.Text.Trim());
                StringBuilder sb = new StringBuilder();
                sb.Append("CREATE DATABASE if not EXISTS ");
                sb.Append(accCode);
                sb.Append(" DEFAULT CHARACTER set gbk");
                // The new database is created empty with the gbk character set before the restore
                // fills it.
                DBHelper.ExecuteNonQuery(sb.ToString(), CommandType.Text, null);
                string file = System.Windows.Forms.Application.StartupPath + "\\TempDB.bak";
                //备份临时数据
                if (File.Exists(file))
                {
                    // Any older backup is deleted first, so the File.Exists check after Backup
                    // only succeeds if this run produced the file.
                    File.Delete(file);
                }
                DataBaseControl.Backup(file, DbConst.GetInstance().HostName, DbConst.StdAccCode, DbConst.StdAccName);
                //恢复数据
                if (File.Exists(file))
                {
                    // The standard account's backup is restored into the new database, so it
                    // starts as a copy of the template.
                    DataBaseControl.Restore(file, DbConst.GetInstance().HostName, accCode);
                    string oldName = DbConst.GetInstance().DbName;
                    // DbConst's DbName is pointed at the new database only for the ClearInfo call,
                    // and the finally block restores the old name even if ClearInfo throws.
                    DbConst.GetInstance().DbName = accCode;
                    bool cleared = false;
                    try
                    {
                        //清空临时数据
                        if (!cbBaseInfo.Checked && !cbTrd.Checked)
                        {
                            cleared = ClearInfo(true, true);
                        }
                        else
                        {
                            cleared = ClearInfo(!cbBaseInfo.Checked, !cbTrd.Checked);
                        }
                    }
                    finally
                    {
                        DbConst.GetInstance().DbName = oldName;
                    }
                    // Account.xml gains the entry only when clearing succeeded; otherwise the flag
                    // stays false and the click handler reports 创建失败.
                    if (cleared)
                    {
                        filesMgr.ApandNode(xe, "AccInfo/Accounts");
                        isCreateAccSuccess = true;
                    }
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "帐套创建失败", err, false);
            }
        }

        private void bgwCraeteAcc_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Assigning DialogResult to the modal gifProcess ends its ShowDialog call, which
            // returns control to btnSure_Click. This runs whether DoWork succeeded or not.
            this.gifProcess.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 记录创建帐套的日志信息
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="operName"></param>
        /// <param name="accName"></param>
        /// <param name="accCode"></param>
        private void AddLogHidden(int? operId, string operName,string accName,string accCode)
        {
            // Writes one hidden log record through AccountService; ID and RecordID each receive
            // their own new GUID.
            JXC_S_LogHidden model = new JXC_S_LogHidden();
            model.ID = CommonUtil.CreateGUID();
            // A null operId is converted to 0 here instead of throwing.
            model.OperID = Convert.ToInt32(operId);
            model.OperName = operName;
            model.OperTime = DateTime.Now;
            model.OperType = "XZZTZZ";
            model.RecordID = CommonUtil.CreateGUID();
            // The remark records both the visible account-set name and the generated database
            // name, linking the two.
            model.Remark = string.Format("新增帐套名称:{0},相对应的数据库名称:{1}!", accName, accCode);
            bll.AddLogHidden(model);
        }
    }
}
