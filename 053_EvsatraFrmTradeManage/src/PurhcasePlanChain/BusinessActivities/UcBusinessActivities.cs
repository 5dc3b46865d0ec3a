/*
 * A banner control shows one business activity at a time for the current corporation code: product
 * image on the left, product name and content text on the right over a white band, with turn
 * buttons at both edges. A BackgroundWorker fetches the list; a non-empty list sets the index to 0
 * and starts a second worker that downloads each activity's image into dicImg, keyed by list
 * position. A System.Timers.Timer advances the index every two seconds, wrapping to 0, and
 * marshals the repaint to the UI thread. Turn clicks step one place without wrapping; other clicks
 * raise AfterClicked. The Resize handler computes the layout rectangles, font and text row that
 * every draw method uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Timers;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain.BusinessActivities
{
    public class UcBusinessActivities : UserControl
    {
        #region 变量
        private string BackGroundUrl { get; set; }
        private int Interval { get; set; }
        /// <summary>
        /// 当前活动下标
        /// 小于0则无活动
        /// </summary>
        private int CurrentActivitesIndex
        {
            get => _CurrentActivitesIndex;
            set
            {
                // Only a real change triggers a repaint, so assigning the same index is free.
                if (_CurrentActivitesIndex == value) return;
                _CurrentActivitesIndex = value;
                Refresh();
            }
        }
        private List<ChainApiBusinessActivities> Activities { get; set; }
        /// <summary>
        /// Raises Elapsed on a thread-pool thread, not the UI thread, which is why its handler
        /// repaints through BeginInvoke.
        /// </summary>
        private readonly System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Seconds between automatic steps; 2 gives a timer Interval of 2000 ms.
        /// </summary>
        private int interval = 2;
        private int _CurrentActivitesIndex = -1;
        /// <summary>
        /// Downloaded images keyed by activity index; an index with no entry shows no image and
        /// passes a null Img on click.
        /// </summary>
        private readonly Dictionary<int, Image> dicImg = new Dictionary<int, Image>();
        #endregion

        public UcBusinessActivities()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                         ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint
                         | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, false);
        }

        #region 生命周期
        private void UcBusinessActivities_Load(object sender, EventArgs e)
        {
            // The background is set before the DesignMode check, so the designer still shows it,
            // but no data load or timer starts there.
            BackgroundImage = Properties.Resources.ActivitesBg;
            if (DesignMode)
            {
                return;
            }
            //加载数据
            bgwLoadActivitesInfo.RunWorkerAsync();
            // The loading worker invokes this delegate once a non-empty list has arrived.
            afterLoadActivitiesInfo = (() =>
            {
                CurrentActivitesIndex = 0;
            });
            timer.Interval = 1000 * interval;
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!(CurrentActivitesIndex >= 0 && Activities != null && Activities.Count > 0))
            {
                return;
            }
            // Writes the backing field directly from the timer thread, skipping the setter's
            // Refresh; the repaint is queued on the UI thread below instead. With 3 activities,
            // index 2 becomes 3, equals Count and wraps to 0.
            _CurrentActivitesIndex += 1;
            if (_CurrentActivitesIndex == Activities.Count)
            {
                _CurrentActivitesIndex = 0;
            }
            BeginInvoke((Action)Refresh);
        }

        private void UcBusinessActivities_Paint(object sender, PaintEventArgs e)
        {
            Refresh(e.Graphics);
        }

        private void UcBusinessActivities_Resize(object sender, EventArgs e)
        {
            Padding paddingTurn = new Padding(5, 0, 5, 0);
            // Example at the default 259x77 size: turn buttons are 25 square at y 25, the left at
            // x 5 and the right at x 229. The image rectangle is (32, 9, 86, 59), the font size is
            // 12 and the text row is at y 38.5.
            int wideTurn = this.Height / 3;
            recTurnLeft = new Rectangle(paddingTurn.Left, wideTurn, wideTurn, wideTurn);
            recTurnRight = new Rectangle(this.Width - paddingTurn.Right - wideTurn, wideTurn, wideTurn, wideTurn);

            Padding paddingGood = new Padding(this.Width / 8, this.Height / 8, 0, 0);
            int wideGood = this.Height - (paddingGood.Top * 2);
            int wideGoodImg = this.Width * 2 / 6;
            recGoodImg = new Rectangle(paddingGood.Left, paddingGood.Top, wideGoodImg, wideGood);
            // A height under 6 gives size 0, which the Font constructor rejects with an
            // ArgumentException.
            fontSizeContent = new Font("微软雅黑", this.Height / 6);
            yContent = this.Height / 6f * 3f;
        }

        private void UcBusinessActivities_MouseMove(object sender, MouseEventArgs e)
        {
            mouseLocation = e.Location;
            // The hand cursor appears only when the hovered button can actually move: left needs
            // index above 0, right needs a following activity.
            if ((recTurnLeft.Contains(e.Location) && CurrentActivitesIndex > 0) || (recTurnRight.Contains(e.Location) && Activities != null && CurrentActivitesIndex + 1 < Activities.Count))
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Default;
            }
            Refresh();
            // Redraws the buttons straight away so the hover image follows the pointer.
            using (Graphics graphics = CreateGraphics()) DrawTurn(graphics);
        }

        private void UcBusinessActivities_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (recTurnLeft.Contains(e.Location))
            {
                if (CurrentActivitesIndex > 0)
                {
                    CurrentActivitesIndex -= 1;
                }
                Refresh();
            }
            else if (recTurnRight.Contains(e.Location))
            {
                if (Activities != null && CurrentActivitesIndex + 1 < Activities.Count)
                {
                    CurrentActivitesIndex += 1;
                }
                Refresh();
            }
            else
            {
                // A click outside both buttons raises AfterClicked only while an activity is
                // selected; Img is null if that image has not been downloaded yet.
                if (CurrentActivitesIndex < 0) return;
                OnAfterClicked(new AfterClickedEventArg(dicImg.Keys.Contains(CurrentActivitesIndex) ? dicImg[CurrentActivitesIndex] : null, Activities[CurrentActivitesIndex]));
            }

        }
        #endregion

        #region 绘图
        private Rectangle recTurnLeft;
        private Rectangle recTurnRight;
        private Rectangle recGoodImg;
        private Point mouseLocation;
        /// <summary>
        /// Called from Paint; the parameterless Refresh used elsewhere is Control.Refresh, which
        /// invalidates and repaints and so ends up here.
        /// </summary>
        private void Refresh(Graphics graphics)
        {
            DrawTurn(graphics);

            if (DesignMode)
            {
                return;
            }
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            DrawGoodImg(graphics);
            DrawGoodName(graphics);
            DrawArc(graphics);
            DrawContent(graphics);
        }

        private void DrawTurn(Graphics graphics)
        {
            //左边
            graphics.FillRectangle(Brushes.Transparent, recTurnLeft);
            // Shows the active image only when the pointer is over the button and a move is
            // possible; otherwise it shows the default image.
            graphics.DrawImage(recTurnLeft.Contains(mouseLocation) && CurrentActivitesIndex > 0 && !DesignMode ? Properties.Resources.TurnLeftActive : Properties.Resources.TurnLeftDefault, recTurnLeft);
            //右边
            graphics.FillRectangle(Brushes.Transparent, recTurnRight);
            graphics.DrawImage(recTurnRight.Contains(mouseLocation) && Activities != null && CurrentActivitesIndex + 1 < Activities.Count && !DesignMode ? Properties.Resources.TurnRightActive : Properties.Resources.TurnRightDefault, recTurnRight);

        }

        private void DrawGoodImg(Graphics graphics)
        {
            if (Activities == null || !(Activities.Count > 0))
            {
                return;
            }
            var curr = Activities[CurrentActivitesIndex];
            if (dicImg.Keys.Contains(CurrentActivitesIndex))
            {
                graphics.DrawImage(dicImg[CurrentActivitesIndex], recGoodImg);
            }
        }

        private void DrawGoodName(Graphics graphics)
        {
            if (Activities == null || !(Activities.Count > 0))
            {
                return;
            }
            var curr = Activities[CurrentActivitesIndex];

            int sizeFont = this.Height / 6;
            Font fontGoodName = new Font("微软雅黑", sizeFont);
            SolidBrush brushGoodName = new SolidBrush(Color.White);
            SizeF sizeGoodName = graphics.MeasureString(curr.spmch ?? "", fontGoodName);
            // Free width left after the text, the image's right edge and the right turn button. If
            // positive, the text is centred in the space right of the image; otherwise it starts 2
            // px after the image. Example: width 259, image right 118, button 25, text 60 gives
            // free 56 and x = 28 + 118 = 146.
            float xGoodName = this.Width - sizeGoodName.Width - recGoodImg.Location.X - recGoodImg.Width - recTurnRight.Width;
            xGoodName = xGoodName > 0 ? xGoodName / 2 + recGoodImg.Location.X + recGoodImg.Width : (recGoodImg.Location.X + recGoodImg.Width) + 2;
            float yGoodName = this.Height / 10f;
            PointF poiGoodName = new PointF(xGoodName, yGoodName);
            graphics.DrawString(curr.spmch ?? "", fontGoodName, brushGoodName, poiGoodName);
        }
        private Font fontSizeContent;
        private float yContent;
        private void DrawArc(Graphics graphics)
        {
            // The band height comes from the content font's measured line height, here measured
            // with "22".
            SizeF sizeContent = graphics.MeasureString("22", fontSizeContent);
            Padding paddingArc = new Padding(10, 0, 10, 0);
            Rectangle rectangle = new Rectangle(recGoodImg.Location.X + recGoodImg.Width + paddingArc.Left, (int)Math.Floor(yContent), this.Width - (recGoodImg.Location.X + recGoodImg.Width) - recTurnRight.Width - paddingArc.Left - paddingArc.Right, (int)Math.Floor(sizeContent.Height));
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.StartFigure();
            // Doubles the height around the text row. The two 30-degree arcs, centred on 0 and 180
            // degrees, are joined by the closing lines into a band with curved left and right
            // ends. The band is drawn even when there are no activities.
            Rectangle rectangle1 = new Rectangle(rectangle.Location.X, rectangle.Location.Y - rectangle.Height / 2, rectangle.Width, rectangle.Height * 2);
            int add = 15;
            path.AddArc(rectangle1, 0 - add, add * 2);
            path.AddArc(rectangle1, 180 - add, add * 2);
            path.CloseFigure();
            graphics.FillPath(Brushes.White, path);
        }
        private void DrawContent(Graphics graphics)
        {
            if (Activities == null || !(Activities.Count > 0))
            {
                return;
            }
            var curr = Activities[CurrentActivitesIndex];
            SolidBrush brushContent = new SolidBrush(ColorTranslator.FromHtml("#ff8a00"));
            SizeF sizeContent = graphics.MeasureString(curr.Content ?? "", fontSizeContent);
            // Same centring rule as the product name, using the content font and orange text on
            // the white band.
            float xContent = this.Width - sizeContent.Width - recGoodImg.Location.X - recGoodImg.Width - recTurnRight.Width;
            xContent = xContent > 0 ? xContent / 2 + recGoodImg.Width + recGoodImg.Location.X : (recGoodImg.Location.X + recGoodImg.Width) + 2;
            PointF poiContent = new PointF(xContent, yContent);
            graphics.DrawString(curr.Content ?? "", fontSizeContent, brushContent, poiContent);
        }
        #endregion

        #region 后台任务

        #region 加载活动信息
        private Action afterLoadActivitiesInfo;
        private void bgwLoadActivitesInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread, so the UI changes below go through Invoke.
                ChainApiElralorService.GetBusinessActivities(Evsatra.Common.SysCommon.Global.CorpCode, out BackResult<List<ChainApiBusinessActivities>> backResult);
                Activities = backResult?.Data;
                // An empty or missing result hides the whole control and never starts the image
                // download.
                if (Activities == null || !(Activities.Count > 0))
                {
                    Invoke((Action)(() => Visible = false));
                    return;
                }
                _CurrentActivitesIndex = 0;
                Invoke(afterLoadActivitiesInfo);
                //活动信息加载完成，加载图片
                bgwLoadImg.RunWorkerAsync();
            }
            catch
            {
            }
        }
        #endregion

        #region 加载图片信息
        private void bgwLoadImg_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Activities == null || !(Activities.Count > 0))
            {
                return;
            }
            // Each image has its own try block, so one failed download only leaves that index
            // without an image.
            for (int i = 0; i < Activities.Count; i++)
            {
                try
                {
                    var curr = Activities[i];
                    WebRequest req = WebRequest.Create(curr.ImgUrl?.ToString());
                    WebResponse res = req.GetResponse();
                    using (Stream stream = res.GetResponseStream())
                    {
                        if (stream == null) continue;
                        // GDI+ reads an image from its stream for as long as the image lives, so the
                        // image gets a copy of the download that is not closed with the response.
                        MemoryStream copy = new MemoryStream();
                        stream.CopyTo(copy);
                        Image image = Image.FromStream(copy);

                        if (dicImg.Keys.Contains(i))
                        {
                            dicImg[i] = image;
                        }
                        else
                        {
                            dicImg.Add(i, image);
                        }
                    }

                    // Only the image of the activity now on display is drawn at once; the others
                    // appear when their index is shown.
                    if (i != CurrentActivitesIndex) continue;
                    DrawGoodImg(CreateGraphics());
                }
                catch
                {

                }
            }
        }
        #endregion

        #endregion

        #region 回调事件
        public delegate void AfterClickedEventHandler(object sender, AfterClickedEventArg arg);

        public event AfterClickedEventHandler AfterClicked;

        protected void OnAfterClicked(AfterClickedEventArg arg)
        {
            AfterClicked?.Invoke(this, arg);
        }
        #endregion

        #region 组件设计器生成的代码
        private BackgroundWorker bgwLoadActivitesInfo;
        private BackgroundWorker bgwLoadImg;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bgwLoadActivitesInfo = new BackgroundWorker();
            this.bgwLoadImg = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // bgwLoadActivitesInfo
            // 
            this.bgwLoadActivitesInfo.DoWork += new DoWorkEventHandler(this.bgwLoadActivitesInfo_DoWork);
            // 
            // bgwLoadImg
            // 
            this.bgwLoadImg.DoWork += new DoWorkEventHandler(this.bgwLoadImg_DoWork);
            // 
            // UcBusinessActivities
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cursor = Cursors.Default;
            this.Name = "UcBusinessActivities";
            this.Size = new Size(259, 77);
            this.Load += new EventHandler(this.UcBusinessActivities_Load);
            this.Paint += new PaintEventHandler(this.UcBusinessActivities_Paint);
            this.MouseClick += new MouseEventHandler(this.UcBusinessActivities_MouseClick);
            this.MouseMove += new MouseEventHandler(this.UcBusinessActivities_MouseMove);
            this.Resize += new EventHandler(this.UcBusinessActivities_Resize);
            this.ResumeLayout(false);
        }
        #endregion
    }

    public class AfterClickedEventArg : EventArgs
    {
        /// <summary>
        /// Null when the clicked activity's image has not been downloaded.
        /// </summary>
        public Image Img { get; }
        public ChainApiBusinessActivities Activities { get; }
        public AfterClickedEventArg(Image img, ChainApiBusinessActivities activities)
        {
            this.Img = img;
            this.Activities = activities;
        }
    }

    /// <summary>
    /// Immutable record of one cart change: goods code, batch number, whether it is selected, and a
    /// decimal quantity, all fixed in the constructor.
    /// </summary>
    public class AfterCartChangedEventArgs
    {
        public string GoodCode { get; }
        public bool IsSelected { get; }

        public string BatchNo { get; }
        public decimal Count { get; }

        public AfterCartChangedEventArgs(string goodCode, string batchNo, bool isSelected, decimal count)
        {
            this.GoodCode = goodCode;
            this.IsSelected = isSelected;
            this.BatchNo = batchNo;
            this.Count = count;
        }
    }
}
