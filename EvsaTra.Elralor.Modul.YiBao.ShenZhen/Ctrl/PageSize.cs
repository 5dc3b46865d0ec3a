// Missing own code of 011, written from its caller (FrmGoodsManualMapping): the pager control.
using System;
using System.Windows.Forms;

namespace EvsaTra.Elralor.Modul.YiBao.Ctrl
{
    public class PageSizeChangeEventArg : EventArgs
    {
        public uint CurrentIndex { get; set; }
        public uint PageCount { get; set; }
    }

    /// <summary>
    /// 分页控件：首页/上一页/下一页/末页，每页条数；换页时引发 PageSizeChange
    /// </summary>
    public class PageSize : UserControl
    {
        public delegate void PageSizeChangeEventHandler(object sender, PageSizeChangeEventArg e);

        public event PageSizeChangeEventHandler PageSizeChange;

        private readonly Label lblInfo = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        /// <summary>
        /// Page size control: its range is 1 to 1000, it starts at 20, and changing it resets to
        /// page 1 through Initial.
        /// </summary>
        private readonly NumericUpDown numPageCount = new NumericUpDown { Minimum = 1, Maximum = 1000, Value = 20, Width = 55 };
        private uint totalCount;

        public PageSize()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            panel.Controls.Add(Button("首页", () => 1));
            // The offsets are computed as long, so page 1 minus 1 gives 0 instead of wrapping a
            // uint; GoTo then clamps the result.
            panel.Controls.Add(Button("上一页", () => (long)CurrentIndex - 1));
            panel.Controls.Add(Button("下一页", () => (long)CurrentIndex + 1));
            panel.Controls.Add(Button("末页", () => TotalPageCount));
            panel.Controls.Add(numPageCount);
            panel.Controls.Add(lblInfo);
            numPageCount.ValueChanged += (s, e) => Initial();
            Controls.Add(panel);
            ShowInfo();
        }

        private Button Button(string text, Func<long> index)
        {
            var btn = new Button { Text = text, AutoSize = true };
            btn.Click += (s, e) => GoTo(index());
            return btn;
        }

        /// <summary>当前页(从1开始)</summary>
        public uint CurrentIndex { get; private set; } = 1;

        /// <summary>每页条数</summary>
        public uint PageCount
        {
            get { return (uint)numPageCount.Value; }
            // Setting a new value fires ValueChanged, which calls Initial and raises
            // PageSizeChange; values outside 1 to 1000 throw.
            set { numPageCount.Value = value; }
        }

        /// <summary>总条数</summary>
        public uint TotalCount
        {
            get { return totalCount; }
            // Only refreshes the label and raises no event, so handlers can set it while loading a
            // page.
            set { totalCount = value; ShowInfo(); }
        }

        /// <summary>总页数(至少1)</summary>
        public uint TotalPageCount
        {
            // Ceiling division with a floor of 1: 45 rows at 20 per page gives (45+19)/20 = 3
            // pages, and 0 rows gives 0, which is raised to 1.
            get { return Math.Max(1u, (TotalCount + PageCount - 1) / PageCount); }
        }

        /// <summary>
        /// 回到第一页并引发换页
        /// </summary>
        public void Initial()
        {
            CurrentIndex = 1;
            Raise();
        }

        private void GoTo(long index)
        {
            // Clamps to the range 1 through TotalPageCount and does nothing when the target equals
            // the current page, so Next on the last page raises no event.
            index = Math.Max(1, Math.Min(index, TotalPageCount));
            if (index == CurrentIndex)
            {
                return;
            }
            CurrentIndex = (uint)index;
            Raise();
        }

        private void Raise()
        {
            // The label is refreshed after the handlers run, so it shows the page count from any
            // TotalCount they set.
            PageSizeChange?.Invoke(this, new PageSizeChangeEventArg { CurrentIndex = CurrentIndex, PageCount = PageCount });
            ShowInfo();
        }

        private void ShowInfo()
        {
            lblInfo.Text = $"第{CurrentIndex}/{TotalPageCount}页 共{TotalCount}条";
        }
    }
}
