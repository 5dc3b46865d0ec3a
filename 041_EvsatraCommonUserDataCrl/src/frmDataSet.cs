/*
 * Lets the user change the database host in the connStr connection string of the application's
 * configuration file, after checking that the database can be reached. ValidateConnection reads
 * connStr and swaps in the DbConst account through the two GetConnectionString overloads. It also
 * records the host in hostName and DbConst, loads the provider factory and test-opens a
 * connection. Login then puts the typed host into that string with SetConnectionString, tests it,
 * writes it back to the configuration file and closes with OK. ValidateConnection fills provider,
 * con and providerName, so it has to run before Login.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System.Data.Common;
using System.Configuration;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Common.UserDataCrl
{
    public partial class frmDataSet : frmEdit
    {
        public frmDataSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so a factory set by ValidateConnection on one instance is used by Login and
        /// IsConnSuccess on any instance; it stays null until then.
        /// </summary>
        private static DbProviderFactory provider;
        /// <summary>
        /// Working connection string: loaded from connStr, rewritten with the DbConst account, then
        /// with the typed host, and finally saved back.
        /// </summary>
        private string con = "";
        private string providerName = "";
        /// <summary>
        /// Set only after the new string is saved and verified, so FormClosing then lets the form
        /// close without asking.
        /// </summary>
        private bool isClose = false;
        /// <summary>
        /// Host parsed from the configured string by GetConnectionString and shown in the text box
        /// on Load.
        /// </summary>
        public string hostName = "";

        private void frmDataSet_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            txtHostName.Text = hostName;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtUserName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtHostName.Text.Trim().CompareTo("") == 0)
                {
                    CommonUtil.ShowInformation("主机名不能为空！");
                    txtHostName.Focus();
                    return;
                }
            }
        }

        private void frmDataSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other close, such as the close button or the window frame, asks for
            // confirmation; answering no cancels the close.
            if (!isClose)
            {
                if (!CommonUtil.ShowQuestion("即将关闭系统，是否继续？"))
                {
                    e.Cancel = true;
                }
            }
        }

        public void Login()
        {
            if (txtHostName.Text.Trim().CompareTo("") == 0)
            {
                CommonUtil.ShowInformation("主机名不能为空！");
                txtHostName.Focus();
                return;
            }

            try
            {
                SetConnectionString(txtHostName.Text);
                // Opening first means an unreachable host throws into the catch before the
                // configuration file is touched.
                using (DbConnection connection = provider.CreateConnection())
                {
                    connection.ConnectionString = con;
                    connection.Open();

                    // The file is rewritten only when a connStr entry already exists; otherwise
                    // nothing is saved and the dialog stays open.
                    if (ConfigurationManager.ConnectionStrings["connStr"] != null)
                    {
                        Configuration objConfigurationFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                        // Remove then Add replaces the entry and keeps the providerName read by
                        // ValidateConnection; the saved string carries the DbConst account, not
                        // the one first read from the file.
                        objConfigurationFile.ConnectionStrings.ConnectionStrings.Remove("connStr");
                        ConnectionStringSettings objConnectionString = new ConnectionStringSettings("connStr", con, providerName);
                        objConfigurationFile.ConnectionStrings.ConnectionStrings.Add(objConnectionString);
                        objConfigurationFile.Save(ConfigurationSaveMode.Modified);

                        // Without the refresh, ConfigurationManager keeps serving the cached old
                        // string to the rest of the process.
                        ConfigurationManager.RefreshSection("connectionStrings");

                        if (IsConnSuccess())
                        {
                            isClose = true;
                            // Setting DialogResult closes a modal form; isClose is set just before
                            // so the closing confirmation is skipped.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("", "请确认主机名正确和数据库服务已开启！", ex, true);
            }
        }

        public void SetConnectionString(string host)
        {
            // Keeps segment 0, replaces segment 1 with the host and keeps segments 2 to 5, so it
            // needs at least six semicolon-separated segments; fewer throw
            // IndexOutOfRangeException, which Login's catch reports. Example: "a;Data
            // Source=old;c;d;e;f;" with host " srv " becomes "a;Data Source=srv;c;d;e;f;".
            if (con != null && !con.Equals(""))
            {
                string[] arrayCon = con.Split(';');
                if (arrayCon != null && arrayCon.Length > 0)
                {
                    con = arrayCon[0].ToString()
                      + ";" + "Data Source=" + host.Trim()
                      + ";" + arrayCon[2].ToString()
                      + ";" + arrayCon[3].ToString()
                      + ";" + arrayCon[4].ToString()
                      + ";" + arrayCon[5].ToString() + ";";
                }
            }
        }

        public bool GetConnectionString()
        {
            try
            {
                //替换账户
                con = GetConnectionString(con, DbConst.GetInstance().str1, DbConst.GetInstance().str2);

                // con now holds the string with the DbConst account; if it had fewer than six
                // segments it is empty, no segment matches and false is returned.
                string[] conArray = con.Split(';');
                foreach (string part in conArray)
                {
                    // Case-insensitive match on the first segment naming data source; the value is
                    // everything after its first '=', so "Data Source=db01" gives "db01".
                    if (part.ToLower().Contains("data source"))
                    {
                        hostName = part.Substring(part.IndexOf('=') + 1);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据库配置错误:连接字符串不正确！", ex, true);
            }
            return false;
        }

        /// <summary>
        /// 验证数据库连接
        /// </summary>
        /// <returns></returns>
        public bool ValidateConnection()
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["connStr"];
            if (cs == null)
            {
                CommonUtil.ShowWarning("数据库配置错误:找不到连接字符串！");
                return false;
            }
            con = cs.ConnectionString;
            if (con == null || con.Equals(""))
            {
                CommonUtil.ShowWarning("数据库配置错误:连接字符串为空！");
                return false;
            }

            // Also rewrites con with the DbConst account, so the test below and a later Login use
            // those credentials.
            if (!GetConnectionString())
            {
                return false;
            }

            try
            {
                providerName = cs.ProviderName;
                if (string.IsNullOrEmpty(providerName))
                {
                    CommonUtil.ShowWarning("配置文件出错，缺少提供程序名!");
                    return false;
                }
                else
                {
                    try
                    {
                        provider = DbProviderFactories.GetFactory(providerName);
                    }
                    catch (Exception ex)
                    {
                        // A factory that cannot be loaded ends the whole process right after
                        // logging, so execution never reaches the code below with provider unset.
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据库连接失败，\r\n缺少MySql.Data.dll文件！", ex, true);
                        //关闭进程
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }

                    // Any failure opening the test connection lands in the outer catch and returns
                    // false.
                    DbConnection connection = provider.CreateConnection();
                    connection.ConnectionString = con;
                    connection.Open();
                    connection.Close();
                    connection.Dispose();

                    string[] conArray = con.Split(';');
                    foreach (string part in conArray)
                    {
                        if (part.ToLower().Contains("data source"))
                        {
                            // Unlike GetConnectionString, this loop does not stop, so the last
                            // matching segment wins.
                            DbConst.GetInstance().HostName = part.Substring(part.IndexOf('=') + 1);
                        }
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据库连接失败，\r\n请确认主机名正确和数据库服务已开启！", ex, true);
                return false;
            }
        }

        public bool IsConnSuccess()
        {
            try
            {
                // Uses the current con and the static provider; the using block closes the
                // connection again.
                using (DbConnection connection = provider.CreateConnection())
                {
                    connection.ConnectionString = con;
                    connection.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据库连接失败，\r\n请确认主机名正确和数据库服务已开启！", ex, true);
                return false;
            }
        }

        //切换用户连接字符串
        public string GetConnectionString(string con, string uid, string pwd)
        {
            // Keeps segments 0, 1, 4 and 5 and replaces 2 and 3 with the account, so "a;b;User
            // Id=x;Password=y;e;f" with uid "u" and pwd "p" becomes "a;b;User
            // Id=u;Password=p;e;f;". Null or empty input, or fewer than six segments, yields an
            // empty string.
            if (con != null && !con.Equals(""))
            {
                string[] arrayCon = con.Split(';');
                if (arrayCon.Length >= 6)
                {
                    if (arrayCon != null && arrayCon.Length > 0)
                    {
                        return arrayCon[0].ToString()
                          + ";" + arrayCon[1].ToString()
                          + ";" + "User Id=" + uid.Trim() 
                          + ";" + "Password=" + pwd.Trim()
                          + ";" + arrayCon[4].ToString()
                          + ";" + arrayCon[5].ToString() + ";";
                    }
                }
            }
            return "";
        }
    }
}
