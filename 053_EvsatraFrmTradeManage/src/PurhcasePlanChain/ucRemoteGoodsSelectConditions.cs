/*
 * A user control that loads goods classification conditions from a chain API and lays them out as
 * selectable item labels under a centred search box. On Load it stores a callback that swaps the
 * panel's contents, then starts a background worker. The worker fetches a DataSet and, back on the
 * UI thread, stores the category and item rows and builds the labels. Every Resize re-centres the
 * search box, resets the panel and rebuilds all labels for the new width. Building fills the
 * shared ucLabels list, which the callback then moves into the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.Skin;
using System.Data;
using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class ucRemoteGoodsSelectConditions : UserControl
    {
        public ucRemoteGoodsSelectConditions()
        {
            // The list is created before InitializeComponent so that any later layout pass can
            // clear and refill it.
            this.ucLabels = new List<Control>();
            InitializeComponent();
        }
        /// <summary>
        /// 商品分类
        /// </summary>
        List<ParaMain> paraMains = null;

        /// <summary>
        /// 商品分类的具体属性
        /// </summary>
        List<ParaList> parmLists = null;

        /// <summary>
        /// 商品分类的主标题的高度
        /// </summary>
        int mainHeight = 50;

        /// <summary>
        /// 商品分类的主标题的宽度
        /// </summary>
        int mainWidth = 150;

        /// <summary>
        /// 当前的搜索条件控件
        /// </summary>
        List<Control> ucLabels = null;

        /// <summary>
        /// 搜索条件的添加回调
        /// </summary>
        Action conditionAddCallBack = null;


        /// <summary>
        /// Runs on each size change. All three steps depend on the new Width, and the labels are
        /// rebuilt rather than moved.
        /// </summary>
        private void ucRemoteGoodsSelectConditions_Resize(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;
            //  设置搜索的位置
            this.SetSearchLocation();
            //  设置搜索条件的
            this.SetPanelCondition();
            //  设置条件的位置
            this.SetConditonLocation();
        }
        /// <summary>
        /// 设置搜索的位置
        /// </summary>
        private void SetSearchLocation()
        {
            int v = 3;
            // Centres the input box and button as a pair. With Width 704, input 522 and button
            // 100: x = (704 - 522 - 100 + 3) / 2 = 42, and the button goes at 42 + 522 + 3 = 567.
            int x = (this.Width - this.rtxInput.Width - this.picSelect.Width + v) / 2;
            int y = 0;
            // 设置Intput 的位置
            this.rtxInput.Location = new Point(x, y);
            // 设置搜索的位置

            this.picSelect.Location = new Point(x + this.rtxInput.Width + v, y);
        }

        /// <summary>
        /// 设置 pnlCondifion 的宽度
        /// </summary>
        private void SetPanelCondition()
        {
            int x = 0;
            int rightmargin = 20;
            int y = 40;

            this.pnlConditons.Width = this.Width - x - rightmargin;
            this.pnlConditons.Location = new Point(x, y);
            // Height goes back to 0 on each resize. The panel is AutoSize in the designer, so its
            // size is left to the labels added to it.
            this.pnlConditons.Height = 0;

        }

        private void SetConditonLocation()
        {
            // Before the API data arrives there is nothing to lay out, so a resize only moves the
            // search box and the panel.
            if (this.paraMains == null || this.paraMains.Count <= 0)
                return; 
            // The old controls are only dropped from the list here. The callback disposes them
            // once the panel has been refilled.
            this.ucLabels.Clear();
            int currentY = 5;

            for (int i = 0; i < this.paraMains.Count; i++)
            {
                // Each category puts its header at currentY and starts its items 5 pixels lower.
                // GetListUcLabels then advances currentY past its rows, the separator line sits at
                // the new currentY, and the next category starts 5 below it.
                UcLabel main = GetMainUcLabel(i, currentY);
                currentY += 5;
                this.ucLabels.AddRange(GetListUcLabels(main, ref currentY));
                //  添加分割线
                UcLineHorizontal line = GetLineHorizontal(currentY);
                // Items, line and header are added in this order, which is the order the callback
                // adds them to the panel.
                this.ucLabels.Add(line);
                this.ucLabels.Add(main);
                currentY = currentY + 5;
            }
            //  添加条件
            try
            {
                // Any exception from the panel update is swallowed, and the panel keeps whatever
                // it showed before.
                this.Invoke(conditionAddCallBack);
            }
            catch (Exception)
            { }
        }

        private UcLabel GetMainUcLabel(int index, int y)
        {
            // The header's Tag holds the category Id, which GetListUcLabels reads back to pick
            // that category's items.
            ParaMain main = this.paraMains[index];
            int x = 40;
            UcLabel lbl = new UcLabel()
            {
                IsUseSelected = false,
                ShowText = main.MainName,
                Tag = main.Id,
                BackColor = ColorTranslator.FromHtml(SkinClassChain.Instance.CurrentDetial.UcRemoteGoodsSelect_spfl),
                Font = new Font("微软雅黑", 15),
                ForeColor = Color.White,
                Height = this.mainHeight,
                Width = this.mainWidth,
                Location = new Point(x, y),
                Cursor = Cursors.Default
            };

            return lbl;
        }

        private UcLineHorizontal GetLineHorizontal(int y)
        {
            int v = 12;
            // The line is inset 12 pixels from both edges, so for a width of 704 it is 680 wide.
            int x = v;
            UcLineHorizontal line = new UcLineHorizontal()
            {
                LineWith = 1,
                BackColor = Color.White,
                ForeColor = ColorTranslator.FromHtml("230, 230, 230"),
                Width = this.Width - v - v,
                Location = new Point(x, y)
            };
            return line;
        }

        /// <summary>
        /// 根据当前的父亲条件获取对应的子控件
        /// </summary>
        /// <param name="main"></param>
        /// <param name="currentY"></param>
        /// <returns></returns>
        private UcLabel[] GetListUcLabels(UcLabel main, ref int currentY)
        {
            // Selects the items whose MainId equals the header's Id; each becomes a 107 x 34
            // label.
            UcLabel[] lblS = this.parmLists.Where(l => l.MainId == Convert.ToInt32(main.Tag)).Select(s => new UcLabel()
            {
                IsUseSelected = true,
                ShowText = s.ListName,
                Tag = s.Id,
                BackColor = Color.White,
                ForeColor = SystemColors.ControlText,
                Cursor = Cursors.Hand,
                Font = new Font("微软雅黑", 11),
                Size = new Size(107, 34)
            }).ToArray();
            // Each item takes a 122-pixel cell across (15 pixels of gap) and each row takes 44
            // pixels down (10 pixels of gap).
            int W = 122;
            int ww = this.Width - main.Location.X - main.Width - 20;
            // Items per row come from the width right of the header less a 20-pixel margin, never
            // fewer than 1. With Width 704 and a 150-wide header at x 40: (704 - 40 - 150 - 20) /
            // 122 = 4.
            int counts = Math.Max(1, ww / W);
            // 下标从0 开始
            int index = 0;
            // Example: 10 items at 4 per row give 3 rows, the last holding 10 % 4 = 2 items, and
            // currentY grows by 132. With no items there are no rows and currentY is unchanged.
            int rowNum = (int)Math.Ceiling(lblS.Length / Convert.ToDecimal(counts));
            for (int i = 0; i < rowNum; i++)
            {
                int CurrentRowCount = counts;
                if (i == rowNum - 1 && lblS.Length % counts != 0)
                {
                    CurrentRowCount = lblS.Length % counts;
                }
                for (int j = 0; j < CurrentRowCount; j++)
                {
                    int dd = i * counts + j;
                    // The first column starts 15 pixels right of the header, which is x 205 in the
                    // example above.
                    lblS[dd].Location = new Point(main.Width + main.Location.X + 15 + (W) * (j), currentY + 44 * i);
                }
            }
            currentY = currentY + rowNum * 44;
            return lblS;
        }

        private void bgwLoadApiData_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadApidData();
        }

        /// <summary>
        /// Only the API call runs on the worker thread. The fields and controls are touched inside
        /// Invoke, on the UI thread.
        /// </summary>
        private void LoadApidData()
        {
            DataSet ds;
            bool result = ChainApiElralorService.GetGoodsSelectCondition("11", out ds);
            // If the call fails or returns no tables, the method returns without changing
            // anything, so the panel keeps what it had.
            if (result == false || ds == null || ds.Tables.Count <= 0)
            {
                
                return;
            }
            this.Invoke(new Action(() =>
            {
                // Table 0 holds the categories and table 1 their items. Both are replaced together
                // before the labels are rebuilt.
                this.paraMains = ds.Tables[0].ToList<ParaMain>();
                this.parmLists = ds.Tables[1].ToList<ParaList>();
                //  设置条件的位置
                this.SetConditonLocation();
            }));

        }

        /// <summary>
        /// The callback is set before the worker starts, so it already exists when the loaded data
        /// triggers the first build.
        /// </summary>
        private void ucRemoteGoodsSelectConditions_Load(object sender, EventArgs e)
        {
            //  添加的回调
            this.conditionAddCallBack = new Action(() =>
            {
                try
                {
                    // An empty list means nothing was built, so the panel keeps its current
                    // controls.
                    if (this.ucLabels.Count > 0)
                    {
                        // The old controls are copied out before Clear so they can still be
                        // disposed after the panel lets go of them.
                        Control[] oldControls = this.pnlConditons.Controls.Cast<Control>().ToArray();
                        this.pnlConditons.Controls.Clear();
                        this.pnlConditons.Controls.AddRange(this.ucLabels.ToArray());
                        foreach (Control c in oldControls)
                        {
                            if (this.ucLabels.Contains(c))
                                continue;
                            // Each UcLabel got its own new Font when it was built, so that font is
                            // read before the label is disposed and released after it.
                            Font f = c is UcLabel ? c.Font : null;
                            c.Dispose();
                            if (f != null)
                                f.Dispose();
                        }
                    }
                }
                catch (Exception)
                {

                    throw;
                }
            });
            //  加载API的数据

            this.bgwLoadApiData.RunWorkerAsync();
        }

        private void picSelect_Click(object sender, EventArgs e)
        {
            // Shows how many controls the panel currently holds.
            MessageBox.Show(pnlConditons.Controls.Count.ToString());
        }

        /// <summary>
        /// Row shape for table 0; Id is the value that ParaList.MainId refers to.
        /// </summary>
        private class ParaMain
        {
            public int Id { get; set; }
            public string MainCode { get; set; }
            public string MainName { get; set; }
            public string MainStyle { get; set; }
            public bool IsUse { get; set; }
            public DateTime CreateTime { get; set; }
            public string Remark { get; set; }
        }

        /// <summary>
        /// Row shape for table 1; each item belongs to the category whose Id equals its MainId.
        /// </summary>
        private class ParaList
        {
            public int Id { get; set; }
            public int MainId { get; set; }
            public string ListCode { get; set; }
            public string ListName { get; set; }
            public bool IsUse { get; set; }
            public DateTime CreateTime { get; set; }
            public string Remark { get; set; }
        }
    }
}
