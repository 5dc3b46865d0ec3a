/*
 * Draws four fixed sort choices as a row of outlined cells and keeps exactly one of them selected.
 * The cells are built in Load from ItemWidth and ItemHeight, and the control sizes itself to fit
 * them. A click inside a cell selects it, repaints, sets SortCode to that cell's Code and raises
 * SortChanged. The selected cell is drawn in the skin colour and the others in dark grey.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl.Skin;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcSortCondition : UserControl
    {
        /// <summary>
        /// One brush serves both the outline pen and the text of unselected cells.
        /// </summary>
        private readonly Brush blackBrush = new SolidBrush(ColorTranslator.FromHtml("#444444"));
        private readonly Font font = new Font("微软雅黑", 10);
        /// <summary>
        /// Cells in left-to-right order; painting and hit testing both walk this list.
        /// </summary>
        private List<SortClass> SortClassList { get; }
        /// <summary>
        /// ItemWidth and ItemHeight must be set before Load, because the cell rectangles are fixed
        /// there; painting also uses them to centre text.
        /// </summary>
        public int ItemWidth { get; set; } = 100;
        public int ItemHeight { get; set; } = 30;
        private Brush selectedBrush;
        /// <summary>
        /// "0" matches the first cell, which starts selected.
        /// </summary>
        public string SortCode { get; private set; } = "0";

        public UcSortCondition()
        {
            InitializeComponent();
            SortClassList = new List<SortClass>();
        }

        private void UcSortCondition_Load(object sender, EventArgs e)
        {
            // Cell i starts at i × ItemWidth, so with 100 the cells start at 0, 100, 200 and 300.
            var x = ItemWidth;
            SortClassList.Add(
                new SortClass
                {
                    IsSelect = true,
                    Text = "综合↓",
                    Code = "0",
                    Rec = new Rectangle(0, 0, ItemWidth, ItemHeight)
                });
            SortClassList.Add(
                new SortClass
                {
                    IsSelect = false,
                    Text = "销量↓",
                    Code = "1",
                    Rec = new Rectangle(x, 0, ItemWidth, ItemHeight)
                });
            SortClassList.Add(new SortClass
            {
                IsSelect = false,
                Text = "价格↑",
                Code = "2",
                Rec = new Rectangle(x * 2, 0, ItemWidth, ItemHeight)
            });
            SortClassList.Add(new SortClass
            {
                IsSelect = false,
                Text = "价格↓",
                Code = "3",
                Rec = new Rectangle(x * 3, 0, ItemWidth, ItemHeight)
            });
            // With 100×30 cells the control is 402×32; DrawRectangle puts the last right edge at x
            // = 400, and the extra 2 px keep the outlines inside the control.
            Width = ItemWidth * SortClassList.Count + 2;
            Height = ItemHeight + 2;
        }
        private void UcSortCondition_Paint(object sender, PaintEventArgs e)
        {
            if (DesignMode)
                return;
            RefrushSkin(e.Graphics);
        }
        public void RefrushSkin(Graphics graphics)
        {
            if (DesignMode)
                return;
            if (graphics == null)
                graphics = CreateGraphics();
            // With no main skin the colour falls back to black.
            var color = SkinClass.Instance.CurrentMain?.ColorRgb ?? "0,0,0";
            Color mapcolor = Color.FromArgb(int.Parse(color.Split(',')[0]), int.Parse(color.Split(',')[1]), int.Parse(color.Split(',')[2]));
            // Unselected cells are drawn first, so the selected outline wins on the borders that
            // neighbouring cells share.
            foreach (var item in SortClassList.Where(d => !d.IsSelect))
            {
                var nonChecked = blackBrush;
                graphics.DrawRectangle(new Pen(nonChecked), item.Rec);
                var strSize = graphics.MeasureString(item.Text, font);
                // Centres the text: a 60 px wide label in a 100 px cell starts 20 px in.
                var wStr = (ItemWidth - strSize.Width) / 2;
                var hStr = (ItemHeight - strSize.Height) / 2;
                graphics.DrawString(item.Text, font, nonChecked, item.Rec.Left + wStr, item.Rec.Y + hStr);
            }
            selectedBrush = new SolidBrush(mapcolor);
            var select = SortClassList.FirstOrDefault(d => d.IsSelect);
            // If no cell is selected, only the unselected cells are drawn.
            if (select == null)
                return;
            graphics.DrawRectangle(new Pen(selectedBrush), select.Rec);
            var str = graphics.MeasureString(select.Text, font);
            var w = (ItemWidth - str.Width) / 2;
            var h = (ItemHeight - str.Height) / 2;
            graphics.DrawString(select.Text, font, selectedBrush, select.Rec.Left + w, select.Rec.Y + h);
        }

        private void UcSortCondition_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void UcSortCondition_MouseClick(object sender, MouseEventArgs e)
        {
            // Rectangle.Contains excludes the right and bottom edges, so a click at x = 100 hits
            // the second cell. Clicks outside every cell do nothing.
            var item = SortClassList.FirstOrDefault(d => d.Rec.Contains(e.Location));
            if (item == null)
                return;
            // Selecting the hit cell and clearing the others keeps exactly one cell selected.
            item.IsSelect = true;
            foreach (var item1 in SortClassList.Where(d => d != item))
            {
                item1.IsSelect = false;
            }
            // The repaint happens before the event, so handlers see the new highlight.
            this.Refresh();
            OnSortChanged(e);
        }
        #region 自定义事件
        public event SortChangedEventHandler SortChanged;
        public delegate void SortChangedEventHandler(object sender, EventArgs e);
        private void OnSortChanged(EventArgs e)
        {
            // MouseClick has just selected a cell, so First finds it.
            SortCode = SortClassList.First(d => d.IsSelect).Code;
            SortChanged?.Invoke(this, e);
        }
        #endregion
    }
    /// <summary>
    /// Holds one cell's state: its label, its code, its place and whether it is selected.
    /// </summary>
    public class SortClass
    {
        // 获取或设置是否选中
        public bool IsSelect { get; set; }
        // 获取或设置显示文本
        public string Text { get; set; }
        // 获取或设置标识码
        public string Code { get; set; }
        // 获取或设置位置和大小
        public Rectangle Rec { get; set; }
    }
}
