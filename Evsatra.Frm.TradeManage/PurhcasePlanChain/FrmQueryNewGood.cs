using System;
using System.Data;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    /// <summary>
    /// 新品动态 (UcRemoteGoodsSelect): the chain's new goods in a date range, by name
    /// (ChainApiElralorService.QueryNewGoods), listed in a grid.
    /// </summary>
    public class FrmQueryNewGood : Form
    {
        private readonly TextBox txtGoodName = new TextBox { Width = 150 };
        private readonly DateTimePicker dtpStart = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
        private readonly DateTimePicker dtpEnd = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public FrmQueryNewGood()
        {
            Text = "新品动态";
            StartPosition = FormStartPosition.CenterParent;
            Width = 900;
            Height = 560;
            var btnQuery = new Button { Text = "查询" };
            btnQuery.Click += (s, e) => Query();
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { new Label { Text = "商品名称", AutoSize = true }, txtGoodName, new Label { Text = "日期", AutoSize = true }, dtpStart, dtpEnd, btnQuery });
            Controls.Add(grid);
            Controls.Add(top);
            Load += (s, e) => Query();
        }

        private void Query()
        {
            try
            {
                BackResult<DataSet> data;
                if (ChainApiElralorService.QueryNewGoods(Global.CorpCode, txtGoodName.Text.Trim(), dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1), 1, 500, out data)
                    && data != null && data.Data != null && data.Data.Tables.Count > 0)
                {
                    grid.DataSource = data.Data.Tables[0];
                }
                else
                {
                    grid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "查询新品出错!", ex, true);
            }
        }
    }
}
