/*
 * Shows one filter row: a main category label on the left, a strip of child conditions inside a
 * clipped panel, and multi-select and reset icons aligned at the right. SetConditions fills
 * ListCondition, and the Resize handler gives each visible child a rectangle in pnlMiddle
 * coordinates, sets the control height and places the two icon rectangles. Paint draws the label,
 * icons and borders directly, and renders the children into a bitmap that becomes pnlMiddle's
 * background. Clicks on pnlMiddle toggle child selection, and clicks on the icons switch
 * multi-select mode or clear everything. Selection changes are published through ConditionChange,
 * which first rebuilds ConditionList, and ConditionHeightChanged follows every click on the
 * control itself.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.Skin;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcSelectConditionItem : UserControl
    {   
        /// <summary>
        /// Replaced by the main condition's trimmed name in SetConditions, and cut to seven
        /// characters when drawn.
        /// </summary>
        private string mainConditionText = "添加大类";

        /// <summary>
        /// 多选状态
        /// </summary>
        private bool mulitiState = false;

        /// <summary>
        /// When true, layout gives every child a rectangle; when false, only selected children get
        /// one and the rest collapse to an empty rectangle.
        /// </summary>
        private bool IsShowAll { get; set; } = true;

        /// <summary>
        /// In multi-select mode, clicks on children accumulate selections without raising
        /// ConditionChange until the mode is turned off, and the row can grow up to ShowAllHeight
        /// with scrolling.
        /// </summary>
        private bool IsMulitiSelect { get; set; } = false;

        /// <summary>
        /// Items in Index order; each holds a copy of a condition, its selection flag and its
        /// rectangle in pnlMiddle coordinates, which the pnlMiddle mouse handlers hit-test.
        /// </summary>
        public List<SelectConditionItem> ListCondition { get; }

        /// <summary>
        /// Rebuilt only in OnConditionChange, so during multi-select it can differ from the
        /// IsSelect flags until the mode is switched off.
        /// </summary>
        public List<string> ConditionList { get; private set; }

        public delegate void ConditionChangeEventHandler(object sender, EventArgs arg);

        /// <summary>
        /// 查找条件发生变化时的委托引用
        /// </summary>
        public event ConditionChangeEventHandler ConditionChange;

        /// <summary>
        /// ConditionList is refreshed before the event fires so handlers read the new selection;
        /// with items A, B, C and B and C selected, it becomes [B.Code, C.Code] in list order.
        /// </summary>
        protected void OnConditionChange(EventArgs arg)
        {
            ConditionList.Clear();
            ConditionList.AddRange(ListCondition.Where(d => d.IsSelect).Select(d => d.SelectCondition.Code));
            if (ConditionChange != null)
            {
                ConditionChange(this, arg);
            }
        }

        public delegate void ConditionHeightChangedEventHandler(object sender, EventArgs arg);

        /// <summary>
        /// 查找条件高度发生变化时的委托引用
        /// </summary>
        public event ConditionHeightChangedEventHandler ConditionHeightChanged;

        /// <summary>
        /// Raised at the end of every mouse click on the control, whether or not an icon was hit,
        /// so a host can re-read Height.
        /// </summary>
        protected void OnConditionHeightChanged(EventArgs e)
        {
            if (ConditionHeightChanged != null)
            {
                ConditionHeightChanged(this, e);
            }
        }

        /// <summary>
        /// Appends without clearing, so a second call adds the conditions again; Trim requires
        /// main.Name and every Name to be non-null, and rectangles stay empty until the Resize
        /// handler next runs.
        /// </summary>
        public void SetConditions(jxc_s_SelectCondition main, ICollection<jxc_s_SelectCondition> list)
        {
            mainConditionText = main.Name.Trim();

            //存储所有查询条件
            ListCondition.AddRange(list.OrderBy(a => a.Index).Select(a => new SelectConditionItem()
            {
                SelectCondition = new jxc_s_SelectCondition()
                {
                    Code = a.Code,
                    Index = a.Index,
                    IsUser = a.IsUser,
                    Name = a.Name.Trim(),
                    ParentCode = a.ParentCode,
                }
            }));

            // The panels copy the control's BackColor as it is at this moment.
            pnlMiddle.BackColor = BackColor;
            pnlFix.BackColor = BackColor;
        }

        /// <summary>
        /// 描述: 重新计算内部区域子项的位置信息
        /// </summary>
        /// <remarks>
        /// 每当控件大小发生变化的时候都需要进行计算
        /// </remarks>
        private void ResetListConditionsLocation()
        {
            int lineCount = (this.Width - Padding.Left - Padding.Right - MainConditionWidth - RightPicWidth) / listConditionDefaultRec.Width;        //一行展示几个
            int rowCount = (int)Math.Floor((decimal)ListCondition.Count / (decimal)lineCount);
            for (int i = 0; i < ListCondition.Count; i++)
            {
                var item = ListCondition[i];
                int x = this.Padding.Left + MainConditionWidth + (i % rowCount) * listConditionDefaultRec.Width;
                int y = this.Padding.Top;
                item.Rec = new Rectangle();
            }
        }


        /// <summary>
        /// 大类文字字体
        /// </summary>
        private readonly Font mainConditionFont = new Font("微软雅黑", 10f);

        /// <summary>
        /// 大类文字颜色
        /// </summary>
        private readonly Color mainConditionColor = ColorTranslator.FromHtml("#222222");

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { get; set; } = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// 小类选中时边框颜色
        /// </summary>
        private readonly Color listConditionSelectedBorderColor = ColorTranslator.FromHtml("#0072ff");

        /// <summary>
        /// 边框宽度
        /// </summary>
        public int BorderWidth { get; set; } = 1;

        /// <summary>
        /// 默认单个小类边框
        /// </summary>
        private Rectangle listConditionDefaultRec = new Rectangle(0, 0, 100, 50);

        /// <summary>
        /// 上区域是否显示边框线
        /// </summary>
        public bool IsShowTopBorder { get; set; } = false;

        /// <summary>
        /// 下区域是否显示边框线
        /// </summary>
        public bool IsShowBottomBorder { get; set; } = true;

        /// <summary>
        /// Hides the inherited Padding with this control's own value; layout and drawing read this
        /// property, and its Top and Bottom are also copied once into listConditionRecPadding by
        /// the constructor.
        /// </summary>
        [Browsable(true)]
        public Padding Padding { get; set; } = new Padding(10, 2, 10, 2);

        /// <summary>
        /// 子项文字字体
        /// </summary>
        public Font ChildFont { get; set; } = new Font("微软雅黑", 10f);

        /// <summary>
        /// 右边距
        /// </summary>
        private readonly int RightPicWidth = 65;

        /// <summary>
        /// 大类宽度
        /// </summary>
        public int MainConditionWidth = 100;

        /// <summary>
        /// 计算多选图标所在区域
        /// </summary>
        /// <remarks>右对齐进行展示</remarks>
        private Rectangle mulitiSelectRec = new Rectangle(0, 0, 0, 0);

        /// <summary>
        /// 计算重置图标所在整个区域
        /// </summary>
        /// <remarks>右对齐进行展示</remarks>
        private Rectangle resetSelectRec = new Rectangle(0, 0, 0, 0);

        /// <summary>
        /// Fill for the main label block.
        /// </summary>
        private SolidBrush mainBrush = new SolidBrush(ColorTranslator.FromHtml("#f1f1f1"));

        /// <summary>
        /// Text brush for child names.
        /// </summary>
        private SolidBrush childBrush = new SolidBrush(ColorTranslator.FromHtml("#555555"));

        /// <summary>
        /// Gap in pixels between the multi-select icon and the reset icon.
        /// </summary>
        private readonly int middleInterval = 10;
        /// <summary>
        /// Upper limit on the control height in multi-select mode; content beyond it is reached by
        /// scrolling pnlFix.
        /// </summary>
        private int ShowAllHeight { get; set; } = 80;
        /// <summary>
        /// Inner padding of each child cell: 5 px left and right, with top and bottom taken from
        /// Padding at construction.
        /// </summary>
        readonly Padding listConditionRecPadding;
        /// <summary>
        /// Sits inside pnlFix at (0,0) and can be taller than it; its background image carries the
        /// drawn children.
        /// </summary>
        private Panel pnlMiddle;
        /// <summary>
        /// Viewport placed right of the main label; its AutoScroll is switched on only in
        /// multi-select mode.
        /// </summary>
        private Panel pnlFix;


        /// <summary>
        /// The lists are created after InitializeComponent, and listConditionRecPadding takes the
        /// Padding defaults present at this point.
        /// </summary>
        public UcSelectConditionItem()
        {
            InitializeComponent();
            ConditionList = new List<string>();
            ListCondition = new List<SelectConditionItem>();
            listConditionRecPadding = new Padding(5, Padding.Top, 5, Padding.Bottom);
            pnlMiddle.BackgroundImageLayout = ImageLayout.Stretch;
        }

        #region events

        /// <summary>
        /// The handler is detached while RefreshSkin draws and attached again afterwards.
        /// </summary>
        private void UcSelectConditionItem_Paint(object sender, PaintEventArgs e)
        {
            this.Paint -= new System.Windows.Forms.PaintEventHandler(this.UcSelectConditionItem_Paint);
            RefreshSkin(e.Graphics);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcSelectConditionItem_Paint);
        }

        /// <summary>
        /// With a null argument it draws on a Graphics created from the control. The child strip is
        /// drawn into pnlMiddle's bitmap rather than onto the passed Graphics.
        /// </summary>
        public void RefreshSkin(Graphics graphics)
        {
            //判断是否需要重新创建文本框
            if (graphics == null)
            {
                graphics = this.CreateGraphics();
            }

            DrawMainCodition(graphics);
            DrawListCondiion();
            DrawMulitiSelect(graphics);
            DrawBorder(graphics);
            DrawReset(graphics);
        }

        /// <summary>
        /// 绘制大类Item
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawMainCodition(Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.None;
            // The label block spans the control height minus 2 px at top and bottom.
            Rectangle mainRec = new Rectangle(Padding.Left, 2, this.MainConditionWidth, this.Height - 4);

            graphics.FillRectangle((Brush) mainBrush, mainRec);
            // The field itself is overwritten, so a ten-character name keeps only its first seven
            // characters for all later paints.
            mainConditionText = mainConditionText.Length > 7
                ? mainConditionText.Substring(0, 7)
                : mainConditionText;
            SizeF tempSize = graphics.MeasureString(mainConditionText, mainConditionFont);
            // Centers the text in the block and clamps it to the block's left and top edge; for a
            // 100 px block and 60 px text, mainX is Left + 20.
            float mainX = mainRec.Left + (mainRec.Width - tempSize.Width)/2f;
            mainX = mainX > mainRec.Left ? mainX : mainRec.Left;
            float mainY = mainRec.Top + (mainRec.Height - tempSize.Height)/2f;
            mainY = mainY > mainRec.Top ? mainY : mainRec.Top;
            graphics.DrawString(mainConditionText, mainConditionFont, new SolidBrush(mainConditionColor),
                new PointF(mainX, mainY));
        }

        /// <summary>
        /// 描述：绘制多选图标
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawMulitiSelect(Graphics graphics)
        {
            // A skin file is used if it exists, otherwise the embedded resource; the using block
            // disposes only an image loaded from file.
            string skinFile = IsMulitiSelect
                ? SkinClass.Instance.CurrentDetial.UcPlaceOrderMuditiSelected
                : SkinClass.Instance.CurrentDetial.UcPlaceOrderMuditiSelect;
            using (Image img = File.Exists(skinFile) ? Image.FromFile(skinFile) : null)
            {
                graphics.DrawImage(img ?? (IsMulitiSelect
                    ? Resources.PlaceOrderMuditiSelected
                    : Resources.PlaceOrderMuditiSelect), mulitiSelectRec);
            }
        }

        private void DrawReset(Graphics graphics)
        {
            // Same file-or-resource fallback as the multi-select icon.
            using (Image img = File.Exists(SkinClass.Instance.CurrentDetial.UcPlaceOrderReset)
                ? Image.FromFile(SkinClass.Instance.CurrentDetial.UcPlaceOrderReset)
                : null)
            {
                graphics.DrawImage(img ?? Resources.PlaceOrderReset, resetSelectRec);
            }
        }

        /// <summary>
        /// 绘制自定义边框
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawBorder(Graphics graphics)
        {
            // A hidden border is still drawn, in BackColor, which paints over any earlier line;
            // the 0.5 offsets centre a 1 px pen on the first and last pixel rows.
            Pen topPen = this.IsShowTopBorder
                ? new Pen(this.BorderColor, this.BorderWidth)
                : new Pen(this.BackColor, this.BorderWidth);
            graphics.DrawLine(topPen, new PointF(0f, 0.5f), new PointF(this.Width, 0.5f));

            Pen bottomPen = this.IsShowBottomBorder ? new Pen(this.BorderColor, this.BorderWidth) : new Pen(this.BackColor, this.BorderWidth);
            graphics.DrawLine(bottomPen, new PointF(0f, this.Height - 0.5f), new PointF(this.Width, this.Height - 0.5f));
        }

        /// <summary>
        /// 描述：用户控件大小发生变化时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcSelectConditionItem_Resize(object sender, EventArgs e)
        {
            // The handler detaches itself because it changes Height and panel sizes, which can
            // raise Resize again; it is reattached on both exit paths.
            this.Resize -= UcSelectConditionItem_Resize;
            // The sample text gives the line height of ChildFont; with 19 px text and padding 2/2,
            // each cell is 23 px high.
            SizeF tempSizeF = this.CreateGraphics().MeasureString("234", ChildFont);
            listConditionDefaultRec.Height = (int) tempSizeF.Height + listConditionRecPadding.Top + listConditionRecPadding.Bottom;
            // Left edge of the child strip: Padding.Left + MainConditionWidth + 5, which is 115
            // with the defaults.
            int X = this.Padding.Left + MainConditionWidth + listConditionRecPadding.Left;

            // Left edge of the icon area; with width 801 and the defaults it is 801 - 10 - 130 -
            // 10 = 651. If the strip would be 20 px or narrower, nothing is laid out.
            int firstX = this.Width - Padding.Right - RightPicWidth*2 - middleInterval;
            if (firstX <= X + 20)
            {
                this.Resize += UcSelectConditionItem_Resize;
                return;
            }
            // With firstX 651 and X 115, pnlFix is 536 px in multi-select mode and 516 px
            // otherwise, while pnlMiddle is always 516 px.
            pnlFix.Width = IsMulitiSelect ? firstX - X : firstX - X - 20;
            pnlMiddle.Width = firstX - X - 20;
            pnlFix.Location = new Point(X, 1);

            //中间计算
            X = 1;
            // From here on, coordinates are relative to pnlMiddle, starting at x = 1.
            int y = Padding.Top;
            if (ListCondition != null)
            {
                int curX = X;
                // Flow layout: each cell is text width + 10 px wide with 4 px gaps. A cell that
                // would pass pnlMiddle.Width - 4 wraps to x = 1 on a new row; for example, curX
                // 470 plus width 60 exceeds 512, so the cell goes to x = 1 and curX becomes 65.
                foreach (var item in ListCondition.Where(d => IsShowAll || d.IsSelect))
                {
                    SizeF size = this.CreateGraphics().MeasureString(item.SelectCondition.Name, ChildFont);
                    int itemWidth = listConditionRecPadding.Left + listConditionRecPadding.Right + (int) size.Width;
                    int x = curX;
                    if (curX + itemWidth > pnlMiddle.Width - 4)
                    {
                        x = X;
                        curX = X + itemWidth + 4;
                        y += listConditionDefaultRec.Height + 4;
                    }
                    else
                    {
                        curX = curX + itemWidth + 4;
                    }

                    int tempY = y;
                    item.Rec = new Rectangle(x, tempY, itemWidth, listConditionDefaultRec.Height - 2);
                }

                // An empty rectangle contains no point, so these items can't be clicked or
                // hovered.
                foreach (var item in ListCondition.Where(d => !IsShowAll && !d.IsSelect))
                {
                    item.Rec = new Rectangle(0, 0, 0, 0);
                }

                // Bottom of the last row plus bottom padding; with 23 px cells and padding 2/2,
                // two rows give 2 + 27 + 2 + 23 = 54.
                int totalHeight = y + Padding.Bottom + listConditionDefaultRec.Height;

                // Single mode keeps a one-row height regardless of wrapped rows. Multi mode uses
                // the content height capped at ShowAllHeight, so 54 stays 54 and a three-row 81
                // becomes 80.
                if (!IsMulitiSelect)
                {
                    this.Height = listConditionDefaultRec.Height + (Padding.Top + Padding.Bottom);
                }
                else
                {
                    this.Height = totalHeight > ShowAllHeight ? ShowAllHeight : totalHeight;
                }
                // pnlFix sits at y = 1 and is 2 px shorter than the control.
                pnlFix.Height = this.Height - 2;
                if (IsMulitiSelect)
                {
                    // In multi mode pnlMiddle takes the full content height so pnlFix can scroll
                    // through it; in single mode it holds one row.
                    pnlMiddle.Height = totalHeight - 2;
                }
                else
                {
                    pnlMiddle.Height = listConditionDefaultRec.Height + Padding.Top + Padding.Bottom - 2;
                }
            }

            // Icons are right-aligned: at width 801, reset starts at 726 and multi-select at 651,
            // which is the firstX used above.
            mulitiSelectRec.X = this.Width - RightPicWidth - Padding.Right - middleInterval - RightPicWidth;
            mulitiSelectRec.Y = Padding.Top;
            mulitiSelectRec.Width = RightPicWidth;
            mulitiSelectRec.Height = (int) tempSizeF.Height + listConditionRecPadding.Top + listConditionRecPadding.Bottom;

            resetSelectRec.X = this.Width - RightPicWidth - Padding.Right;
            resetSelectRec.Y = Padding.Top;
            resetSelectRec.Width = RightPicWidth;
            resetSelectRec.Height = (int) tempSizeF.Height + listConditionRecPadding.Top + listConditionRecPadding.Bottom;
            // Repaints so the child bitmap is redrawn with the new rectangles.
            this.Refresh();
            this.Resize += UcSelectConditionItem_Resize;
        }

        /// <summary>
        /// Hand cursor only over either icon rectangle.
        /// </summary>
        private void UcSelectConditionItem_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = mulitiSelectRec.Contains(e.Location) || resetSelectRec.Contains(e.Location)
                ? Cursors.Hand
                : Cursors.Default;
        }

        private void UcSelectConditionItem_MouseClick(object sender, MouseEventArgs e)
        {
            // Turning multi-select on shows all children and enables scrolling. Turning it off
            // raises ConditionChange with the selections gathered while it was on.
            if (mulitiSelectRec.Contains(e.Location))
            {
                this.IsMulitiSelect = !this.IsMulitiSelect;
                DrawMulitiSelect(this.CreateGraphics());
                if (IsMulitiSelect)
                {
                    pnlFix.AutoScroll = true;
                    this.IsShowAll = true;
                    pnlMiddle.BackColor = SystemColors.Control;
                }
                else
                {
                    pnlFix.AutoScroll = false;
                    pnlMiddle.BackColor = BackColor;
                    OnConditionChange(e);
                }
                // Called directly because the layout must be redone even when the control size has
                // not changed.
                UcSelectConditionItem_Resize(sender, e);
            }
            else if (this.resetSelectRec.Contains(e.Location))
            {
                // Reset clears every selection and returns to single mode with all children shown,
                // lays out, then raises ConditionChange.
                foreach (var item in ListCondition)
                {
                    item.IsSelect = false;
                }
                this.IsMulitiSelect = false;
                pnlFix.AutoScroll = false;
                pnlMiddle.BackColor = BackColor;
                this.IsShowAll = true;
                this.mulitiState = false;
                UcSelectConditionItem_Resize(sender, e);
                OnConditionChange(e);
            }

            //重新计算高度
            OnConditionHeightChanged(e);
        }

        //小类点击事件
        private void pnlMiddle_MouseClick(object sender, MouseEventArgs e)
        {
            // e.Location is relative to pnlMiddle, the same space as item.Rec; the first matching
            // item wins.
            var first = ListCondition.FirstOrDefault(a => a.Rec.Contains(e.Location));
            if (first == null)
            {
                return;
            }
            // Clicking the selected item in single mode deselects it, leaving nothing selected.
            first.IsSelect = !first.IsSelect;

            //当单选并且选中的时候，剩余将都设置成未选中
            if (!IsMulitiSelect && first.IsSelect)
            {
                foreach (var item in ListCondition.Where(a => a != first))
                {
                    item.IsSelect = false;
                }
            }

            //当单选并且都没有选中的时候，无需再次查询
            if (!IsMulitiSelect && ListCondition.All(d => !d.IsSelect))
            {
                // mulitiState stays true after leaving multi-select with selections, keeping the
                // row limited to selected items until none remain or reset is clicked.
                mulitiState = false;
            }
            this.IsShowAll = !mulitiState && !IsMulitiSelect;

            // In multi mode only the bitmap is redrawn: no relayout and no ConditionChange, so
            // rectangles keep the all-items layout made when the mode was enabled.
            if (IsMulitiSelect)
            {
                this.mulitiState = ListCondition.Any(d => d.IsSelect);
                this.IsShowAll = !mulitiState;

                DrawListCondiion();
                return;
            }
            // In single mode every click relayouts and then raises ConditionChange.
            UcSelectConditionItem_Resize(sender, e);
            OnConditionChange(e);
        }

        private void DrawListCondiion()
        {
            // With no items, the previous background image is left in place.
            if (ListCondition == null || ListCondition.Count <= 0)
            {
                return;
            }

            // A fresh bitmap the size of pnlMiddle; each shown item gets a BackColor fill with its
            // name offset by the cell padding.
            Image imageTemp = new Bitmap(pnlMiddle.Width, pnlMiddle.Height);
            Graphics graphcisTemp = Graphics.FromImage(imageTemp);
            //绘制背景
            foreach (var item in ListCondition.Where(d => this.IsMulitiSelect || this.IsShowAll || d.IsSelect))
            {
                //绘制背景
                using (SolidBrush backBrush = new SolidBrush(BackColor))
                {
                    graphcisTemp.FillRectangle(backBrush, item.Rec);
                }
                //绘制文本
                graphcisTemp.DrawString(item.SelectCondition.Name, ChildFont, childBrush, new PointF(item.Rec.Left + listConditionRecPadding.Left, item.Rec.Top + listConditionRecPadding.Top));
            }
            // Unselected outlines are drawn in BackColor and selected ones in the selection
            // colour, so only selected items show a border.
            var unSelectedRecArray = ListCondition.Where(a => !a.IsSelect).Select(a => a.Rec).ToArray();
            if (unSelectedRecArray.Length > 0)
            {
                using (Pen backPen = new Pen(BackColor, 1))
                {
                    graphcisTemp.DrawRectangles(backPen, unSelectedRecArray);
                }
            }
            var borderRectArray = ListCondition.Where(a => a.IsSelect).Select(a => a.Rec).ToArray();
            if (borderRectArray.Length > 0)
            {
                using (Pen selectedPen = new Pen(listConditionSelectedBorderColor, 1))
                {
                    graphcisTemp.DrawRectangles(selectedPen, borderRectArray);
                }
            }
            graphcisTemp.Dispose();
            // The new image is assigned before the old one is disposed, so the panel never refers
            // to a disposed image.
            Image oldImage = pnlMiddle.BackgroundImage;
            pnlMiddle.BackgroundImage = imageTemp;
            oldImage?.Dispose();
        }

        /// <summary>
        /// 描述:判断鼠标是否在单类上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMiddle_MouseMove(object sender, MouseEventArgs e)
        {
            // Hidden items have empty rectangles and never match, so the hand appears only over
            // shown children.
            this.Cursor = ListCondition.Any(a => a.Rec.Contains(e.Location)) ? Cursors.Hand : Cursors.Default;
        }

        #endregion
    }
}
