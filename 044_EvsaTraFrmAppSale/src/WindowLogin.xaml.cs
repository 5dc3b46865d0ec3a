/*
 * Runs the login window of the sale app. On load it makes sure Account.xml exists in the base
 * directory and reads the remember flag. It then checks the database connection, loads the users
 * allowed to log in, preselects the user whose entry has LastLogin=1 and, when remembering,
 * restores that entry's stored password. On confirm the typed password goes through Secret.MD5 and
 * is compared with the matching user's Password. A match sets Login and GlobalSale.LoginInfo,
 * rewrites the account entry in Account.xml and closes with DialogResult true. UserCollection is
 * filled only by the Loaded handler, so a confirm before Loaded has run finds no user.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using Evsatra.Frm.AppSale.BaseClass;
using System.Data.SQLite;
using System.Configuration;
using System.Reflection;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WindowLogin.xaml 的交互逻辑
    /// </summary>
    public partial class WindowLogin : Window
    {
        /// <summary>
        /// Native entry point in BW8StarterDll.dll, called only by the remote-support click
        /// handler, which ignores its int result.
        /// </summary>
        [DllImport("BW8StarterDll.dll", EntryPoint = "StartBW8Client")]
        public static extern int StartBW8Client();

        /// <summary>
        /// 登录的用户帐号信息
        /// </summary>
        public JXC_S_User Login = null;


        /// <summary>
        /// 用户基础数据集合
        /// </summary>
        private ObservableCollection<JXC_S_User> UserCollection = null;

        /// <summary>
        /// 登录窗口的构造函数
        /// </summary>
        public WindowLogin()
        {
            InitializeComponent();
            // Focus starts in the user-name box; the Loaded handler later moves it to the OK
            // button.
            this.txtUserName.Focus();
        }

        /// <summary>
        /// 鼠标左键拖动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws when the left mouse button is no longer pressed, so that exception
            // is swallowed rather than reported.
            try
            {
                this.DragMove();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            // Shuts down the whole application instead of closing only this window, so no caller
            // ever sees a DialogResult from this path.
            App.Current.Shutdown();
        }

        /// <summary>
        /// 用户名框 按回车 将焦点移动到密码框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.txtPassWord.Focus();
            }
        }

        /// <summary>
        /// 密码框 按回车 执行登录操作 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Reuses the OK handler with null arguments; btnOK_Click reads neither sender nor
                // e.
                this.btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // The emptiness check trims only trailing whitespace, so a password made only of
            // spaces counts as empty.
            if (string.IsNullOrEmpty(this.txtUserName.Text.TrimEnd()) || string.IsNullOrEmpty(this.txtPassWord.Password.TrimEnd()))
            {
                ErrorMsgBox msgTemp = new ErrorMsgBox();
                msgTemp.ErrorMsg.Text = "帐号和密码不能为空！";
                msgTemp.ShowDialog();
            }
            else
            {
                // The password is trimmed at the end before hashing. The user name is trimmed at
                // both ends for the lookup, and the LoginName comparison is exact and
                // case-sensitive.
                string strPassword = Secret.MD5(this.txtPassWord.Password.TrimEnd());
                // UserCollection is null until Loaded has run; the null-conditional then gives
                // null and the login is reported as a mismatch.
                var itemTemp = UserCollection?.FirstOrDefault(a => a.LoginName == this.txtUserName.Text?.Trim());
                // A null stored Password is compared as an empty string.
                if(itemTemp != null && (itemTemp.Password??"").Equals(strPassword))
                {
                    this.Login = itemTemp;
                    GlobalSale.LoginInfo = itemTemp;
                    // A null user ID is written as 0. A null IsChecked boxes to null, and
                    // Convert.ToBoolean turns that into false.
                    WriteToAccount(Login.ID.GetValueOrDefault(), Convert.ToBoolean(cbRemember.IsChecked));
                    // Setting DialogResult closes the window and makes ShowDialog return true to
                    // the caller.
                    this.DialogResult = true;
                }
                else
                {
                    ErrorMsgBox msgTemp = new ErrorMsgBox();
                    msgTemp.ErrorMsg.Text = "帐号与密码不匹配！";
                    msgTemp.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 写入登录帐号信息到XML
        /// </summary>
        private void WriteToAccount(int UserID, bool IsRemember = false)
        {
            // Records the login in Account.xml under AccInfo/SaleLoginInfo, one User element per
            // login name with LoginName, LoginPwd, LastLogin and LoginID attributes. The current
            // name gets LastLogin=1 and every other entry loses it, which is how the Loaded
            // handler finds the last user. Any failure is shown in a message box and not rethrown,
            // so the login itself still succeeds.
            try
            {
                string FileRoute = AppDomain.CurrentDomain.BaseDirectory + "\\Account.xml";
                #region 全新写入
                // A missing file gets a bare AccInfo root so the FindNode lookups below have a
                // document to search.
                if (!File.Exists(FileRoute))
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                    XmlNode rootNode = doc.CreateElement("AccInfo");
                    doc.AppendChild(rootNode);
                    doc.Save(FileRoute);
                }
                #endregion
                #region 更新写入
                XmlFiles XFile = new XmlFiles(FileRoute);
                // These four attributes are only used when a new User element is appended;
                // existing entries are edited in place instead.
                XmlAttribute loginName = XFile.CreateAttribute("LoginName"), loginPwd = XFile.CreateAttribute("LoginPwd"), LastLogin = XFile.CreateAttribute("LastLogin"), loginUserID= XFile.CreateAttribute("LoginID");
                XmlNode NodesTemp = XFile.FindNode("AccInfo/SaleLoginInfo");
                if (NodesTemp == null)
                {
                    // A missing SaleLoginInfo container is appended under AccInfo and saved, then
                    // the file is reloaded and the container looked up again.
                    NodesTemp = XFile.CreateElement("SaleLoginInfo");
                    XFile.FindNode("AccInfo").AppendChild(NodesTemp);
                    XFile.Save(FileRoute);
                    XFile = new XmlFiles(FileRoute);
                    NodesTemp = XFile.FindNode("AccInfo/SaleLoginInfo");
                }
                // If the container still cannot be found, nothing is written and the method
                // returns silently.
                if (NodesTemp == null)
                {
                    return;
                }
                if (NodesTemp.ChildNodes == null)
                {
                    XmlNode ChildNode = XFile.CreateElement("User");
                    loginName.Value = this.txtUserName.Text.TrimEnd();
                    LastLogin.Value = "1";
                    loginUserID.Value = UserID.ToString();
                    // IsRememberSaleLogin is a single flag for the whole file, so the choice made
                    // at the latest login applies on the next start. When remembering, the
                    // password is wrapped in fixed prefix and suffix strings and passed through
                    // Secret.Encrypt3DES; the Loaded handler gives the stored value to
                    // Secret.DesSecertLog. Otherwise LoginPwd is cleared.
                    if (IsRemember)
                    {
                        XFile.UpdateNodeValue("AccInfo/IsRememberSaleLogin", "true");
                        string pwd = "+#!?^" + this.txtPassWord.Password.TrimEnd() + ")*&^+";
                        loginPwd.Value = Secret.Encrypt3DES(pwd, "");
                    }
                    else
                    {
                        loginPwd.Value = "";
                        XFile.UpdateNodeValue("AccInfo/IsRememberSaleLogin", "false");
                    }
                    ChildNode.Attributes.SetNamedItem(loginName);
                    ChildNode.Attributes.SetNamedItem(loginPwd);
                    ChildNode.Attributes.SetNamedItem(LastLogin);
                    ChildNode.Attributes.SetNamedItem(loginUserID);
                    NodesTemp.AppendChild(ChildNode);
                }
                else
                {
                    // result records whether any existing entry matched the login name, compared
                    // after trimming trailing whitespace; entries with the same name all get
                    // LastLogin=1.
                    bool result = false;
                    foreach (XmlNode itemTemp in NodesTemp.ChildNodes)
                    {
                        // An entry missing one of the attributes throws a NullReferenceException
                        // that is swallowed, so the remaining entries are still processed, though
                        // that entry may be left partly updated.
                        try
                        {
                            var LoginNameTemp = itemTemp.Attributes["LoginName"].Value;
                            if (LoginNameTemp.TrimEnd().Equals(this.txtUserName.Text.TrimEnd()))
                            {
                                result = true;
                                itemTemp.Attributes["LastLogin"].Value = "1";
                                itemTemp.Attributes["LoginID"].Value = UserID.ToString();
                                // Same remember handling as for a new entry, applied to the
                                // matching entry's own LoginPwd.
                                if (IsRemember)
                                {
                                    XFile.UpdateNodeValue("AccInfo/IsRememberSaleLogin", "true");
                                    string pwd = "+#!?^" + this.txtPassWord.Password.TrimEnd() + ")*&^+";
                                    itemTemp.Attributes["LoginPwd"].Value = Secret.Encrypt3DES(pwd, "");
                                }
                                else
                                {
                                    itemTemp.Attributes["LoginPwd"].Value = "";
                                    XFile.UpdateNodeValue("AccInfo/IsRememberSaleLogin", "false");
                                }
                            }
                            else
                            {
                                // Clearing LastLogin on every other entry keeps the current user
                                // as the one the Loaded handler preselects.
                                itemTemp.Attributes["LastLogin"].Value = "";
                            }
                        }
                        catch
                        { 
                        }
                    }
                    // No entry exists for this login name, so a new User element is appended,
                    // built the same way as in the empty-container branch.
                    if (!result)
                    {
                        XmlNode ChildNode = XFile.CreateElement("User");
                        loginName.Value = this.txtUserName.Text.TrimEnd();
                        LastLogin.Value = "1";
                        loginUserID.Value = UserID.ToString();
                        if (IsRemember)
                        {
                            XFile.UpdateNodeValue("AccInfo/IsRememberSaleLogin", "true");
                            string pwd = "+#!?^" + this.txtPassWord.Password.TrimEnd() + ")*&^+";
                            loginPwd.Value = Secret.Encrypt3DES(pwd, "");
                        }
                        else
                        {
                            loginPwd.Value = "";
                            XFile.UpdateNodeValue("AccInfo/IsRememberSaleLogin", "false");
                        }
                        ChildNode.Attributes.SetNamedItem(loginName);
                        ChildNode.Attributes.SetNamedItem(loginPwd);
                        ChildNode.Attributes.SetNamedItem(LastLogin);
                        ChildNode.Attributes.SetNamedItem(loginUserID);
                        NodesTemp.AppendChild(ChildNode);
                    }
                }
                // Only this final save persists the in-place edits and any appended element.
                XFile.Save(AppDomain.CurrentDomain.BaseDirectory + "\\Account.xml");
                #endregion
            }
            catch (Exception ex)
            {
                ErrorMsgBox msgTemp = new ErrorMsgBox();
                msgTemp.ErrorMsg.Text = "写入用户名密码异常！" + ex.Message;
                msgTemp.ShowDialog();
            }
        }

        /// <summary>
        /// 读取是否自动登录
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string GetIsRememberSaleLogin(string path)
        {
            // Returns the text of AccInfo/IsRememberSaleLogin. It creates the file and the
            // element, with the value false, when they are missing. When GlobalSale disables
            // remembering, it hides the checkbox and returns false without touching the file.
            // Errors are shown and give false.
            try
            {
                if(!GlobalSale.GetInstance().IsRemember)
                {
                    cbRemember.Visibility = Visibility.Hidden;
                    return "false";
                }
                #region 读取自动登录
                if (!File.Exists(path))
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                    XmlNode rootNode = doc.CreateElement("AccInfo");
                    doc.AppendChild(rootNode);
                    doc.Save(path);
                }
                XmlFiles XFile = new XmlFiles(path);
                XmlNode NodesTemp = XFile.FindNode("AccInfo/IsRememberSaleLogin");
                // A newly added flag element holds false; the file is saved and reloaded before
                // the value is read back.
                if (NodesTemp == null)
                {
                    NodesTemp = XFile.CreateElement("IsRememberSaleLogin");
                    NodesTemp.InnerText = "false";
                    XFile.FindNode("AccInfo").AppendChild(NodesTemp);
                    XFile.Save(path);
                    XFile = new XmlFiles(path);
                }
                string strSearchTemp = XFile.GetNodeValue("AccInfo/IsRememberSaleLogin");
                #endregion
                return strSearchTemp;
            }
            catch(Exception ex)
            {
                ErrorMsgBox msgTemp = new ErrorMsgBox();
                msgTemp.ErrorMsg.Text = "出现错误:" + ex.Message;
                msgTemp.ShowDialog();
                return "false";
            }
        }

        /// <summary>
        /// 窗口加载: 读取登录信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WindowLogin_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                //配置文件不存在或当前文件长度小于20 创建
                string strRoute = AppDomain.CurrentDomain.BaseDirectory + "\\Account.xml";
                // A file shorter than 20 bytes counts as unusable and is overwritten with a bare
                // AccInfo root, which discards any entries it held.
                if (!File.Exists(strRoute) || new FileInfo(strRoute).Length < 20)
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                    XmlNode rootNode = doc.CreateElement("AccInfo");
                    doc.AppendChild(rootNode);
                    doc.Save(strRoute);
                }
                #region 读取是否自动登录
                bool IsRemember = false;
                string strIsRemember = GetIsRememberSaleLogin(strRoute);
                // Only the exact lowercase string true turns remembering on; True or a padded
                // value reads as false.
                if (!string.IsNullOrEmpty(strIsRemember)&& strIsRemember.Equals("true"))
                {
                    IsRemember = true;
                }
                // CheckMySQLConnection may request Shutdown without ending this method, so the
                // user query still runs afterwards. A null result becomes an empty collection so
                // the lookups below never see null.
                CheckMySQLConnection();
                UserCollection = new MySQL().GetSaleCanLogin();
                if(UserCollection == null)
                {
                    UserCollection = new ObservableCollection<JXC_S_User>();
                }
                int userID = 0;
                string pwdTemp = "";
                XmlFiles XFile = new XmlFiles(strRoute);
                XmlNode NodesTemp = XFile.FindNode("AccInfo/SaleLoginInfo");
                if (NodesTemp != null)
                {
                    // Iterates the child nodes of SaleLoginInfo; nodes without attributes read as
                    // an empty LastLogin. The last entry with LastLogin=1 supplies userID and
                    // pwdTemp, and a non-numeric LoginID makes TryParse leave userID at 0.
                    foreach (XmlNode itemTemp in NodesTemp)
                    {
                        string strLastLogin = itemTemp.Attributes != null ? itemTemp.Attributes["LastLogin"] != null ? itemTemp.Attributes["LastLogin"].Value ?? "" : "" : "";
                        if (strLastLogin.TrimEnd().Equals("1"))
                        {
                            if (itemTemp.Attributes["LoginID"] != null)
                            {
                                string strLogin = itemTemp.Attributes["LoginID"].Value;
                                int.TryParse((strLogin??"0").TrimEnd(),out userID);
                            }
                            if (itemTemp.Attributes["LoginPwd"] != null)
                            {
                                pwdTemp = itemTemp.Attributes["LoginPwd"].Value;
                            }
                        }
                    }
                }
                // A user with a null ID is compared as -1, so it cannot match the default userID
                // of 0. If nothing matches, the first user is chosen; for example, a stored
                // LoginID of 7 that is not in the list selects UserCollection[0].
                var itemLogin = UserCollection.FirstOrDefault(item => (item.ID ?? -1) == userID);
                if (itemLogin == null && UserCollection.Count > 0)
                {
                    itemLogin = UserCollection[0];
                }
                this.txtUserName.ItemsSource = null;
                // Only when remembering is the name list bound, the user preselected, the password
                // filled and the checkbox ticked; otherwise ItemsSource stays null.
                if (IsRemember)
                {
                    this.txtUserName.ItemsSource = UserCollection;
                    this.txtUserName.DisplayMemberPath = "LoginName";
                    this.txtUserName.SelectedValuePath = "ID";
                    this.txtUserName.SelectedItem = itemLogin;
                    if (itemLogin != null)
                    {
                        this.txtPassWord.Password = Secret.DesSecertLog(pwdTemp);
                    }
                    this.cbRemember.IsChecked = IsRemember;
                }
                this.btnOK.Focus();
                // YbType picks the info panel. Zero or below hides the organization and second
                // field pair. 1000 or above relabels the second pair with doctor captions and
                // shows the doctor name and code. Any other value shows the pharmacist name and
                // code. Blank values display as ---, and the fields are filled even when hidden.
                if (GlobalSale.GetInstance().YbType <= 0)
                {
                    txtOrgName.Visibility = Visibility.Hidden;
                    OrgName.Visibility = Visibility.Hidden;
                    txtOrgCode.Visibility = Visibility.Hidden;
                    OrgCode.Visibility = Visibility.Hidden;
                    txtDrugName.Visibility = Visibility.Hidden;
                    DrugName.Visibility = Visibility.Hidden;
                    txtDrugCode.Visibility = Visibility.Hidden;
                    DrugCode.Visibility = Visibility.Hidden;
                }
                if (GlobalSale.GetInstance().YbType >= 1000)
                {
                    OrgName.Text = string.IsNullOrWhiteSpace(GlobalSale.GetInstance().YbOrgName) ? "---" : GlobalSale.GetInstance().YbOrgName;
                    OrgCode.Text = string.IsNullOrWhiteSpace(GlobalSale.GetInstance().YbOrgCode) ? "---" : GlobalSale.GetInstance().YbOrgCode;
                    txtDrugName.Text = "医师姓名:";
                    txtDrugCode.Text = "医师代码:";
                    DrugName.Text = string.IsNullOrWhiteSpace(GlobalSale.GetInstance().YbDoctName) ? "---" : GlobalSale.GetInstance().YbDoctName;
                    DrugCode.Text = string.IsNullOrWhiteSpace(GlobalSale.GetInstance().YbDoctCode) ? "---" : GlobalSale.GetInstance().YbDoctCode;
                }
                else
                {
                    OrgName.Text = string.IsNullOrWhiteSpace(GlobalSale.GetInstance().YbOrgName) ? "---" : GlobalSale.GetInstance().YbOrgName;
                    OrgCode.Text = string.IsNullOrWhiteSpace(GlobalSale.GetInstance().YbOrgCode) ? "---" : GlobalSale.GetInstance().YbOrgCode;
                    DrugName.Text = string.IsNullOrWhiteSpace(GlobalSale.GetInstance().YbPharmacistName) ? "---" : GlobalSale.GetInstance().YbPharmacistName;
                    DrugCode.Text = string.IsNullOrWhiteSpace(GlobalSale.GetInstance().YbPharmacistCode) ? "---" : GlobalSale.GetInstance().YbPharmacistCode;
                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorMsgBox msgTemp = new ErrorMsgBox();
                msgTemp.ErrorMsg.Text = "读取用户名密码失败！"+ex.Message;
                msgTemp.ShowDialog();
            }
        }

        /// <summary>
        /// 远程技术支持
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TelMe_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // If the native DLL or its entry point cannot be found, the exception is thrown out of
            // this handler uncaught.
            StartBW8Client();
        }

        /// <summary>
        /// 链接数据库检测: 连接OK 执行继续 连接NG 退出程序
        /// </summary>
        private void CheckMySQLConnection()
        {
            // Reads connStr from the application config and passes it to DbConst before testing
            // the connection. It shows an error and requests shutdown when the entry is missing or
            // the test fails. Exceptions are only logged, and the caller carries on either way.
            try
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["connStr"];
                if (cs == null)
                {
                    this.ShowError("数据库配置错误！");
                    Application.Current.Shutdown();
                    return;
                }
                DbConst.GetInstance().InitDbConst(cs.ConnectionString);
                if (!new MySQL().IsConnection())//链接数据库失败
                {
                    this.ShowError("数据库连接错误！");
                    Application.Current.Shutdown();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "检查Mysql链接", ex, false);
            }
        }

        /// <summary>
        /// 错误提示框
        /// </summary>
        public bool ShowError(string Error)
        {
            // Shows a modal ErrorMsgBox and returns true only when ShowDialog returns true; a null
            // result or any exception gives false, and exceptions are logged.
            bool result = false;
            try
            {
                ErrorMsgBox Msg = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                result = Convert.ToBoolean(Msg.ShowDialog());
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return result;
        }
    }
}
