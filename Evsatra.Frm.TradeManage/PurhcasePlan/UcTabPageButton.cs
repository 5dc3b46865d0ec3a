using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// 页签按钮组：TabContent 的每一项（显示文字 → 键）一个按钮，选中的用 OverColor/OverForeColor，
    /// 其余用 Uncolor/UnForeColor；点击时以其键引发 TabClick
    /// </summary>
    public class UcTabPageButton : UserControl
    {
        public delegate void TabClickEventHandle(object sender, TabClickEventArgs e);

        public class TabClickEventArgs : EventArgs
        {
            public TabClickEventArgs(string key)
            {
                Key = key;
            }

            public string Key { get; private set; }
        }

        public event TabClickEventHandle TabClick;

        public int ButtonCount { get; set; }

        public Color OverColor { get; set; }

        public Color OverForeColor { get; set; }

        public Color Uncolor { get; set; }

        public Color UnForeColor { get; set; }

        public Dictionary<string, string> TabContent { get; set; }

        private readonly List<Button> buttons = new List<Button>();

        /// <summary>
        /// 按 TabContent 建按钮，第一个为选中
        /// </summary>
        public void Init()
        {
            foreach (Button btn in buttons)
            {
                Controls.Remove(btn);
                btn.Dispose();
            }
            buttons.Clear();
            if (TabContent == null || TabContent.Count == 0)
            {
                return;
            }
            int width = Width / TabContent.Count;
            int left = 0;
            foreach (KeyValuePair<string, string> item in TabContent)
            {
                Button btn = new Button() { Text = item.Key, Tag = item.Value, FlatStyle = FlatStyle.Flat, Left = left, Top = 0, Width = width, Height = Height };
                btn.Click += (s, e) => Select((Button)s);
                buttons.Add(btn);
                Controls.Add(btn);
                left += width;
            }
            Paint(buttons[0]);
        }

        private void Paint(Button selected)
        {
            foreach (Button btn in buttons)
            {
                btn.BackColor = btn == selected ? OverColor : Uncolor;
                btn.ForeColor = btn == selected ? OverForeColor : UnForeColor;
            }
        }

        private void Select(Button btn)
        {
            Paint(btn);
            if (TabClick != null)
            {
                TabClick(this, new TabClickEventArgs((string)btn.Tag));
            }
        }
    }
}
