using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    /// <summary>
    /// 分页控件：RecordCount and PageSize give PageCount; the buttons, the page box and the page
    /// size list move PageIndex and raise PageIndexChanged, whose handler loads that page.
    /// Setting the properties from code raises nothing. PageSize 0 ("全部") shows all records
    /// on one page.
    /// </summary>
    public class WinFormPager : UserControl
    {
        public delegate void EventHandler(object sender, EventArgs e);

        /// <summary>
        /// 页码改变
        /// </summary>
        public event EventHandler PageIndexChanged;

        public enum DisplayStyleEnum
        {
            Default, Text, Image, ImageAndText, Auto, Anye, Chinese, ComboBox, Detail, DisplayModefen_ye,
            DisplayStyle2, FirstPreviousTextNextLast, FullText, Int, NoButton, NoText, Number, NumBar,
            PagerFull, ShortStyleWithText, ShortTxt, Style3, TextBoxAndLabel, TextImage, 二者都有, 默认
        }

        public enum TextImageRalitionEnum
        {
            Default, ImageBeforeText, TextBeforeImage, ImageAboveText, TextAboveImage, ImageAfterText,
            Combination, ImageAndText, ImageAndTextVertical, ImageBeforText, ImageLeft, ImageTextSpace,
            RightImageLeftText, TextAndImageVertically, TextImage, TextLeft, TextLeftImageRight, 左文右图, 文字靠左_图片靠右
        }

        private const string All = "全部";
        private int recordCount;
        private int pageSize = 15;
        private int pageCount;
        private int pageIndex = 1;
        private bool isMakeAll;
        private bool syncing;

        private readonly Label lblPager = new Label();
        public ComboBoxEx cbPageSize = new ComboBoxEx();
        private readonly Button btnFirst = new Button();
        private readonly Button btnPrevious = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnLast = new Button();
        private readonly Label lbPre = new Label();
        private readonly NumTextBox txtToPageIndex = new NumTextBox();
        private readonly Label lbEnd = new Label();
        private readonly Button btnToPageIndex = new Button();

        public WinFormPager()
        {
            lblPager.AutoSize = true;
            lblPager.Location = new Point(1, 10);
            cbPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPageSize.Items.AddRange(new object[] { "10", "15", "20", "35", "50", "100" });
            cbPageSize.SetBounds(107, 6, 46, 20);
            AddButton(btnFirst, 158, "首页", First_Click);
            AddButton(btnPrevious, 193, "上一页", Previous_Click);
            AddButton(btnNext, 228, "下一页", Next_Click);
            AddButton(btnLast, 263, "末页", Last_Click);
            lbPre.AutoSize = true;
            lbPre.Location = new Point(303, 9);
            lbPre.Text = "第";
            txtToPageIndex.SetBounds(320, 5, 19, 21);
            txtToPageIndex.TextAlign = HorizontalAlignment.Center;
            txtToPageIndex.KeyDown += ToPageIndex_KeyDown;
            lbEnd.AutoSize = true;
            lbEnd.Location = new Point(339, 9);
            lbEnd.Text = "页";
            AddButton(btnToPageIndex, 356, "跳转", ToPageIndex_Click);
            btnToPageIndex.Width = 44;
            Controls.AddRange(new Control[] { lblPager, cbPageSize, btnFirst, btnPrevious, btnNext, btnLast, lbPre, txtToPageIndex, lbEnd, btnToPageIndex });
            Size = new Size(406, 31);
            SyncPageSizeList();
            cbPageSize.SelectedIndexChanged += PageSize_SelectedIndexChanged;
            SetBtnState();
        }

        private void AddButton(Button btn, int x, string text, System.EventHandler click)
        {
            btn.SetBounds(x, 4, 35, 23);
            btn.Text = text;
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
        }

        #region 属性

        /// <summary>
        /// 记录总数
        /// </summary>
        public int RecordCount
        {
            get { return recordCount; }
            set
            {
                recordCount = Math.Max(0, value);
                CountPages();
            }
        }

        /// <summary>
        /// 每页记录数，0 = 全部
        /// </summary>
        public int PageSize
        {
            get { return pageSize; }
            set
            {
                pageSize = Math.Max(0, value);
                SyncPageSizeList();
                CountPages();
            }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            get { return pageCount; }
            set
            {
                pageCount = Math.Max(0, value);
                SetBtnState();
            }
        }

        /// <summary>
        /// 当前页，from 1 to PageCount
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                pageIndex = Math.Max(1, pageCount > 0 ? Math.Min(value, pageCount) : value);
                SetBtnState();
            }
        }

        /// <summary>
        /// 页码大小列表中加入“全部”
        /// </summary>
        public bool IsMakeALL
        {
            get { return isMakeAll; }
            set
            {
                isMakeAll = value;
                syncing = true;
                if (value && !cbPageSize.Items.Contains(All))
                {
                    cbPageSize.Items.Add(All);
                }
                else if (!value)
                {
                    cbPageSize.Items.Remove(All);
                }
                syncing = false;
                SyncPageSizeList();
            }
        }

        public string BtnTextPrevious
        {
            get { return btnPrevious.Text; }
            set { btnPrevious.Text = value; }
        }

        public string BtnTextNext
        {
            get { return btnNext.Text; }
            set { btnNext.Text = value; }
        }

        public DisplayStyleEnum DisplayStyle { get; set; }

        public TextImageRalitionEnum TextImageRalitions { get; set; }

        #endregion

        /// <summary>
        /// 设置按钮状态：first/previous while past page 1, next/last while before the last page,
        /// the page box while there is more than one page; the label shows page and count.
        /// </summary>
        public void SetBtnState()
        {
            btnFirst.Enabled = btnPrevious.Enabled = pageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = pageIndex < pageCount;
            btnToPageIndex.Enabled = txtToPageIndex.Enabled = pageCount > 1;
            txtToPageIndex.Text = pageIndex.ToString();
            lblPager.Text = string.Format("当前{0}/{1}页 总数:{2}", pageIndex, pageCount, recordCount);
        }

        private void CountPages()
        {
            pageCount = pageSize == 0 ? (recordCount > 0 ? 1 : 0) : (recordCount + pageSize - 1) / pageSize;
            PageIndex = pageIndex;
        }

        private void SyncPageSizeList()
        {
            string text = pageSize == 0 ? All : pageSize.ToString();
            syncing = true;
            if (!cbPageSize.Items.Contains(text) && pageSize != 0)
            {
                cbPageSize.Items.Add(text);
            }
            cbPageSize.SelectedIndex = cbPageSize.Items.IndexOf(text);
            syncing = false;
        }

        private void GoTo(int index)
        {
            PageIndex = index;
            if (PageIndexChanged != null)
            {
                PageIndexChanged(this, EventArgs.Empty);
            }
        }

        private void First_Click(object sender, EventArgs e)
        {
            GoTo(1);
        }

        private void Previous_Click(object sender, EventArgs e)
        {
            GoTo(pageIndex - 1);
        }

        private void Next_Click(object sender, EventArgs e)
        {
            GoTo(pageIndex + 1);
        }

        private void Last_Click(object sender, EventArgs e)
        {
            GoTo(pageCount);
        }

        private void ToPageIndex_Click(object sender, EventArgs e)
        {
            GoTo((int)txtToPageIndex.Value);
        }

        private void ToPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && btnToPageIndex.Enabled)
            {
                GoTo((int)txtToPageIndex.Value);
            }
        }

        private void PageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing || cbPageSize.SelectedIndex < 0)
            {
                return;
            }
            string text = cbPageSize.SelectedItem.ToString();
            pageSize = text == All ? 0 : int.Parse(text);
            CountPages();
            GoTo(1);
        }
    }
}
