/*
 * Covers its own area with a fill of BackColor, translucent by default, and when shown from a
 * hidden state through its Visible property it also places a progress bar on the containing form.
 * The window gets WS_EX_TRANSPARENT and the Opaque style, so the control paints no background of
 * its own and OnPaint lays the fill over whatever lies beneath. Alpha and TransparentBG are read
 * at paint time, and their setters invalidate, so a change shows on the next repaint. There is one
 * progress bar per layer; it is added to the form once and repositioned each time the layer is
 * shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl
{
    [ToolboxBitmap(typeof(MyOpaqueLayer))]
    public class FormLoadPrg : Control
    {
        #region 构造函数，析构函数
        private bool _transparentBG = true;
        /// <summary>
        /// Alpha used for the fill when _transparentBG is true; 125 of 255 gives roughly half
        /// opacity.
        /// </summary>
        private int _alpha = 125;
        /// <summary>
        /// Created with the layer and kept for its lifetime; it is added to the form's controls,
        /// not to this control's.
        /// </summary>
        private ProgressBar progressBar = new ProgressBar();
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = new System.ComponentModel.Container();

        public FormLoadPrg()
            : this(125)
        {
        }

        public FormLoadPrg(int Alpha)
        {
            SetStyle(ControlStyles.Opaque, true);
            CreateControl();
            _alpha = Alpha;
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
            // The fill spans the full client size, starting at the origin.
            float left = Size.Width, top = Size.Height;
            Pen pen; SolidBrush brush;

            if (_transparentBG)
            {
                // Values of _alpha outside 0–255 make Color.FromArgb throw here, at paint time
                // rather than when Alpha is set.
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
        /// WS_EX_TRANSPARENT makes sibling windows beneath this one paint first, so with
        /// ControlStyles.Opaque they show through the fill.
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
        /// 覆盖透明层
        /// </summary>
        public bool Visible
        {
            // Declared without override, so it hides Control.Visible: the bar placement runs only
            // when Visible is assigned through a FormLoadPrg reference.
            get
            {
                return base.Visible;
            }
            set
            {
                if (value)
                {
                    // The bar is placed only when true is assigned while the layer is hidden.
                    if (!Visible)
                    {
                        // The layer must already sit on a form here, since the result is used
                        // directly.
                        Form form = FindForm();
                        this.Location = new Point(0, 0);

                        if (!form.Controls.Contains(progressBar))
                        {
                            form.Controls.Add(progressBar);
                        }
                        // Example for a 500×400 form and a 23-pixel bar: width 500/5*3 = 300, X =
                        // 100, Y = (400-23)/5*2 = 75*2 = 150, all by integer division.
                        progressBar.Width = form.Width / 5 * 3;
                        progressBar.Location = new Point(form.Width / 5, (form.Height - progressBar.Height) / 5 * 2);
                        // Raised above every control on the form, including the layer, so the bar
                        // draws over the overlay.
                        progressBar.BringToFront();
                    }
                }
                // Setting false hides only the layer; the progress bar stays in the form's
                // controls.
                base.Visible = value;
            }
        }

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
                _alpha = value;
                Invalidate();
            }
        }
        #endregion
    }
}
