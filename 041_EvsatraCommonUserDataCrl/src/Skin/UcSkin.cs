/*
 * Shows a row of square colour swatches, one per entry of SkinClassChain.Instance.MainList in
 * Index order, with a check image over the selected one. Swatch size follows the control's height,
 * and the control sets its own width to fit them, rebuilding the list on each resize once Load has
 * run. Clicking an unselected swatch marks it, passes its Index to SkinClassChain.SetMainSelect,
 * raises AfterChange and then hides the control. In design mode nothing is loaded, so only the
 * border is drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl.Properties;

namespace Evsatra.Common.UserDataCrl.Skin
{
    public class UcSkin : UserControl
    {
        public UcSkin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Margins in pixels around the swatch row; interval is the gap between swatches.
        /// </summary>
        private int left = 5;
        private int right = 5;
        private int top = 3;
        private int botton = 3;
        private int interval = 5;
        /// <summary>
        /// Position and colour of one swatch, rebuilt from the skin list by ResetSkinInfos.
        /// </summary>
        private class SkinInfo
        {
            public Rectangle Rec;
            public int R;
            public int G;
            public int B;
            public bool IsSelect = false;
            public int Index = 0;
        }

        public delegate void AfterChangeEventHandle(object obj, EventArgs arg);

        public event AfterChangeEventHandle AfterChange;

        /// <summary>
        /// Handlers run before the control hides itself.
        /// </summary>
        protected void OnAfterChange(EventArgs arg)
        {
            AfterChange?.Invoke(this, arg);
            this.Visible = false;
        }

        private void UcSkin_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            this.LoadInitial();
        }

        private void LoadInitial()
        {
            // Resize is hooked only here, after Load, so resizes during construction or in the
            // designer do not query SkinClassChain.
            this.Resize += UcSkin_Resize;
            ResetSkinInfos();
        }

        private void UcSkin_Paint(object sender, PaintEventArgs e)
        {
            DrawRec(e.Graphics);
            // Gainsboro border inset by one pixel, drawn after the swatches.
            e.Graphics.DrawRectangle(new Pen(Color.Gainsboro), new Rectangle(1, 1, this.Width - 2, this.Height - 2));
        }

        private void DrawRec(Graphics graphics)
        {
            foreach (SkinInfo skin in SkinInfos)
            {
                SolidBrush brush = new SolidBrush(Color.FromArgb(skin.R, skin.G, skin.B));
                graphics.FillRectangle(brush, skin.Rec);

                if (skin.IsSelect)
                {
                    graphics.DrawImage(Resources.DuiHao, skin.Rec);
                }
            }
        }

        List<SkinInfo> SkinInfos = new List<SkinInfo>();

        private void UcSkin_Resize(object sender, EventArgs e)
        {
            ResetSkinInfos();
        }

        private void ResetSkinInfos()
        {
            // Swatches are square, with side equal to the inner height; with the designer's height
            // of 41 the side is 41-3-3 = 35.
            int height = this.Height - top - botton;
            int width = height;

            int count = SkinClassChain.Instance.MainList.Count;
            // Width comes from the swatch count: two swatches of side 35 give 5+5+70+5 = 85.
            // Assigning it raises Resize and reenters this method, but the nested call computes
            // the same width, so no further Resize follows.
            this.Width = left + right + width * count + interval * (count - 1);

            SkinInfos.Clear();
            var Main = SkinClassChain.Instance.MainList.OrderBy(s => s.Index);

            for (int i = 0; i < count; i++)
            {
                SkinInfo si = new SkinInfo();
                // Swatch i starts at X = 5 + 40*i for side 35, so the first two sit at 5 and 45.
                si.Rec = new Rectangle(new Point(left + (interval + height) * i, top), new Size(width, height));
                var skin = Main.ElementAt(i);
                si.Index = skin.Index;
                si.IsSelect = skin.IsSelect;
                // ColorRgb must hold three comma-separated integers; "255,128,0" gives R 255, G
                // 128, B 0, and other text makes Convert.ToInt32 throw.
                string[] rgb = skin.ColorRgb.Split(',');
                si.R = Convert.ToInt32(rgb[0]);
                si.G = Convert.ToInt32(rgb[1]);
                si.B = Convert.ToInt32(rgb[2]);
                SkinInfos.Add(si);
            }
        }

        private void UcSkin_MouseMove(object sender, MouseEventArgs e)
        {
            if (SkinInfos.Any(s => s.Rec.Contains(e.Location)))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void UcSkin_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks between or outside swatches change nothing.
            if (!SkinInfos.Any(s => s.Rec.Contains(e.Location)))
            {
                return;
            }
            // A click on the already selected swatch returns early; if none is selected, First
            // throws and the empty catch lets the click go on.
            try
            {
                var skin = SkinInfos.First(s => s.IsSelect);
                if (skin.Rec.Contains(e.Location))
                {
                    return;
                }
            }
            catch
            {
            }
            foreach (SkinInfo skin in SkinInfos)
            {
                if (skin.Rec.Contains(e.Location))
                {
                    skin.IsSelect = true;
                    // Only the in-memory list changes here; SkinClassChain writes the choice to
                    // its XML when it is disposed.
                    SkinClassChain.Instance.SetMainSelect(skin.Index);
                    // Raised inside the loop, so swatches after the clicked one are not yet
                    // cleared when handlers run, and OnAfterChange has hidden the control before
                    // the loop ends.
                    OnAfterChange(new EventArgs());
                }
                else
                {
                    skin.IsSelect = false;
                }
            }
            // Draws at once through a new Graphics instead of waiting for a Paint message.
            DrawRec(this.CreateGraphics());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UcSkin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UcSkin";
            this.Size = new System.Drawing.Size(108, 41);
            this.Load += new System.EventHandler(this.UcSkin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcSkin_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UcSkin_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcSkin_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
