/*
 * Draws a translucent overlay over its area, filling it with BackColor at the chosen alpha, and
 * can hold a centred loading picture. ControlStyles.Opaque and WS_EX_TRANSPARENT together keep the
 * control from painting a background, so the windows underneath stay visible through the fill. The
 * parameterless constructor uses alpha 125 with the picture shown, and Alpha and TransparentBG
 * invalidate on change so OnPaint picks up the new values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl.Properties;

namespace Evsatra.Common.UserDataCrl
{
    [ToolboxBitmap(typeof(MyOpaqueLayer))]
    public class MyOpaqueLayer : Control
    {
        #region 构造函数，析构函数
        private bool _transparentBG = true;
        /// <summary>
        /// Fill alpha in 0–255; 125 is roughly half opacity.
        /// </summary>
        private int _alpha = 125;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = new System.ComponentModel.Container();

        public MyOpaqueLayer()
            : this(125, true)
        {
        }

        public MyOpaqueLayer(int Alpha, bool IsShowLoadingImage)
        {
            SetStyle(ControlStyles.Opaque, true);
            CreateControl();

            _alpha = Alpha;
            // The picture is added as a child once, here, and is not recreated later.
            if (IsShowLoadingImage)
            {
                // SizeMode AutoSize resizes the box to the image, so pb.Width and pb.Height below
                // can differ from 48.
                PictureBox pb = new PictureBox
                {
                    BackColor = Color.White,
                    Image = Resources.loading,
                    Name = "pictureBox_Loading",
                    Size = new System.Drawing.Size(48, 48),
                    SizeMode = PictureBoxSizeMode.AutoSize,
                };
                // The centre comes from the size and location the layer has while the constructor
                // runs; for a 200×100 layer at (0,0) and a 48×48 box, the box goes to (76, 26).
                Point p = new Point(this.Location.X + (this.Width - pb.Width) / 2, this.Location.Y + (this.Height - pb.Height) / 2);
                pb.Location = p;
                // With no anchors the box keeps its relative position when the layer is resized
                // later, so it stays centred.
                pb.Anchor = AnchorStyles.None;
                this.Controls.Add(pb);
            }
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 重绘
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float left = Size.Width, top = Size.Height;
            Pen pen; SolidBrush brush;

            // When TransparentBG is false the fill uses BackColor with its own alpha channel.
            if (_transparentBG)
            {
                Color color = Color.FromArgb(_alpha, BackColor);
                pen = new Pen(color, 0);
                brush = new SolidBrush(color);
            }
            else
            {
                pen = new Pen(BackColor, 0);
                brush = new SolidBrush(BackColor);
            }
            e.Graphics.DrawRectangle(pen, 0, 0, left, top);
            e.Graphics.FillRectangle(brush, 0, 0, left, top);
        }

        /// <summary>
        /// WS_EX_TRANSPARENT (0x20) lets sibling windows beneath paint first, and the fill then
        /// covers them partly.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams result = base.CreateParams;
                result.ExStyle |= 0x00000020;    //WS_EX_TRANSPARENT = &H20&
                return result;
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// 是否使用透明
        /// </summary>
        [Category("MyOpaqueLayer"), Description("是否使用透明,默认为True")]
        public bool TransparentBG
        {
            get
            {
                return _transparentBG;
            }
            set
            {
                _transparentBG = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 设置透明度
        /// </summary>
        [Category("MyOpaqueLayer"), Description("设置透明度")]
        public int Alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                // Values outside 0–255 are accepted here but make Color.FromArgb throw on the next
                // paint.
                _alpha = value;
                Invalidate();
            }
        }
        #endregion
    }
}
