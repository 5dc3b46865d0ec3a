/*
 * Runs the management-side login dialog. The constructor checks registration with the remote
 * service and stores a status code in lbPassTime.Tag. frmLogin_Load may back up the database
 * before an upgrade, checks the clock and licence expiry, restores remembered credentials, and
 * then starts backCheck to apply schema changes. A login click goes through isServiceStart for a
 * local database, then Login, then MainShow, which puts the user in Global and closes the dialog
 * with OK. IsBak must run before CheckTable, because it fills the static dataVersion that
 * CheckTable sends to the remote service and uses in its version update.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Runtime.InteropServices;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.CorpInfo;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.AppForm.Login;
using Evsatra.Frm.StatisticQuery.Log;
using Evsatra.TelService.elralor_service;
using Evsatra.TelService;
using JXC_S_CorpInfo = Evsatra.Busi.Entity.JXC_S_CorpInfo;
using EvsaTra.Elralor.Manager.Launch.Utility;

namespace Evsatra.Frm.AppForm
{
    public partial class frmLogin : CCWin.CCSkinMain
    {
        #region 属性
        /// <summary>
        /// Authenticates users and loads their permissions in MainShow, and fills the goods-type
        /// cache at the end of frmLogin_Load.
        /// </summary>
        private Evsatra.Frm.AppForm.Login.JXC_S_LoginService service = new JXC_S_LoginService();

        /// <summary>
        /// Holds the login log: MainShow deletes and queries the user's "YQLogin" rows through it,
        /// and AddLog writes every successful login through it.
        /// </summary>
        private Evsatra.Frm.StatisticQuery.Log.LogService logservise = new LogService();

        /// <summary>
        /// Modal progress dialog shown during the pre-upgrade backup; bgwBak_RunWorkerCompleted
        /// sets its DialogResult, and that ends the blocking ShowDialog call in frmLogin_Load.
        /// </summary>
        private GifProcess gifProcess;

        /// <summary>
        /// Set to true only by IsBak, when the JXC_S_SysInfo table does not exist yet.
        /// </summary>
        private static bool isBak = false;

        /// <summary>
        /// Read by bgwRestore_DoWork, which picks the restore routine from the text after the last
        /// dot.
        /// </summary>
        private string filename = "";

        /// <summary>
        /// Status code handed back to the caller through State: the numeric Tag value (1, 2 or 4)
        /// after a normal login, or 5 after an offline login.
        /// </summary>
        private int state = 0;

        /// <summary>
        /// Becomes true only after MainShow accepts a user; the close button resets it to false.
        /// </summary>
        private bool reLoginOK = false;

        /// <summary>
        /// Highest DataVersion found in JXC_S_SysInfo by IsBak; it stays 0 when the table is
        /// missing or empty, and CheckTable sends it to the remote service and uses it in the WHERE
        /// of its version update.
        /// </summary>
        private static int dataVersion = 0;
        #endregion
        /// <summary>
        /// Remote service client; the constructor calls getreg on it to read the registration
        /// status.
        /// </summary>
        Evsatra.TelService.elralor_service.ServiceClient elralor = new ServiceClient();
        /// <summary>
        /// CorpCode of the first corp-info row, filled in by the constructor; CheckTable passes it
        /// to GetMysqlTable, and it stays empty when no corp row exists.
        /// </summary>
        string RegCodeClient = string.Empty;

        #region
        /// <summary>
        /// Read by the caller after the dialog closes to learn which licence state the login used.
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// Tells the caller whether the dialog ended with an accepted login rather than a close.
        /// </summary>
        public bool ReLoginOK
        {
            get { return reLoginOK; }
            set { reLoginOK = value; }
        }
        #endregion

        #region
        /// <summary>
        /// 启动BW8客户端。
        /// </summary>
        /// <returns></returns>
        [DllImport("BW8StarterDll.dll")]
        public static extern int StartBW8Client();
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the form, then sets lbPassTime's text, colour and Tag from the registration
        /// lookup; MainShow later reads that Tag to decide whether and how login is allowed.
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();

            // The WMI MAC address is sent with the corp code to getreg.
            string macAddress = new MoreMethodGetMAC().GetMacAddressByWMI();

            // A missing "connStr" entry makes this line throw, so the form cannot be built without
            // it.
            var conn = ConfigurationManager.ConnectionStrings["connStr"].ConnectionString;

            // For a connection string without "localhost", the text "false" is sent instead of the
            // MAC. Only a local database calls isServiceStart here, so the MySQL service is
            // started before corp info is read below.
            if (!conn.Contains("localhost"))
            {
                macAddress = "false";
            }
            else
            {
                isServiceStart();
            }

            JXC_S_CorpInfoService corpinfo = new JXC_S_CorpInfoService();
            // Empty filters return every corp row; only the first row's CorpCode is used.
            List<JXC_S_CorpInfo> list = corpinfo.GetList("", "");
            if (list.Count > 0)
            {
                DataTable dt = null;
                try
                {
                    RegCodeClient = list[0].CorpCode;
                    // Outcomes of the lookup: a null table gives Tag 1, an empty table gives Tag
                    // 0, RegStatus "1" gives Tag 1, and anything else is graded by days remaining
                    // into Tag 2 or Tag 3.
                    dt = elralor.getreg(list[0].CorpCode, macAddress == null ? "" : macAddress);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {   //1:正式版
                            if (dt.Rows[0]["RegStatus"].ToString() == "1")
                            {
                                lbPassTime.Text = lbPassTime.Text + "(正式版)";
                                lbPassTime.Tag = "1";
                            }
                            else
                            {
                                //计算出相隔多少天
                                int days = (Convert.ToDateTime(dt.Rows[0]["Endrq"].ToString()) - Convert.ToDateTime(dt.Rows[0]["SysDate"].ToString())).Days;
                                // TimeSpan.Days counts whole days and drops the rest. For example,
                                // Endrq on the 10th against SysDate on the 3rd gives 7, so the
                                // trial text shows 7 days and Tag "2". A gap of only 20 hours
                                // gives 0, which falls into the expired branch with Tag "3".
                                if (days > 0)
                                {
                                    lbPassTime.Text = lbPassTime.Text + "(试用版)距到期还剩余" + days.ToString() + "天";
                                    lbPassTime.Tag = "2";
                                    lbPassTime.ForeColor = Color.Red;
                                }
                                else
                                {
                                    lbPassTime.Text = lbPassTime.Text + "(已到期)请联系软件服务商进行正式注册";
                                    lbPassTime.Tag = "3";
                                    lbPassTime.ForeColor = Color.Red;
                                }
                            }
                        }
                        else
                        {
                            lbPassTime.Text = lbPassTime.Text + "(未注册不可用)";
                            lbPassTime.Tag = "0";
                            lbPassTime.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        // A null reply from getreg is treated like a full version (Tag "1"), so
                        // login stays allowed.
                        lbPassTime.Text = lbPassTime.Text + "(欢迎您选用药精灵管理软件)";
                        lbPassTime.Tag = "1";
                        lbPassTime.ForeColor = Color.Red;
                    }
                }
                catch
                {
                    // Any failure in the lookup, such as an unreachable service or a date that
                    // won't parse, also gives Tag "1", so a network problem does not block login.
                    lbPassTime.Text = lbPassTime.Text + "(欢迎您选用药精灵管理软件)";
                    lbPassTime.Tag = "1";
                    lbPassTime.ForeColor = Color.Red;
                }
            }
            else
            {
                // With no corp-info rows the form shows the first-use hint and sets Tag "4", which
                // MainShow accepts like a registered state.
                lbPassTime.Text = lbPassTime.Text + "(首次使用,用户名:Admin 密码:123456) ";
                lbPassTime.Tag = "4";
                lbPassTime.ForeColor = Color.Red;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Decides from lbPassTime.Tag whether login may proceed. Tags "1", "2" and "4"
        /// authenticate directly. Tags "0" and "3" match neither branch, so the click ends with no
        /// message and no login.
        /// </summary>
        private void MainShow()
        {
            /*状态码含义：0 暂未注册 1 正式版 2 试用版 3 试用版过期
            4首次登陆 5YQLogin可登录状态（离线登陆）*/
            if (lbPassTime.Tag != null)
            {
                if (lbPassTime.Tag.ToString() == "1" || lbPassTime.Tag.ToString() == "2" || lbPassTime.Tag.ToString() == "4")
                {
                    // Clears this user's "YQLogin" rows before authenticating; the offline check
                    // at 511 measures its age limit from the newest of those rows.
                    logservise.DelLog(cmbBaseText.Text.TrimEnd(), "YQLogin");

                    // The trimmed password goes through Secret.MD5 before it reaches
                    // service.Login, which receives the trimmed user name. DelLog above receives
                    // the name with only trailing spaces removed.
                    string password = Secret.MD5(txt_password.SkinTxt.Text.Trim());

                    JXC_S_User user = service.Login(cmbBaseText.Text.Trim(), password);

                    if (user == null)
                    {
                        CommonUtil.ShowInformation("本地服务端用户名或者密码错误，请重新输入！");
                        cmbBaseText.SelectAll();
                    }
                    else if (!user.IsUseSysPerm && !user.IsSys)
                    {
                        // A user found by Login is still refused unless IsUseSysPerm or IsSys is
                        // set.
                        CommonUtil.ShowInformation(string.Format("账号{0}没有管理端权限,无法成功登录系统！", user.LoginName));
                    }
                    else if (user != null)
                    {
                        // The user and their permissions are stored in the Global singleton for
                        // later use by the rest of the application.
                        Global.GetInstance().UserInfo = user;
                        Evsatra.Common.SysCommon.Global.GetInstance().Permissions = service.GetPermissions(user);

                        // Writes a log row with the default type "GLDLOGION" and the default
                        // management-login remark.
                        AddLog(user.ID, user.LoginName);
                        // The Tag here is always "1", "2" or "4", so int.Parse cannot fail at this
                        // point.
                        state = int.Parse(lbPassTime.Tag.ToString());

                        reLoginOK = true;
                        // 登录成功后，保存用户名密码
                        WriteToAccount();

                        // Setting DialogResult on a modally shown form closes it with OK, after
                        // which the caller reads State and ReLoginOK.
                        DialogResult = DialogResult.OK;
                    }
                }
                else if (lbPassTime.Tag.ToString() == "2")
                {
                    // Fetches the newest "YQLogin" rows for the typed name (page 1, 10 rows,
                    // newest first). In the name, backslashes and single quotes are doubled before
                    // it goes into the filter text.
                    List<JXC_S_Log> list = logservise.GetLogzList("OperName='" + cmbBaseText.Text.TrimEnd().Replace("\\", "\\\\").Replace("'", "''") + "' and Remark='YQLogin'", 1, 10, "OperTime desc");
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            // TimeSpan.Days counts whole days, so 3 days 23 hours since the newest
                            // offline row still passes, while 4 days is refused. When the list is
                            // empty, nothing happens at all.
                            if ((DateTime.Now - list[0].OperTime).Days > 3)
                            {
                                lbPassTime.Text = lbPassTime.Text + "(您已超出离线登录时长，请连接网络进行登录验证。)";
                                lbPassTime.ForeColor = Color.Red;
                                CommonUtil.ShowInformation(string.Format("您已超出离线登录时长，请连接网络进行登录验证。"));
                            }
                            else
                            {
                                string password = Secret.MD5(txt_password.SkinTxt.Text.Trim());

                                JXC_S_User user = service.Login(cmbBaseText.Text.Trim(), password);

                                if (user == null)
                                {
                                    CommonUtil.ShowInformation("本地服务端用户名或者密码错误，请重新输入！");
                                    cmbBaseText.SelectAll();
                                }
                                else if (!user.IsUseSysPerm && !user.IsSys)
                                {
                                    CommonUtil.ShowInformation(string.Format("账号{0}没有管理端权限,无法成功登录系统！", user.LoginName));
                                }
                                else
                                {
                                    Global.GetInstance().UserInfo = user;
                                    Evsatra.Common.SysCommon.Global.GetInstance().Permissions = service.GetPermissions(user);

                                    // An offline login writes two log rows: a "YQLogin" row, which
                                    // the next offline attempt measures from, and the normal login
                                    // row. The state is then set to 5.
                                    AddLog(user.ID, user.LoginName, "Login", "YQLogin");
                                    AddLog(user.ID, user.LoginName);
                                    state = 5;
                                    reLoginOK = true;
                                    // 登录成功后，保存用户名密码
                                    WriteToAccount();

                                    DialogResult = DialogResult.OK;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached only when the Tag was never assigned.
                MessageBox.Show("远程验证失败！");
            }
        }

        /// <summary>
        /// Startup sequence in order: optional backup, Area.bak import, corp registration, clock
        /// check, licence check, remembered credentials, checkbox visibility and goods-type cache.
        /// Any exception logs the error and exits. backCheck is started afterwards in every case.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                //分析数据库是否需要进行备份
                if (IsBak())
                {
                    // Waits while bgwBak is still busy; after more than 30 seconds it logs the
                    // problem, warns the user and calls Application.Exit.
                    DateTime bgTm = DateTime.Now;
                    while (bgwBak.IsBusy)
                    {
                        if ((DateTime.Now - bgTm).Seconds > 30)
                        {
                            ErrorHandler.LogError("Evsatra.Frm.AppForm", "AppForm中background繁忙", new Exception(), false);
                            CommonUtil.ShowWarning("自动更新失败，请重新启动程序");
                            Application.Exit();
                        }
                    }
                    // The worker is started before ShowDialog, so the dialog blocks the load until
                    // bgwBak_RunWorkerCompleted sets its DialogResult.
                    gifProcess = new GifProcess();
                    gifProcess.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    gifProcess.Text = "程序更新,数据库备份中......";
                    bgwBak.RunWorkerAsync(1);
                    gifProcess.ShowDialog();
                    Application.DoEvents();
                }

                // Imports Area.bak if it is present; this happens before any corp or licence
                // query.
                AreaData();

                // Besides the result, IsCorpReg stores EntpCode and LtAddress in the global
                // objects.
                bool corReg = IsCorpReg();


                // Server and local times must agree within 5 minutes either way. For example,
                // server 10:00 against local 10:07 gives -7 minutes, which flags isImmediateClose
                // and exits.
                if (CommonHandle.IsAreaCodeBeiJingTime())
                {
                    DateTime ServerTime = Evsatra.Base.DBUtility.CommonService.GetInstance().DataStandardTime();

                    // Skips the comparison when DataStandardTime returns the fixed value this line
                    // compares against.
                    if (ServerTime != Convert.ToDateTime("2011-1-1 0:00:00"))
                    {
                        TimeSpan ts = ServerTime - DateTime.Now;

                        if (ts.TotalMinutes > 5 || ts.TotalMinutes < (-5))
                        {
                            CommonUtil.ShowInformation("本机时间与服务器不一致，请修改本机时间，服务器时间为：" + ServerTime.ToString());
                            Global.isImmediateClose = true;
                            Application.Exit();
                        }
                    }
                }

                // The licence file check runs only when a corp row exists and
                // CommonHandle.IsAreaCode is true.
                if (corReg && Evsatra.Common.SysCommon.CommonHandle.IsAreaCode())
                {
                    string msg = "";
                    int state;
                    // A true result means msg must be shown; the single message for missing expiry
                    // data is left out.
                    if (IsPassTime(out msg, out state))
                    {
                        if (!msg.Equals("未获取到有效期信息"))
                        {
                            Global.isImmediateClose = true;
                            CommonUtil.ShowInformation(msg);
                        }
                    }
                }
                // 加载登录名
                try
                {
                    // Only the exact string "true" restores the saved name and password;
                    // GetIsRememberLogin returns "false" on any error.
                    string loadLogin = GetIsRememberLogin();
                    if (loadLogin == "true")
                    {
                        LoadLogin();
                        cbRemember.Checked = true;
                    }
                }
                catch (Exception err)
                {
                    ErrorHandler.LogError("Evsatra.Frm.AppForm", "记住账号密码异常！", err, false);
                }

                // Whether the checkbox is visible depends only on Global.IsRemember, independent
                // of the value saved in Account.xml.
                if (Global.GetInstance().IsRemember)
                {
                    cbRemember.Visible = true;
                }
                else
                {
                    cbRemember.Visible = false;
                }
                //录入商品类型缓存
                Evsatra.Common.SysCommon.Global.GoodsTypeList = service.GetListGoodsType();
            }
            catch (Exception ex)
            {
                // The last argument passed here is true, unlike the other LogError calls in this
                // file, which pass false; the application then exits.
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "程序初始化失败,请重新启动程序", ex, true);
                Application.Exit();
            }

            // CheckTable runs on a worker thread using dataVersion from IsBak and RegCodeClient
            // from the constructor. Exceptions in DoWork go to RunWorkerCompleted's e.Error, which
            // the empty handler does not inspect.
            backCheck.RunWorkerAsync();


        }

        /// <summary>
        /// but_Close also has DialogResult.Cancel set in the designer, so a modal caller sees
        /// Cancel with ReLoginOK false.
        /// </summary>
        private void but_Close_Click(object sender, EventArgs e)
        {
            reLoginOK = false;
            this.Close();
        }
        #endregion

        #region 方法

        /// <summary>
        /// 判断是否需要备份
        /// </summary>
        /// <returns></returns>
        public static bool IsBak()
        {
            // Returns true when JXC_S_SysInfo is missing or the remote version is newer than the
            // local one. For example, local 12 and remote 13 return true, while 13 and 13 return
            // false. Any exception also returns true, so the backup runs when the check itself
            // fails.
            try
            {
                CommonService csv = new CommonService();
                // Counts matching rows in information_schema.TABLES; 0 means the JXC_S_SysInfo
                // table has not been created yet.
                object val = csv.GetFieldValue("information_schema.TABLES", "count(1)", "table_schema ='JXC' and table_name = 'JXC_S_SysInfo'");

                if (Convert.ToInt32(val.ToString()) == 0)
                {
                    isBak = true;
                    return true;
                }
                else
                {
                    // A null or empty Max(DataVersion) leaves dataVersion at its current value,
                    // which is 0 at startup.
                    object ver = csv.GetFieldValue("JXC_S_SysInfo", "Max(DataVersion)", "");
                    if (ver != null && !string.IsNullOrEmpty(ver.ToString()))
                    {
                        dataVersion = Convert.ToInt32(ver);
                    }

                    TelService.TelService td = new TelService.TelService();
                    if (td.GetVersion() > dataVersion)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

            }
            catch (Exception err)
            {
                ErrorHandler.LogError("ExcuteDataSql", "检测是否需要备份失败", err, false);
                return true;
            }
        }

        /// <summary>
        /// 登录成功后，写入用户名密码
        /// </summary>
        private void WriteToAccount()
        {
            // Keeps Account.xml in the startup folder in this shape: AccInfo/IsRememberManageLogin
            // holds "true" or "false", and AccInfo/ManageLoginInfo/User carries the LoginName and
            // LoginPwd attributes. If AccInfo itself is missing, the append below throws, the
            // catch logs it and nothing is saved.
            try
            {
                string userName = cmbBaseText.Text;
                string password = txt_password.SkinTxt.Text;
                string strAccFile = "Account.xml";
                string path = Application.StartupPath;
                string fullPath = path + @"\" + strAccFile;
                XmlFiles xml = new XmlFiles(fullPath);
                XmlNode userInfo = xml.FindNode("AccInfo/ManageLoginInfo");
                XmlAttribute userNameAttr = xml.CreateAttribute("LoginName");
                XmlAttribute userPwdAttr = xml.CreateAttribute("LoginPwd");
                // 创建节点
                if (userInfo == null)
                {
                    // Creates ManageLoginInfo with an empty User child; RemoveNode at 738 removes
                    // that placeholder again before the real entry is added.
                    userInfo = xml.CreateElement("ManageLoginInfo");
                    XmlNode user = xml.CreateElement("User");
                    userNameAttr.Value = "";
                    userPwdAttr.Value = "";
                    user.Attributes.SetNamedItem(userNameAttr);
                    user.Attributes.SetNamedItem(userPwdAttr);
                    xml.FindNode("AccInfo").AppendChild(userInfo);
                    userInfo.AppendChild(user);
                }
                // 保存用户名密码
                XmlNode chiUserInfo = xml.CreateElement("User");
                // New attribute objects are needed because the first pair may already sit on the
                // placeholder, and an attribute owned by one element cannot be added to another.
                userNameAttr = xml.CreateAttribute("LoginName");
                userPwdAttr = xml.CreateAttribute("LoginPwd");
                // Every existing User entry is removed, so the file holds exactly one User after
                // saving.
                xml.RemoveNode("AccInfo/ManageLoginInfo/User");
                if (cbRemember.Checked)
                {
                    // When the box is checked, the raw typed password goes through
                    // CommonUtil.Secert before it is stored. When it is unchecked, both attributes
                    // are stored as empty strings.
                    xml.UpdateNodeValue("AccInfo/IsRememberManageLogin", "true");
                    userNameAttr.Value = userName;
                    userPwdAttr.Value = CommonUtil.Secert(password);
                }
                else
                {
                    xml.UpdateNodeValue("AccInfo/IsRememberManageLogin", "false");
                    userNameAttr.Value = "";
                    userPwdAttr.Value = "";
                }
                chiUserInfo.Attributes.SetNamedItem(userNameAttr);
                chiUserInfo.Attributes.SetNamedItem(userPwdAttr);
                userInfo.AppendChild(chiUserInfo);
                xml.Save(fullPath);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "写入用户名密码错误！", ex, false);
            }
        }

        /// <summary>
        /// 载入用户名密码
        /// </summary>
        private void LoadLogin()
        {
            // Fills the name and password from Account.xml and binds the name list to every row of
            // jxc_s_user. A missing User node throws here, and the catch logs it with the fields
            // left unfilled.
            try
            {
                XmlFiles xml = new XmlFiles(Application.StartupPath + @"\Account.xml");
                XmlNode login = xml.FindNode("AccInfo/ManageLoginInfo/User");
                string userName = login.Attributes["LoginName"].Value;
                string password = login.Attributes["LoginPwd"].Value;

                cmbBaseText.Text = userName;
                DataTable dt = DBHelper.GetDataTable("select * from jxc_s_user", CommandType.Text);
                cmbBaseText.DataSource = dt;
                cmbBaseText.DisplayMember = "LoginName";
                cmbBaseText.Text = userName;
                // The stored LoginPwd is passed through CommonUtil.DesSecertLog before it goes
                // into the password box.
                txt_password.SkinTxt.Text = CommonUtil.DesSecertLog(password);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取用户名密码错误！", ex, false);
            }
        }

        /// <summary>
        /// 读取记住密码是否选中
        /// </summary>
        private string GetIsRememberLogin()
        {
            // Adds a "false" IsRememberManageLogin node when it is missing, saves the file, and
            // reopens it before reading the value. Any failure returns "false".
            try
            {
                string strAccFile = "Account.xml";
                string path = Application.StartupPath;
                string fullPath = path + @"\" + strAccFile;
                XmlFiles xml = new XmlFiles(fullPath);
                XmlNode isRemember = xml.FindNode("AccInfo/IsRememberManageLogin");
                if (isRemember == null)
                {
                    isRemember = xml.CreateElement("IsRememberManageLogin");
                    isRemember.InnerText = "false";
                    xml.FindNode("AccInfo").AppendChild(isRemember);
                    xml.Save(fullPath);
                    xml = new XmlFiles(fullPath);
                }
                string strIsRememberManageLogin = xml.GetNodeValue("AccInfo/IsRememberManageLogin");
                return strIsRememberManageLogin;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取是否记住密码失败！", ex, false);
                return "false";
            }
        }

        #endregion

        /// <summary>
        /// For a local database, Login runs only if isServiceStart reports the MySQL service as
        /// running; otherwise the click does nothing further.
        /// </summary>
        private void but_login_Click(object sender, EventArgs e)
        {
            var conn = ConfigurationManager.ConnectionStrings["connStr"].ConnectionString;

            if (conn.Contains("localhost"))
            {
                if (isServiceStart())
                    Login();
            }
            else
            {
                Login();
            }
        }

        /// <summary>
        /// Enter in the name box moves focus to the password, selecting its text, or warns when the
        /// name is blank.
        /// </summary>
        private void txt_username_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbBaseText.Text.Trim().CompareTo("") == 0)
                {
                    cmbBaseText.Focus();
                    CommonUtil.ShowInformation("用户名不能为空！");
                }
                else
                {
                    txt_password.SkinTxt.Focus();
                    txt_password.SkinTxt.SelectAll();
                }
            }
        }

        /// <summary>
        /// Enter in the password box runs the same path as the login button, including the service
        /// check.
        /// </summary>
        private void txt_password_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txt_password.SkinTxt.Text.Trim().CompareTo("") == 0)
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
        /// Rejects a blank name or password, both judged after trimming. When IsAutoSelecAcc is on,
        /// SetConnDbName chooses the database from the typed name before MainShow runs. Any
        /// exception is shown with its stack trace.
        /// </summary>
        public void Login()
        {
            if (cmbBaseText.Text.Trim().CompareTo("") == 0)
            {
                cmbBaseText.Focus();
                CommonUtil.ShowInformation("用户名不能为空！");
            }
            else if (txt_password.SkinTxt.Text.Trim().CompareTo("") == 0)
            {
                txt_password.SkinTxt.Focus();
                CommonUtil.ShowInformation("密码不能为空！");
            }
            else
            {
                try
                {
                    if (Evsatra.Common.SysCommon.CommonHandle.IsAutoSelecAcc())
                    {
                        CommonHandle.SetConnDbName(cmbBaseText.Text.Trim());
                    }
                    MainShow();
                }
                catch (Exception ex)
                {
                    CommonUtil.ShowError(ex.Message + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Writes one log row with new GUIDs for ID and RecordID. A null operId becomes 0 through
        /// Convert.ToInt32.
        /// </summary>
        private void AddLog(int? operId, string operName, string OperType = "GLDLOGION", string Remark = "管理端登录")
        {
            JXC_S_Log log = new JXC_S_Log();
            log.ID = CommonUtil.CreateGUID();
            log.OperID = Convert.ToInt32(operId);
            log.OperName = operName;
            log.OperTime = DateTime.Now;
            log.OperType = OperType;
            log.RecordID = CommonUtil.CreateGUID();
            log.Remark = Remark;
            logservise.AddLog(log);
        }

        /// <summary>
        /// Imports MonCode.bak once: it copies the file into the "监管码关联关系" subfolder, overwriting
        /// any earlier copy, and deletes the original. A clientName starting with "65" also
        /// triggers DataBaseControl.XJMonCode.
        /// </summary>
        private void MonData()
        {
            try
            {
                if (File.Exists(Application.StartupPath + @"\MonCode.bak"))
                {
                    if (!Directory.Exists(Application.StartupPath + @"\监管码关联关系"))
                        Directory.CreateDirectory(Application.StartupPath + @"\监管码关联关系");
                    DataBaseControl.ImportMonCode(Application.StartupPath + @"\MonCode.bak");
                    // 备份配置文件
                    File.Copy(Application.StartupPath + @"\MonCode.bak", Application.StartupPath + @"\监管码关联关系\MonCode.bak", true);
                    File.Delete(Application.StartupPath + @"\MonCode.bak");
                    if (GlobalConst.GetInstance().clientName.StartsWith("65"))
                    {
                        DataBaseControl.XJMonCode();
                    }
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogErrorBy("Evsatra.Frm.AppForm", "监管码关联关系还原失败！", err, false);
            }
        }

        /// <summary>
        /// The file is deleted only after ImportMonCode returns, so a failed import leaves Area.bak
        /// in place for the next start.
        /// </summary>
        private void AreaData()
        {
            try
            {
                if (File.Exists(Application.StartupPath + @"\Area.bak"))
                {
                    DataBaseControl.ImportMonCode(Application.StartupPath + @"\Area.bak");
                    File.Delete(Application.StartupPath + @"\Area.bak");
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogErrorBy("Evsatra.Frm.AppForm", "监管码关联关系还原失败！", err, false);
            }
        }

        public void SetLoginBg()
        {
            object corpType = new CommonService().GetFieldValue("jxc_s_corpinfo", "CorpTypeCode", "");
            if (corpType != null && !string.IsNullOrEmpty(corpType.ToString()))
            {
                string corpTypeCode = corpType.ToString();
                if (corpTypeCode == "130000" || corpTypeCode == "131000" || corpTypeCode == "132000" || corpTypeCode == "133000" || corpTypeCode == "134000")
                {
                    string filename = Application.StartupPath + @"\Images\bg_login_yl.jpg";
                    if (File.Exists(filename))
                    {
                    }
                }
            }
        }
        /// <summary>
        /// True when any corp-info row exists; as a side effect, it copies that row's CorpCode and
        /// LtAddress into the global objects.
        /// </summary>
        public bool IsCorpReg()
        {
            JXC_S_CorpInfoService corpinfo = new JXC_S_CorpInfoService();
            List<JXC_S_CorpInfo> list = corpinfo.GetList("", "");
            if (list.Count > 0)
            {
                Global.GetInstance().EntpCode = list[0].CorpCode;
                GlobalConst.GetInstance().LtAddress = list[0].LtAddress;
                return true;
            }
            else
            {
                return false;
            }
        }

        #region 数据库备份与更新

        /// <summary>
        /// Writes the backup to Backup\&lt;DbName&gt;\ in a file named with the date as yyyyMMdd
        /// plus "_AutoUpdate.bak", so two runs on the same day target the same file. A failed
        /// backup or an exception kills the process at once.
        /// </summary>
        private void bgwBak_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string path = Application.StartupPath + @"\Backup\" + DbConst.GetInstance().DbName;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                if (!DataBaseControl.Backup(path + @"\" + DateTime.Now.ToString("yyyyMMdd") + "_AutoUpdate.bak", DbConst.GetInstance().HostName, DbConst.GetInstance().DbName, DbConst.GetInstance().CurrentAccName))
                {
                    CommonUtil.ShowWarning("备份数据库失败！");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                else
                {
                    if (gifProcess != null)
                    {
                        gifProcess.Text = "程序升级，数据库文件更新......";
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "数据库更新失败", ex, true);
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }
        #endregion

        private void bgwBak_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Closing gifProcess lets frmLogin_Load continue past its ShowDialog call.
        /// </summary>
        private void bgwBak_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (gifProcess != null)
            {
                gifProcess.DialogResult = DialogResult.OK;
            }
        }

        #region
        /// <summary>
        /// Chooses the restore routine from the text after the last dot. For example, "data.rar"
        /// goes to RestoreTables and "data.bak" goes to Restore. A name with no dot yields its
        /// whole text as the extension, so it also goes to Restore.
        /// </summary>
        private void bgwRestore_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string[] filenames = filename.Split('.');
                string extension = "";
                if (filenames.Length >= 1)
                {
                    extension = filenames[filenames.Length - 1];
                }
                if (extension == "rar")
                {
                    if (!DataBaseControl.RestoreTables(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName))
                    {
                        CommonUtil.ShowWarning("还原数据库失败！");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("还原数据库成功");
                    }
                }
                else
                {
                    if (!DataBaseControl.Restore(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName))
                    {
                        CommonUtil.ShowWarning("还原数据库失败！");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("还原数据库成功");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("还原数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex, false);
            }
        }

        /// <summary>
        /// Closes the progress dialog once the restore worker has finished.
        /// </summary>
        private void bgwRestore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gifProcess.DialogResult = DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// Returns true when err must be shown to the user. It returns false when no blocking
        /// condition was found; err may still carry the expiry reminder with status 2, but
        /// frmLogin_Load reads msg only after a true return.
        /// </summary>
        public static bool IsPassTime(out string err, out int status)
        {
            err = "";
            status = 0;
            try
            {
                CommonService cs = new CommonService();
                object val = cs.GetFieldValue("jxc_s_corpinfo", "corpcode", "");
                string[] corpTimes = null;
                if (val == null || string.IsNullOrEmpty(val.ToString()))
                {
                    // Without a corp code there is nothing to check, so the method returns false
                    // with an empty err.
                    return false;
                }

                string corpCode = val.ToString();
                object[] exparam = new object[] { corpCode, "89" };


                string fillname = "TimeSp.txt";
                DateTime curTid = CommonService.GetInstance().GetNow();

                #region
                // TimeSp.txt is a relative path, resolved against the current directory. A missing
                // file is created empty so that ReadAllText succeeds.
                if (!File.Exists(fillname))
                {
                    System.IO.StreamWriter sw = System.IO.File.CreateText(fillname);
                    sw.Dispose();
                    sw.Close();
                }
                string str = File.ReadAllText(fillname);

                str = CommonUtil.DesSecert(str);

                string[] corpTime = new string[5];

                // With no cached content, CommonHandle.GetCorpTime fills corpTime; a true result
                // from it is passed straight back to the caller.
                if (string.IsNullOrEmpty(str))
                {
                    if (CommonHandle.GetCorpTime(exparam, corpTimes, curTid, corpCode, ref corpTime, ref err, ref status))
                    {
                        return true;
                    }
                }
                else
                {
                    // The count of 5 keeps any further semicolons inside the fifth field. Content
                    // with fewer than four fields makes the index reads below throw, which ends in
                    // the catch and returns true.
                    corpTime = str.Split(new char[] { ';' }, 5);
                    // An empty first field deletes the cache file and reports an account error.
                    if (string.IsNullOrEmpty(corpCode) || string.IsNullOrEmpty(corpTime[0]))
                    {
                        err = "企业账号错误，请与服务商联系！";
                        File.Delete(fillname);
                        return true;
                    }

                    DateTime ltm = Convert.ToDateTime(corpTime[1]);
                    DateTime rtm = Convert.ToDateTime(corpTime[2]);
                    DateTime etm = Convert.ToDateTime(corpTime[3]);

                    string svctime = string.Empty;
                    if (corpTime.Length > 4)
                    {
                        svctime = corpTime[4];
                    }

                    // A current time earlier than the stored last-login time (field 1) is
                    // rejected.
                    if (curTid < ltm)
                    {
                        err = "系统时间小于上次登陆时间，请修改系统时间大于上次登陆时间！上次登陆时间为：" + ltm.ToString();
                        return true;
                    }

                    // More than one day past the stored expiry (field 3) triggers a fresh
                    // GetCorpTime. For example, with expiry on the 10th, noon on the 11th passes,
                    // but a time after the 11th triggers the refresh. A true result deletes the
                    // cache file.
                    if (curTid > etm.AddDays(1))
                    {
                        if (CommonHandle.GetCorpTime(exparam, corpTimes, curTid, corpCode, ref corpTime, ref err, ref status))
                        {
                            File.Delete(fillname);
                            return true;
                        }
                    }
                    // Field 2 older than one month plus one day also triggers a fresh GetCorpTime.
                    if (curTid > rtm.AddMonths(1).AddDays(1))
                    {
                        if (CommonHandle.GetCorpTime(exparam, corpTimes, curTid, corpCode, ref corpTime, ref err, ref status))
                        {
                            return true;
                        }
                    }
                    // Only the cached path stamps field 1 with the current time; it is saved below
                    // and becomes the last-login time for the next check.
                    corpTime[1] = curTid.ToString();
                }

                    // The reminder starts RemindDays before expiry. For example, with RemindDays
                    // 30 and expiry on day 40, any time after day 10 sets status 2 and the
                    // reminder message.
                    DateTime ctm = Convert.ToDateTime(corpTime[3]);
                    //离过期时间小于提醒天数时提示
                    if (curTid > ctm.AddDays(-GlobalConst.GetInstance().RemindDays))
                    {
                        err = "账户离过期时间已小于一个月！为避免您的操作遇到问题，请提前联系管理员！";
                        status = 2;
                    }



                // The fields are rejoined with ';', lowercased, passed through CommonUtil.Secert,
                // and written back, so the next call reads them in the same format.
                string fileContent = string.Empty;
                if (corpTime.Length > 4)
                {
                    fileContent = corpTime[0] + ";" + corpTime[1] + ";" + corpTime[2] + ";" + corpTime[3] + ";" + corpTime[4];
                }
                else
                {
                    fileContent = corpTime[0] + ";" + corpTime[1] + ";" + corpTime[2] + ";" + corpTime[3];
                }


                fileContent = fileContent.ToLower();

                fileContent = CommonUtil.Secert(fileContent);
                File.WriteAllText(fillname, fileContent); 
                #endregion
                return false;
            }
            catch (Exception ex)
            {

                // Any exception reports the generic expiry-check error and returns true.
                err = "检测软件过期时间出错,请与服务商联系";
                ErrorHandler.LogError("Evsatra.Common.SysCommon", err, ex, false);
                return true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when a Windows service named "mysql" is running at the end. If the
        /// service is missing, it tries to install it from database\bin\mysqld.exe under the
        /// startup folder and then start it. Every failure shows a message and calls
        /// Application.Exit, and the method returns false, so but_login_Click skips Login.
        /// </summary>
        private bool isServiceStart()
        {
            bool rslt = false;
            ServiceManagement sm = new ServiceManagement();
            if (sm.IsServiceIsExisted("mysql"))
            {
                if (!sm.StartService("mysql"))
                {
                    if (MessageBox.Show("MySQL服务无法正常启动请联系客服人员", "系统提示") == DialogResult.OK)
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    rslt = true;
                }
            }
            else
            {
                var sDir = Application.StartupPath + "\\database\\bin\\";
                var sExe = "mysqld.exe";
                if (File.Exists(sDir + sExe))
                {
                    if (sm.InstallService(sDir, "mysql"))
                    {
                        if (sm.IsServiceIsExisted("mysql"))
                        {
                            if (!sm.StartService("mysql"))
                            {
                                if (MessageBox.Show("MySQL服务安装已完成但无法正常启动请联系客服人员", "系统提示") == DialogResult.OK)
                                {
                                    Application.Exit();
                                }
                            }
                            else
                            {
                                rslt = true;
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("MySQL服务安装失败请联系客服人员", "系统提示") == DialogResult.OK)
                            {
                                Application.Exit();
                            }
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("MySQL服务无法正常安装请联系客服人员", "系统提示") == DialogResult.OK)
                        {
                            Application.Exit();
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show("MySQL服务文件不存在请联系客服人员", "系统提示") == DialogResult.OK)
                    {
                        Application.Exit();
                    }
                }
            }
            return rslt;
        }


        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Calls the imported StartBW8Client function from BW8StarterDll.dll; its return value
            // is ignored.
            StartBW8Client();
        }

        #region 还原策略
        /// <summary>
        /// Brings the local schema in line with the column list returned by the remote service: it
        /// builds CREATE, ALTER and routine statements, adds a version update, and sends them all
        /// to ExecuteNonQueryTran together.
        /// </summary>
        private void CheckTable()
        {
            #region 初始化获取服务器数据
            StringBuilder sb = new StringBuilder();
            // Collects every column of base tables in schema jxc; a NULL default is read as an
            // empty string, so later checks can use IsNullOrEmpty.
            sb.Append(" select b.TABLE_NAME,DATA_TYPE,COLUMN_NAME,COLUMN_TYPE,IFNULL(COLUMN_DEFAULT,'') as COLUMN_DEFAULT ");
            sb.Append(" from information_schema.TABLES a join information_schema.columns b ");
            sb.Append(" on a.TABLE_NAME=b.TABLE_NAME ");
            sb.Append(" where a.TABLE_SCHEMA='jxc' and TABLE_TYPE='BASE TABLE' ");
            DataTable dt = DBHelper.GetDataTable(sb.ToString(), CommandType.Text);


            TelService.TelService td = new TelService.TelService();
            // Each remote row carries a flag: 0 describes a column of a table to create, 1 a
            // column to add or modify, and 2 a statement held in COLUMN_DEFAULT.
            DataTable dtver = td.GetMysqlTable(RegCodeClient, dataVersion.ToString());
            #endregion

            List<string> sqllist = new List<string>();

            #region 执行远程更新服务器
            //创建整个表的更新策略
            DataRow[] drCreate = dtver.Select("flag=0");
            // Clone copies only the columns; ImportRow then copies in the flag-0 rows.
            DataTable dtcreate = dtver.Clone();
            foreach (DataRow item in drCreate)
            {
                dtcreate.ImportRow(item);
            }

            // The distinct table names among the flag-0 rows; one CREATE statement is built per
            // name.
            DataTable dtTable = dtcreate.DefaultView.ToTable(true, "TABLE_NAME");
            for (int j = 0; j < dtTable.Rows.Count; j++)
            {
                DataRow[] drCol = dtcreate.Select("TABLE_NAME='" + dtTable.Rows[j]["TABLE_NAME"].ToString() + "'");
                if (drCol != null)
                {
                    // "If Not Exists" leaves tables that already exist untouched. A column with an
                    // empty default gets "null", otherwise a quoted default.
                    string head = " Create Table If Not Exists  " + dtTable.Rows[j]["TABLE_NAME"].ToString() + "(";
                    string con = string.Empty;
                    foreach (DataRow dr in drCol)
                    {
                        con += dr["COLUMN_NAME"].ToString() + " " + dr["COLUMN_TYPE"].ToString() + (string.IsNullOrEmpty(dr["COLUMN_DEFAULT"].ToString()) ? " null, " : " default '" + dr["COLUMN_DEFAULT"].ToString() + "',");
                    }

                    if (!string.IsNullOrEmpty(con))
                    {
                        // Cuts at the last comma to drop the trailing separator. For example, "a
                        // int null, b int default '0'," becomes "a int null, b int default '0'",
                        // and then ")" is appended.
                        con = head + con.Substring(0, con.LastIndexOf(',')) + ")";
                        sqllist.Add(con);
                    }
                }
            }



            //创建表中的列更新策略
            DataRow[] drAlter = dtver.Select("flag=1");
            foreach (DataRow drtable in drAlter)
            {
                // Exactly one local match whose COLUMN_TYPE is equal ignoring case is skipped,
                // while a different type produces MODIFY COLUMN. Any other match count produces
                // ADD COLUMN with the remote default.
                DataRow[] drlocal = dt.Select("COLUMN_NAME='" + drtable["COLUMN_NAME"].ToString() + "' and TABLE_NAME='" + drtable["TABLE_NAME"].ToString() + "'");
                if (drlocal.Length == 1)
                {
                    if (drtable["COLUMN_TYPE"].ToString().ToUpper().Equals(drlocal[0]["COLUMN_TYPE"].ToString().ToUpper()))
                    {
                        continue;
                    }
                    else
                    {
                        sqllist.Add("alter table  " + drlocal[0]["TABLE_NAME"].ToString() + "  modify column " + drtable["COLUMN_NAME"].ToString() + " " + drtable["COLUMN_TYPE"].ToString());
                    }
                }
                else
                {
                    sqllist.Add("alter table " + drtable["TABLE_NAME"].ToString() + " add column " + drtable["COLUMN_NAME"].ToString() + " " + drtable["COLUMN_TYPE"].ToString() + (string.IsNullOrEmpty(drtable["COLUMN_DEFAULT"].ToString()) ? " null " : " default '" + drtable["COLUMN_DEFAULT"].ToString() + "' "));
                }
            }



            //创建函数和存储过程的更新策略
            DataRow[] drFunc = dtver.Select("flag=2");
            foreach (DataRow drtable in drFunc)
            {
                // For flag 2, COLUMN_DEFAULT holds the whole statement text, which is added
                // without change.
                sqllist.Add(drtable["COLUMN_DEFAULT"].ToString());
            }


            #region 更新企业版本号
            if (dtver != null)
            {
                if (dtver.Columns.Contains("Version"))
                {
                    if (dtver.Rows.Count > 0)
                    {
                        // Moves DataVersion to the first remote row's Version, but only on the row
                        // still holding the old value. For example, local 12 and remote 13 give
                        // SET DataVersion='13' WHERE DataVersion='12'.
                        sqllist.Add(" UPDATE jxc_s_sysinfo SET DataVersion='" + dtver.Rows[0]["Version"].ToString().TrimEnd() + "' WHERE DataVersion='" + dataVersion.ToString() + "'");
                    }
                }
            } 
            #endregion

            // The whole statement list, including the version update, goes to a single
            // ExecuteNonQueryTran call.
            DBHelper.ExecuteNonQueryTran(sqllist);
            #endregion
        }
        #endregion

        /// <summary>
        /// Runs the schema sync off the UI thread once frmLogin_Load has finished its checks.
        /// </summary>
        private void backCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckTable();
        }

        private void backCheck_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void cmbBaseText_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the password on every selection change and refills it from Account.xml only
            // when the chosen name equals the saved LoginName.
            txt_password.SkinTxt.Text = string.Empty;
            XmlFiles xml = new XmlFiles(Application.StartupPath + @"\Account.xml");
            XmlNode login = xml.FindNode("AccInfo/ManageLoginInfo/User");
            string userName = login.Attributes["LoginName"].Value;
            string password = login.Attributes["LoginPwd"].Value;
            if (cmbBaseText.Text.Equals(userName))
            {
                txt_password.SkinTxt.Text = CommonUtil.DesSecertLog(password);
            }
        }




    }
}
