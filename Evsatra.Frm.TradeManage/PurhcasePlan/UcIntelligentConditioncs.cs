/*
 * Lets the operator set five ordering thresholds and build restock lists from them. On load,
 * BindCondition reads the stored values through IntelligentService into five number boxes.
 * Changing any box raises ClearGoodInfo, so the host can drop lists built from the older values.
 * The button saves the current values, has the service fill the three public lists from them, and
 * then raises CreateButtonClick so the host can read those lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.Order;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// 智能订货条件 (FrmGeneralizedPurchasePlan): the five thresholds IntelligentService keeps in jxc_s_keyvalue;
    /// 生成 saves them and fills the hot, normal and slow seller lists that the plan form shows.
    /// </summary>
    public class UcIntelligentConditioncs : UserControl
    {
        public delegate void CreateButtonClickEventHandle(object sender, EventArgs e);
        public delegate void ClearGoodInfoEventHandle(object sender, EventArgs e);

        /// <summary>生成补货清单后</summary>
        public event CreateButtonClickEventHandle CreateButtonClick;
        /// <summary>条件改动、旧清单作废时</summary>
        public event ClearGoodInfoEventHandle ClearGoodInfo;

        /// <summary>
        /// The service fills these lists in place, so a host reads them through these same fields
        /// after CreateButtonClick.
        /// </summary>
        public List<GoodsCartInfo> hotSalseList = new List<GoodsCartInfo>();
        public List<GoodsCartInfo> generalSaleList = new List<GoodsCartInfo>();
        public List<GoodsCartInfo> coldSaleList = new List<GoodsCartInfo>();

        private readonly IntelligentService service = new IntelligentService();
        private readonly NumericUpDown nudAverageDaily = NewNumber();
        private readonly NumericUpDown nudCargoCycle = NewNumber();
        private readonly NumericUpDown nudDownLine = NewNumber();
        private readonly NumericUpDown nudHotSale = NewNumber();
        private readonly NumericUpDown nudColdSale = NewNumber();

        public UcIntelligentConditioncs()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            AddItem(panel, "日均销售计算周期(天):", nudAverageDaily);
            AddItem(panel, "报货周期(天):", nudCargoCycle);
            AddItem(panel, "库存下限系数:", nudDownLine);
            AddItem(panel, "热销门槛数量(日均):", nudHotSale);
            AddItem(panel, "冷销门槛数量(日均):", nudColdSale);
            Button btnCreate = new Button { Text = "生成补货清单", Width = 110 };
            btnCreate.Click += btnCreate_Click;
            panel.Controls.Add(btnCreate);
            Controls.Add(panel);
            foreach (NumericUpDown nud in new[] { nudAverageDaily, nudCargoCycle, nudDownLine, nudHotSale, nudColdSale })
            {
                // Setting values in BindCondition also raises ValueChanged, so ClearGoodInfo fires
                // during load as well as on user edits.
                nud.ValueChanged += (s, e) => ClearGoodInfo?.Invoke(this, EventArgs.Empty);
            }
            // The DesignMode check keeps the designer from calling the service when it hosts this
            // control.
            Load += (s, e) => { if (!DesignMode) BindCondition(); };
        }

        private static NumericUpDown NewNumber()
        {
            // Decimal places stay at the default of zero, so the int casts in btnCreate_Click drop
            // nothing.
            return new NumericUpDown { Width = 70, Minimum = 1, Maximum = 9999 };
        }

        private static void AddItem(FlowLayoutPanel panel, string caption, Control control)
        {
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(8, 8, 0, 0) });
            panel.Controls.Add(control);
        }

        private void BindCondition()
        {
            IntelligentModel model = service.GetKeyValue();
            // A value outside Minimum..Maximum is out of range for a NumericUpDown, so each stored
            // value is raised to at least 1; for example, a stored 0 shows as 1.
            nudAverageDaily.Value = Math.Max(1, model.AverageDailyCount);
            nudCargoCycle.Value = Math.Max(1, model.CargoCycleCount);
            nudDownLine.Value = Math.Max(1, model.DownLineCount);
            nudHotSale.Value = Math.Max(1, model.hotSaleCount);
            nudColdSale.Value = Math.Max(1, model.coldSaleCount);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            IntelligentModel model = new IntelligentModel
            {
                AverageDailyCount = (int)nudAverageDaily.Value,
                CargoCycleCount = (int)nudCargoCycle.Value,
                DownLineCount = (int)nudDownLine.Value,
                hotSaleCount = (int)nudHotSale.Value,
                coldSaleCount = (int)nudColdSale.Value
            };
            // Saving first means the stored thresholds match the lists built on the next line; the
            // event comes last so listeners see the filled lists.
            service.UpdateKeyValue(model);
            service.GetIntelligentGoodsList(hotSalseList, generalSaleList, coldSaleList, model);
            CreateButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
