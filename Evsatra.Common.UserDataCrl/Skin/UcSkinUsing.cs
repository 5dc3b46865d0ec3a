/*
 * Draws one square colour swatch per entry of SkinClass.Instance.MainList in a row and lets a
 * click switch the selected skin. ResetSwatches, run once on load outside the designer, lays the
 * squares out by the control's height and widens the control to fit them. OnPaint fills each
 * square from its ColorRgb and frames the selected one, and OnMouseClick finds the clicked square,
 * selects it through SkinClass and raises SkinChanged. The swatches list holds the rectangles that
 * both painting and hit-testing use, so it is filled only once the control has loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.Skin
{
    /// <summary>
    /// 皮肤选择 of the store purchase screens: one square swatch per SkinClass Main row (skin/chain/SkinData.xml),
    /// as UcSkin draws those of SkinClassChain. Clicking another swatch selects it in SkinClass and raises
    /// SkinChanged, so the screen repaints its items with the new colours.
    /// </summary>
    public class UcSkinUsing : UserControl
    {
        public delegate void SkinChangedEventHandler(object sender, EventArgs e);

        public event SkinChangedEventHandler SkinChanged;

        private const int margin = 3;
        private readonly List<KeyValuePair<Rectangle, SkinMainClass>> swatches = new List<KeyValuePair<Rectangle, SkinMainClass>>();

        public UcSkinUsing()
        {
            this.Size = new Size(39, 40);
            this.DoubleBuffered = true;
            this.Name = "UcSkinUsing";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Outside the designer only, so the designer never reads SkinClass.
            if (!this.DesignMode)
            {
                ResetSwatches();
            }
        }

        private void ResetSwatches()
        {
            swatches.Clear();
            // A null MainList is treated as empty.
            List<SkinMainClass> mains = SkinClass.Instance.MainList ?? new List<SkinMainClass>();
            // Squares are as tall as the control less a margin above and below: at the default
            // height 40 each side is 34, and three skins sorted by Index get x = 3, 40 and 77,
            // leaving x at 114, which becomes the width.
            int side = this.Height - margin * 2;
            int x = margin;
            foreach (SkinMainClass main in mains.OrderBy(m => m.Index))
            {
                swatches.Add(new KeyValuePair<Rectangle, SkinMainClass>(new Rectangle(x, margin, side, side), main));
                x += side + margin;
            }
            // With no skins x stays 3, so the width is kept at 6.
            this.Width = Math.Max(x, margin * 2);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var swatch in swatches)
            {
                // ColorRgb must hold at least three comma-separated integers such as 255,128,0;
                // they become the red, green and blue of the fill.
                string[] rgb = swatch.Value.ColorRgb.Split(',');
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]))))
                {
                    e.Graphics.FillRectangle(brush, swatch.Key);
                }
                if (swatch.Value.IsSelect)
                {
                    // Width and height are reduced by one because DrawRectangle covers one pixel
                    // more than its size, so the frame stays inside the square.
                    e.Graphics.DrawRectangle(Pens.Black, swatch.Key.X, swatch.Key.Y, swatch.Key.Width - 1, swatch.Key.Height - 1);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var swatch in swatches)
            {
                // Clicking the square already selected does nothing; the first other square
                // containing the point is taken and the loop returns.
                if (swatch.Key.Contains(e.Location) && !swatch.Value.IsSelect)
                {
                    SkinClass.Instance.SetMainSelect(swatch.Value.Index);
                    this.Invalidate();
                    SkinChanged?.Invoke(this, EventArgs.Empty);
                    return;
                }
            }
        }
    }
}
