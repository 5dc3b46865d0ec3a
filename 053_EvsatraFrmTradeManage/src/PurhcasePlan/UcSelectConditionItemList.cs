/*
 * Builds a search panel from a flat list of condition records and reports the user's choices as
 * one request. Init turns each record with a blank ParentCode into a UcSelectConditionItem row
 * holding its child records, stacks the rows under the keyword box, puts the sort bar below them
 * and sizes the control to fit. A condition change, a sort change, Enter in the keyword box and a
 * click on the search picture all go through OnSendRequest. OnSendRequest rebuilds
 * ConditionCodeList from every row and then raises SendRequest, so handlers read KeyWord, SortCode
 * and ConditionCodeList together. Paint redraws the skin-coloured outline of the keyword box.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.Skin;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcSelectConditionItemList : UserControl
    {
        /// <summary>
        /// Rows in display order; Init clears and refills this list, and the layout handlers and
        /// OnSendRequest walk it top to bottom.
        /// </summary>
        public readonly List<UcSelectConditionItem> selectConditionList = new List<UcSelectConditionItem>();
        /// <summary>
        /// PaddingLeft and PaddingRight are read only in Init, when each row gets its width and x
        /// position; changing them later does not move existing rows.
        /// </summary>
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        /// <summary>
        /// Copied from the sort bar at Load and again on each sort change, before SendRequest is
        /// raised.
        /// </summary>
        public string SortCode { get; private set; }
        public List<string> ConditionCodeList { get; private set; }
        public string KeyWord { get => rtxInput.Text; private set => rtxInput.Text = value; }

        public UcSelectConditionItemList()
        {
            InitializeComponent();
        }

        private void UcSelectConditionItemList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            // ConditionCodeList is created only here, so OnSendRequest relies on Load having run
            // first.
            ConditionCodeList = new List<string>();
            SortCode = SortCondition.SortCode;
            // Puts the search picture against the box's right edge, 1 px up and left; with the
            // designer values (128,6) and width 523 it lands at (650,5).
            picSearch.Location = new Point(rtxInput.Location.X + rtxInput.Width - 1, rtxInput.Location.Y - 1);
        }
        public void RefreshSkin(Graphics graphics)
        {
            if (DesignMode)
                return;
            // When no Graphics is passed in (a call outside Paint), it draws on one made from the
            // control.
            if (graphics == null)
                graphics = CreateGraphics();
            //设置搜索图标
            var oldImage = picSearch.Image;
            // The skin image is decoded from bytes already read into memory, not from an open
            // file; if the file is absent the built-in resource image is used.
            picSearch.Image = File.Exists(SkinClass.Instance.CurrentDetial.UcSelectConditionSearch) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(SkinClass.Instance.CurrentDetial.UcSelectConditionSearch))) : Resources.SelectConditionSearch;
            // The old picture is disposed unless it is the same reference as
            // Resources.SelectConditionSearch.
            if (oldImage != Resources.SelectConditionSearch)
                oldImage?.Dispose();
            //设置输入框框
            var color = SkinClass.Instance.CurrentMain.ColorRgb;
            // ColorRgb must be "R,G,B"; "51,168,2" becomes Color(51,168,2), and int.Parse throws
            // on any other shape.
            Color mapcolor = Color.FromArgb(int.Parse(color.Split(',')[0]), int.Parse(color.Split(',')[1]), int.Parse(color.Split(',')[2]));
            Pen pen = new Pen(mapcolor);
            // The left end is rounded by two quarter arcs in 10×10 boxes: 180°–270° at top-left
            // and 90°–180° at bottom-left.
            graphics.DrawArc(pen, rtxInput.Location.X - 10, rtxInput.Location.Y - 1, 10, 10, 180, 90);
            graphics.DrawArc(pen, rtxInput.Location.X - 10, rtxInput.Location.Y + rtxInput.Height - 9, 10, 10, 90, 90);
            graphics.DrawLine(pen, rtxInput.Location.X + rtxInput.Width, rtxInput.Location.Y - 1, rtxInput.Location.X + rtxInput.Width, rtxInput.Location.Y + rtxInput.Height + 1);
            // The left side joins the two arcs at x − 10; with the designer values it runs at x =
            // 118 from y = 10 to 46.
            graphics.DrawLine(pen, rtxInput.Location.X - 10, rtxInput.Location.Y + 4, rtxInput.Location.X - 10, rtxInput.Location.Y + rtxInput.Height - 4);

            // The top and bottom lines start at x − 5, where the arcs end, and stop at the right
            // edge line.
            graphics.DrawLine(pen, rtxInput.Location.X - 5, rtxInput.Location.Y - 1, rtxInput.Location.X + rtxInput.Width, rtxInput.Location.Y - 1);
            graphics.DrawLine(pen, rtxInput.Location.X - 5, rtxInput.Location.Y + rtxInput.Height + 1, rtxInput.Location.X + rtxInput.Width, rtxInput.Location.Y + rtxInput.Height + 1);

        }

        public void Init(List<jxc_s_SelectCondition> selectConditions)
        {
            if (DesignMode)
                return;
            // With no conditions the control drops to its 80 px minimum height, which shows only
            // the keyword row; rows from an earlier Init stay in the list.
            if (selectConditions == null || !(selectConditions.Count > 0))
            {
                Height = 80;
                return;
            }
            // Old rows are removed and disposed first, so repeated calls do not stack rows on top
            // of one another.
            foreach (var oldItem in selectConditionList)
            {
                Controls.Remove(oldItem);
                oldItem.Dispose();
            }
            selectConditionList.Clear();
            // Top-level records are ordered by Index, and each gets the records whose ParentCode
            // equals its Code, also ordered by Index. For example, A(Index 2) and B(Index 1) give
            // rows B then A. AddRange runs the lazy query at once.
            selectConditionList.AddRange(selectConditions.OrderBy(d => d.Index).Where(d => string.IsNullOrWhiteSpace(d.ParentCode)).Select(main =>
            {
                var selectCondition = new UcSelectConditionItem
                {
                    BackColor = BackColor
                };
                selectCondition.SetConditions(main, selectConditions.OrderBy(d => d.Index).Where(d => d.ParentCode == main.Code).ToArray());
                return selectCondition;
            }));
            // Rows start at y = 65, below the keyword box (y 6 to 50).
            int locationY = 65;
            foreach (var item in selectConditionList)
            {
                item.Width = Width - PaddingLeft - PaddingRight;
                item.Location = new Point(PaddingLeft, locationY);
                // Right anchoring lets rows stretch with the control after this first width is
                // set.
                item.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                item.ConditionChange += new UcSelectConditionItem.ConditionChangeEventHandler(SelectCondition_ConditionChange);
                item.ConditionHeightChanged += new UcSelectConditionItem.ConditionHeightChangedEventHandler(SelectCondition_ConditionHeightChanged);
                // Rows are 4 px apart. Two rows 40 px high go at y = 65 and 109. The sort bar then
                // goes at 153 + 4 = 157, and with a 32 px bar the control becomes 157 + 32 + 10 =
                // 199 high.
                locationY += item.Height + 4;
            }
            var locationX = SortCondition.Location.X;
            locationY += 4;
            SortCondition.Location = new Point(locationX, locationY);
            Height = locationY + SortCondition.Height + 10;
            // Rows join Controls only after they are sized and placed.
            Controls.AddRange(selectConditionList.ToArray());
        }

        /// <summary>
        /// Restacks the rows with the same arithmetic as Init when one row's height changes; widths
        /// are left as they are.
        /// </summary>
        private void SelectCondition_ConditionHeightChanged(object sender, EventArgs arg)
        {
            int locationY = 65;
            foreach (var item in selectConditionList)
            {
                item.Location = new Point(PaddingLeft, locationY);
                locationY += item.Height + 4;
            }
            var locationX = SortCondition.Location.X;
            locationY += 4;
            SortCondition.Location = new Point(locationX, locationY);
            Height = locationY + SortCondition.Height + 10;
        }

        private void SelectCondition_ConditionChange(object sender, EventArgs arg)
        {
            OnSendRequest(arg);
        }

        private void UcSelectConditionItemList_Resize(object sender, EventArgs e)
        {
            // Forces a repaint so the box outline is redrawn after a size change.
            this.Refresh();
        }

        private void UcSelectConditionItemList_Paint(object sender, PaintEventArgs e)
        {
            if (DesignMode)
                return;
            RefreshSkin(e.Graphics);
        }


        #region 自定义事件
        public event SendRequestEventHandler SendRequest;

        public delegate void SendRequestEventHandler(object sender, EventArgs e);

        private void OnSendRequest(EventArgs e)
        {
            // The list is rebuilt from scratch each time, so it holds the current codes of all
            // rows in row order.
            ConditionCodeList.Clear();
            foreach (var item in selectConditionList)
            {
                ConditionCodeList.AddRange(item.ConditionList);
            }
            SendRequest?.Invoke(this, e);
        }
        #endregion

        private void ucSortCondition1_SortChanged(object sender, EventArgs e)
        {
            SortCode = SortCondition.SortCode;
            OnSendRequest(e);
        }

        private void rtxInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys just edit the text.
            if (e.KeyCode == Keys.Return)
            {
                OnSendRequest(e);
            }
        }

        private void picSearch_Click(object sender, EventArgs e)
        {
            OnSendRequest(e);
        }
    }
}
