/*
 * Records payments or receipts for several documents at once, using the PaymentrecordsBatch list
 * and Flag that the caller sets before the form loads. The list is bound to the grid, where the
 * user ticks rows and edits each row's amount. The cell handlers write those changes back into the
 * list items, and SumTotalAmt recomputes the two header totals after each change. Saving validates
 * the header fields, then checks each ticked row again against its purchase record (Flag 1). It
 * stops and marks the failing rows if any row fails; otherwise it saves the records together with
 * each source's new remaining amount.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.Paymentrecords
{
    //frmPaymentrecordsBatch窗体类
    public partial class frmPaymentrecordsBatch : frmManageEx
    {
        private frmPaymentrecordsService service = new frmPaymentrecordsService();
        private JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Supplied by the caller and bound directly as the grid's DataSource, so the grid handlers
        /// edit these same objects; if it is left null, the totals show zero.
        /// </summary>
        public List<PaymentrecordsBatch> PaymentrecordsBatchList { get; set; }

        /// <summary>
        /// Selects the mode: 1 is purchase receipt and 2 is returns to the supplier.
        /// BindDataToModel also accepts 0 and 3, and any other value leaves the record's amount at
        /// its default.
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// Both messages are filled in by SetSaveMsg just before the save result is shown.
        /// </summary>
        private string msgSuccessful = "";

        private string msgUnsuccessful = "";

        public frmPaymentrecordsBatch()
        {
            InitializeComponent();
        }

        private void frmPaymentrecordsBatch_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvPayMain);
                // The whole grid is made editable first, and then each column is locked one by
                // one. PaymentAmount is locked and then unlocked again, so only the tick column
                // and the amount column end up editable.
                dgvPayMain.ReadOnly = false;
                dgvPayMain.Columns["PayNo"].ReadOnly = true;
                dgvPayMain.Columns["waitPayAmt"].ReadOnly = true;
                dgvPayMain.Columns["PaymentAmount"].ReadOnly = true;
                dgvPayMain.Columns["SourceNo"].ReadOnly = true;
                dgvPayMain.Columns["TotalAmt"].ReadOnly = true;
                dgvPayMain.Columns["PayCkState"].ReadOnly = false;
                dgvPayMain.Columns["PaymentAmount"].ReadOnly = false;
                BindCmBox();
                // The mode labels are switched before the list is bound, so the grid shows the
                // receipt headers from the start.
                if(Flag == 2)//退供退货
                {
                    LoadRtnOut();
                }
                dgvPayMain.DataSource = PaymentrecordsBatchList;
                SumTotalAmt();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex, true);
            }
        }


        private void SumTotalAmt()
        {
            if (PaymentrecordsBatchList?.Count>0)
            {
                // The waiting total covers every row, but the payment total covers only ticked
                // rows. For example, rows waiting 100 and 50, with only the first ticked and
                // paying 30, give 150 and 30.
                txtWaitPayAmt.Value = PaymentrecordsBatchList.Sum(s => s.WaitPayAmt);
                txtPayAmt.Value = PaymentrecordsBatchList.Where(s => s.PayCkState).Sum(s => s.PaymentAmount);
            }
            else
            {
                txtWaitPayAmt.Value = 0;
                txtPayAmt.Value = 0;
            }
        }

        public bool ValidateMain()
        {
            error.Clear();
            // Both dates are formatted to yyyy-MM-dd and parsed back, which drops the time of day.
            // A payment dated later today therefore still passes, and only a later calendar day
            // fails.
            if (DateTime.Parse(dtPayDate.Value.ToString("yyyy-MM-dd")) > DateTime.Parse(commonService.GetNow().ToString("yyyy-MM-dd")))
            {
                CommonUtil.SetError(error, dtPayDate, "付款时间不能大于当前时间！");
                return false;
            }
            else if (cbPayMan.SelectedValue.ToString() == "-1")
            {
                CommonUtil.SetError(error, cbPayMan, "请选择付款人！");
                return false;
            }
            else if (txtPayAmt.Value <= 0)
            {
                CommonUtil.SetError(error, txtPayAmt, "请输入付款金额！");
                return false;
            }
            else if (txtPayAmt.Value> txtWaitPayAmt.Value)
            {
                CommonUtil.SetError(error, txtPayAmt, "付款金额大于待付金额，请重新输入！");
                return false;
            }
            return true;
        }


        private JXC_Trd_PayMain BindDataToModel(PaymentrecordsBatch payBatch)
        {
            JXC_Trd_PayMain model = new JXC_Trd_PayMain();
            model.PayNo = payBatch.PayNo.Trim();
            model.SourceNo = payBatch.SourceNo.Trim();
            model.PayTime = dtPayDate.Value;
            // The display text of the payer is stored, not the selected value.
            model.PayMan = (cbPayMan as ComboBoxEx).Text;
            if(Flag==0|| Flag == 1)
            {
                model.PaymentAmount = payBatch.PaymentAmount;
            }
            else if(Flag == 2|| Flag == 3)
            {
                // A return produces a negative record. For example, an amount of 80 is stored as
                // -80, and dgvPayMain_CellFormatting shows it as 80 again.
                model.PaymentAmount = 0 - payBatch.PaymentAmount;//生成退款记录，退款金额为负数
            }
            
            return model;
        }

        private void SetSaveMsg()
        {
            // Only Flags 1 and 2 set messages; for any other Flag the fields keep their earlier
            // values, which start out empty.
            if (Flag == 1)
            {
                msgSuccessful = "付款记录添加成功！";
                msgUnsuccessful = "付款记录保存失败，请核对付款信息！";
            }
            else if (Flag == 2)
            {
                msgSuccessful = "收款记录添加成功！";
                msgUnsuccessful = "收款记录保存失败，请核对付款信息！";
            }
            
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows that are ticked but have a zero amount do not count toward this emptiness
                // check. The save loop below skips them as well, because it tests both
                // PayCkState and the amount.
                List<PaymentrecordsBatch> selPayList = (from s in PaymentrecordsBatchList where s.PayCkState&&s.PaymentAmount>0 select s).ToList();
                if (selPayList.Count == 0)
                {
                    CommonUtil.ShowWarning("[" + this.Text + "]不能为空，请选择单据！");
                    return;
                }
                if (!ValidateMain())
                {
                    return;
                }
                List<JXC_Trd_PayMain> pmodelList = new List<JXC_Trd_PayMain>();
                Dictionary<string, decimal> dictWait = new Dictionary<string, decimal>();
                List<string> PayErrorSourceNo = new List<string>();
                // i advances once for each list item on every Flag 1 path, so it can serve as that
                // item's grid row index when the row is locked or coloured.
                int i = 0;
                foreach (PaymentrecordsBatch model in PaymentrecordsBatchList)
                {
                    if (!model.PayCkState || model.PaymentAmount <= 0)
                    {
                        i++;
                        continue;
                    }
                    if(Flag==1)//购进入库
                    { 
                        // The source document is read again here, so the checks use the current
                        // waiting amount rather than the one held in the list.
                        JXC_Trd_BuyMain bModel = buyInService.GetBuyMainModel(model.SourceNo);
                        if (bModel == null)
                        {
                            // A missing or unapproved document is unticked, its row is locked
                            // against further edits and coloured red.
                            model.PayCkState = false;
                            PayErrorSourceNo.Add("单号" + model.SourceNo + "不存在!");
                            dgvPayMain["PayCkState", i].ReadOnly = true;
                            dgvPayMain["PaymentAmount", i].ReadOnly = true;
                            dgvPayMain.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                            i++;
                            continue;
                        }
                        if (!bModel.ChkState)
                        {
                            model.PayCkState = false;
                            PayErrorSourceNo.Add("单号" + model.SourceNo + "未审核,不能付款!");
                            dgvPayMain["PayCkState", i].ReadOnly = true;
                            dgvPayMain["PaymentAmount", i].ReadOnly = true;
                            dgvPayMain.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                            i++;
                            continue;
                        }
                        if (bModel.WaitPayAmt == 0)
                        {
                            PayErrorSourceNo.Add("单号" + model.SourceNo + "待付款未0!");
                            model.PayCkState = false;
                            // For these two cases the row stays editable and is coloured blue; its
                            // waiting amount is refreshed from the document so that the user can
                            // correct the amount.
                            model.WaitPayAmt = bModel.WaitPayAmt;
                            dgvPayMain.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            i++;
                            continue;
                        }
                        if (model.PaymentAmount > bModel.WaitPayAmt)
                        {
                            PayErrorSourceNo.Add("单号" + model.SourceNo + "付款金额大于待付金额!");
                            model.PayCkState = false;
                            model.WaitPayAmt = bModel.WaitPayAmt;
                            dgvPayMain.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            i++;
                            continue;
                        }
                        JXC_Trd_PayMain newModel = BindDataToModel(model);
                        pmodelList.Add(newModel);
                        // This stores the remaining amount after this payment: a waiting amount of
                        // 100 and a payment of 30 give 70. Two ticked rows with the same source
                        // number make Add throw, and that ends in the catch block.
                        dictWait.Add(model.SourceNo, bModel.WaitPayAmt - model.PaymentAmount);
                        i++;
                    }
                }
                // One failing row cancels the whole save. Rebinding makes the grid show the
                // unticked states and refreshed amounts, and the totals are recomputed.
                if(PayErrorSourceNo.Count>0)
                {
                    string errorinfo = string.Join("\r\n", PayErrorSourceNo);
                    CommonUtil.ShowWarning("下列单据信息有误：" + "\r\n" + errorinfo);
                    dgvPayMain.DataSource = null;
                    dgvPayMain.DataSource = PaymentrecordsBatchList;
                    SumTotalAmt();
                    return;
                }

                bool ok = false;
                if (Flag == 1)//购进入库
                {
                    ok = service.SavePayMain_Buy(pmodelList, dictWait);
                }
                
                SetSaveMsg();
                if (ok)
                {
                    CommonUtil.ShowInformation(msgSuccessful);
                    // Setting DialogResult closes the form when it is shown modally, and tells the
                    // caller that the save succeeded.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation(msgUnsuccessful);
                }

            }
            catch (Exception ex)
            {
                
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "保存失败！", ex, true);
            }
        }

        private void dgvPayMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvPayMain.Rows.Count > 0)
                {
                    if (dgvPayMain.Columns[e.ColumnIndex].Name == "PaymentAmount")
                    {
                        // Only the displayed text changes, while the bound value stays negative.
                        // For example, -80 is shown as 80.
                        if (Convert.ToDecimal(e.Value) < 0)
                        {
                            e.Value = 0 - Convert.ToDecimal(e.Value);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "格式化显示数据失败！", ex, false);
            }
        }


        //载入退货单
        private void LoadRtnOut()
        {
            // This changes only the captions for receipt mode; the column names used in code stay
            // the same.
            this.Text = "收款记录";
            lbPayDate.Text = "收款时间";
            lbWaitPayAmt.Text = "待收款总额";
            lbPayAmt.Text = "本次收款总额";
            dgvPayMain.Columns["PayNo"].HeaderText = "收款单号";
            dgvPayMain.Columns["waitPayAmt"].HeaderText = "待收款金额";
            dgvPayMain.Columns["PaymentAmount"].HeaderText = "本次收款金额";
        }

        private void BindCmBox()
        {
            ComboBoxItemService service = new ComboBoxItemService();
            // Fills the payer list from the user list, with Text shown and Value kept as the
            // selected value.
            List<ComboBoxItem> payMan = service.GetUserList(0);
            cbPayMan.DataSource = payMan;
            cbPayMan.DisplayMember = "Text";
            cbPayMan.ValueMember = "Value";

        }

        private void dgvPayMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPayMain.Rows.Count > 0 && e.RowIndex >= 0)
            {
                if (dgvPayMain.Columns[e.ColumnIndex].Name == "PayCkState")
                {
                    // The tick is toggled on the bound object rather than through the checkbox
                    // cell, and the totals are updated at once.
                    PaymentrecordsBatch model = dgvPayMain.GetModelByRowIndex<PaymentrecordsBatch>(e.RowIndex);
                    model.PayCkState = !model.PayCkState;
                    SumTotalAmt();
                }
                else if (dgvPayMain.Columns[e.ColumnIndex].Name == "PaymentAmount")
                {
                    // A click on the amount cell opens it for editing straight away, with its text
                    // selected.
                    dgvPayMain.BeginEdit(true);
                }
            }
        }

        private void dgvPayMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPayMain.Rows.Count > 0)
            {
                if (dgvPayMain.Columns[e.ColumnIndex].Name == "PaymentAmount")
                {
                    decimal PaymentAmount = 0;
                    string str = dgvPayMain.Rows[e.RowIndex].Cells["PaymentAmount"].Value?.ToString() ??"";
                    // Text that cannot be parsed, and an amount above the row's waiting amount,
                    // are both replaced by the full waiting amount. For example, with 100 waiting,
                    // "abc" and 150 both become 100. Writing the cell raises this handler again,
                    // and the second pass then accepts 100.
                    bool pass = decimal.TryParse(str, out PaymentAmount);
                    PaymentrecordsBatch model = dgvPayMain.GetModelByRowIndex<PaymentrecordsBatch>(e.RowIndex);
                    if (!pass)
                    {
                        dgvPayMain.Rows[e.RowIndex].Cells["PaymentAmount"].Value = dgvPayMain.Rows[e.RowIndex].Cells["waitPayAmt"].Value;
                        model.PaymentAmount = model.WaitPayAmt;
                        
                    }
                    else
                    {
                        if(PaymentAmount> model.WaitPayAmt)
                        {
                            dgvPayMain.Rows[e.RowIndex].Cells["PaymentAmount"].Value = dgvPayMain.Rows[e.RowIndex].Cells["waitPayAmt"].Value;
                            model.PaymentAmount = model.WaitPayAmt;
                            CommonUtil.ShowWarning("付款金额大于待付金额，请重新输入！");
                        }
                        else
                        {
                            // Zero and negative amounts are accepted here; the save step skips
                            // such rows.
                            model.PaymentAmount = PaymentAmount;
                        }
                        
                    }
                    SumTotalAmt();
                   
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so a modal caller sees the
            // form as cancelled.
            this.Close();
        }
        //全选
        private void btnCkAll_Click(object sender, EventArgs e)
        {
            if (PaymentrecordsBatchList?.Count > 0)
            {
                PaymentrecordsBatchList.ForEach(s => s.PayCkState=true);
                // The list raises no change events, so clearing and resetting DataSource makes the
                // grid read the new tick states.
                dgvPayMain.DataSource = null;
                dgvPayMain.DataSource = PaymentrecordsBatchList;
                SumTotalAmt();
            }
        }
        //取消
        private void btnCkCanel_Click(object sender, EventArgs e)
        {
            if (PaymentrecordsBatchList?.Count > 0)
            {
                // Unticks every row, rebinds the grid the same way as select-all, and sets the
                // payment total back to zero.
                PaymentrecordsBatchList.ForEach(s => s.PayCkState = false);
                dgvPayMain.DataSource = null;
                dgvPayMain.DataSource = PaymentrecordsBatchList;
                SumTotalAmt();
            }
        }
    }
    //end frmPaymentrecordsBatch
}
