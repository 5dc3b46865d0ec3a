/*
 * Dialog that registers how much of one goods is short, together with a remark. The caller passes
 * in a goods record. Load shows its details and prefills the count and remark from any
 * registration already stored under the same GoodCode. OK then either updates that registration or
 * fills in the passed record and inserts it. The dialog returns OK only when the save reports
 * success.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.Stock
{
    /// <summary>
    /// 缺货登记：registers (or changes) the shortage of one goods for the purchase plan
    /// </summary>
    public partial class FrmOftenDrug : Form
    {
        ShortSupplyService service = new ShortSupplyService();

        /// <summary>
        /// Supplied by the caller with the goods fields filled in. OK writes the count, remark and
        /// registrant into this same object before it is inserted.
        /// </summary>
        jxc_good_shortsupply model;

        public FrmOftenDrug(jxc_good_shortsupply model)
        {
            InitializeComponent();
            this.model = model;
        }

        private void FrmOftenDrug_Load(object sender, EventArgs e)
        {
            try
            {
                lbGood.Text = string.Format("{0}  {1}  {2}  {3}\r\n{4}  库存：{5}", model.GoodCode, model.GoodName, model.Style, model.Unit, model.Factory, model.StkQty);
                jxc_good_shortsupply old = service.GetModel(model.GoodCode);
                // The count defaults to 1 when there is no registration or the stored count is
                // null or not positive. A stored 5 shows as 5.
                numCount.Value = old != null && old.ShortSupplyCount > 0 ? old.ShortSupplyCount.Value : 1;
                txtRemark.Text = old?.Remark;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "缺货登记加载失败！", ex, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                int count = Convert.ToInt32(numCount.Value);
                bool done;
                // The lookup runs again instead of reusing the one from load, so a registration
                // saved meanwhile is updated rather than inserted a second time.
                if (service.GetModel(model.GoodCode) != null)
                {
                    done = service.Update(model.GoodCode, count, txtRemark.Text);
                }
                else
                {
                    model.ShortSupplyCount = count;
                    model.Remark = txtRemark.Text;
                    // With no logged-in user, the registrant id and name are stored as null.
                    model.ShortSupplyId = Global.GetInstance().UserInfo?.ID;
                    model.ShortSupplyName = Global.GetInstance().UserInfo?.LoginName;
                    done = service.Add(model);
                }
                if (done)
                {
                    CommonUtil.ShowInformation("缺货登记成功！");
                    // Setting DialogResult closes the modal dialog. On failure nothing is shown
                    // and the dialog stays open.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "缺货登记失败！", ex, true);
            }
        }
    }
}
