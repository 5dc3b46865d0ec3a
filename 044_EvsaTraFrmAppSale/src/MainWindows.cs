/*
 * Code-behind for the main sales window of a retail till. Window lifecycle overrides hook the
 * window handle and register hotkeys, and a custom window procedure fits the maximised window to
 * the current monitor's work area. Button and menu handlers launch and supervise helper
 * executables and toggle the sale flags held in GlobalSale. Startup helpers cache carousel images
 * in the NewsImage SQLite table and bind the child pages to their frames. ReInit clears the
 * per-sale state between transactions. The barcode key handler is the main entry for selling: it
 * routes typed shortcuts to quantity or price edits and other input to the goods lookup.
 */
using System;
using Evsatra.NetDrug.Models;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Documents;
using System.Windows.Media.TextFormatting;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Base.Utility;
using System.Reflection;
using System.Data;
using System.Web;
using System.Net.Sockets;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Evsatra.Frm.AppSale
{
    using Evsatra.Frm.AppSale.BaseClass.Rcp;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Input;
    using System.Management;
    using System.Windows.Media.Animation;
    using System.Xml;
    using System.Collections.ObjectModel;
    using System.Timers;
    using ICSharpCode.SharpZipLib.Zip;
    using System.Linq;
    using System.Windows.Threading;
    using System.Windows.Shapes;
    using System.Media;
    using Evsatra.Frm.AppSale.BaseClass.Entity;
    using Newtonsoft.Json;
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        protected override void OnSourceInitialized(EventArgs e)
        {
            // Base runs first so the window's HWND exists by the time HotKey takes it; hotkey
            // registration below relies on that handle.
            base.OnSourceInitialized(e);
            HotKey.GetHwnd(this);
        }
        protected override void OnContentRendered(EventArgs e)
        {
            // Hotkeys are registered here rather than at source initialisation so that the
            // settings pages are already loaded into their frames, which the fallback below needs.
            base.OnContentRendered(e);
            try
            {
                //注册热键, 如果没有注册成功, 启动时跳到热键设置页面
                bool hkret = HotKey.InitHotKey(null);
                // On failure the user is taken straight to the System Setting tab and its hotkey
                // sub-tab, so a conflicting key can be reassigned before selling starts.
                if (hkret == false)
                {
                    SystemSetting.IsSelected = true;
                    // The frame's content is a PageSystemSetting only after InitDisPlayPage has
                    // run; otherwise the cast yields null and only the outer tab is selected.
                    PageSystemSetting sysset = frSystemSetting.Content as PageSystemSetting;
                    if (sysset != null)
                    {
                        sysset.tabItemHostKeySetting.IsSelected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // 注册热键异常 
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "注册热键", ex, false);
            }
        }

        //销售拆分
        private void SplitRetailChange(object sender, object e)
        {
            // GetValueOrDefault treats an indeterminate (null) state as unchecked, so the first
            // toggle from null always checks the box.
            if (NotRetail.IsChecked.GetValueOrDefault())
            {
                NotRetail.IsChecked = false;
            }
            else
            {
                NotRetail.IsChecked = true;
            }
            // Focus goes back to the barcode box with its text selected, so the next scan replaces
            // the old text instead of appending to it.
            txtGoodBarCode.Focus();
            txtGoodBarCode.SelectAll();

        }

        //唯一整散同价销售.
        private void SaleModeChange(object sender, object e)
        {
            // Same toggle pattern as SplitRetailChange; after it IsChecked is always exactly true
            // or false.
            if (cbSaleChange.IsChecked.GetValueOrDefault())
            {
                cbSaleChange.IsChecked = false;
            }
            else
            {
                cbSaleChange.IsChecked = true;
            }
            // An unchecked box maps to mode 1 and a checked box to mode 2; UpdateList then
            // re-evaluates the current list under the new mode.
            GlobalSale.GetInstance().NomalZYSale = (cbSaleChange.IsChecked == false ? 1 : 2);
            GlobalSale.GetInstance().UpdateList();
        }

        #region Window事件
        private void btnChangeSkin_Click(object sender, RoutedEventArgs e)
        {
            this.skinui.IsOpen = true;
        }
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            Menu.IsOpen = true;
        }
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
        private void btnMax_Click(object sender, RoutedEventArgs e)
        {
            if (WindowState != WindowState.Maximized)
            {
                WindowState = WindowState.Maximized;
            }
            else
            {
                // Maximise and normal alternate, and either way ShowHotKey runs afterwards so the
                // hotkey display is refreshed for the new window size.
                WindowState = WindowState.Normal;
            }
            // 最大化
            ShowHotKey();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Exit is refused while the sale grid still holds any line, so an unsettled sale
            // cannot be abandoned through the close button.
            if (SaleGood.Items.Count > 0)
            {
                new ErrorMsgBox("还有商品没有结算，不能退出系统!!", false).ShowDialog();
            }
            else
            {
                if (ShowError("是否要退出程序？", true))
                {
                    // Helpers are killed and the downloader stopped before the process kills
                    // itself, because Process.Kill ends this process at once and no Closing or
                    // Exit handlers run afterwards.
                    KillAD();
                    downUtilityGet?.Stop();
                    downUtilityGet?.Dispose();
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
        }

        private void btnMenuItemDZCF_Click(object sender, RoutedEventArgs e)
        {
            // The helper executable is expected under a Dzcf folder beside the program; the
            // company code is its only command-line argument.
            string path = System.Windows.Forms.Application.StartupPath + "\\Dzcf\\EvsatraToKmy.exe";
            if (File.Exists(path))
            {
                Process process = new Process();
                process.StartInfo.FileName = path;
                process.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(path) ?? string.Empty;
                process.StartInfo.Arguments = GlobalSale.GetInstance().CorpInfo.CorpCode;//将企业编码传过去
                process.Start();
                // The secondary-screen window is closed before switching the display mode, and is
                // rebuilt or reshown once the helper exits.
                WM?.Close();
                DateTime start = DateTime.Now;
                // This wait polls every 200 ms for the helper process by name and gives up after
                // about three seconds; if the process never appears, no display mode change is
                // made.
                while (true)
                {
                    //等待子进程 Copy结束.
                    System.Threading.Thread.Sleep(200);
                    Process[] evsatraToKmyProcess = Process.GetProcessesByName("EvsatraToKmy");
                    if (evsatraToKmyProcess != null && evsatraToKmyProcess.Length > 0)
                    {
                        //设置复制模式
                        ScreenHelper.SetScreenMode(ScreenModel.Copy);
                        new Thread(() =>
                        {

                            // The watcher polls once a second; being a background thread, it does
                            // not keep the application alive if the main window exits first.
                            while (true)
                            {
                                //循环检查Copy程序是否关闭.
                                evsatraToKmyProcess = Process.GetProcessesByName("EvsatraToKmy");
                                if (evsatraToKmyProcess == null || evsatraToKmyProcess.Length == 0)
                                {
                                    // UI objects belong to the dispatcher thread, so every window
                                    // change from this worker goes through Dispatcher.Invoke.
                                    Dispatcher.Invoke(new Action(() =>
                                    {
                                        //恢复大小
                                        WindowState = WindowState.Minimized;
                                    }));

                                    //恢复屏幕扩展模式
                                    ScreenHelper.SetScreenMode(ScreenModel.Extend);

                                    // When a secondary screen was already known, the window is
                                    // maximised again and the customer-facing window is recreated
                                    // only if it was closed or never loaded, then placed at that
                                    // screen's origin.
                                    if (ViceSreen != null)
                                    {
                                        Dispatcher.Invoke(new Action(() =>
                                        {
                                            WindowState = WindowState.Maximized;
                                            if (WM == null || WM.IsLoaded == false)
                                            {
                                                WM = new WinViceScreen(ViceSreen.Bounds.Width, ViceSreen.Bounds.Height);
                                                WM.Width = ViceSreen.Bounds.Width;
                                                WM.Height = ViceSreen.Bounds.Height;
                                            }
                                            WM.Top = ViceSreen.Bounds.Y;
                                            WM.Left = ViceSreen.Bounds.X;
                                            WM.Show();
                                        }));

                                    }
                                    else
                                    {
                                        // With no known secondary screen, the non-primary of the
                                        // first two screens is chosen, the same rule
                                        // InitDisPlayPage uses at startup; with a single screen
                                        // nothing is shown.
                                        if (System.Windows.Forms.Screen.AllScreens.Count() > 1)
                                        {
                                            ViceSreen = System.Windows.Forms.Screen.AllScreens[1];
                                            System.Windows.Forms.Screen DisPlySreen = System.Windows.Forms.Screen.AllScreens[0];
                                            if (ViceSreen.Primary)
                                            {
                                                ViceSreen = System.Windows.Forms.Screen.AllScreens[0];
                                                DisPlySreen = System.Windows.Forms.Screen.AllScreens[1];
                                            }
                                            Dispatcher.Invoke(new Action(() =>
                                            {
                                                WindowState = WindowState.Maximized;
                                                if (WM == null || WM.IsLoaded == false)
                                                {
                                                    WM = new WinViceScreen(ViceSreen.Bounds.Width, ViceSreen.Bounds.Height);
                                                    WM.Width = ViceSreen.Bounds.Width;
                                                    WM.Height = ViceSreen.Bounds.Height;
                                                }
                                                WM.Top = ViceSreen.Bounds.Top;
                                                WM.Left = ViceSreen.Bounds.Left;
                                                WM.Show();
                                            }));
                                        }
                                    }
                                    // The watcher ends after a single restore cycle; a later
                                    // launch of the helper starts a new one.
                                    break;
                                }
                                System.Threading.Thread.Sleep(1000);
                            }
                        }) { IsBackground = true }.Start();
                        break;
                    }
                    else
                    {
                        // Timeout example: if the helper takes 3.2 s to appear, the loop exits at
                        // the first poll after 3 s and copy mode is never set.
                        if ((DateTime.Now - start).TotalSeconds > 3) break;
                    }
                }
            }
            else
            {
                ShowError("程序文件缺失，请联系客服!", true);
            }
        }

        /// <summary>
        /// 处方审核 客户端
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenuItemYCSF_Click(object sender, RoutedEventArgs e)
        {
            // Launches the prescription audit client; a logged-in platform user is required
            // because its fields form the arguments.
            string path = System.Windows.Forms.Application.StartupPath + "\\RcpAudit\\AppRcp.exe";
            if (File.Exists(path))
            {
                PlatformUser u = GlobalSale.GetInstance().PlatformUser;
                if (u == null)
                {
                    ShowError("登录用户校验失败!", false);
                    return;
                }
                Process process = new Process();
                process.StartInfo.FileName = path;
                process.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(path) ?? string.Empty;
                //用户编号、企业编码、用户名、登录名、密码、用户类型
                process.StartInfo.Arguments = string.Format("{0} {1} {2} {3} {4} {5}", u.Id, GlobalSale.GetInstance().CorpInfo.CorpCode, u.UserName, u.LoginName, u.Pwd, u.UserType);
                process.Start();
            }
            else
            {
                ShowError("程序文件缺失，请联系客服!", true);
            }
        }

        private void btnMenuItemKZCX_Click(object sender, RoutedEventArgs e)
        {
            // Path and arguments of the extension program come from GlobalSale settings; a blank
            // path is treated the same as a missing file.
            string path = GlobalSale.GetInstance().ExtensionProgramPath;
            try
            {
                if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
                {
                    ShowError("程序文件缺失，请联系客服!", true);
                    return;
                }

                // The running-process check uses the executable's file name without extension, so
                // a second click while it runs does nothing; the existing instance is not brought
                // forward.
                var pro = Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(path)).FirstOrDefault();
                if (pro == null)
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = path;
                    process.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(path) ?? string.Empty;
                    process.StartInfo.Arguments = GlobalSale.GetInstance().ExtensionProgramArguments;
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                ShowError("扩展程序异常：" + ex.Message, true);
            }
        }
        private void btnMenuItemFZXS_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The assistant sale window is created once and reused; its Closing handler keeps
                // it alive, so its state survives between openings.
                if (winVirtualSale == null)
                {
                    winVirtualSale = new WinVirtualSale(Login, this, WM);
                    winVirtualSale.Closing += WinVirtualSale_Closing;//拦截关闭事件
                }
                // Show and Activate are called only when needed, so a click also brings a hidden
                // or inactive window back to the front.
                if (!winVirtualSale.IsVisible) winVirtualSale.Show();
                if (!winVirtualSale.IsActive) winVirtualSale.Activate();
            }
            catch (Exception ex)
            {
                ShowError("辅助销售异常：" + ex.Message, true);
            }
        }

        //拦截关闭
        private void WinVirtualSale_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the close and hiding instead keeps the single instance valid for
            // btnMenuItemFZXS_Click to show again.
            e.Cancel = true;
            winVirtualSale?.Hide();
        }

        //最大化的解决方法
        private void win_SourceInitialized(object sender, EventArgs e)
        {
            // The hook is attached when the HWND first exists, so every later window message
            // passes through WindowProc.
            IntPtr handle = (new System.Windows.Interop.WindowInteropHelper(this)).Handle;
            System.Windows.Interop.HwndSource.FromHwnd(handle).AddHook(new System.Windows.Interop.HwndSourceHook(WindowProc));
        }

        /// <summary>
        /// Only message 0x0024 is handled; every other message returns zero with handled left
        /// false, so WPF still processes it normally.
        /// </summary>
        private static IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            switch (msg)
            {
                case 0x0024:
                    /* WM_GETMINMAXINFO */
                    WmGetMinMaxInfo(hwnd, lParam);
                    // Marking it handled stops default processing from replacing the maximise size
                    // and position written by WmGetMinMaxInfo.
                    handled = true;
                    break;
            }

            return (IntPtr)0;
        }

        private static void WmGetMinMaxInfo(IntPtr hwnd, IntPtr lParam)
        {
            // The MINMAXINFO is copied out of the message buffer, edited, and written back at the
            // end; without the write-back the edits have no effect.
            MINMAXINFO mmi = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));

            // Adjust the maximized size and position to fit the work area of the correct monitor
            int MONITOR_DEFAULTTONEAREST = 0x00000002;
            // The monitor nearest the window is used, so a window straddling screens or off-screen
            // still gets the work area of the closest monitor.
            IntPtr monitor = MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST);

            if (monitor != IntPtr.Zero)
            {
                MONITORINFO monitorInfo = new MONITORINFO();
                GetMonitorInfo(monitor, monitorInfo);
                RECT rcWorkArea = monitorInfo.rcWork;
                RECT rcMonitorArea = monitorInfo.rcMonitor;
                // Positions are relative to the monitor, so the offset is the work-area edge minus
                // the monitor edge. Example: a 1920x1080 monitor with a 40-pixel taskbar on the
                // left gives rcWork left 40 and right 1920, so ptMaxPosition.x is 40 and
                // ptMaxSize.x is 1880.
                mmi.ptMaxPosition.x = Math.Abs(rcWorkArea.left - rcMonitorArea.left);
                mmi.ptMaxPosition.y = Math.Abs(rcWorkArea.top - rcMonitorArea.top);
                mmi.ptMaxSize.x = Math.Abs(rcWorkArea.right - rcWorkArea.left);
                mmi.ptMaxSize.y = Math.Abs(rcWorkArea.bottom - rcWorkArea.top);
            }

            // If MonitorFromWindow returns zero, the unchanged structure is written back and the
            // system defaults stand.
            Marshal.StructureToPtr(mmi, lParam, true);
        }

        //关闭广告及辅助程序
        private void KillAD()
        {
            try
            {
                // Only the first matching process of each name is killed; extra instances keep
                // running.
                Process[] processes = Process.GetProcessesByName("EvsaTra.Elralor.Manager.AD");
                if (processes.Length > 0)
                {
                    // All three kills share one try block, so if one throws, the remaining names
                    // are not attempted and only a log entry records it.
                    processes[0].Kill();
                }
                processes = Process.GetProcessesByName("EvsatraToKmy");
                if (processes.Length > 0)
                {
                    processes[0].Kill();
                }
                processes = Process.GetProcessesByName("AppRcp");
                if (processes.Length > 0)
                {
                    processes[0].Kill();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("MainWindow", "广告退出失败", ex, false);
            }
        }
        #endregion 

        #region 关闭遮罩层及窗口
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Before hiding the panels, each open panel's side effects are undone: the member
                // payment display on the second screen is cleared, the sale-cancel button tag is
                // reset, and the goods detail panel is hidden.
                if (masklayer.Children != null)
                {
                    if ((byte)addhymoney_panl.Visibility == (byte)Visibility.Visible && WM != null)
                    {
                        WM.ClsMemberPayDisply();
                    }
                    if (xssp_panl.Visibility == Visibility.Visible)
                    {
                        btnSaleGoodCancel.Tag = null;
                    }
                    if (GoodDetail_Panel.Visibility == Visibility.Visible)
                    {
                        GoodDetail_Panel.Visibility = Visibility.Hidden;
                    }

                    // Every visible Grid in the mask layer is hidden; non-Grid children keep their
                    // visibility, and focus returns to the barcode box only while the first tab is
                    // selected.
                    for (int i = 0; i < masklayer.Children.Count; i++)
                    {
                        if (masklayer.Children[i] is Grid && masklayer.Children[i].Visibility == Visibility.Visible)
                        {
                            masklayer.Children[i].Visibility = Visibility.Hidden;
                            if (TabSelectIndex == 0)
                            {
                                txtGoodBarCode.Focus();
                            }
                        }
                    }
                    rbCash.IsChecked = true;      //保证下次打开收银面板的时候 ,默认是 现金选择
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            // This sits outside the try so the mask itself is hidden even when resetting a panel
            // throws.
            masklayer.Visibility = Visibility.Hidden;
        }

        #endregion

        #region 初始化数据界面

        private NetDrug.Models.DataMain<Root> GetNewsImgAndToDB(NetDrug.Models.DataMain<Root> main)
        {
            // A null response is passed through as null; otherwise the same object is returned
            // with ImgID filled in on the links whose images were stored.
            if (main == null)
            {
                return null;
            }
            try
            {
                Root R = main.data;
                if (R != null)
                {
                    if (R.links != null)
                    {
                        // Only links whose type, trailing spaces removed, equals "1" are image
                        // links; a null type counts as an empty string and is skipped.
                        List<LinksItem> lis = R.links.Where(item => (item.type ?? "").TrimEnd().Equals("1")).ToList();
                        if (lis != null)
                        {
                            //先删除表中的数据
                            string sql = "delete from NewsImage ";
                            // The whole NewsImage table is cleared before downloading, so the
                            // table ends up holding only this response's images, and none when
                            // every download fails.
                            SQLiteHelper.ExecuteNonQuery(sql, null);
                            for (int i = 0; i < lis.Count; i++)
                            {

                                // A link with a blank memo has nothing to download and keeps a
                                // null ImgID.
                                if (string.IsNullOrEmpty((lis[i].memo ?? "").TrimEnd()))
                                {
                                    continue;
                                }
                                try
                                {
                                    NetDrug.NetDrug netDrug = new NetDrug.NetDrug();
                                    // Each download and insert has its own try, so one failing
                                    // image is skipped silently while the rest are still stored.
                                    byte[] imgByte = netDrug.GetNetDrug(lis[i].memo);
                                    //写入数据库
                                    string imgSql = "insert into NewsImage(Img)values(@Img)";
                                    int row = SQLiteHelper.ExecuteNonQuery(imgSql, new object[] { imgByte.ToArray() });
                                    if (row > 0)
                                    {
                                        string sqlGetIdMax = "select max(id) from NewsImage";

                                        // The newest row's id is read back with max(id) right
                                        // after the insert, and that id links the link item to its
                                        // stored image.
                                        var id = SQLiteHelper.ExecuteScalar(sqlGetIdMax, null);
                                        if (id != null)
                                        {
                                            lis[i].ImgID = id.ToString();
                                        }
                                    }
                                }
                                catch
                                {
                                    // ignored
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }

            return main;
        }

        //轮播广告图片
        private List<string> GetNewsImage()
        {
            // Returns file paths of the cached carousel images, or an empty list when the table is
            // empty, missing or unreadable.
            List<string> list = new List<string>();
            string sql = "select id,img from NewsImage";
            try
            {
                var res = SQLiteHelper.ExecuteDataSet(sql, null);
                if (res == null)
                {
                    return list;
                }
                DataTable dt = null;
                if (res.Tables.Count > 0)
                {
                    dt = res.Tables[0];
                }
                if (dt == null)
                {
                    return list;
                }
                // Images are written under tmpImg in the current working directory, which may
                // differ from the program folder when the program is started from elsewhere.
                var curr = System.Environment.CurrentDirectory + "\\tmpImg";
                if (!System.IO.Directory.Exists(curr))
                {
                    System.IO.Directory.CreateDirectory(curr);
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    byte[] bimg = dt.Rows[i]["Img"] as byte[]; //给img转为数据流
                    if (bimg == null)
                    {
                        continue;
                    }
                    MemoryStream mStream = new MemoryStream(bimg);
                    var img = System.Drawing.Image.FromStream(mStream);
                    // File names come from the row id, so the file for id 7 is Img_7.jpg and is
                    // overwritten on each call.
                    var curr1 = curr + $"\\Img_{dt.Rows[i]["id"].ToString().TrimEnd()}.jpg";
                    img.Save(curr1);
                    // A path is added only when the file really exists after saving; a decoding or
                    // save error ends the whole loop through the outer catch, returning the paths
                    // gathered so far.
                    if (System.IO.File.Exists(curr1))
                    {
                        list.Add(curr1);
                    }
                    mStream.Close();
                    mStream.Dispose();
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", e, false);
            }

            return list;
        }

        private void InitDisPlayPage()
        {
            try
            {
                txtSaler.Text = Login.UserName.TrimEnd();
                //仓库需要有进货价税权限
                if (GlobalSale.GetInstance().IsDisplayCost == true)
                {
                    txt_PurPrice.Visibility = Visibility.Visible;
                }
                else
                {
                    txt_PurPrice.Visibility = Visibility.Collapsed;
                }

                #region 扩展屏
                // With two or more screens, the customer-facing window goes to whichever of the
                // first two screens is not primary, sized to that screen's working area and placed
                // at its top-left corner.
                if (System.Windows.Forms.Screen.AllScreens.Count() > 1)
                {
                    ViceSreen = System.Windows.Forms.Screen.AllScreens[1];
                    System.Windows.Forms.Screen DisPlySreen = System.Windows.Forms.Screen.AllScreens[0];
                    if (ViceSreen.Primary)
                    {
                        ViceSreen = System.Windows.Forms.Screen.AllScreens[0];
                        DisPlySreen = System.Windows.Forms.Screen.AllScreens[1];
                    }
                    System.Drawing.Rectangle desktopScreen = ViceSreen.WorkingArea;
                    WM = new WinViceScreen(ViceSreen.WorkingArea.Width, ViceSreen.WorkingArea.Height)
                    {
                        Width = ViceSreen.WorkingArea.Width,
                        Height = ViceSreen.WorkingArea.Height,

                    };

                    WM.Top = ViceSreen.Bounds.Y;
                    WM.Left = ViceSreen.Bounds.X;

                    WM.Show();
                }
                #endregion

                string NotShowPageList = string.Empty;

                //不显示的页面
                NotShowPageList = ConfigValueHelper.NotShowPageList;

                // The setting is a list where each entry ends in "|". Example: "Query|Settings|"
                // hides the tabs headed "query" and "SETTINGS", because both sides are lowercased
                // and the header gets "|" appended before the Contains test; a final entry without
                // a trailing "|" is never matched.
                if (!string.IsNullOrWhiteSpace(NotShowPageList))
                {
                    for (int i = 0; i < Main.Items.Count; i++)
                    {
                        TabItem item = Main.Items[i] as TabItem;
                        //包含
                        if (item != null && NotShowPageList.ToLower().Contains((item.Header ?? "").ToString().TrimEnd().ToLower() + "|"))
                        {
                            item.Visibility = Visibility.Collapsed;
                        }
                    }
                }

                //快捷页面加载
                PageQueryGood PageCommodityQry = new PageQueryGood(this);
                frQueryGood.Content = PageCommodityQry;
                //开单查询加载
                PageQuerySale PageSaleIngood = new PageQuerySale(Login, this);
                frQuerySale.Content = PageSaleIngood;
                //医保退货查询加载
                PageYbRtnIn PageYbRtnIn = new PageYbRtnIn(Login, this, HotKey);
                frYbRtnIn.Content = PageYbRtnIn;
                //会员编辑
                PageAddMember PageAddMember = new PageAddMember();
                FrameMember.Content = PageAddMember;
                //交班管理
                PageShiftDuty PageShiftDuty = new PageShiftDuty(Login, this);
                frShiftDuty.Content = PageShiftDuty;
                //积分兑换
                PageIntegralChange PageIntegral = new PageIntegralChange(Login);
                FrameIntegral.Content = PageIntegral;
                //积分递增
                PageCouponExchange PageCouponExchange = new PageCouponExchange(Login);
                FrameCouponIntegral.Content = PageCouponExchange;
                //系统设置
                PageSystemSetting PageSystemSetting = new PageSystemSetting();
                frSystemSetting.Content = PageSystemSetting;
                //中医推荐
                PageCategoryTherapy PageCategoryTherapy = new PageCategoryTherapy();
                frCategoryTherapy.Content = PageCategoryTherapy;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void ReInit(bool IsSaleGood = true)
        {
            try
            {
                // Resets all per-transaction state so the next customer starts from an empty sale:
                // stock deltas, the doctor-suspend flags, member display, discounts and totals.
                listStkQty.Clear();  //库存减少数据集
                labMultiple.Tag = null;
                IsDoctorSuspend = false;
                btnAddSuspend.Tag = null;
                DoctorSuspendSaleNo = "";
                // Every Grid overlay in the mask layer is hidden without running the per-panel
                // clean-up that ButClose_Click does.
                if (masklayer.Children != null)
                {
                    for (int i = 0; i < masklayer.Children.Count; i++)
                    {
                        if (masklayer.Children[i] is Grid)
                        {
                            masklayer.Children[i].Visibility = Visibility.Hidden;
                        }
                    }
                }
                SaleGood.ItemsSource = null;
                labCount.Content = "0.00";       //数量
                labPayAmt.Content = "0.00";      //应付金额
                labDiscountAmt.Content = "0.00"; //优惠金额
                labMaling.Tag = 0;
                txtGoodBarCode.Text = "";        //商品条码
                txtMemNo.Text = "";              //会员卡号
                txt_zk.Text = "";                //整单 折扣（0~100）
                labName.Content = "来宾";        //会员名称
                // Each call on the second screen window is guarded because WM stays null on
                // single-screen machines.
                if (WM != null)
                {
                    WM.DisPlayMember("来宾");        //会员名称
                }
                labName.Tag = null;
                labMonBalance.Content = 0;       //月余额
                labCurrIntegral.Content = 0;     //消费主金
                labIntegral.Content = 0;         //累计消费金额
                butSumPayAmt.Content = "0.00";   //收款
                txtGoodBarCode.Focus();
                txtDoctor.Text = "";           //医生编码
                txtDoctor.Tag = null;
                htDoctorPrice.Clear();
                giftActiveGoodList.Clear();
                butSumPayAmt.Tag = null;
                // The Beijing medical insurance data held globally is cleared as well, so it
                // cannot carry over into the next sale.
                GlobalSale.GetInstance()._BjYbInfo = null;
                if (WM != null)
                {
                    WM.ClsDisply();                  //小屏幕
                }
                remoteRcpModel = null;
                palRestingOrderDisplay.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        #endregion

        #region 判断注册码
        private bool checkCashRegNo()
        {

            // The result stays true unless the registration dialog below returns false or throws;
            // a failure to find or register a till ends the process instead of returning.
            bool isRes = true;
            try
            {

                WRegisterTool win = new WRegisterTool();
                // The MAC value saved in the registry is preferred; the adapter is queried only
                // when the registry value is missing or empty.
                string filePath = win.GetValue(WRegisterTool.KeyType.HKEY_LOCAL_MACHINE, "Software\\Jalratra", "MacAddr");

                if (string.IsNullOrEmpty(filePath))
                {
                    MoreMethodGetMAC getMac = new MoreMethodGetMAC();
                    filePath = getMac.GetMacAddress();
                }
                #region 
                List<JXC_S_CashRegister> listCash = my.GetCashRegister(filePath);

                //计算机的唯一编码
                string regNo = new Evsatra.Base.Utility.SoftReg().GetSoftRegNo();

                // Registration key rule: when the machine code passes CheckSoftReg, it is prefixed
                // to the enterprise code; otherwise the enterprise code alone is used.
                if (!CheckSoftReg(regNo)) regNo = GlobalSale.GetInstance().EntpCode;
                //合并
                else regNo = regNo + GlobalSale.GetInstance().EntpCode;

                // A till still recorded under the MAC has its NetCardNo rewritten to the new key;
                // single quotes are doubled in both values so they stay inside the SQL literals.
                if (listCash.Count > 0)
                {
                    //修改收银注册码
                    bool bExecute = new CommonService().UpdateFieldValue("JXC_S_CashRegister", "NetCardNo", string.Format("'{0}'", (regNo ?? "").Replace("'", "''")), string.Format("NetCardNo='{0}'", (filePath ?? "").Replace("'", "''")));
                }
                else
                {
                    // With no record under the MAC, a second lookup uses the new key, which finds
                    // tills already migrated to it.
                    listCash = my.GetCashRegister(regNo);
                }
                ///说明一下,哪台电脑刚开始安装，而没有收银机编码，那么是否允许让用户指定一个收银机编码。
                if (listCash.Count == 0)
                {
                    // A positive count from GetCashNo allows the registration dialog; zero or less
                    // ends the program after the message.
                    int cashNo = my.GetCashNo();
                    if (cashNo > 0)
                    {

                        //打开收银机编码窗体
                        frmCashRegister frm = new frmCashRegister();

                        try
                        {
                            // The dialog's result becomes the return value; an exception from the
                            // dialog counts as not registered.
                            isRes = Convert.ToBoolean(frm.ShowDialog());

                        }
                        catch (Exception e)
                        {
                            isRes = false;
                        }

                    }
                    else
                    {

                        ShowError("已超出最大收银机授权数,请联系服务商进行授权!!", true);
                        //退出整个程序
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                }
                else GlobalSale.GetInstance().CashRegisterNO = listCash[0].CashNo;
                #endregion
            }
            catch (Exception ex)
            {
                ShowError("初始化机器编号失败!!" + ex.Message, true);
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "初始化机器编号失败!!", ex, false);
                //退出整个程序
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            // When a till was found, its first record's CashNo is stored globally before returning
            // true.
            return isRes;

        }

        /// <summary>
        /// 校验注册码是否只包含数字和字母
        /// </summary>
        private bool CheckSoftReg(string reginfo)
        {
            bool isValid = false;
            try
            {
                // Null or empty input is invalid.
                if (string.IsNullOrEmpty(reginfo))
                {
                    isValid = false;
                }
                else
                {
                    foreach (char ch in reginfo.ToCharArray())
                    {
                        // Each character must fall within '0'–'9' or within the code range
                        // 'A'–'z'. Example: "AB12" passes; "AB-1" fails at '-', which lies below
                        // both ranges.
                        if ((ch < '0' || ch > '9') && (ch < 'A' || ch > 'z'))
                        {
                            return false;
                        }
                    }
                    isValid = true;
                }
            }
            catch (Exception ex)
            {
                isValid = false;
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return isValid;
        }

        #endregion
        /// <summary>
        /// 换肤
        /// </summary>
        private void ChangeSkin(object sender, RoutedEventArgs e)
        {
            // The button's Name does double duty: it is the resource key of the brush applied and
            // the skin name saved to skin.xml.
            Button but = (Button)sender;
            skinbrush.Background = Application.Current.FindResource(but.Name) as Brush;
            XmlDocument xmlDoc = new XmlDocument();
            // Clearing the resolver stops loading from fetching external DTDs or entities
            // referenced by the file.
            xmlDoc.XmlResolver = null;
            String path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "skin.xml";
            xmlDoc.Load(path);
            // The file must contain a root bd element with a skin child; if either is missing, the
            // null reference throws and the choice is not saved.
            XmlNode root = xmlDoc.SelectSingleNode("bd");
            XmlElement xe = root["skin"];
            xe.SetAttribute("name", but.Name);
            xmlDoc.Save(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "skin.xml");
        }
        /// <summary>
        /// 查询商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press resets the salesperson selection state and clears a completed
            // checkout result, so typing after checkout starts with an empty grid.
            sellorSelectStatus = 0;
            //收银完商品查询 输入编码直接 销售商品加载失败
            if (CheckOutRelust.Visibility == Visibility.Visible)
            {
                SaleGood.ItemsSource = null;
                CheckOutRelust.Visibility = Visibility.Collapsed;
            }

            // When the LED customer display is enabled, it is cleared on every key press; a
            // failure is only logged so typing continues.
            if (Login.IsLED == true)
            {
                try
                {
                    LEDClear();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "LEDClear", ex, false);
                }
            }

            if (e != null && e.Key == Key.Return)
            {

                try
                {
                    //处方清空
                    rcpHisDetails = null;
                    // Prescription and outside-order data are cleared on each Enter, so a new
                    // entry never inherits a previous prescription.
                    outOrderList = null;
                    decimal goodnum;
                    #region 快捷操作：1、 +:加数量 2、-:减数量3、*:设置单价
                    // Enter on an empty box (spaces only count as empty) opens the payment step
                    // instead of a goods lookup.
                    if (string.IsNullOrEmpty(txtGoodBarCode.Text.TrimEnd()))
                    {
                        butSumPayAmt_Click(null, null);
                        return;
                    }
                    // Shortcuts are tested in order: leading "+" adds quantity, leading "-"
                    // subtracts, and trailing "-" sets the unit price when the rest parses as a
                    // number. Because the leading "-" test comes first, "-5-" is tried as a
                    // decrease before being tried as a price.
                    if (txtGoodBarCode.Text.StartsWith("+") && StringIsNum(txtGoodBarCode.Text, 1, out goodnum))  //快捷键设置数量
                    {
                        KeyAddOrSubSaleNum(goodnum, true);
                        txtGoodBarCode.Text = "";
                    }
                    else if (txtGoodBarCode.Text.StartsWith("-") && StringIsNum(txtGoodBarCode.Text, 1, out goodnum))
                    {
                        KeyAddOrSubSaleNum(goodnum, false);
                        txtGoodBarCode.Text = "";
                    }
                    else if (txtGoodBarCode.Text.EndsWith("-") && StringIsNum(txtGoodBarCode.Text, out goodnum))
                    {
                        KeySetSalePrice(goodnum);
                        txtGoodBarCode.Text = "";
                    }

                    #endregion
                    else
                    {
                        // Any text that is not a shortcut is treated as a barcode or code and
                        // looked up.
                        GoodsQuery(false, false);
                    }
                    // The gift promotion list is cleared after each handled Enter, whichever
                    // branch ran.
                    giftActiveGoodList.Clear();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, true);
                }
            }
        }




        #region 安全码

        private void SetSafeCode()
        {
            // Nothing happens when the grid is empty, unbound or has no selection.
            var listGoods = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            if (listGoods == null || listGoods.Count <= 0) return;
            if (SaleGood.SelectedItem == null) return;
            JXC_Good_Sale good = SaleGood.SelectedItem as JXC_Good_Sale;
            // The safe-code editor opens only when the feature is enabled and the selected line is
            // goods type 0 with a positive sale quantity flagged for safe-code upload.
            if (GlobalSale.GetInstance().EnableSafeCode && good.GoodType == 0 && good.SaleNum > 0 && good.IsUploadSafeCode == true)
            {
                //显示安全码编辑框
                WinSafeCodeEdit WinSafeCodeEdit = new WinSafeCodeEdit(good);
                // Owned and modal, so the main window stays blocked until the edit is closed.
                WinSafeCodeEdit.Owner = this;
                WinSafeCodeEdit.ShowDialog();
            }
        }
        #endregion
    }
}
