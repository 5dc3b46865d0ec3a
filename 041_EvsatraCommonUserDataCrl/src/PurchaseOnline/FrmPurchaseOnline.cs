/*
 * Shows the current corporation's online purchasing apps as a grid of clickable icons, and opens
 * the chosen app's URL in a chrome.exe kept under the application folder. Loading is lazy: each
 * Paint fetches the app list through LoadShops if it is still null or empty, then DrawButtons lays
 * out the icons six per row. It downloads any missing icon image into a local skin folder, draws
 * the icon with its name, and records its rectangle in mainRects. The mouse handlers hit-test
 * against mainRects, so they only react to icons drawn by the latest paint.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.PurchaseOnline
{
    public partial class FrmPurchaseOnline : CCWin.CCSkinMain
    {
        public FrmPurchaseOnline()
        {
            InitializeComponent();
            mainRects = new Dictionary<Rectangle, PurchaseOnlineApp>();
            // Must run after InitializeComponent, which sets the form size. For example, with
            // Width 800: 800 / 6 = 133, then 133 - 64 = 69, then 69 / 3 * 2 = 46 pixels of left
            // margin and horizontal gap.
            rowIconSpace = (this.Width / rowMaxIconCount - IconWidth) / 3 * 2;
        }

        #region 变量定义
        private List<PurchaseOnlineApp> onlineMembers;
        Dictionary<Rectangle, PurchaseOnlineApp> mainRects;
        static int NormalFontSize
        {
            get
            {
                int result = 10;
                // A missing or non-numeric setting makes int.Parse throw, and the size stays 10.
                try { result = int.Parse(ConfigurationManager.AppSettings["MainNormalFontSize"]); }
                catch { }
                return result;
            }
        }
        int rowIconSpace = 30;
        int columnIconSpace = 30;
        const int rowMaxIconCount = 6;
        const int IconWidth = 64;
        const int IconHeight = 64;
        private Font normolfont = new Font("微软雅黑", NormalFontSize);
        public SolidBrush blackBrush = new SolidBrush(Color.Black);
        #endregion

        #region 事件
        private void FrmPurchaseOnline_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 获取服务器应用数据
        /// </summary>
        private void LoadShops()
        {
            try
            {
                BackResult<List<PurchaseOnlineApp>> backResult ;
                // On failure onlineMembers keeps its old value, so while it is null or empty the
                // next Paint asks the server again.
                bool flag = ApiElralorServer.GetPurchaseOnline(Global.CorpCode,out backResult);
                if (flag&&backResult!=null&&backResult.Data!=null)
                {
                    onlineMembers = backResult.Data;
                }
                else
                {
                    MessageBox.Show("获取服务器应用数据失败！");
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("FrmPurchaseOnline-LoadShops", "获取服务器应用数据失败", ex);
            }
        }
        /// <summary>
        /// 下载图片
        /// </summary>
        private bool DownloadImg(string url, string filename)
        {
            try
            {
                // The result is ignored by DrawButtons, which checks File.Exists afterwards
                // instead.
                WebClient myWebClient = new WebClient();
                myWebClient.DownloadFile(url, filename);
                return true;
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("FrmPurchaseOnline-DownloadImg", "下载线上采购图片失败", ex);
                return false;
            }
        }

        /// <summary>
        /// 添加历史记录
        /// </summary>
        /// <param name="onlineApp"></param>
        private void AddOpenHis(PurchaseOnlineApp onlineApp)
        {
            try
            {
                if (onlineApp == null) return;
                CorpPurchaseOnlineAppOpenHis his = new CorpPurchaseOnlineAppOpenHis()
                {
                    PoaId = onlineApp.Id,
                    CorpCode = Global.CorpCode,
                    ChannelCode = "00",
                    ChannelName = "药精灵后台",
                    Remark = "",
                    Createtime = DateTime.Now
                };
                // Only a false result is logged here. Thrown exceptions are logged in the catch
                // and are not rethrown to the click handler.
                var bSuccess = ApiElralorServer.CpoaHisAdd(his);

                if (!bSuccess)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("FrmPurchaseOnline-AddOpenHis", "添加历史记录失败", (Exception)null);
                }
            }
            catch (Exception ex)
            {
                //添加历史记失败不影响功能
                Evsatra.Base.Utility.ErrorHandler.LogError("FrmPurchaseOnline-AddOpenHis", "添加历史记录失败", ex);
            }
        }

        /// <summary>
        /// 绘制按钮
        /// </summary>
        private void DrawButtons(Graphics g)
        {
            if (onlineMembers == null) return;
            // Rebuilt on every paint so that hit-testing never uses rectangles from an earlier
            // layout.
            mainRects.Clear();
            string serverSkinPath = Path.Combine(Application.StartupPath, "skin", "purchaseonline");
            if (!Directory.Exists(serverSkinPath))
            {
                Directory.CreateDirectory(serverSkinPath);
            }

            // The trailing separator stops the prefix check below from matching a sibling folder
            // whose name starts the same way.
            string skinRoot = Path.GetFullPath(serverSkinPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;

            for (int i = 0; i < onlineMembers.Count; i++)
            {
                string filename = Path.GetFullPath(Path.Combine(serverSkinPath, onlineMembers[i].IconFileName));
                // Skips icon file names that resolve outside the skin folder, such as ones
                // containing "..". Skipped items still use their index, so they leave a gap in the
                // grid.
                if (!filename.StartsWith(skinRoot, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                //判断图片是否存在否则下载图片
                if (!File.Exists(filename))
                {
                    // A failed download leaves no file, and the icon is not drawn on this paint.
                    DownloadImg(onlineMembers[i].IconUrl, filename);
                }
                if (File.Exists(filename))
                {
                    Bitmap bm = new Bitmap(filename);
                    // Column is i % 6 and row is i / 6. For example, with rowIconSpace 46 and i =
                    // 7: X = (46 + 64) * 1 + 46 = 156 and Y = (30 + 64) * 1 + 30 = 124.
                    int menu_posX = (rowIconSpace + IconWidth) * (i % rowMaxIconCount) + rowIconSpace;
                    int menu_posY = (columnIconSpace + IconHeight) * (i / rowMaxIconCount) + columnIconSpace;
                    Rectangle rect = new Rectangle(new Point(menu_posX, menu_posY), new Size(IconWidth, IconHeight));
                    mainRects.Add(rect, onlineMembers[i]);
                    g.DrawImage(bm, rect);
                    // The caption sits directly below the icon, shifted 5 pixels left.
                    g.DrawString(onlineMembers[i].Name, normolfont, blackBrush, new Point(menu_posX - 5, menu_posY + IconHeight));
                }
            }
        }


        /// <summary>
        /// 鼠标单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPurchaseOnline_MouseClick(object sender, MouseEventArgs e)
        {
            foreach (var tmpRect in mainRects)
            {
                Rectangle grid = tmpRect.Key;
                // The click area grows 20 pixels on each side and 36 pixels downward so the
                // caption counts too. For example, an icon at X = 46 is clickable from X = 26 to
                // 130, over a height of 100.
                grid.Height += 36;
                grid.Width += 40;
                grid.X -= 20;
                if (grid.Contains(e.Location))
                {
                    string exepath = Path.Combine(Application.StartupPath, "chrome", "chrome.exe");
                    // Without the bundled browser, the click does nothing and no history is
                    // recorded.
                    if (File.Exists(exepath))
                    {
                        // 创建进程
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        string path = exepath;
                        p.StartInfo.FileName = path;
                        p.StartInfo.WorkingDirectory = Path.GetDirectoryName(path);
                        string url = tmpRect.Value?.Url;
                        // Wrapping the URL in quotes and encoding any embedded quote as %22 keeps
                        // it a single argument. An empty URL passes only -start-maximized.
                        p.StartInfo.Arguments = (string.IsNullOrEmpty(url) ? "" : "\"" + url.Replace("\"", "%22") + "\"") + " -start-maximized";
                        p.Start();
                        //添加历史记录
                        AddOpenHis(tmpRect.Value);

                    }
                }
            }
        }


        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPurchaseOnline_MouseMove(object sender, MouseEventArgs e)
        {
            // Reset first so the cursor reverts once the pointer leaves every widened icon area.
            this.Cursor = Cursors.Default;
            foreach (var tmpRect in mainRects)
            {
                Rectangle grid = tmpRect.Key;
                grid.Height += 36;
                grid.Width += 40;
                grid.X -= 20;
                // Uses the same widened area as the click handler, so the hand cursor matches what
                // is clickable.
                if (grid.Contains(e.Location))
                {
                    this.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// 绘制界面
        /// </summary>
        private void FrmPurchaseOnline_Paint(object sender, PaintEventArgs e)
        {
            if (onlineMembers==null||onlineMembers.Count==0)
            {
                // Runs on the UI thread during painting, so a slow server blocks drawing until it
                // returns.
                LoadShops();
            }
            DrawButtons(e.Graphics);
        }
        #endregion
    }
}
