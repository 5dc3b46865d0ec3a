/*
 * Searches saved purchase drafts by purchase number, supplier text, date range and order number,
 * and lists the matches in the upper list and the selected draft's goods lines in the lower list.
 * On load the date range is set to the past year and a search runs at once. Selecting a row
 * fetches its detail lines through the same service. The select button or a double-click hands
 * column 1 (the purchase number) to the caller's callback and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.AppForm;
using Evsatra.Frm.MemberManage;
namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class FrmPurchaseSaveDrafts : BaseFormNew
    {
        private JXC_Trd_PurchaseService services = new JXC_Trd_PurchaseService();  
        /// <summary>
        /// Supplied by the opener and called once with the chosen purchase number just before the
        /// form closes; btnSelect_Click calls it without a null check, so the constructor needs a
        /// non-null delegate.
        /// </summary>
        Action<string> CollectorAction;
        public FrmPurchaseSaveDrafts(Action<string> collectorAction)
        {
            InitializeComponent();
            this.CollectorAction = collectorAction;
        }

        #region 加载数据

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmPurchaseSaveDrafts_Load(object sender, EventArgs e)
        {
            // Start is one year before the current moment and end is the current moment, so the
            // first search covers the twelve months up to opening.
            this.timeSpanStartWithEnd.StartDate = DateTime.Now.AddYears(-1);
            this.timeSpanStartWithEnd.EndDate = DateTime.Now;
            // Runs the search handler directly; the handler never reads its sender or event
            // arguments, so nulls are fine here.
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 商品类型名称
        /// </summary>
        private string GetGoodTypeValue(int goodType)
        {
            string result = string.Empty;
            // Maps the numeric goods type to its display label; codes 6 to 8 and any other
            // unlisted value fall to the default and show as an empty cell.
            switch (goodType)
            {
                case 0:
                    result = "药品";
                    break;
                case 1:
                    result = "器械";
                    break;
                case 2:
                    result = "化妆品";
                    break;
                case 3:
                    result = "保健品";
                    break;
                case 4:
                    result = "食品";
                    break;
                case 5:
                    result = "中药饮片";
                    break;
                case 9:
                    result = "其他";
                    break;
                default:
                    result = "";
                    break;
            }
            return result;
        }

        #endregion 加载数据

        #region 操作事件

        /// <summary>
        /// 查询草稿
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Both lists are cleared so detail rows from a previously selected draft do not
                // stay beside a new result set.
                this.listViewA.Items.Clear();
                this.listViewB.Items.Clear();
                // The supplier filter takes the box's text, not the ID that the supplier dialog
                // stores in Tag.
                List<JXC_Trd_PurchaseMain> list = services.GetPurchaseDraftsList(this.txtPurNo.Text, this.txtSupplier.Text, this.timeSpanStartWithEnd.StartDate, this.timeSpanStartWithEnd.EndDate, this.txtOrderNo.Text);
                if (list != null && list.Count > 0)
                {
                    int index = 0;
                    foreach (JXC_Trd_PurchaseMain main in list)
                    {
                        index++;
                        // The serial number starts at 1 for the first draft. Values follow the
                        // listViewA column order, and sub-item 1 must stay the purchase number
                        // because the selection handlers read it from there. An order number equal
                        // to that literal text is shown blank.
                        this.listViewA.Items.Add(new ListViewItem(new string[] { index.ToString(), main.PurNo, main.PurTime.ToString(), main.SupplierName, main.OrderNo == "Empty String" ? "" : main.OrderNo, main.PurManName, main.TotalAmt.ToString() }));
                    }
                }
            }
            catch (Exception err)
            {
                // On failure the lists stay cleared and the error goes to the shared handler.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "获取草稿失败!", err, true);
            }
        }

        /// <summary>
        /// 选择草稿
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used.
            if (this.listViewA.SelectedItems.Count > 0)
            {
                string purNo = this.listViewA.SelectedItems[0].SubItems[1].Text;
                if (!string.IsNullOrEmpty(purNo))
                {
                    // If the purchase number cell is empty, nothing happens and the form stays
                    // open without a message.
                    this.CollectorAction(purNo);
                    this.Close();
                }
            }
            else
            {
                CommonUtil.ShowInformation("请选择一个草稿！");
            }
        }

        /// <summary>
        /// 选择供应商
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts from the current supplier text. On OK, Tag takes the supplier
                // ID and Text takes its name; any other result leaves both unchanged.
                frmQuerySeller frm = new frmQuerySeller(this.txtSupplier.Text, true, false);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.txtSupplier.Tag = frm.Model.ID;
                    this.txtSupplier.Text = frm.Model.SupplierName;
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", err, true);
            }
        }

        private void txtSupplier_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter opens the supplier dialog, with the same behaviour as the button; other
            // keys type normally.
            if (e.KeyChar == '\r')
            {
                try
                {
                    frmQuerySeller frm = new frmQuerySeller(this.txtSupplier.Text, true, false);
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        this.txtSupplier.Tag = frm.Model.ID;
                        this.txtSupplier.Text = frm.Model.SupplierName;
                    }
                }
                catch (Exception err)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", err, true);
                }
            }
        }

        /// <summary>
        /// 显示草稿明细
        /// </summary>
        private void listViewA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This event also fires when the selection is removed; then the count is zero and the
            // detail list keeps its rows.
            if (this.listViewA.SelectedItems.Count > 0)
            {
                this.listViewB.Items.Clear();
                string purNo = this.listViewA.SelectedItems[0].SubItems[1].Text;
                if (!string.IsNullOrEmpty(purNo))
                {
                    List<JXC_Trd_PurchaseList> details = services.GetPurchaseList(purNo);
                    foreach (JXC_Trd_PurchaseList item in details)
                    {
                        // The fourteen values follow the listViewB column order, with the goods
                        // type code turned into its label.
                        this.listViewB.Items.Add(new ListViewItem(new string[] { item.GoodCode, GetGoodTypeValue(item.GoodType), item.GoodName, item.Factory, item.Style, item.Quantity.ToString(), item.Unit, item.Price.ToString(), item.DoesType, item.ApvNo, item.FactoryAddr, item.BatchNo, item.MftDate, item.UsefulDate }));
                    }
                }
            }
        }

        private void listViewA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click reuses the select logic, so the same empty-selection and callback
            // rules apply.
            btnSelect_Click(null, null);
        }

        #endregion 操作事件 
    }
}
