/*
 * Shows a prescription image loaded from a URL and lets the user print it. The constructor hides
 * the image box, shows the loading picture and starts an asynchronous load. The progress handler
 * writes the percentage into the title and, once progress passes 99, swaps the loading picture for
 * the image. The print button first reports the prescription as printed when it has an Id, then
 * prints the loaded image scaled to the default paper size with a 20-unit margin, on the
 * configured printer when one is named.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Rcp;

namespace Evsatra.Frm.AppSale.NotifyTip
{
    public partial class FrmDisplayImg : Form
    {
        /// <summary>
        /// Base title kept apart so each progress update rebuilds the title from it instead of
        /// appending to the previous percentage.
        /// </summary>
        private string frmTitle;
        private readonly RemoteRcpModel RcpModel;

        public FrmDisplayImg(RemoteRcpModel rcpMode, string imgUrl, string advice, string title = "图片查看", bool printIsVisibal = true)
        {
            InitializeComponent();
            this.RcpModel = rcpMode;
            this.Text = frmTitle = title;
            this.picShowImg.Visible = false;
            this.picLoading.Visible = true;
            this.btnPrint.Visible = printIsVisibal;
            this.lbAdvice.Text = advice;
            // Comes after the visibility settings because the load starts here and its progress
            // events toggle the same controls.
            this.ShowImg(imgUrl);
        }

        private void ShowImg(string imgUrl)
        {
            try
            {
                this.picShowImg.Image = null;
                this.picShowImg.WaitOnLoad = false;
                this.picShowImg.SizeMode = PictureBoxSizeMode.StretchImage;
                // LoadAsync returns before the download finishes, so the catch only covers errors
                // raised while starting it.
                this.picShowImg.LoadAsync(imgUrl);
            }
            catch { MessageBox.Show("网络链接失败！"); };
        }
        private void picShowImg_LoadProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.Text = frmTitle + " - " + e.ProgressPercentage.ToString() + "%";
            // Example: at 100 the title becomes "图片查看 - 100%" with the default title, and the
            // image replaces the loading picture.
            if (e.ProgressPercentage > 99)
            {
                this.Text = frmTitle + " - 100%";
                this.picShowImg.Visible = true;
                this.picLoading.Visible = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (RcpModel.Id.HasValue)
            {
                try
                {
                    // Runs before the image check; a failure here only shows a message and
                    // printing still goes on.
                    ApiServer.RcpSetPrinted(RcpModel.Id.Value);
                }
                catch (Exception ex) { MessageBox.Show("处方打印上传失败(" + ex.Message + ")"); }
            }
            if (this.picShowImg.Image == null)
            {
                MessageBox.Show("没有图片");
                return;
            }
            using (PrintDocument print = new PrintDocument())
            {
                print.PrintPage += new PrintPageEventHandler((s, arg) =>
                {
                    var paperSize = print.PrinterSettings.DefaultPageSettings.PaperSize;
                    Image image = this.picShowImg.Image;
                    var g = arg.Graphics;
                    int leftRight = 20;
                    int topDown = 20;
                    // RotateFlip turns the Image held by picShowImg itself, so the long side of a
                    // landscape picture runs down the page.
                    if (image.Width > image.Height)
                    {
                        image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    }
                    // PaperSize is in hundredths of an inch; for 827 by 1169 the image is
                    // stretched into a 787 by 1129 rectangle at (20, 20).
                    g.DrawImage(image, new RectangleF(leftRight, topDown, paperSize.Width - leftRight * 2, paperSize.Height - topDown * 2));
                });
                if (!String.IsNullOrWhiteSpace(PrintConfig.OutRcpPrintMachineName))
                {
                    print.PrinterSettings.PrinterName = PrintConfig.OutRcpPrintMachineName;
                }
                try
                {
                    print.Print();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); };
            }
        }
    }
}
