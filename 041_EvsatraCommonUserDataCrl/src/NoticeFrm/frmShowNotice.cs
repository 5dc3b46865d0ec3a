/*
 * Shows one notice in a browser pane and marks it as viewed. The constructor points the browser at
 * a blank local page, writing it next to the executable if it is absent. When that page finishes
 * loading, the DocumentCompleted handler puts the notice held in ShowNode.Tag into the page body
 * and the footer labels, then saves the viewed state through the notice service. ShowNode must
 * therefore be set before loading completes. The next-page button fetches the list again and
 * reruns the same handler on the last notice in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.NoticeFrm
{
    /// <summary>
    /// 显示通知
    /// </summary>
    public partial class frmShowNotice : Form
    {
        #region 变量
        /// <summary>
        /// Shared by loading, paging and saving the viewed state.
        /// </summary>
        frmNoticeService ServiceNotice = new frmNoticeService();    //通知服务类
        /// <summary>
        /// Filled in Load and again by the next-page button; only its count and last item are used.
        /// </summary>
        List<JXC_Trs_Notice> listNotice = new List<JXC_Trs_Notice>();   //通知数据集
        /// <summary>
        /// Its Tag must hold a JXC_Trs_Notice; a null node makes the handler throw, and the error
        /// is logged.
        /// </summary>
        private TreeNode _shownode = null;  //记录当前浏览的通知结点

        /// <summary>
        /// Only tested for null; the viewer ID and name come from Global's UserInfo.
        /// </summary>
        private JXC_S_User _usermsg = null;
        /// <summary>
        /// Defaults to true, so the record button shows unless a caller turns it off.
        /// </summary>
        private bool _isJustShow = true;
        #endregion

        #region 属性
        public TreeNode ShowNode
        {
            get { return _shownode; }
            set { _shownode = value; }
        }
        public JXC_S_User UserMsg
        {
            get { return _usermsg; }
            set { _usermsg = value; }
        }

        public bool IsJustShow
        {
            get { return _isJustShow; }
            set { _isJustShow = value; }
        }
        #endregion

        #region 初始化
        public frmShowNotice()
        {
            InitializeComponent();
            CenterToScreen();
            // Setting Url starts navigation; the notice is filled in later, when DocumentCompleted
            // fires.
            wbShow.Url = new Uri(GetHtmUrl());
        }

        /// <summary>
        /// 获取空的Html路径
        /// </summary>
        /// <returns></returns>
        string GetHtmUrl()
        {
            string fileName = Application.StartupPath;
            fileName += "\\htmlNotice.htm";
            // An existing file is reused as it is, so its content is never rewritten.
            if (!System.IO.File.Exists(fileName))
            {
                CreateHtm(fileName);
            }
            return fileName;
        }

        /// <summary>
        /// 创建html文件
        /// </summary>
        /// <returns></returns>
        private void CreateHtm(string htmPath)
        {
            try
            {
                using (System.IO.FileStream fs = System.IO.File.Create(htmPath))
                {
                    string str = HtmContent();
                    // Encoding.Default uses the system's ANSI code page.
                    byte[] b = System.Text.Encoding.Default.GetBytes(str);
                    fs.Write(b, 0, b.Length);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the constructor still navigates to the
                // path.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.NoticeFrm", "创建通知表单过程中出现异常！", ex, false);
            }
        }

        /// <summary>
        /// 获取html 内容
        /// </summary>
        /// <returns></returns>
        string HtmContent()
        {
            StringBuilder str = new StringBuilder();
            str.Append("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            str.Append("<html>");
            str.Append("<head>");
            str.Append("<title></title>");
            str.Append("</head>");
            str.Append("<body>");
            str.Append("</body>");
            str.Append("</html>");
            return str.ToString();
        }

        /// <summary>
        /// 浏览框加载完毕时加载信息内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wbShow_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                btnBRecord.Visible = IsJustShow;
                if (ShowNode.Tag != null)
                {
                    JXC_Trs_Notice info = (JXC_Trs_Notice)ShowNode.Tag;
                    HtmlDocument hd = wbShow.Document;
                    HtmlElement hl = hd.Body;

                    // Clears the body before putting in the notice's HTML.
                    hl.InnerHtml = string.Empty;
                    hl.InnerHtml = info.Content;
                    this.Text = info.Title;
                    lblBSendName.Text = info.SendName;
                    lblBTime.Text = info.SendTime.ToString();
                    // Type 0 checks the first radio button and 1 the second; any other value
                    // leaves both as they were.
                    if (info.Type == 0)
                        rdBtnGov.Checked = true;
                    else if (info.Type == 1)
                        rdBtnClient.Checked = true;
                    // The viewed time, viewer and flag are set just before the save that records
                    // them.
                    info.ViewTime = DateTime.Now;
                    if (UserMsg != null)
                    {
                        info.ViewUserID = Global.GetInstance().UserInfo.ID;
                        info.ViewUserName = Global.GetInstance().UserInfo.UserName;
                    } info.IsView = true;
                    ServiceNotice.UpdateNotice(info);    //更新是否已查看状态为已查看
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.NoticeFrm", "加载通知内容过程中出现异常", ex, true);
            }
        }

        /// <summary>
        /// 通知消息记录显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBRecord_Click(object sender, EventArgs e)
        {
            frmNoticeInfo recordinfo = new frmNoticeInfo();
            recordinfo.IsView = true;
            // Closes this form first, so only the record dialog stays open.
            this.Close();
            recordinfo.ShowDialog();
        }

        private void btnRed_Click(object sender, EventArgs e)
        {
            listNotice = ServiceNotice.GetNoticeList(false);
            JXC_Trs_Notice info = new JXC_Trs_Notice();
            // The loop keeps the last notice; with an empty list, a blank new notice is shown and
            // saved. For a list of 3, the third is shown.
            foreach (JXC_Trs_Notice bl in listNotice)
            {
                info = bl;
            }
            ShowNode = new TreeNode() { Tag = info };
            // Called directly with null arguments, which the handler never reads.
            wbShow_DocumentCompleted(null, null);
            // With one notice or none there is nothing to page to, so the button is hidden.
            if (listNotice.Count <= 1)
                btnRed.Visible = false;
        }

        private void frmShowNotice_Load(object sender, EventArgs e)
        {
            listNotice = ServiceNotice.GetNoticeList(false);
            if (listNotice.Count <= 1)
                btnRed.Visible = false;
            // Script errors in notice HTML are not shown as dialogs.
            wbShow.ScriptErrorsSuppressed = true;
        }
        #endregion
    }
}
