/*
 * Shows a login form that restores saved credentials from Account.xml, optionally backs up the
 * database before use, then validates a seller's login against the user table. frmLogin_Load runs
 * first: it fills the fields through LoadLogin, and if ExcuteDataSql.IsBak() is true it starts
 * bgwBak and blocks on a modal GifProcess dialog. That dialog closes only when
 * bgwBak_RunWorkerCompleted sets its DialogResult. A successful Login fills Global's UserInfo and
 * Permissions and the casher field, writes Account.xml, and sets this form's DialogResult to OK
 * through but_login_Click. Account.xml is read and rewritten by LoadLogin, WriteToAccount and
 * GetIsRememberSaleLogin, always at the same startup-folder path.
 */
using System;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;

using Evsatra.Common;
using Evsatra.Common.DTransfer;
using Evsatra.Common.SysCommon;

using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.CommonFrm;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace Evsatra.Frm.AppSale.Login
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Modal wait dialog shown while bgwBak runs the backup; it is created only when a backup
        /// is needed, so it stays null otherwise.
        /// </summary>
        private GifProcess gifProcess;
        /// <summary>
        /// Native entry point called only by the help link; its int result is ignored.
        /// </summary>
        [DllImport("BW8StarterDll.dll", EntryPoint = "StartBW8Client")]
        public static extern int StartBW8Client();
        #region 工程变量

        /// <summary>
        /// Shared service for the goods-type list, the user lookup, permissions and the login log
        /// record.
        /// </summary>
        LoginService bll = new LoginService();
        /// <summary>
        /// Set only when Login finds exactly one matching user; stays null until then.
        /// </summary>
        JXC_S_User casher = null;

        /// <summary>
        /// 当前登录的用户
        /// </summary>
        public JXC_S_User Casher
        {
            get { return casher; }
            set { casher = value; }
        }

        #endregion
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: credentials are restored first, the backup must finish before the
        /// goods types are loaded, and any exception is only logged, so the form still opens.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                LoadLogin();

                //数据库自动更新
                if (ExcuteDataSql.IsBak())
                {
                    DateTime dt = DateTime.Now;
                    // Spins until the worker is free; when the Seconds part of the elapsed time
                    // exceeds 30, it logs, warns and calls Application.Exit.
                    while (bgwBak.IsBusy)
                    {
                        if ((DateTime.Now - dt).Seconds > 30)
                        {
                            ErrorHandler.LogError(this.Name, "AppForm中background繁忙", new Exception(), false);
                            CommonUtil.ShowWarning("自动更新失败，请重新启动程序");
                            Application.Exit();

                        }
                    }
                    this.gifProcess = new GifProcess();
                    this.gifProcess.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                    this.gifProcess.Text = "程序更新,数据库备份中......";
                    // The worker is started before ShowDialog, because ShowDialog blocks this
                    // handler until RunWorkerCompleted closes the dialog; the argument 1 is never
                    // read by DoWork.
                    this.bgwBak.RunWorkerAsync(1);
                    this.gifProcess.ShowDialog();
                    Application.DoEvents();

                }
                // Runs only after any backup dialog has closed.
                Global.GoodsTypeList = bll.GetListGoodsType();
                SetLoginBg();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "程序初始化失败,请重新启动程序！", ex, false);
            }
        }
        #region 记住密码

        /// <summary>
        /// 是否记住密码
        /// </summary>
        private void LoadLogin()
        {
            // Restores the fields only when GetIsRememberSaleLogin returns exactly "true"; the
            // stored password is decoded with DesSecertLog, the counterpart of Secert in
            // WriteToAccount.
            try
            {
                XmlFiles xml = new XmlFiles(Application.StartupPath + "\\Account.xml");

                if (GetIsRememberSaleLogin() == "true")
                {
                    XmlNode node = xml.FindNode("AccInfo/SaleLoginInfo/User");
                    txt_username.SkinTxt.Text = node.Attributes["LoginName"].Value;
                    txt_password.SkinTxt.Text = CommonUtil.DesSecertLog(node.Attributes["LoginPwd"].Value);
                    cbRemember.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // A missing User node or attribute throws here, leaving the fields at their
                // designer defaults.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "读取用户名密码失败！", ex, false);
            }
        }
        /// <summary>
        /// 将登陆用户名和密码写在account中
        /// </summary>
        private void WriteToAccount()
        {
            try
            {
                //要修改的话如果之前没有加密设置，则在根节点下创建一个新节点然后保存，在修改内容为加密内容
                XmlFiles xml = new XmlFiles(Application.StartupPath + "\\Account.xml");
                //先创建出2个
                XmlAttribute attUser = xml.CreateAttribute("LoginName");
                // These two attributes are reused: first on the placeholder User when
                // SaleLoginInfo is missing, then on the replacement User element.
                XmlAttribute attPwd = xml.CreateAttribute("LoginPwd");

                // If SaleLoginInfo is missing, it is created under AccInfo with an empty User, so
                // the removal below always has a parent to work under.
                XmlNode node = xml.FindNode("AccInfo/SaleLoginInfo");
                if (node == null)
                {
                    node = xml.CreateElement("SaleLoginInfo");
                    XmlNode newnode = xml.CreateElement("User");
                    attUser.Value = "";
                    attPwd.Value = "";
                    newnode.Attributes.SetNamedItem(attUser);
                    newnode.Attributes.SetNamedItem(attPwd);
                    xml.FindNode("AccInfo").AppendChild(node);
                    node.AppendChild(newnode);
                }

                // The old User element is dropped and a new one is appended each time, so the file
                // keeps a single current entry.
                xml.RemoveNode("AccInfo/SaleLoginInfo/User");
                XmlNode n = xml.CreateElement("User");
                if (cbRemember.Checked)
                {
                    xml.UpdateNodeValue("AccInfo/IsRememberSaleLogin", "true");
                    attUser.Value = txt_username.SkinTxt.Text;
                    attPwd.Value = CommonUtil.Secert(txt_password.SkinTxt.Text);

                }
                else
                {
                    // With the box unchecked, the flag becomes false and blank attributes are
                    // written, so the next LoadLogin restores nothing.
                    xml.UpdateNodeValue("AccInfo/IsRememberSaleLogin", "false");
                    attUser.Value = "";
                    attPwd.Value = "";
                }
                n.Attributes.SetNamedItem(attUser);
                n.Attributes.SetNamedItem(attPwd);

                node.AppendChild(n);

                xml.Save(Application.StartupPath + "\\Account.xml");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "写入用户名密码异常！", ex, false);
            }
        }
        /// <summary>
        /// 是否记住账号密码
        /// </summary>
        /// <returns></returns>
        private string GetIsRememberSaleLogin()
        {
            // Returns the node's raw text; when the flag node is missing it is created as "false",
            // saved, and the file is reopened so GetNodeValue sees it.
            try
            {
                XmlFiles xml = new XmlFiles(Application.StartupPath + "\\Account.xml");
                XmlNode nodenew = xml.FindNode("AccInfo/IsRememberSaleLogin");
                if (nodenew == null)
                {
                    nodenew = xml.CreateElement("IsRememberSaleLogin");
                    nodenew.InnerText = "false";
                    xml.FindNode("AccInfo").AppendChild(nodenew);
                    xml.Save(Application.StartupPath + "\\Account.xml");
                    xml = new XmlFiles(Application.StartupPath + "\\Account.xml");
                }

                string istrue = xml.GetNodeValue("AccInfo/IsRememberSaleLogin");
                return istrue;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取记住密码状态失败！", ex, false);
                // Any failure counts as not remembering, so LoadLogin leaves the fields untouched.
                return "false";
            }
        }
        #endregion
        #region 更新

        /// <summary>
        /// Runs on the worker thread and writes the backup to Backup\&lt;DbName&gt;\ under a file
        /// named from the current year, month and day plus "_bak.bak"; a repeat on the same day
        /// targets the same file name.
        /// </summary>
        private void bgwBak_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region 数据库备份

                string strBakPath = Application.StartupPath + "\\Backup\\" + DbConst.GetInstance().DbName;
                if (!Directory.Exists(strBakPath))
                {
                    Directory.CreateDirectory(strBakPath);
                }

                if (!DataBaseControl.Backup(strBakPath + "\\" + DateTime.Now.ToString("yyyyMMdd") + "_bak.bak",
                              DbConst.GetInstance().HostName,
                              DbConst.GetInstance().DbName,
                              DbConst.GetInstance().CurrentAccName))
                {
                    //备份失败,强制退出
                    CommonUtil.ShowWarning("备份数据库失败！");
                    // Kill ends the process at once, so RunWorkerCompleted never runs on this
                    // path.
                    Process.GetCurrentProcess().Kill();
                }

                #endregion


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "数据库更新失败", ex, true);
                //数据库更新失败应该退出程序
                Process.GetCurrentProcess().Kill();
            }


        }

        /// <summary>
        /// DoWork never reports progress, so this handler receives nothing.
        /// </summary>
        private void bgwBak_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bgwBak_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.gifProcess != null)
            {
                // Setting DialogResult on the modal dialog closes it and lets frmLogin_Load
                // continue.
                this.gifProcess.DialogResult = DialogResult.OK;
            }


        }

        #endregion
        /// <summary>
        /// Also called with null arguments by the password box's Enter handler; OK here lets the
        /// caller of ShowDialog proceed with the logged-in user.
        /// </summary>
        private void but_login_Click(object sender, EventArgs e)
        {
            if (this.Login())
            {
                AddLog(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.LoginName);
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 登录添加日志
        /// </summary>
        private void AddLog(int? operId, string operName)
        {
            // The log gets two fresh GUIDs, one as its own ID and one as RecordID; a null operId
            // becomes 0 through Convert.ToInt32.
            JXC_S_Log model = new JXC_S_Log();

            model.ID = CommonUtil.CreateGUID();
            model.OperID = Convert.ToInt32(operId);
            model.OperName = operName;
            model.OperTime = DateTime.Now;
            model.OperType = "XSDLOGION";
            model.RecordID = CommonUtil.CreateGUID();
            model.Remark = "销售端登录";

            bll.AddLog(model);
        }
        private void but_Close_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Enter键，如果输入账号，使光标跳转至密码字段
        /// </summary>
        private void txt_username_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, a blank or whitespace-only name keeps focus and shows a message; otherwise
            // focus moves to the password, with its text selected for retyping.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txt_username.SkinTxt.Text.Trim().CompareTo("") == 0)
                {
                    txt_username.SkinTxt.Focus();
                    CommonUtil.ShowInformation("用户名不能为空！");
                }
                else
                {
                    txt_password.SkinTxt.Focus();
                    this.txt_password.SkinTxt.SelectAll();
                }
            }
        }
        /// <summary>
        /// Enter键，如果输入密码，点击确定按钮进行登录
        /// </summary>
        private void txt_password_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // A non-blank password on Enter goes through the same path as clicking the login
            // button.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txt_password.SkinTxt.Text.Trim().CompareTo("") == 0)
                {
                    txt_password.SkinTxt.Focus();
                    CommonUtil.ShowInformation("密码不能为空！");
                }
                else
                {
                    but_login_Click(null, null);
                }
            }
        }

        /// <summary>
        /// 销售端登录
        /// </summary>
        /// <returns></returns>
        private bool Login()
        {
            // Stays false unless the seller passes the online-status check below.
            bool isLoop = false;
            try
            {
                if (this.txt_username.SkinTxt.Text.Trim().CompareTo("") == 0)
                {
                    txt_username.SkinTxt.Focus();
                    CommonUtil.ShowInformation("用户名不能为空！");
                    return false;
                }
                else if (this.txt_password.SkinTxt.Text.Trim().CompareTo("") == 0)
                {
                    txt_password.SkinTxt.Focus();
                    CommonUtil.ShowInformation("密码不能为空！");
                    return false;
                }
                // When automatic account selection is on, the connection database is chosen from
                // the typed user name before the lookup.
                if (CommonHandle.IsAutoSelecAcc())
                {
                    CommonHandle.SetConnDbName(this.txt_username.SkinTxt.Text.Trim());
                }
                // Matches the trimmed name, with single quotes doubled, and the MD5 of the trimmed
                // password, and only users whose state is 0.
                List<JXC_S_User> list = bll.GetList("loginName='" + this.txt_username.SkinTxt.Text.Trim().Replace("'", "''")
                    + "' and password='" + Secret.MD5(this.txt_password.SkinTxt.Text.Trim()) + "' and state = 0", null);

                // Zero or several matches both produce the same wrong-credentials message.
                if (list.Count == 1)
                {
                    // Account.xml, Global and casher are updated before the seller check, so a
                    // non-seller still has them set when Login returns false.
                    WriteToAccount();
                    Global.GetInstance().UserInfo = list[0];
                    Global.GetInstance().Permissions = bll.GetPermissions(list[0]);
                    casher = list[0];
                    if (casher.IsSaler)
                    {
                        if (casher.OnlineStatus)
                        {
                            // A seller marked online may log in again only once five minutes have
                            // passed since OnlineTime; with OnlineTime at 10:00, a login at 10:06
                            // passes and one at 10:03 is refused.
                            if (DateTime.Now > casher.OnlineTime.AddMinutes(5))
                            {
                                isLoop = true;
                            }
                            else
                            {
                                this.txt_username.SkinTxt.Focus();
                                CommonUtil.ShowInformation("此销售员已登陆销售端，请稍后登陆！");
                                this.txt_password.SkinTxt.SelectAll();
                                isLoop = false;
                            }
                        }
                        else
                        {
                            isLoop = true;
                        }
                    }
                    else
                    {
                        this.txt_username.SkinTxt.Focus();
                        CommonUtil.ShowWarning("您不是销售员，不能登录销售系统！");
                        this.txt_password.SkinTxt.SelectAll();
                        return false;
                    }
                }
                else
                {
                    this.txt_username.SkinTxt.Focus();
                    CommonUtil.ShowInformation("用户名或者密码错误，请重新输入！");
                    this.txt_password.SkinTxt.SelectAll();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "数据异常，登录失败！", ex, true);
                return false;
            }
            // True only for a seller who is offline or whose online mark is older than five
            // minutes.
            return isLoop;
        }

        public void SetLoginBg()
        {
            Evsatra.Base.DBUtility.CommonService serv = new Evsatra.Base.DBUtility.CommonService();
            // Reads CorpTypeCode from jxc_s_corpinfo; a null or empty result ends the method with
            // nothing done.
            object value = serv.GetFieldValue("jxc_s_corpinfo", "CorpTypeCode", "");
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                string yy = value.ToString();
                if (yy == "130000" || yy == "131000" || yy == "132000" || yy == "133000" || yy == "134000")
                {
                    string filepath = Application.StartupPath + "\\Images\\bg_login_yl.jpg";
                    if (File.Exists(filepath))
                    {
                    }
                }
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the native helper through StartBW8Client.
            StartBW8Client();
        }


    }
}
