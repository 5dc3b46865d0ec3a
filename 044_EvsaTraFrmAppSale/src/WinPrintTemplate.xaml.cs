/*
 * Shows a paged list of print templates in a window, lets the user preview a template image and
 * download its file into a per-type folder under the application directory, and reports results
 * through a short status banner. The constructor loads the banner storyboard and then fetches the
 * first page, and each page change reloads the list from ApiServer and rebuilds the pager. Preview
 * fills the PreviewImage panel with framed images, and clicking an image hides that panel again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Evsatra.Frm.AppSale.BaseClass;
using System.Windows.Media.Animation;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 打印模板列表
    /// </summary>
    public partial class WinPrintTemplate 
    {
        System.Windows.Media.Animation.Storyboard messageStatus = null;
        public WinPrintTemplate()
        {
            InitializeComponent();
            // Resolved once so ShowMsg can restart it later; if the resource were missing,
            // messageStatus would be null and the subscription below would throw.
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
             // Called directly with a null argument so the first page loads through the same path
             // as a page change.
             pager_PagerIndexChanged(pager, null);
        }

        void messageStatus_Completed(object sender, EventArgs e)
        {
            // Hides the banner when its animation ends, so each message stays visible only for the
            // storyboard's duration.
            Border_MSG.Visibility = Visibility.Collapsed;
        }
        private void ShowMsg(string msg)
        {
            // Puts the banner back at offset (10, 0) on its Canvas before each showing.
            Border_MSG.SetValue(Canvas.LeftProperty, 10d);
            Border_MSG.SetValue(Canvas.TopProperty, (double)0);
            Border_MSG.Visibility = Visibility.Visible;
            messageStatus.Begin();
            labDisError.Content = msg;
        }

        /// <summary>
        /// 加载模板列表
        /// </summary>
        void LoadTemplateList()
        {
            var result = new EvsaTra.Frm.Utility.BackResult<int, List<FastreportTemplete>>();
            // Passes an empty first argument plus the pager's index and size; on success Data1
            // holds the page rows and Data the total count. On failure the list and count keep
            // their previous values.
            var flag = ApiServer.GetPrintTemplateList("", pager.PageIndex, pager.PageSize, out result);
            if (flag)
            {
                lvData.ItemsSource = result.Data1;
                pager.TotalCount = result.Data;
            }
        }

        private void pager_PagerIndexChanged(object sender, EventArgs e)
        {
            //查询数据
            LoadTemplateList();
            //加载分页
            pager.LoadSplitPage();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCencel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and returns false to the
            // caller.
            this.DialogResult = false;
        }

        #region 预览/下载/刷新
        private void btnPreview_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            if (btn != null && btn.CommandParameter!=null)
            {
                // CommandParameter carries the image address, shown as a one-item preview.
                string img_url = (btn.CommandParameter).ToString();
                PreviewImage.Visibility = System.Windows.Visibility.Visible;
                DisplayImages(PreviewImage,new string[] { img_url});
            }


        }

        private void btnDownload_Click(object sender, RoutedEventArgs e)
        {
            this.lvData.IsEnabled = true;
            var btn = sender as Button;
            if (btn != null && btn.CommandParameter != null)
            {
                string download_Url = (btn.CommandParameter).ToString();
                // Tag picks the subfolder: "1" gives POS, "2" RtnIN, "3" ShiftDuty, and any other
                // or missing tag falls back to POS.
                var Folder = AppDomain.CurrentDomain.BaseDirectory + "PrintTemplate\\";
                var nodeTag = btn.Tag?.ToString();
                switch (nodeTag)
                {
                    case "1":
                        Folder = Folder + @"POS\";
                        break;
                    case "2":
                        Folder = Folder + @"RtnIN\";
                        break;
                    case "3":
                        Folder = Folder + @"ShiftDuty\";
                        break;
                    default:
                        Folder = Folder + @"POS\";
                        break;
                }
                // The progress callback is empty, so only the boolean result of the download
                // decides the message.
                DownHelper download = new DownHelper(((len, total_len) =>
                {
                }));
                //开始下载
                if (download.DeownloadFile(download_Url, Folder))
                {
                    //下载成功
                    ShowMsg("下载成功！");
                }
                else
                {
                    //下载失败
                    ShowMsg("下载失败！");
                }


            }
            else
            {
                // A button without a CommandParameter has no address, so it is reported as a
                // failed download.
                ShowMsg("下载失败！");
            }
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Whatever the list holds, this handler only shows the template-not-found error
            // dialog.
            new ErrorMsgBox("打印模板不存在!").ShowDialog();
        }
        #endregion

        #region 图片展示
        public void DisplayImages(StackPanel panel, string[] images)
        {
            if (panel == null || images == null)
                return;
            panel.Children.Clear();
            // Tiles are square and sized from the panel's cross dimension. Example: a horizontal
            // panel 200 high gives a 192 border after the 4+4 margin and a 184 image inside the
            // 4-wide border.
            double size = (((panel.Orientation == System.Windows.Controls.Orientation.Vertical) ? panel.Width : panel.Height));
            foreach (var item in images)
            {
                Border bdr = new Border();
                bdr.Margin = new Thickness(4);
                bdr.BorderThickness = new Thickness(4);
                bdr.BorderBrush = new System.Windows.Media.SolidColorBrush(Colors.DarkGreen);

                if (panel.Orientation == System.Windows.Controls.Orientation.Horizontal)
                    bdr.Height = bdr.Width = size - bdr.Margin.Top - bdr.Margin.Bottom;
                else
                    bdr.Height = bdr.Width = size - bdr.Margin.Left - bdr.Margin.Right;

                Image img = new Image();
                img.Width = bdr.Width - bdr.BorderThickness.Left - bdr.BorderThickness.Right;
                img.Height = bdr.Height - bdr.BorderThickness.Top - bdr.BorderThickness.Bottom;
                img.Stretch = Stretch.Uniform;
                // new Uri(string) needs an absolute address; a relative string throws
                // UriFormatException.
                img.Source = new BitmapImage(new Uri(item));
                // Clicking any preview image hides the whole preview panel.
                img.MouseDown += new System.Windows.Input.MouseButtonEventHandler(Image_MouseDown);

                bdr.Child = img;

                panel.Children.Add(bdr);
            }
        }

        private void Image_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            PreviewImage.Visibility = System.Windows.Visibility.Collapsed;
        }

        #endregion
    }
}
