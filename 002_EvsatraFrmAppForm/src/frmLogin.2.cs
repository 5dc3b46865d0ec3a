/*
 * Runs the management-side login dialog and the start-up work that comes before it. Before the
 * form appears, a modal loading dialog does several jobs. It brings up the local database service
 * or an alternate one, and reads company info. It asks a remote service for the registration
 * status, which it keeps as a string code in lbPassTime.Tag. It backs up the database when a newer
 * data version is pending, checks clock drift and expiry, and restores remembered credentials from
 * Account.xml. A login checks the name and password hash through the login service, stores the
 * user and permissions in Global, logs the event, saves Account.xml and closes the form. MainShow
 * then repeats the check according to the tag, and sets State and DialogResult for the caller.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.CorpInfo;
using Evsatra.Frm.BaseInfoForm.Loading;
using Evsatra.Frm.StatisticQuery.Log;
using System.Data;
using Evsatra.TelService;

namespace Evsatra.Frm.AppForm
{
    public partial class frmLogin : CCWin.CCSkinMain, IFormLoading
    {
        /// <summary>
        /// Shared by Login, MainShow and frmLoginLoad. It checks a name and password hash, returns
        /// the user's permissions and supplies the goods-type list kept in Global.
        /// </summary>
        JXC_S_LoginService service = new JXC_S_LoginService();
        /// <summary>
        /// Writes login rows through AddLog. In MainShow it also deletes the user's "YQLogin" rows
        /// before the repeat login.
        /// </summary>
        LogService logservise = new LogService();
        /// <summary>
        /// Backup file path read by bgwRestore_DoWork. It starts empty, and the restore worker
        /// picks its routine from the text after the last dot.
        /// </summary>
        string filename = "";

        /// <summary>
        /// 进入时具备的最高权限
        /// </summary>
        private int state = 0;

        /// <summary>
        /// MainShow copies the numeric tag (1, 2 or 4) into this value after a successful repeat
        /// login. It stays 0 if that never happens.
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }

        #region 成员变量
        /// <summary>
        /// 记录重新登录成功失败状态
        /// </summary>
        private bool reLoginOK = false;

        /// <summary>
        /// Becomes true only after a login passes every check. but_Close_Click sets it back to
        /// false, so a caller can tell a cancelled dialog from a successful one.
        /// </summary>
        public bool ReLoginOK
        {
            get { return reLoginOK; }
            set { reLoginOK = value; }
        }
        #endregion
        public frmLogin()
        {
            InitializeComponent();
            // The loading dialog runs modally inside the constructor, so every start-up step
            // finishes before the login form is displayed. LoadingStep is already 1000 here
            // because field initializers run before the constructor body.
            FrmLoading loading = new FrmLoading(this, LoadingStep);
            loading.ShowDialog();
        }

        /// <summary>
        /// Runs after Login has closed the form, and branches on the code that Initial stored in
        /// lbPassTime.Tag. Codes 1, 2 and 4 repeat the credential check and copy the code into
        /// state. Codes 0 and 3 do nothing. A null tag shows a verification-failure message.
        /// </summary>
        private void MainShow()
        {
            if (lbPassTime.Tag != null)
            {

                if (lbPassTime.Tag.ToString() == "1" || lbPassTime.Tag.ToString() == "2" || lbPassTime.Tag.ToString() == "4")//正式版直接进入
                {
                    

                    // Uses the right-trimmed name to clear that user's earlier "YQLogin" log rows
                    // before logging in again.
                    logservise.DelLog(this.cmbBaseText.Text.TrimEnd(), "YQLogin");
              
                        #region 登录逻辑
                        // The password is trimmed before hashing, so leading or trailing spaces
                        // never reach the service. This is the same hash Login sent.
                        string md5pwd = Secret.MD5(txt_password.SkinTxt.Text.Trim());
                        JXC_S_User user = service.Login(this.cmbBaseText.Text.Trim(), md5pwd);

                        if (user == null)
                        {
                            CommonUtil.ShowInformation("本地服务端用户名或者密码错误，请重新输入！");
                            cmbBaseText.SelectAll();
                        }
                        else if (!user.IsUseSysPerm && !user.IsSys)
                        {
                            CommonUtil.ShowInformation(string.Format("账号{0}没有管理端权限,无法成功登录系统！", user.LoginName));
                        }
                        else if (user != null)
                        {
                            Global.GetInstance().UserInfo = user;
                            Global.GetInstance().Permissions = service.GetPermissions(user);
                            AddLog(user.ID, user.LoginName);
                            // The branch admits only "1", "2" or "4", so the parse always succeeds
                            // and state becomes that number.
                            this.state = int.Parse(lbPassTime.Tag.ToString());
                            reLoginOK = true;
                            //记住账号密码
                            WriteToAccount();
                            // Setting DialogResult is what ends a modal ShowDialog and hands OK
                            // back to the caller.
                            this.DialogResult = DialogResult.OK;
                        }
                        #endregion
                }
                else if (lbPassTime.Tag.ToString() == "2")
                {
                    var loglogin = logservise.GetLogzList("OperName='" + this.cmbBaseText.Text.TrimEnd().Replace("\\", "\\\\").Replace("'", "''") + "' and Remark='YQLogin'", 1, 10, "OperTime desc");
                    if (loglogin != null)
                    {
                        if (loglogin.Count > 0)
                        {
                            if ((DateTime.Now - loglogin[0].OperTime).Days > 3) //离线时长不能超过3天
                            {
                                lbPassTime.Text = lbPassTime.Text + "(您已超出离线登录时长，请连接网络进行登录验证。)";
                                lbPassTime.ForeColor = System.Drawing.Color.Red;
                                CommonUtil.ShowInformation(string.Format("您已超出离线登录时长，请连接网络进行登录验证。"));
                            }
                            else
                            {
                                #region 登录逻辑
                                string md5pwd = Secret.MD5(txt_password.SkinTxt.Text.Trim());
                                JXC_S_User user = service.Login(this.cmbBaseText.Text.Trim(), md5pwd);
                                if (user == null)
                                {
                                    CommonUtil.ShowInformation("本地服务端用户名或者密码错误，请重新输入！");
                                    cmbBaseText.SelectAll();
                                }
                                else if (!user.IsUseSysPerm && !user.IsSys)
                                {
                                    CommonUtil.ShowInformation(string.Format("账号{0}没有管理端权限,无法成功登录系统！", user.LoginName));
                                }
                                Global.GetInstance().UserInfo = user;
                                Global.GetInstance().Permissions = service.GetPermissions(user);
                                AddLog(user.ID, user.LoginName, "Login", "YQLogin");
                                AddLog(user.ID, user.LoginName, "GLDLOGION", "管理端登录");
                                this.state = 5;
                                reLoginOK = true;
                                //记住账号密码
                                WriteToAccount();
                                this.DialogResult = DialogResult.OK;
                                #endregion
                            }
                        }

                    }


                }
            }
            else
            {
                // The tag is null only when Initial returned before reaching the code that sets
                // it, for example after the company-info read failed.
                System.Windows.Forms.MessageBox.Show("远程验证失败！");
            }
        }

        /// <summary>
        /// Receives the first company row's CorpCode in Initial. The same code is then sent to the
        /// remote registration lookup.
        /// </summary>
        private string RegCodeClient = string.Empty;//客户端注册码

        /// <summary>
        /// Matches frmLoginLoad's final maxValue of 1000, so the bar ends full when start-up
        /// completes.
        /// </summary>
        private int LoadingStep = 1000;//调整此值用于控制加载数据时进度条

        /// <summary>
        /// IFormLoading entry point. It runs Initial, which reports progress from 0 up to 400, then
        /// frmLoginLoad, which reports from 500 up to 1000, both through the same callback of
        /// message text and value.
        /// </summary>
        public void SetLoadingData(Action<string, int> action)
        {
            Initial(action);
            frmLoginLoad(action);
        }
        /// <summary>
        /// Prepares the database connection and decides the registration status shown on the form.
        /// With the defaults, progress runs 50, 100, 200, 300 and finally 400. The outcome is kept
        /// as a string code in lbPassTime.Tag for MainShow to read later.
        /// </summary>
        private void Initial(Action<string, int> action, int startValue = 0, int maxValue = 400, int step = 50)
        {
            var sv = startValue;
            ErrorHandler.LogErrorBy($"登录 frmLogin 01");
            // The MAC address is stored in Global first. The local variable is then reused as a
            // flag and replaced by "false" when the database host is remote.
            string mac = new MoreMethodGetMAC().GetMacAddressByWMI();
            Global.Instance.ComputMac = mac;
            // "sv += step" both advances the counter and passes the new total, so each stage
            // reports a larger value than the last.
            action.Invoke($"验证数据库是否启动", sv += step);
            string connStr = ConfigurationManager.ConnectionStrings["connStr"].ConnectionString;
            if (DbConst.Instance.HostName.ToLower().Equals("localhost") || DbConst.Instance.HostName.ToLower().Equals("127.0.0.1"))
            {
                isServiceStart();
            }
            else
            {
                mac = "false";
            }

            action.Invoke($"从服务器获取登录信息", sv += step);
            System.Collections.Generic.List<JXC_S_CorpInfo> list = null;
            JXC_S_CorpInfoService corpInfo = new JXC_S_CorpInfoService();
            try
            {
                // This first company-info read also serves as the test of whether the database can
                // be reached.
                list = corpInfo.GetList("", "");
            }
            catch (Exception ex)
            {
                // With a remote database there is no local service to repair, so any read failure
                // ends the program.
                if (mac == "false")
                {
                    CommonUtil.ShowWarning("网络异常：" + ex.Message);
                    this.DialogResult = DialogResult.Cancel;
                    Application.Exit();
                    return;
                }
                // A yes answer quits. A no answer goes on to try a second, separately named
                // database service.
                if (CommonUtil.ShowQuestion("读取信息异常：" + ex.Message + "\r\n是：退出程序。否：创建新的服务，新的端口"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    Application.Exit();
                    return;
                }
                // If the configuration already names the alternate service, that attempt has
                // already been made, so the program quits instead of trying again.
                if (ConfigurationManager.AppSettings["MySqlService"] == "MySQLYJL")
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    Application.Exit();
                    return;
                }
                // Starts the alternate service, installing it first when it does not exist, before
                // reading company info a second time.
                isServiceStart(false);
                try
                {
                    list = corpInfo.GetList("", "");
                    // The alternate service name is written into the executable's configuration
                    // only after the retried read succeeds. RefreshSection makes later AppSettings
                    // reads see the new value without a restart.
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    if (ConfigurationManager.AppSettings["MySqlService"] != null)
                    {
                        config.AppSettings.Settings.Remove("MySqlService");
                    }
                    config.AppSettings.Settings.Add("MySqlService", "MySQLYJL");
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("appSettings");
                }
                catch (Exception ee)
                {
                    CommonUtil.ShowWarning("第二次尝试失败" + ee.Message);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    Application.Exit();
                    return;
                }
            }
            ErrorHandler.LogErrorBy($"登录 frmLogin frmLogin 03");

            // Both branches below start from 200 here and reach 300 at their next report: in the
            // registered branch at the version check, in the first-use branch at its own step.
            action.Invoke($"验证登录", sv += 100);
            // An empty company list means first use. The form then shows the default-account hint
            // with tag 4, which MainShow accepts.
            if (list.Count > 0)
            {
                DataTable dt = null;
                try
                {
                    RegCodeClient = list[0].CorpCode;

                    #region 数据跨服务器传输
                    try
                    {
                        // Fetches this company's registration row from the remote service. Errors
                        // are only logged and leave dt null, which the code below reports as tag
                        // 1.
                        dt = elralor.getreg(list[0].CorpCode, "false");
                        if (dt?.Rows?.Count > 0)
                        {
                            // The remote ZDCount is written into every jxc_s_corpinfo row.
                            // Backslashes and single quotes are doubled first because the value is
                            // placed inside the SQL text.
                            var zdCount = Convert.ToString(dt.Rows[0]["ZDCount"]).Replace("\\", "\\\\").Replace("'", "''");
                            var sql = $"update jxc_s_corpinfo set ZDCount='{zdCount}'";
                            DBHelper.ExecuteNonQuery(sql, CommandType.Text, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogErrorBy("获取用户信息时出错:" + ex.Message);
                    }
                    #endregion

                    action.Invoke($"登录成功验证版本", sv += 100);
                    // Logs the row count, or 1000 in its place when dt is null.
                    ErrorHandler.LogErrorBy($"登录 frmLogin frmLogin dt.Row.Count:{dt?.Rows.Count ?? 1000}");
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        { //有此门店
                            // A row exists for this company. RegStatus "1" gives tag 1, and any
                            // other status is judged by the days left.
                            if (dt.Rows[0]["RegStatus"].ToString() == "1")
                            {//0号未注册，1号为正式注册
                                lbPassTime.Text = lbPassTime.Text + "(正式版)";
                                lbPassTime.Tag = "1";//表明正式版
                            }
                            else
                            {
                                // Both dates come from the remote row. TimeSpan.Days keeps whole
                                // days only. Endrq 10 days 20 hours after SysDate gives 10 and a
                                // trial label with 10 days left. A gap of 20 hours gives 0 and the
                                // expired branch.
                                int days = (DateTime.Parse(dt.Rows[0]["Endrq"].ToString()) - DateTime.Parse(dt.Rows[0]["SysDate"].ToString())).Days;
                                if (days > 0)
                                {
                                    lbPassTime.Text = lbPassTime.Text + "(试用版)距到期还剩余" + days.ToString() + "天";
                                    lbPassTime.Tag = "2";//表明该用户试用 
                                    lbPassTime.ForeColor = System.Drawing.Color.Red;
                                    lkPay.Visible = true;
                                }
                                else
                                {
                                    // Tag 3 disables the login button outright and shows the pay
                                    // link.
                                    lbPassTime.Text = lbPassTime.Text + "(已到期)请联系软件服务商进行正式注册";
                                    lbPassTime.Tag = "3";//表明该用户已到期
                                    lbPassTime.ForeColor = System.Drawing.Color.Red;
                                    but_login.Enabled = false;
                                    lkPay.Visible = true;
                                }
                            }
                        }
                        else
                        {//无此门店
                            // No row for this company gives tag 0. The login button stays enabled,
                            // but MainShow does nothing after the credentials pass.
                            lbPassTime.Text = lbPassTime.Text + "(未注册不可用)";
                            lbPassTime.Tag = "0";
                            lbPassTime.ForeColor = System.Drawing.Color.Red;
                        }


                    }
                    else
                    {
                        lbPassTime.Text = lbPassTime.Text + "(欢迎您选用药精灵管理软件)";
                        lbPassTime.Tag = "1";//表明正式版
                        lbPassTime.ForeColor = System.Drawing.Color.Red;
                    }
                }
                catch
                {
                    // Any exception while reading the registration row, such as an unparsable
                    // date, gives tag 1 with the welcome text.
                    lbPassTime.Text = lbPassTime.Text + "(欢迎您选用药精灵管理软件)";
                    lbPassTime.Tag = "1";//表明正式版
                    lbPassTime.ForeColor = System.Drawing.Color.Red;
                }
            }
            else
            {
                action.Invoke($"设置首次登录", sv += 100);
                lbPassTime.Text = lbPassTime.Text + "(首次使用,用户名:Admin 密码:123456) ";
                lbPassTime.Tag = "4";
                lbPassTime.ForeColor = System.Drawing.Color.Red;
            }
            // Reports maxValue directly, so the bar ends at 400 whichever branch ran.
            action.Invoke($"初始化完成 ", maxValue);
        }
        /// <summary>
        /// 窗体加载时需要执行方法
        /// </summary>
        /// <param name="action"></param>
        /// <param name="startValue"></param>
        /// <param name="maxValue"></param>
        /// <param name="step"></param>
        private void frmLoginLoad(Action<string, int> action, int startValue = 500, int maxValue = 1000, int step = 50)
        {
            // Runs after Initial. It backs up the database first when needed, imports pending area
            // data, loads company info into Global, checks clock drift and expiry, and restores
            // remembered credentials. With the defaults, progress runs 500, 550, 600, 650, 700,
            // 750, 900 and 1000. Any exception is logged and the program quits.
            var sv = startValue;
            action.Invoke($"开始界面启动", sv);
            try
            {
                // IsBak is true on first start, when a newer data version is available, or when
                // its own check fails.
                if (IsBak())
                {
                    // Waits for any earlier bgwBak run to end before starting a new one, because
                    // RunWorkerAsync throws on a busy worker.
                    DateTime dtstart = DateTime.Now;
                    while (bgwBak.IsBusy)
                    {
                        if ((DateTime.Now - dtstart).Seconds > 30)
                        {
                            ErrorHandler.LogError("Evsatra.Frm.AppForm", "AppForm中background繁忙", new Exception());
                            CommonUtil.ShowWarning("自动更新失败，请重新启动程序");
                            Application.Exit();
                        }
                    }
                    // gifProcess is assigned before the worker starts, so bgwBak_DoWork can change
                    // its caption and bgwBak_RunWorkerCompleted can close it.
                    gifProcess = new Evsatra.Base.UserCrl.CommonFrm.GifProcess();
                    gifProcess.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    gifProcess.Text = "程序更新,数据库备份中......";
                    bgwBak.RunWorkerAsync(1);
                    // ShowDialog blocks here until bgwBak_RunWorkerCompleted sets the dialog's
                    // DialogResult. The steps below therefore wait for the backup to end.
                    gifProcess.ShowDialog();
                    Application.DoEvents();
                }
                action.Invoke($"AreaData设置", sv += step);
                #region 重新加载监管码
                // AreaData logs its own errors, so a failed import does not stop the remaining
                // start-up steps.
                AreaData();
                this.SetLoginBg();
                #endregion
                action.Invoke($"验证注册", sv += step);
                // IsCorpReg also fills Global.Instance.CorpInfo, EntpCode and GlobalConst's
                // LtAddress from the first company row.
                bool isReg = IsCorpReg();
                action.Invoke($"验证本机时间", sv += step);
    
                //验证系统时间是否正确
                if (CommonHandle.IsAreaCodeBeiJingTime())
                {
                var dt = CommonService.GetInstance().DataStandardTime();
                // When the returned standard time equals the fixed constant date, no comparison is
                // made.
                if (dt != Convert.ToDateTime("2011-1-1 0:00:00"))
                {
                    var c = dt - DateTime.Now;
                    var b = c.TotalMinutes;    //获得两个时间相差的分钟数
                    // Allows five minutes either way. A server time 7 minutes ahead gives
                    // TotalMinutes 7 and quits the program. A server time 4 minutes behind gives
                    // -4 and start-up continues.
                    if (c.TotalMinutes > 5 || c.TotalMinutes < -5)
                    {
                        CommonUtil.ShowInformation("本机时间与服务器不一致，请修改本机时间，服务器时间为：" + dt.ToString());
                        Global.isImmediateClose = true;
                        Application.Exit();
                    }
                }
            }
                action.Invoke($"有效期验证", sv += step);
                // The expiry check runs only for a registered company in an area where IsAreaCode
                // is true.
                if (isReg)
                {
                    if (CommonHandle.IsAreaCode())
                    {
                        string error = "";
                        int status;
                        // IsPassTime returns true for conditions the user must see. Its message is
                        // shown unless the text contains "效期信息", and isImmediateClose is set
                        // first. A reminder returned with a false result is not shown here.
                        if (IsPassTime(out error, out status))
                        {
                            if (!error.Contains("效期信息"))
                            {
                                Global.isImmediateClose = true;
                                CommonUtil.ShowInformation(error);
                            }
                        }
                    }
                }
                action.Invoke($"读取上次登录信息", sv += step);

                #region 读取上次登陆
                try
                {
                    // Only the exact text "true" restores the saved user. Any other value, or a
                    // read error, leaves the fields empty.
                    string reb = GetIsRememberLogin();
                    if (reb == "true")
                    {
                        //加载用户列表
                        LoadLogin();
                        cbRemember.Checked = true;
                    }

                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.AppForm", "记住账号密码异常！", ex);
                }
                #endregion

                // The checkbox is hidden when the global IsRemember setting is off, whatever
                // Account.xml holds.
                if (Global.GetInstance().IsRemember)
                {
                    cbRemember.Visible = true;
                }
                else
                {
                    cbRemember.Visible = false;
                }

                // Progress jumps from 750 straight to 900 for this step.
                action.Invoke($"获取产品类别", 900);
                Global.GoodsTypeList = service.GetListGoodsType();
                action.Invoke($"打开登录界面", maxValue);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", $"程序初始化失败,请重新启动程序", ex, true);
                Application.Exit();
            }
        }

        private CCWin.SkinControl.SkinButton but_Close;
        private CCWin.SkinControl.SkinLabel lab_welcome;
        private CCWin.SkinControl.SkinLabel lab_username;
        private CCWin.SkinControl.SkinTextBox txt_password;
        private CCWin.SkinControl.SkinLabel lab_password;
        private CCWin.SkinControl.SkinCheckBox cbRemember;
        private CCWin.SkinControl.SkinButton but_login;
        private CCWin.SkinControl.SkinLabel lbPassTime;

        private void frmLogin_Load(object sender, EventArgs e)
        {
            this.backCheck.RunWorkerAsync();
        }

        /// <summary>
        /// Resets ReLoginOK before closing. The Cancel DialogResult set on this button by the
        /// designer is what the caller receives.
        /// </summary>
        private void but_Close_Click(object sender, EventArgs e)
        {
            this.reLoginOK = false;
            this.Close();
        }
        #region 变量定义
        /// <summary>
        /// Modal progress dialog shared by the backup and restore workers. Each worker's completion
        /// handler closes it.
        /// </summary>
        Evsatra.Base.UserCrl.CommonFrm.GifProcess gifProcess;//用于界面表现
        /// <summary>
        /// Static, so it keeps the value from an earlier IsBak call. When DataVersion is null or
        /// empty, that earlier value, initially 0, is what gets compared.
        /// </summary>
        static int dataVersion;//数据文件数据库版本
        /// <summary>
        /// Set to true on first start and never set back to false anywhere in this class.
        /// </summary>
        static bool isBak = false;
        private System.ComponentModel.BackgroundWorker bgwBak;
        private System.ComponentModel.BackgroundWorker bgwRestore;
        /// <summary>
        /// Client for the remote registration service that Initial calls through getreg.
        /// </summary>
        TelService.elralor_service.ServiceClient elralor = new TelService.elralor_service.ServiceClient();
        #endregion

        /// <summary>
        /// 备份判断标识
        /// </summary>
        /// <returns></returns>
        public static bool IsBak()
        {
            // Decides whether a backup must run before start-up continues. For example,
            // DataVersion 12 in JXC_S_SysInfo and a GetVersion of 13 gives true, while equal
            // versions give false.
            ErrorHandler.LogErrorBy($"登录 frmLogin IsBak 01");
            bool result;
            try
            {

                CommonService cs = new CommonService();
                // Counts tables named JXC_S_SysInfo in the JXC schema through information_schema.
                // A count of 0 is treated as the first start.
                object o = cs.GetFieldValue($"information_schema.TABLES", "count(1)", "table_schema ='JXC' and table_name = 'JXC_S_SysInfo'");
                ErrorHandler.LogErrorBy($"登录 frmLogin IsBak 02");
                if (Convert.ToInt32(o.ToString()) == 0)//表明第一次启动
                {
                    isBak = true;
                    
                    result = isBak;
                }
                else
                {
                    var obj = cs.GetFieldValue("JXC_S_SysInfo", "Max(DataVersion)", "");
                    if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                    {
                        dataVersion = Convert.ToInt32(obj);
                    }
                    TelService.TelService ts = new TelService.TelService();
                    if (ts.GetVersion() > dataVersion)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                ErrorHandler.LogErrorBy($"登录 frmLogin IsBak 03");
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("ExcuteDataSql", "检测是否需要备份失败", e);
                // A failed check counts as needing a backup, so an error here leads to a backup
                // rather than skipping it.
                result = true;
            }
            return result;
        }
        /// <summary>
        /// 将账号、密码信息写进文件中
        /// </summary>
        private void WriteToAccount()
        {
            // Saves login details to Account.xml beside the executable. It makes sure
            // AccInfo/ManageLoginInfo exists, replaces its User child, updates the remember flag
            // and records the name under AccInfo/Accounts/Account. A password is stored only when
            // cbRemember is checked, passed through CommonUtil.Secert.
            try
            {
                string userName = this.cmbBaseText.Text;
                string pwd = this.txt_password.SkinTxt.Text;
                string fileName = "Account.xml";
                string path = Application.StartupPath;
                string filePath = path + "\\" + fileName;

                XmlFiles xmlFile = new XmlFiles(filePath);

                //查找存储结点的结点
                XmlNode node = xmlFile.FindNode("AccInfo/ManageLoginInfo");
                XmlAttribute accName = xmlFile.CreateAttribute("LoginName");
                XmlAttribute accPwd = xmlFile.CreateAttribute("LoginPwd");
                // For a file without ManageLoginInfo, the node is created under AccInfo together
                // with an empty User child, so the steps below see the same shape as an existing
                // file. AccInfo itself must already exist.
                if (node == null)
                {
                    node = xmlFile.CreateElement("ManageLoginInfo");
                    XmlNode emptyUser = xmlFile.CreateElement("User");
                    accName.Value = "";
                    accPwd.Value = "";
                    emptyUser.Attributes.SetNamedItem(accName);
                    emptyUser.Attributes.SetNamedItem(accPwd);
                    xmlFile.FindNode("AccInfo").AppendChild(node);
                    node.AppendChild(emptyUser);
                }
                XmlNode userNode = xmlFile.CreateElement("User");
                accName = xmlFile.CreateAttribute("LoginName");
                accPwd = xmlFile.CreateAttribute("LoginPwd");
                // LoadLogin and cmbBaseText_SelectedIndexChanged read the User node at this path,
                // so the old entry is dropped before the new one is appended.
                xmlFile.RemoveNode("AccInfo/ManageLoginInfo/User");
                bool isNote = this.cbRemember.Checked;
                if (isNote)//设置为记住
                {
                    xmlFile.UpdateNodeValue("AccInfo/IsRememberManageLogin", "true");

                    accName.Value = userName;
                    // The untrimmed password text is what gets stored. LoadLogin and the combo
                    // handler read it back through CommonUtil.DesSecertLog.
                    accPwd.Value = CommonUtil.Secert(pwd);
                }
                else
                {
                    xmlFile.UpdateNodeValue("AccInfo/IsRememberManageLogin", "false");
                    accName.Value = "";
                    accPwd.Value = "";
                }
                userNode.Attributes.SetNamedItem(accName);
                userNode.Attributes.SetNamedItem(accPwd);
                node.AppendChild(userNode);

                //查找当前账号节点
                XmlNode currentAccNode = xmlFile.FindNode("AccInfo/Accounts/Account");
                // Updated whether or not remember is checked. If this node is absent, the
                // exception is only logged, and because Save comes last nothing is written.
                currentAccNode.Attributes["LoginName"].Value = userName;

                xmlFile.Save(filePath);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "写入用户名密码错误！", ex);
            }
        }

        /// <summary>
        /// 加载登录名密码
        /// </summary>
        private void LoadLogin()
        {
            // Fills the name and password boxes from Account.xml and binds the name list to active
            // users. Any error, such as an absent User node, is only logged.
            try
            {
                XmlFiles xmlFile = new XmlFiles(Application.StartupPath + "\\Account.xml");

                //查找
                XmlNode node = xmlFile.FindNode("AccInfo/ManageLoginInfo/User");

                string userName = node.Attributes["LoginName"].Value;
                string pwd = node.Attributes["LoginPwd"].Value;

                this.cmbBaseText.Text = userName;
                // Only users with state 0 are listed, the same enabled state that Login requires.
                string sql = "select * from jxc_s_user where state=0";
                DataTable dt = DBHelper.GetDataTable(sql, CommandType.Text,null);
                this.cmbBaseText.DataSource = dt;
                this.cmbBaseText.DisplayMember = "LoginName";
                // Assigning DataSource changes the selection, so the saved name is set again after
                // binding.
                this.cmbBaseText.Text = userName;
                // The saved password is filled in only when the global IsRemember setting is on;
                // otherwise the box is cleared.
                this.txt_password.SkinTxt.Text = Global.Instance.IsRemember ? CommonUtil.DesSecertLog(pwd) : "";


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取用户名密码错误！", ex);

            }
        }

        /// <summary>
        /// 获取记住密码状态
        /// </summary>
        private string GetIsRememberLogin()
        {
            // Returns the text of AccInfo/IsRememberManageLogin. When that node is absent, it is
            // first added with "false" and saved, and the file is reloaded so the read sees it.
            // Read errors return "false".
            string reb;
            try
            {
                string fileName = "Account.xml";
                string path = Application.StartupPath;
                string filePath = path + "\\" + fileName;

                XmlFiles xmlFile = new XmlFiles(filePath);

                //查找
                XmlNode node = xmlFile.FindNode("AccInfo/IsRememberManageLogin");
                if (node == null)//不存在结点，则创建
                {
                    node = xmlFile.CreateElement("IsRememberManageLogin");
                    node.InnerText = "false";
                    xmlFile.FindNode("AccInfo").AppendChild(node);
                    xmlFile.Save(filePath);

                    //重新加载
                    xmlFile = new XmlFiles(filePath);
                }

                string temp = xmlFile.GetNodeValue("AccInfo/IsRememberManageLogin");
                reb = temp;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取是否记住密码失败！", ex);
                reb = "false";
            }
            return reb;
        }

        /// <summary>
        /// On a local database the service must start before Login runs. If isServiceStart returns
        /// false, the click does nothing more.
        /// </summary>
        private void but_login_Click(object sender, EventArgs e)
        {
            string connStr = ConfigurationManager.ConnectionStrings["connStr"].ConnectionString;
            if (connStr.Contains("localhost"))
            {
                if(isServiceStart()) Login(); 
            }
            else
            {
                Login();
            }
        }

        /// <summary>
        /// KeyDown handler attached to BaseText. Enter with a blank name warns and keeps focus on
        /// the name box. Otherwise focus moves to the password box with its text selected.
        /// </summary>
        private void txt_username_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.cmbBaseText.Text.Trim().CompareTo("") == 0)
                {
                    this.cmbBaseText.Focus();
                    CommonUtil.ShowInformation("用户名不能为空！");
                }
                else
                {
                    txt_password.SkinTxt.Focus();
                    txt_password.SkinTxt.SelectAll();
                }
            }
        }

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
                    // Reuses the button handler, so Enter in the password box runs the same
                    // service check before logging in.
                    but_login_Click(null, null);
                }
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        public void Login()
        {
            // Checks both fields before any database work, treating whitespace-only input as
            // empty. On success it stores the user and permissions in Global, writes the log and
            // Account.xml, closes the form and hands over to MainShow.
            if (this.cmbBaseText.Text.Trim().CompareTo("") == 0)
            {
                this.cmbBaseText.Focus();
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
                    // When IsAutoSelecAcc is true, SetConnDbName receives the typed name before
                    // service.Login is called.
                    if (CommonHandle.IsAutoSelecAcc())
                    {
                        CommonHandle.SetConnDbName(this.cmbBaseText.Text.Trim());
                    }

                    #region 登录逻辑

                    string md5pwd = Secret.MD5(txt_password.SkinTxt.Text.Trim());
                    JXC_S_User user = service.Login(this.cmbBaseText.Text.Trim(), md5pwd);
                    //2.验证登陆
                    if (user == null)
                    {
                        // Each failed check shows its message and returns, leaving reLoginOK false
                        // and the form open.
                        CommonUtil.ShowInformation("用户名或者密码错误，请重新输入！");
                        cmbBaseText.SelectAll();
                        return;
                    }
                    else if (user.State != 0)
                    {// 用户状态：0启用 1禁用
                        CommonUtil.ShowInformation(string.Format("账号{0}已禁用,无法成功登录系统！", user.LoginName));
                        return;
                    }
                    else if (!user.IsUseSysPerm && !user.IsSys)
                    {
                        CommonUtil.ShowInformation(string.Format("账号{0}没有管理端权限,无法成功登录系统！", user.LoginName));
                        return;
                    }
                    else
                    {
                        // Global is filled here before AddLog and WriteToAccount. MainShow later
                        // assigns it again from its own lookup.
                        Global.Instance.UserInfo = user;
                        Global.Instance.Permissions = service.GetPermissions(user);
                        AddLog(user.ID, user.LoginName);

                        reLoginOK = true;
                        //记住账号密码
                        WriteToAccount();
                        // The form closes first. MainShow then repeats the credential check and
                        // sets DialogResult according to the status tag.
                        this.Close();
                        MainShow();
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // Any exception from the lookup, logging or saving is shown with its message
                    // and stack trace.
                    CommonUtil.ShowError(ex.Message + ex.StackTrace);
                }
            }
        }


        /// <summary>
        /// 添加新增操作日志
        /// </summary>
        private void AddLog(int? operId, string operName, string OperType = "GLDLOGION", string Remark = "管理端登录")
        {
            // Builds one log row, with defaults that mark a management-side login. A null operId
            // becomes 0 through Convert.ToInt32, and ID and RecordID each get a new GUID.
            JXC_S_Log mod = new JXC_S_Log();
            mod.ID = CommonUtil.CreateGUID();
            mod.OperID = Convert.ToInt32(operId);
            mod.OperName = operName;
            mod.OperTime = DateTime.Now;
            mod.OperType = OperType;
            mod.RecordID = CommonUtil.CreateGUID();
            mod.Remark = Remark;

            logservise.AddLog(mod);
        }

        /// <summary>
        /// 监管码关联关系还原
        /// </summary>
        private void MonData()
        {
            // When MonCode.bak exists in the startup folder, it is imported, copied into the
            // 监管码关联关系 folder (overwriting any earlier copy) and then deleted. The delete comes
            // last, so a failed import leaves the file for the next start. Client names starting
            // with "65" also run XJMonCode. Errors are logged, not rethrown.
            try
            {
                string bakFile = Application.StartupPath + "\\MonCode.bak";
                if (File.Exists(bakFile))
                {
                    string relationDir = Application.StartupPath + "\\监管码关联关系";
                    if (!Directory.Exists(relationDir))
                    {
                        Directory.CreateDirectory(relationDir);
                    }
                    DataBaseControl.ImportMonCode(bakFile);
                    File.Copy(bakFile, relationDir + "\\MonCode.bak", true);
                    File.Delete(bakFile);
                    if (GlobalConst.GetInstance().clientName.StartsWith("65"))
                    {
                        DataBaseControl.XJMonCode();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("Evsatra.Frm.AppForm", "监管码关联关系还原失败！", ex, false);
            }
        }

        /// <summary>
        /// 区域数据导入
        /// </summary>
        private void AreaData()
        {
            // Imports Area.bak through the same ImportMonCode routine, then deletes it. If the
            // import throws, the delete is skipped and the file is tried again on the next start.
            try
            {
                string areaFile = Application.StartupPath + "\\Area.bak";
                if (File.Exists(areaFile))
                {
                    DataBaseControl.ImportMonCode(areaFile);
                    File.Delete(areaFile);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("Evsatra.Frm.AppForm", "监管码关联关系还原失败！", ex, false);
            }
        }

        /// <summary>
        /// Runs on the worker thread that frmLoginLoad starts. It writes a backup to
        /// Backup\&lt;DbName&gt; under the startup folder, named by the current day plus
        /// "_AutoUpdate.bak", so two runs on the same day target the same file name. A failed
        /// backup or any exception kills the process instead of letting start-up continue.
        /// </summary>
        private void bgwBak_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                ErrorHandler.LogErrorBy($"frmlogin bgwBak_DoWork 01");
                string str = Application.StartupPath + "\\Backup\\" + DbConst.GetInstance().DbName;
                if (!Directory.Exists(str))
                {
                    Directory.CreateDirectory(str);
                }
                ErrorHandler.LogErrorBy($"frmlogin bgwBak_DoWork 02");

                if (!DataBaseControl.Backup(str + "\\" + DateTime.Now.ToString("yyyyMMdd") + "_AutoUpdate.bak", DbConst.GetInstance().HostName, DbConst.GetInstance().DbName, DbConst.GetInstance().CurrentAccName))
                {
                    ErrorHandler.LogErrorBy($"frmlogin bgwBak_DoWork 021");
                    CommonUtil.ShowWarning("备份数据库失败！");
                    Process.GetCurrentProcess().Kill();
                    ErrorHandler.LogErrorBy($"frmlogin bgwBak_DoWork 022");
                }
                else
                {
                    ErrorHandler.LogErrorBy($"frmlogin bgwBak_DoWork 031");
                    if (gifProcess != null)
                    {
                        gifProcess.Text = "程序升级，数据库文件更新......";
                    }
                    ErrorHandler.LogErrorBy($"frmlogin bgwBak_DoWork 032");
                }
                ErrorHandler.LogErrorBy($"frmlogin bgwBak_DoWork 04");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "数据库更新失败", ex, true);
                Process.GetCurrentProcess().Kill();
            }
        }

        private void bgwBak_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Setting the modal dialog's DialogResult closes it, which releases the ShowDialog wait in
        /// frmLoginLoad.
        /// </summary>
        private void bgwBak_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (gifProcess != null)
            {
                gifProcess.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Restores the file named by filename. The text after the last dot picks the routine:
        /// "a.b.rar" gives "rar" and RestoreTables, while "data.bak" or an empty name uses Restore.
        /// Results appear in message boxes, and exceptions show a warning and are logged.
        /// </summary>
        private void bgwRestore_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ErrorHandler.LogErrorBy($"frmlogin bgwRestore_DoWork 01");
            try
            {
                string[] strLists = filename.Split('.');
                string str2 = "";
                // Split always returns at least one element, so str2 holds the last segment, which
                // is empty when filename is empty.
                if (strLists.Length >= 1) str2 = strLists[strLists.Length - 1];
                if (str2 == "rar")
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

                ErrorHandler.LogErrorBy($"frmlogin bgwRestore_DoWork 02");
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("还原数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex);
            }
        }

        /// <summary>
        /// Closes the progress dialog once the restore worker finishes, so gifProcess must be
        /// assigned before that worker starts.
        /// </summary>
        private void bgwRestore_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gifProcess.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 判断是否过期
        /// </summary>
        /// <returns></returns>
        public static bool IsPassTime(out string err, out int status)
        {
            // Returns true when the caller should show err: a bad cached company code, a refresh
            // through CommonHandle.GetCorpTime that reports true, or any exception. Returns false
            // when there is no company code or the cached dates are current. In the latter case
            // err may still hold a reminder with status 2.
            err = "";
            status = 0;
            bool result;
            try
            {
                CommonService cs = new CommonService();
                // With no company code there is nothing to check, so the result is false and err
                // stays empty.
                object o = cs.GetFieldValue("jxc_s_corpinfo", "corpcode", "");
                string[] arrSql = null;
                if (o == null || string.IsNullOrEmpty(o.ToString()))
                {
                    result = false;
                }
                else
                {
                    //entpcode，授权码
                    string jxc_s_corpinfo = o.ToString();
                    object[] reObj = new object[] { jxc_s_corpinfo, "89" };
                    //判断客户端是否过期
                    string path = "TimeSp.txt";
                    DateTime dtime = CommonService.GetInstance().GetNow();

                    // TimeSp.txt is a relative path, resolved against the process's current
                    // directory. An empty file is created on first use so the read below finds a
                    // file.
                    if (!File.Exists(path))
                    {
                        StreamWriter sw = File.CreateText(path);
                        sw.Dispose();
                        sw.Close();
                    }
                    // The content goes through CommonUtil.DesSecert. An empty result means no
                    // cached record yet, so GetCorpTime is asked to fill arrFileData.
                    string fileData = File.ReadAllText(path);
                    fileData = CommonUtil.DesSecert(fileData);
                    string[] arrFileData = new string[5];
                    if (string.IsNullOrEmpty(fileData))
                    {
                        if (CommonHandle.GetCorpTime(reObj, arrSql, dtime, jxc_s_corpinfo, ref arrFileData, ref err, ref status))
                        {
                            return true;
                        }
                    }
                    else
                    {
        
                        // The cached record has up to five ';'-separated fields: company code,
                        // stdPrintTime, endPrintTime, endTime and an optional print flag. The
                        // limit of 5 keeps any further ';' inside the fifth field. Fewer than four
                        // fields make the reads below throw, and the catch turns that into a true
                        // result.
                        arrFileData = fileData.Split(new char[] { ';' }, 5);
                        // The company code was already checked before this point, so in practice
                        // this tests the cached code field. Deleting the file makes the next call
                        // start from an empty cache and ask GetCorpTime again.
                        if (string.IsNullOrEmpty(jxc_s_corpinfo) || string.IsNullOrEmpty(arrFileData[0]))
                        {
                            err = "企业账号错误，请与服务商联系！";
                            File.Delete(path);
                            return true;
                        }
                        DateTime stdPrintTime = Convert.ToDateTime(arrFileData[1]);
                        DateTime endPrintTime = Convert.ToDateTime(arrFileData[2]);
                        DateTime endTime = Convert.ToDateTime(arrFileData[3]);
                        string intPrint = string.Empty;//是否允许打印
                        if (arrFileData.Length > 4)
                        {
                            intPrint = arrFileData[4];

                        }
                        // Allows one day past endTime before a refresh. If the refresh reports a
                        // problem, the cache file is deleted as well.
                        if (dtime > endTime.AddDays(1))
                        {
                            if (CommonHandle.GetCorpTime(reObj, arrSql, dtime, jxc_s_corpinfo, ref arrFileData, ref err, ref status))
                            {
                                File.Delete(path);
                                return true;
                            }
                        }
                        // endPrintTime is allowed one month and one day before a refresh. Unlike
                        // the case above, the file is kept when this refresh reports a problem.
                        // After both checks, stdPrintTime is replaced by the current time.
                        if (dtime > endPrintTime.AddMonths(1).AddDays(1))
                        {
                            if (CommonHandle.GetCorpTime(reObj, arrSql, dtime, jxc_s_corpinfo, ref arrFileData, ref err, ref status))
                            {
                                return true;
                            }
                        }
                        //在这里更改打印时间点
                        arrFileData[1] = dtime.ToString();
                    }
                    //状态转换
                    DateTime dateTime = Convert.ToDateTime(arrFileData[3]);
                    // Reminder window: with RemindDays 30 and endTime on day D, any time after D
                    // minus 30 days sets the reminder text and status 2, while the result stays
                    // false.
                    if (dtime > dateTime.AddDays(-GlobalConst.GetInstance().RemindDays))//设置提醒天数界面控制
                    {
                        err = $"账户离过期时间已小于一个月！为避免您的操作遇到问题，请提前联系管理员！";
                        status = 2;
                    }
                    // Rebuilds the record, keeping the fifth field only when present. It is then
                    // lower-cased and passed through CommonUtil.Secert before overwriting the
                    // file.
                    var tempString = string.Empty;
                    if (arrFileData.Length > 4)
                    {
                        tempString = $"{arrFileData[0]};{arrFileData[1]};{arrFileData[2]};{arrFileData[3]};{arrFileData[4]}";
                    }
                    else
                    {
                        tempString = $"{arrFileData[0]};{arrFileData[1]};{arrFileData[2]};{arrFileData[3]}";
                    }

                    tempString = tempString.ToLower();
                    tempString = CommonUtil.Secert(tempString);
                    File.WriteAllText(path, tempString);
                    result = false;

                }
            }
            catch (Exception ex)
            {
                //重置已经预置的软件，无注册的文件程序在此处要进行过期文件创建或修改
                err = "检测软件过期时间出错,请与服务商联系";
                ErrorHandler.LogError("Evsatra.Common.SysCommon", err, ex);
                // Any exception, including unparsable cached dates or too few fields, yields true
                // with a fixed error text.
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 数据库恢复在登录界面执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 服务启动判断
        /// </summary>
        private bool isServiceStart(bool NewServer = true)
        {
            // Makes sure a local database Windows service exists and is running, installing it
            // from database\bin under the startup folder when needed. NewServer false switches to
            // the fixed alternate name that Initial falls back to. Returns true only when the
            // service ends up started.
            ErrorHandler.LogErrorBy("登录 frmLogin isServiceStart 01");
            bool temp = false;
            //检测是否安装为Window服务
            ServiceManagement sm = new ServiceManagement();
            string mySqlService = NewServer ? ConfigurationManager.AppSettings["MySqlService"] : "MySQLYJL";
            if (sm.IsServiceIsExisted(mySqlService))
            {
                //启动MYSQL服务
                if (!sm.StartService(mySqlService))
                {
                    //服务无法启动
                    if (MessageBox.Show("MySQL服务无法正常启动请联系客服人员", "系统提示") == DialogResult.OK)
                    {
                        //退出系统
                        Application.Exit();
                    }

                }
                else
                {
                    temp = true;
                }
            }
            else
            {
                //安装MYSQL服务
                //获得路径
                string strPath = Application.StartupPath + "\\database\\bin\\";
                // Installing needs mysqld.exe in that folder. Without it the user is told, and the
                // program is asked to exit.
                string mysqlpath = "mysqld.exe";

                if (File.Exists(strPath + mysqlpath))
                {
                    //开始安装
                    if (sm.InstallService(strPath, mySqlService))
                    {
                        //安装完成判断服务是否存在
                        if (sm.IsServiceIsExisted(mySqlService))
                        {
                            if (!sm.StartService(mySqlService))
                            {
                                //服务无法启动
                                if (MessageBox.Show("MySQL服务安装已完成但无法正常启动请联系客服人员", "系统提示") == DialogResult.OK)
                                {
                                    //退出系统
                                    Application.Exit();
                                }
                            }
                            else
                            {
                                temp = true;
                            }
                        }
                        else
                        {
                            //安装完成但是服务无法找到
                            if (MessageBox.Show("MySQL服务安装失败请联系客服人员", "系统提示") == DialogResult.OK)
                            {
                                //退出系统
                                Application.Exit();
                            }
                        }
                    }
                    else
                    {
                        //安装无法完成
                        if (MessageBox.Show("MySQL服务无法正常安装请联系客服人员", "系统提示") == DialogResult.OK)
                        {
                            //退出系统
                            Application.Exit();
                        }
                    }

                }
                else
                {
                    //安装文件丢失
                    if (MessageBox.Show("MySQL服务文件不存在请联系客服人员", "系统提示") == DialogResult.OK)
                    {
                        //退出系统
                        Application.Exit();
                    }
                }
            }
            // Application.Exit does not stop this method, so after a failure message it still
            // reaches this point and returns false. but_login_Click skips Login on false, while
            // Initial ignores the result.
            ErrorHandler.LogErrorBy("登录 frmLogin isServiceStart 02");
            return temp;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.StartBW8Client();
        }

        private void CheckTable() 
        {
        }
        private void backCheck_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ErrorHandler.LogErrorBy($"frmlogin backCheck_DoWork 01");
            CheckTable();
            ErrorHandler.LogErrorBy($"frmlogin backCheck_DoWork 02");
        }

        private void backCheck_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        private void backCheck_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Clears the password, then refills it only when the chosen name matches the saved User
        /// entry in Account.xml and IsRemember is on. Choosing any other user leaves the box empty.
        /// </summary>
        private void cmbBaseText_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txt_password.SkinTxt.Text = string.Empty;
            XmlFiles xmlFile = new XmlFiles(Application.StartupPath + "\\Account.xml");

            //查找
            XmlNode node = xmlFile.FindNode("AccInfo/ManageLoginInfo/User");

            string userName = node.Attributes["LoginName"].Value;
            string pwd = node.Attributes["LoginPwd"].Value;
            if (this.cmbBaseText.Text.Equals(userName))
            {
                this.txt_password.SkinTxt.Text = Global.Instance.IsRemember ? CommonUtil.DesSecertLog(pwd) : "";
            }
        }

        /// <summary>
        /// Shows the payment QR form modally. Initial makes this link visible only for trial and
        /// expired installs.
        /// </summary>
        private void lkPay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            JXC.Frm.AppForm.FrmPayQrCode paycode = new JXC.Frm.AppForm.FrmPayQrCode();
            paycode.ShowDialog();
        }

        private System.ComponentModel.BackgroundWorker backCheck;

        /// <summary>
        /// 登录背景图片设置
        /// </summary>
        public void SetLoginBg()
        {
            #region 根据机构设置登录界面图片
            var obj = new CommonService().GetFieldValue("jxc_s_corpinfo", "CorpTypeCode", "");
            if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
            {
                //与GspCompanyInfoService.CorpKindCodeIntDto  GSP机构名称分类 机构医疗机构一致
                var corpKind = obj.ToString();
                if (corpKind == "130000"//"医疗机构"
                    || corpKind == "131000"//门诊;
                    || corpKind == "132000"//诊所;
                    || corpKind == "133000"//卫生室;
                    || corpKind == "134000"//卫生室(社区服务站);
                                )
                {
                    string path = Application.StartupPath + "\\Images\\bg_login_yl.jpg";
                    if (File.Exists(path))
                    {
                    }

                }
            }


            #endregion
        }

        /// <summary>
        /// 验证注册信息
        /// </summary>
        /// <returns></returns>
        public bool IsCorpReg()
        {
            // Copies the first company row into Global and GlobalConst when rows exist. An empty
            // list returns false and sets nothing.
            JXC_S_CorpInfoService cs = new JXC_S_CorpInfoService();
            var list = cs.GetList("", "");
            if (list.Count > 0)
            { //初始化一些信息
                Global.Instance.CorpInfo = list[0];
                Global.Instance.EntpCode = list[0].CorpCode;
                GlobalConst.GetInstance().LtAddress = list[0].LtAddress;
                return true;
            }
            else
            {
                return false;
            }

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private CCWin.SkinControl.SkinComboBox cmbBaseText;
        private CCWin.SkinControl.SkinWaterTextBox BaseText;
        private System.Windows.Forms.LinkLabel lkPay;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and base.Dispose
            // is what releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.lab_welcome = new CCWin.SkinControl.SkinLabel();
            this.lab_username = new CCWin.SkinControl.SkinLabel();
            this.txt_password = new CCWin.SkinControl.SkinTextBox();
            this.lab_password = new CCWin.SkinControl.SkinLabel();
            this.cbRemember = new CCWin.SkinControl.SkinCheckBox();
            this.lbPassTime = new CCWin.SkinControl.SkinLabel();
            this.bgwBak = new System.ComponentModel.BackgroundWorker();
            this.bgwRestore = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.but_login = new CCWin.SkinControl.SkinButton();
            this.but_Close = new CCWin.SkinControl.SkinButton();
            this.backCheck = new System.ComponentModel.BackgroundWorker();
            this.cmbBaseText = new CCWin.SkinControl.SkinComboBox();
            this.BaseText = new CCWin.SkinControl.SkinWaterTextBox();         
            this.lkPay = new System.Windows.Forms.LinkLabel();
            this.txt_password.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_welcome
            // 
            this.lab_welcome.AutoSize = true;
            this.lab_welcome.BackColor = System.Drawing.Color.Transparent;
            this.lab_welcome.BorderColor = System.Drawing.Color.Transparent;
            this.lab_welcome.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_welcome.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_welcome.Location = new System.Drawing.Point(104, 28);
            this.lab_welcome.Name = "lab_welcome";
            this.lab_welcome.Size = new System.Drawing.Size(0, 22);
            this.lab_welcome.TabIndex = 182;
            // 
            // lab_username
            // 
            this.lab_username.AutoSize = true;
            this.lab_username.BackColor = System.Drawing.Color.Transparent;
            this.lab_username.BorderColor = System.Drawing.Color.Transparent;
            this.lab_username.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_username.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_username.Location = new System.Drawing.Point(47, 102);
            this.lab_username.Name = "lab_username";
            this.lab_username.Size = new System.Drawing.Size(59, 20);
            this.lab_username.TabIndex = 185;
            this.lab_username.Text = "帐 号";
            // 
            // txt_password
            // 
            this.txt_password.BackColor = System.Drawing.Color.Transparent;
            this.txt_password.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_password.Icon = null;
            this.txt_password.IconIsButton = false;
            this.txt_password.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_password.Location = new System.Drawing.Point(103, 144);
            this.txt_password.Margin = new System.Windows.Forms.Padding(0);
            this.txt_password.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_password.MouseBack = null;
            this.txt_password.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_password.Name = "txt_password";
            this.txt_password.NormlBack = null;
            this.txt_password.Padding = new System.Windows.Forms.Padding(5);
            this.txt_password.Size = new System.Drawing.Size(263, 39);
            // 
            // 
            // 
            this.txt_password.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_password.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_password.SkinTxt.Font = new System.Drawing.Font("新宋体", 19F);
            this.txt_password.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_password.SkinTxt.Name = "BaseText";
            this.txt_password.SkinTxt.PasswordChar = '*';
            this.txt_password.SkinTxt.Size = new System.Drawing.Size(253, 37);
            this.txt_password.SkinTxt.TabIndex = 1;
            this.txt_password.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_password.SkinTxt.WaterText = "";
            this.txt_password.SkinTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_password_SkinTxt_KeyDown);
            this.txt_password.TabIndex = 188;
            // 
            // lab_password
            // 
            this.lab_password.AutoSize = true;
            this.lab_password.BackColor = System.Drawing.Color.Transparent;
            this.lab_password.BorderColor = System.Drawing.Color.Transparent;
            this.lab_password.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_password.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_password.Location = new System.Drawing.Point(47, 154);
            this.lab_password.Name = "lab_password";
            this.lab_password.Size = new System.Drawing.Size(59, 20);
            this.lab_password.TabIndex = 187;
            this.lab_password.Text = "密 码";
            // 
            // cbRemember
            // 
            this.cbRemember.AutoSize = true;
            this.cbRemember.BackColor = System.Drawing.Color.Transparent;
            this.cbRemember.BaseColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cbRemember.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cbRemember.DownBack = null;
            this.cbRemember.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbRemember.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRemember.Location = new System.Drawing.Point(104, 193);
            this.cbRemember.MouseBack = null;
            this.cbRemember.Name = "cbRemember";
            this.cbRemember.NormlBack = null;
            this.cbRemember.SelectedDownBack = null;
            this.cbRemember.SelectedMouseBack = null;
            this.cbRemember.SelectedNormlBack = null;
            this.cbRemember.Size = new System.Drawing.Size(119, 19);
            this.cbRemember.TabIndex = 2;
            this.cbRemember.Text = "下次自动登录";
            this.cbRemember.UseVisualStyleBackColor = false;
            // 
            // lbPassTime
            // 
            this.lbPassTime.AutoSize = true;
            this.lbPassTime.BackColor = System.Drawing.Color.Transparent;
            this.lbPassTime.BorderColor = System.Drawing.Color.Transparent;
            this.lbPassTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPassTime.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lbPassTime.Location = new System.Drawing.Point(102, 274);
            this.lbPassTime.Name = "lbPassTime";
            this.lbPassTime.Size = new System.Drawing.Size(53, 18);
            this.lbPassTime.TabIndex = 191;
            this.lbPassTime.Text = "提醒:";
            // 
            // bgwBak
            // 
            this.bgwBak.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBak_DoWork);
            this.bgwBak.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBak_ProgressChanged);
            this.bgwBak.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBak_RunWorkerCompleted);
            // 
            // bgwRestore
            // 
            this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRestore_DoWork);
            this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 15);
            this.label1.TabIndex = 192;
            this.label1.Text = "让药店经营更轻松";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(284, 320);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(187, 15);
            this.linkLabel1.TabIndex = 193;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "〉〉我有问题，点这里求助";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // but_login
            // 
            this.but_login.BackColor = System.Drawing.Color.Transparent;
            this.but_login.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_login.DownBack = global::JXC.Frm.AppForm.Properties.Resources.btn_down1;
            this.but_login.Image = global::JXC.Frm.AppForm.Properties.Resources.btn1;
            this.but_login.ImageSize = new System.Drawing.Size(264, 38);
            this.but_login.Location = new System.Drawing.Point(104, 218);
            this.but_login.MouseBack = null;
            this.but_login.Name = "but_login";
            this.but_login.NormlBack = null;
            this.but_login.Size = new System.Drawing.Size(264, 38);
            this.but_login.TabIndex = 3;
            this.but_login.UseVisualStyleBackColor = false;
            this.but_login.Click += new System.EventHandler(this.but_login_Click);
            // 
            // but_Close
            // 
            this.but_Close.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Close.BackColor = System.Drawing.Color.Transparent;
            this.but_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(160)))), ((int)(((byte)(243)))));
            this.but_Close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.but_Close.DownBack = null;
            this.but_Close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.but_Close.InheritColor = false;
            this.but_Close.Location = new System.Drawing.Point(421, 15);
            this.but_Close.MouseBack = ((System.Drawing.Image)(resources.GetObject("but_Close.MouseBack")));
            this.but_Close.Name = "but_Close";
            this.but_Close.NormlBack = null;
            this.but_Close.Size = new System.Drawing.Size(29, 24);
            this.but_Close.TabIndex = 4;
            this.but_Close.UseVisualStyleBackColor = false;
            this.but_Close.Click += new System.EventHandler(this.but_Close_Click);
            // 
            // backCheck
            // 
            this.backCheck.WorkerReportsProgress = true;
            this.backCheck.WorkerSupportsCancellation = true;
            this.backCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backCheck_DoWork);
            this.backCheck.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backCheck_ProgressChanged);
            this.backCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backCheck_RunWorkerCompleted);
            // 
            // cmbBaseText
            // 
            this.cmbBaseText.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaseText.Font = new System.Drawing.Font("宋体", 19F);
            this.cmbBaseText.FormattingEnabled = true;
            this.cmbBaseText.Location = new System.Drawing.Point(107, 92);
            this.cmbBaseText.Name = "cmbBaseText";
            this.cmbBaseText.Size = new System.Drawing.Size(259, 45);
            this.cmbBaseText.TabIndex = 194;
            this.cmbBaseText.WaterText = "";
            this.cmbBaseText.SelectedIndexChanged += new System.EventHandler(this.cmbBaseText_SelectedIndexChanged);
            // 
            // BaseText
            // 
            this.BaseText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BaseText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaseText.Font = new System.Drawing.Font("新宋体", 19F);
            this.BaseText.Location = new System.Drawing.Point(5, 5);
            this.BaseText.Name = "BaseText";
            this.BaseText.Size = new System.Drawing.Size(253, 37);
            this.BaseText.TabIndex = 0;
            this.BaseText.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.BaseText.WaterText = "";
            this.BaseText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_username_SkinTxt_KeyDown);
            // 
            // lkPay
            // 
            this.lkPay.AutoSize = true;
            this.lkPay.BackColor = System.Drawing.Color.Transparent;
            this.lkPay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lkPay.LinkColor = System.Drawing.Color.Red;
            this.lkPay.Location = new System.Drawing.Point(374, 275);
            this.lkPay.Name = "lkPay";
            this.lkPay.Size = new System.Drawing.Size(69, 20);
            this.lkPay.TabIndex = 195;
            this.lkPay.TabStop = true;
            this.lkPay.Text = "立即付款";
            this.lkPay.Visible = false;
            this.lkPay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkPay_LinkClicked);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.but_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JXC.Frm.AppForm.Properties.Resources.login_bg1;
            this.ClientSize = new System.Drawing.Size(460, 344);
            this.ControlBox = false;
            this.Controls.Add(this.lkPay);
            this.Controls.Add(this.cmbBaseText);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbPassTime);
            this.Controls.Add(this.but_login);
            this.Controls.Add(this.cbRemember);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.lab_password);
            this.Controls.Add(this.lab_username);
            this.Controls.Add(this.lab_welcome);
            this.Controls.Add(this.but_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.Radius = 1;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.txt_password.ResumeLayout(false);
            this.txt_password.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
