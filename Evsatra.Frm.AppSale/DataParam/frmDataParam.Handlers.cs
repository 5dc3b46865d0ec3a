/*
 * Keeps frmDataParam's controls consistent with each other, writes them back to the shared
 * GlobalSale settings, manages receipt templates and runs the medical-insurance reconciliation.
 * ControlEnable sets the dependent enabled states once at load by calling the change handlers
 * directly; afterwards the same handlers react to user changes. btnSave_Click copies every control
 * into GlobalSale.GetInstance() and persists through UpdateList. The template buttons open
 * frmTemplateSet and reload the grid on OK, and the reconciliation buttons share YBCall, which
 * logs in once, keeps businessNo for later calls and turns any failure into a warning.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.YBHisface;

namespace Evsatra.Frm.AppSale.DataParam
{
    /// <summary>
    /// frmDataParam's handlers that its designer wires and no piece held: the options that depend on each
    /// other, saving the settings (GlobalSale.UpdateList), the receipt templates (frmTemplateSet) and the
    /// insurance reconciliation of today's sales.
    /// </summary>
    public partial class frmDataParam
    {
        /// <summary>
        /// 系统字体 into a font combo
        /// </summary>
        private void GetFontNames(ComboBox cmb)
        {
            // Cleared first so calling it again does not list every font twice.
            cmb.Items.Clear();
            foreach (FontFamily family in FontFamily.Families)
                cmb.Items.Add(family.Name);
        }

        /// <summary>
        /// 控件可用状态 on load: the integral rate box by its saved value, then the dependent controls
        /// </summary>
        private void ControlEnable()
        {
            // A saved rate of 0 means the rate option is off, matching btnSave_Click, which saves
            // 0 when the box is unchecked.
            cbGradeRate.Checked = ntxtGradeRate.Value != 0;
            // The handlers are called directly because assigning a value that is already set
            // raises no CheckedChanged, and the dependent controls must be set either way.
            cbGradeRate_CheckedChanged(null, null);
            rdYuan_CheckedChanged(null, null);
            cmbPrintStyle_SelectedIndexChanged(null, null);
        }

        //按销售单积分: 满多少元积多少分
        private void rdYuan_CheckedChanged(object sender, EventArgs e) { ntxtYuan.Enabled = ntxtFen.Enabled = rdYuan.Checked; }
        /// <summary>
        /// rdGoodGrad and rdYuan form a pair, so a change to either only needs the rdYuan enabling
        /// re-run.
        /// </summary>
        private void rdGoodGrad_CheckedChanged(object sender, EventArgs e) { rdYuan_CheckedChanged(sender, e); }
        private void cbGradeRate_CheckedChanged(object sender, EventArgs e) { ntxtGradeRate.Enabled = cbGradeRate.Checked; }

        //串口打印 takes the port, 并口打印 the cut rows
        private void cmbPrintStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 3 enables the port list and only indexes 1 and 2 the row count; any other
            // index, including -1 with nothing chosen, disables both.
            cmbCom.Enabled = cmbPrintStyle.SelectedIndex == 3;
            numBRows.Enabled = cmbPrintStyle.SelectedIndex == 1 || cmbPrintStyle.SelectedIndex == 2;
        }

        /// <summary>
        /// 销售端先进先出: the first-level monitoring code follows FIFO only while FIFO is on
        /// </summary>
        private void chkIsSaleInOut_CheckedChanged(object sender, EventArgs e)
        {
            cbSaleBatchPackI.Enabled = chkIsSaleInOut.Checked;
            // Turning FIFO off also clears the dependent box, so it cannot be saved checked while
            // disabled.
            if (!chkIsSaleInOut.Checked) cbSaleBatchPackI.Checked = false;
        }

        //选项的标签: a click on the label toggles its box
        private void label8_Click(object sender, EventArgs e) { if (cbCanNgtvStk.Enabled) cbCanNgtvStk.Checked = !cbCanNgtvStk.Checked; }
        private void label9_Click(object sender, EventArgs e) { cbIsPtpIntegral.Checked = !cbIsPtpIntegral.Checked; }
        private void label10_Click(object sender, EventArgs e) { cbCanRcpSale.Checked = !cbCanRcpSale.Checked; }
        private void label42_Click(object sender, EventArgs e) { cbIsPrtBill.Checked = !cbIsPrtBill.Checked; }
        private void labelBase16_Click(object sender, EventArgs e) { cbSellor.Checked = !cbSellor.Checked; }

        /// <summary>
        /// 允许负库存销售 only without batch-number selling (as on load)
        /// </summary>
        private void cbCanNgtvStk_CheckedChanged(object sender, EventArgs e)
        {
            // When batch-number selling is on, checking the box undoes itself; the undo raises
            // this handler again, which finds it unchecked and stops.
            if (cbCanNgtvStk.Checked && GlobalSale.GetInstance().IsSltBatchNoSale) cbCanNgtvStk.Checked = false;
        }

        private void cbIsPtpIntegral_CheckedChanged(object sender, EventArgs e) { }
        private void cbCanRcpSale_CheckedChanged(object sender, EventArgs e) { }
        private void cbIsPrtBill_CheckedChanged(object sender, EventArgs e) { }
        private void cbSellor_CheckedChanged(object sender, EventArgs e) { }
        private void cbCashBox_CheckedChanged(object sender, EventArgs e) { }

        private void txtMaxPayMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through as typed; text can still
            // arrive by other means, so the save parses it.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// 保存: the form's values into GlobalSale, then JXC_S_DataParam
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The shared instance's properties are set from here on, before UpdateList reports its
            // result.
            GlobalSale g = GlobalSale.GetInstance();
            g.SaleCanNgtvStk = cbCanNgtvStk.Checked;
            g.IsPtpIntegral = cbIsPtpIntegral.Checked;
            g.CanRcpSale = cbCanRcpSale.Checked;
            g.SaleFavorableBuyIn = cbSaleFavorableBuyIn.Checked;
            g.IsSellor = cbSellor.Checked;
            g.BringAmtInCash = cbBringAmtInCash.Checked;
            g.IsCashBox = cbCashBox.Checked;
            g.IsPrtBill = cbIsPrtBill.Checked;
            int maxPayMode;
            // Text that is not a whole number leaves MaxPayMode at its previous value.
            if (int.TryParse(txtMaxPayMode.Text.Trim(), out maxPayMode)) g.MaxPayMode = maxPayMode;
            g.IsDisAmount = cbIsDisAmount.Checked;
            g.HaveStock = cbHaveStock.Checked;
            g.SaleBatchPackI = cbSaleBatchPackI.Checked;
            g.IsVerifyPrice = cbIsVerifyPrice.Checked;
            g.IsEditSettlementWay = cbIsEditSettlementWay.Checked;
            g.IsAutomaticOut = cbIsAutomaticOut.Checked;
            g.IsRatioSale = cbIsRatioSale.Checked;
            g.IsMultiPrint = cbIsMultiPrint.Checked;
            g.IsSpecialDrugType = cbSpecialDrugType.Checked;
            // An unchecked rate is saved as 0, whatever the disabled box shows.
            g.GradeRate = cbGradeRate.Checked ? ntxtGradeRate.Value : 0;
            // 1 stands for rdGoodGrad and 0 for the other choice; the amount and points below are
            // saved even while their boxes are disabled.
            g.IntegraiWay = rdGoodGrad.Checked ? 1 : 0;
            g.GradeRateYuan = ntxtYuan.Value;
            g.GradeRateFen = ntxtFen.Value;
            g.IsSaleInOut = chkIsSaleInOut.Checked;
            g.ChnTitle = txtChnTitle.Text;
            g.EngTitle = txtEngTitle.Text;
            // Convert.ToString turns a missing selection into an empty string.
            g.TitleFontStyle = Convert.ToString(cmbTitleFontStyle.SelectedItem);
            // The numeric box's decimal value is truncated to int.
            g.TitleFontSize = (int)nudTitleFontSize.Value;
            g.ChnTailTag = txtChnTailTag.Text;
            g.EngTailTag = txtEngTailTag.Text;
            g.TailTagFontStyle = Convert.ToString(cmbTailTagFontStyle.SelectedItem);
            g.TailTagFontSize = (int)nudTailTagFontSize.Value;
            g.AdMsg = txtAdMsg.Text;
            g.AdMsgFontStyle = Convert.ToString(cmbAdMsgFontStyle.SelectedItem);
            g.AdMsgFontSize = (int)nudAdMsgFontSize.Value;
            g.SubjectFontStyle = Convert.ToString(cmbSubjectFontStyle.SelectedItem);
            g.SubjectFontSize = (int)nudSubjectFontSize.Value;
            g.IsAutoPrtList = cbIsAutoPrtList.Checked;
            g.IsPrtGoodCode = cbIsPrtGoodCode.Checked;
            g.IsPrtOPrice = cbIsPrtOPrice.Checked;
            g.IsPrtMemGrate = cbIsPrtMemGrate.Checked;
            g.IsPrtMemberName = cbMemberName.Checked;
            g.IsPrtMemberCardNo = cbMemberCardNo.Checked;
            g.IsPrtSeller = cbIsPrtSeller.Checked;
            g.IsPrtSellerCode = cbIsPrtSellerCode.Checked;
            g.HerbIsPrtPrince = cbHerbIsPrtPrince.Checked;
            g.HerbIsPrtStk = cbHerbIsPrtStk.Checked;
            g.IsPrtStyleOrigin = cbIsPrtStyleOrigin.Checked;
            g.IsPrtBtchNoValidPeriod = cbIsPrtBtchNoValidPeriod.Checked;
            g.IsPrtApvNo = cbIsPrtApvNo.Checked;
            g.IsPrtEntp = cbIsPrtEntp.Checked;
            g.IsPrtBillNo = cbIsPrtBillNo.Checked;
            g.IsPrtTempGrade = cbIsPrtTempGrade.Checked;
            g.IsPrtNum = (int)numPrint.Value;
            g.IsPrtSplit = (int)numSplit.Value;
            g.IsPrtUpSpan = (int)numUpSpan.Value;
            g.IsPrtSpeDrgType = cbIsPrtSpeDrgType.Checked;
            g.IsPrtRX = cbIsPrtRX.Checked;
            g.IsMemberPrice = CbISMemberPrice.Checked;
            // The print style is stored as its list index, -1 when nothing is selected.
            g.PrintStyle = cmbPrintStyle.SelectedIndex;
            g.BRows = (int)numBRows.Value;
            g.ComNum = Convert.ToString(cmbCom.SelectedValue);
            // Only a successful UpdateList shows the message and closes the form with OK;
            // otherwise the form stays open and nothing is shown here.
            if (g.UpdateList())
            {
                CommonUtil.ShowInformation("保存成功！");
                DialogResult = DialogResult.OK;
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel.
            Close();
        }

        #region 小票模板
        /// <summary>
        /// 模板列表
        /// </summary>
        private void dgvTemplateList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // The grid's current sort entries are joined with spaces and passed as the order,
            // empty when there are none; the template dialogs and deletion call this to reload the
            // list.
            string[] sort = dgvTemplateList.Sort;
            dgvTemplateList.DataSource = serviceDParam.GetListTemplate("", sort == null ? "" : string.Join(" ", sort));
        }

        private void dgvTemplateList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the IsInitial column with a bool value is rewritten as 是 or 否;
            // FormattingApplied stops further formatting of that text.
            if (dgvTemplateList.Columns[e.ColumnIndex].Name == "IsInitial" && e.Value is bool)
            {
                e.Value = (bool)e.Value ? "是" : "否";
                e.FormattingApplied = true;
            }
        }

        private void dgvTemplateList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored; a row double-click acts as 修改.
            if (e.RowIndex >= 0) btnEdit_Click(sender, e);
        }

        private jxc_b_template SelectedTemplate()
        {
            // With no current row the user is told to choose one and callers get null, which each
            // button checks before acting.
            if (dgvTemplateList.CurrentRow == null)
            {
                CommonUtil.ShowInformation("请选择模板！");
                return null;
            }
            return dgvTemplateList.GetModelByRow<jxc_b_template>(dgvTemplateList.CurrentRow);
        }

        /// <summary>
        /// Flag 0 新增, 1 修改, 2 详细信息
        /// </summary>
        private void ShowTemplateSet(int flag, jxc_b_template model)
        {
            // The flag tells frmTemplateSet which mode to open in; the list is reloaded only when
            // it returns OK.
            frmTemplateSet frm = new frmTemplateSet { Flag = flag, tpModel = model };
            if (frm.ShowDialog() == DialogResult.OK)
                dgvTemplateList_BindingDataSourceChanged(null, null);
        }

        private void btnAdd_Click(object sender, EventArgs e) { ShowTemplateSet(0, null); }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            jxc_b_template model = SelectedTemplate();
            if (model != null) ShowTemplateSet(1, model);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            jxc_b_template model = SelectedTemplate();
            if (model != null) ShowTemplateSet(2, model);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            jxc_b_template model = SelectedTemplate();
            // The && chain asks for confirmation before deleting and reloads only when
            // DeleteByTemplateName reports success, so a refusal at either step leaves the list as
            // it is.
            if (model != null && CommonUtil.ShowQuestion("确定删除模板 " + model.TName + " 吗？") && serviceDParam.DeleteByTemplateName(model.TName))
                dgvTemplateList_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// 单据打印设计: the insurance bill's report template
        /// </summary>
        private void but_Design_Click(object sender, EventArgs e)
        {
            FastReport.Report r = new FastReport.Report();
            string strfile = Application.StartupPath + "\\FstRptTemplate\\PrintYBSaleBill.frx";
            // Without the template file the FastReport designer opens on an empty report.
            if (System.IO.File.Exists(strfile)) r.Load(strfile);
            r.Design();
        }
        #endregion

        #region 医保对账
        /// <summary>
        /// A reconciliation call under the insurance login; the interface's refusals are shown
        /// </summary>
        private void YBCall(Action<string> call)
        {
            try
            {
                string user = Global.GetInstance().UserInfo.UserName;
                // businessNo is kept on the form, so only the first call logs in and later calls
                // reuse it; a login that throws goes to the catch below and leaves businessNo
                // empty for the next try.
                if (string.IsNullOrEmpty(businessNo))
                    businessNo = YBUtility.SGetInstance().Login(user, "", true);
                call(user);
            }
            catch (Exception ex)
            {
                // Any exception from the login or the call is shown as a warning with its message,
                // and nothing else is done.
                CommonUtil.ShowWarning(ex.Message);
            }
        }

        /// <summary>
        /// 主单对账: the center's total of today's insurance pay against the local one
        /// </summary>
        private void btDZ_Click(object sender, EventArgs e)
        {
            YBCall(user =>
            {
                string errortp = "";
                // errortp is filled by the interface and shown only when the two totals differ
                // under ==; each total is displayed to two decimals.
                decimal center = YBUtility.SGetInstance().GetReconciliationPrice(user, "", businessNo, startTimeYB, endTimeYB, ref errortp);
                // The local total covers sales whose TrdTime is at or after today's date written
                // as yyyy-MM-dd.
                decimal local = serviceDParam.GetSaleYBPrice(string.Format("TrdTime >= '{0}'", DateTime.Now.ToString("yyyy-MM-dd")), "");
                CommonUtil.ShowInformation(string.Format("中心医保金额：{0:f2}\r\n本地医保金额：{1:f2}\r\n{2}", center, local, center == local ? "对账一致" : "对账不一致 " + errortp));
            });
        }

        /// <summary>
        /// 明细对账: the center's detail file of today's items
        /// </summary>
        private void btDZDetail_Click(object sender, EventArgs e)
        {
            YBCall(user =>
            {
                string route = "";
                // The interface writes the detail file's path into route, which is then shown.
                YBUtility.SGetInstance().GetDetailItem(user, "", businessNo, startTimeYB, endTimeYB, ref route);
                CommonUtil.ShowInformation("明细对账文件：" + route);
            });
        }

        /// <summary>
        /// 冲正 the insurance transaction whose number is typed in txtNumber
        /// </summary>
        private void btCZ_Click(object sender, EventArgs e)
        {
            // A blank number stops before any confirmation or login.
            if (string.IsNullOrEmpty(txtNumber.Text.Trim()))
            {
                CommonUtil.ShowInformation("请输入要冲正的交易流水号！");
                return;
            }
            // The trimmed number is read again when the call runs, after the confirmation.
            if (CommonUtil.ShowQuestion("确定冲正交易 " + txtNumber.Text.Trim() + " 吗？"))
                YBCall(user => YBUtility.SGetInstance().ReversalTransaction(user, "", businessNo, "", txtNumber.Text.Trim()));
        }
        #endregion
    }
}
