/*
 * Sets up the dispensing editor and keeps its line-entry fields consistent with one another.
 * LoadEdit enables buttons from the permissions fetched under one code and applies global settings
 * for decimals, time editing and supervision codes. It hides the mode-dependent actions, then
 * shows them again according to Flag, binds mainModel, the goods grid and the code panel, and ends
 * with ResetFrm. LoadEdit reads Flag and mainModel, so both must be set before it is called. After
 * that, choosing a goods fills the line, a batch sets the date formats, a unit change rebinds the
 * batches and reprices, and quantity or price changes recompute the line total through CalcSum.
 * The handlers share mainModel, baseInfoModel and the member id kept in txtMember.Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    /// <summary>
    /// The part of the dispensing editor (门诊发药) that did not come: loading the bill (LoadEdit, as the
    /// prescription editor it copies loads a prescription) and the handlers its designer wires (the line fields as
    /// frmDrugDispGood handles them for one line, inner/outer prescription, member choice, goods maintenance).
    /// </summary>
    public partial class UcDrugDispEdit
    {
        /// <summary>
        /// 载入：Flag 0 新单，1 编辑，3 调整（已审核）
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                Size = new Size(790, 468);
                // The permission string fetched here serves every IsPermissionMatch check in this
                // method, including the audit check further down.
                permissions = commonHandle.GetPermissionsByCode("0210");
                // Either the add right or the edit right enables both save buttons. This method
                // only ever sets them to true, so an enabled state left from an earlier load
                // stays.
                if (commonHandle.IsPermissionMatch(permissions, "新增") || commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnSaveBuyMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                btnEdit.Enabled = commonHandle.IsPermissionMatch(permissions, "修改");
                btnAddMain.Enabled = commonHandle.IsPermissionMatch(permissions, "新增");
                btnDel.Enabled = commonHandle.IsPermissionMatch(permissions, "删除");
                error.Clear();
                // The unit price and the line total use the same global decimal count, so both
                // round to the same number of places.
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                dateMakeRcpTime.Enabled = Global.GetInstance().IsAllowEditTime;
                lbSignID.Visible = Global.GetInstance().IsUseMonCode;
                lbSignIDNum.Visible = Global.GetInstance().IsUseMonCode;
                BindCmBox();
                StyleSet.SetDataGridView(dgvDrugDispList);
                // Column layout is restored under a key built from the grid name, here
                // "UcDrugDispEdit_dgvDrugDispList".
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvDrugDispList, "UcDrugDispEdit_" + dgvDrugDispList.Name, StyleSet.dgvWidth_Emb);
                CommonUtil.SetControlFocus(txtClient);
                // Each mode below shows again only what it allows.
                btnAddMain.Visible = false;
                // These start disabled in every mode; nothing later in this method sets Enabled
                // back to true.
                btnAudit.Enabled = false;
                btnSureTimes.Enabled = false;
                txtTimes.Enabled = false;
                // The detail group gets false here and true only for Flag 1 or 3 below, so a new
                // bill, or any other Flag, keeps the false setting.
                CommonUtil.SetContainerReadEable(gbDetail, false);
                bool canAdd = commonHandle.IsPermissionMatch(permissions, "新增");
                // True only when the control sits directly in a parent named "tpEdit". Hosted
                // anywhere else, an existing bill shows neither the add button nor the audit
                // button.
                bool onEditTab = Parent != null && Parent.Name == "tpEdit";
                if (Flag == 0)
                {
                    btnAddMain.Visible = canAdd;
                    // A new bill always replaces mainModel with a fresh model that carries only
                    // the number from GetNo, so any earlier model is dropped.
                    mainModel = new JXC_Trd_DrugDispMain { DrugDispNo = GetNo() };
                    txtMonCode.ReadOnly = true;
                }
                else if (Flag == 1 || Flag == 3)
                {
                    btnAddMain.Visible = onEditTab && canAdd;
                    if (Flag == 1)
                    {
                        // Audit is offered only in edit mode (1), not in adjust mode (3). In other
                        // modes btnAudit keeps whatever visibility it already had.
                        btnAudit.Visible = onEditTab && commonHandle.IsPermissionMatch(permissions, "审核");
                    }
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    // For an existing bill the scan box is editable only when supervision codes
                    // are in use.
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                }
                if (!Global.GetInstance().CanRcpSltMember)
                {
                    // Clearing the Tag matters because UpdatePrice reads the member id from it, so
                    // prices are then computed with no member.
                    txtMember.Text = "";
                    txtMember.Tag = null;
                    txtMember.ReadOnly = true;
                    btnSelectMember.Enabled = false;
                }
                if (!Global.GetInstance().CanRcpSltSalesman)
                {
                    // The salesman is reset to value 0 and locked, so a bill cannot carry one
                    // while the setting is off.
                    cbSeller.SelectedValueEX_Int = 0;
                    cbSeller.Enabled = false;
                }
                // The form is filled only when there is a model with a number; otherwise the
                // fields keep their previous contents.
                if (mainModel != null && !string.IsNullOrEmpty(mainModel.DrugDispNo))
                {
                    txtTimes.Value = mainModel.Times;
                    BindMainModelToForm(mainModel);
                    if (Global.GetInstance().IsExternal && Flag == 0)
                    {
                        // Checking the outer-prescription button runs its CheckedChanged handler,
                        // which swaps the department and doctor combos for the hospital and doctor
                        // text boxes.
                        rtnOuterRcp.Checked = true;
                        txtHospital.Text = Global.GetInstance().Hospital;
                        txtDoct.Text = Global.GetInstance().Doct;
                    }
                }
                // The goods grid is rebound in every case, even when no model was bound above.
                BindGoodList();
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.Visible = true;
                    // The code panel is bound to the current bill number, which BindAllData later
                    // sets again after each scan.
                    ucMonCode1.strTrdNo = mainModel.DrugDispNo;
                    ucMonCode1.BindMonCode();
                }
                // ResetFrm runs last, after all the settings and bindings above are in place.
                ResetFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "发药单初始化失败!", ex, true);
            }
        }

        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the selector with no goods chosen changes nothing, so the line fields
                // keep the previous goods.
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    BindGoodInfo(model);
                    // SetDateTimeStyle runs after BindGoodInfo, so the date controls follow the
                    // newly bound goods.
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息!", ex, true);
            }
        }

        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A batch lookup needs both a goods code and a batch number; if either is blank,
                // the dates and formats stay as they are.
                if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    return;
                }
                JXC_Good_Batch model = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                // When the batch is unknown, both dates reset to now, but the accuracies and
                // formats set by an earlier batch remain.
                if (model == null)
                {
                    dateMftDate.Value = DateTime.Now;
                    dateUseMonth.Value = DateTime.Now;
                    return;
                }
                // The batch's date accuracies replace the good's, for checking and saving alike.
                baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;
                dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);
                // Checked shows whether the batch has that date. When it has none, the picker
                // keeps its old Value and is only unchecked.
                dateMftDate.Checked = model.MftDate.HasValue;
                if (model.MftDate.HasValue)
                {
                    dateMftDate.Value = model.MftDate.Value;
                }
                dateUseMonth.Checked = model.UsefulDate.HasValue;
                if (model.UsefulDate.HasValue)
                {
                    dateUseMonth.Value = model.UsefulDate.Value;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }

        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            txtTotalAmt_list.Value = CalcSum();
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            txtTotalAmt_list.Value = CalcSum();
        }

        /// <summary>
        /// 每剂数量 × 剂数 = 数量（剂数为 0 或无主单时按 1）
        /// </summary>
        private void txtRcpQty_ValueChanged(object sender, EventArgs e)
        {
            // Example: Times 3 with 2 per dose gives a quantity of 6; with Times 0, or no main
            // model, the quantity is 2.
            int times = mainModel != null && mainModel.Times != 0 ? mainModel.Times : 1;
            txtQuantity.Value = times * txtRcpQty.Value;
        }

        /// <summary>
        /// 单位：0 整装、1 拆零；换单位重取批次和价格
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the whole pack and 1 is a split (retail) unit. Any other index, such
                // as -1 when nothing is selected, clears the retail flag and the batch list.
                if (cbUnit.SelectedIndex == 0 || cbUnit.SelectedIndex == 1)
                {
                    cbIsRetailUnit.Checked = cbUnit.SelectedIndex == 1;
                    BindBatch(cbIsRetailUnit.Checked);
                }
                else
                {
                    cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                }
                // The price is refreshed in both branches, so a unit change always reprices the
                // line.
                UpdatePrice();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }

        /// <summary>
        /// 按会员、时间和单位取售价
        /// </summary>
        private void UpdatePrice()
        {
            // The goods is reloaded by its code. If no goods is found, the price and total stay
            // unchanged.
            JXC_Good_BaseInfo model = trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text);
            if (model == null)
            {
                return;
            }
            JXC_B_Member member = null;
            // The member id comes from the Tag set by btnSelectMember_Click. With an empty Tag,
            // pricing runs with no member.
            if (txtMember.Tag != null && !string.IsNullOrEmpty(txtMember.Tag.ToString()))
            {
                member = rcpService.GetMemBerModel(Convert.ToInt32(txtMember.Tag));
            }
            string promotType = "";
            string remind = "";
            // With no unit text the price is 0. Otherwise getTempPrice prices at the current time
            // with the retail flag; the promotType and remind values it fills are not used here.
            txtPrice.Value = string.IsNullOrEmpty(cbUnit.Text) ? 0
                : CommonHandle.getTempPrice(model, member, ref promotType, 0, DateTime.Now, ref remind, cbIsRetailUnit.Checked);
            txtTotalAmt_list.Value = CalcSum();
        }

        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            // Entering the scan box undoes the lock of a previous scan.
            if (Global.GetInstance().IsUseMonCode)
            {
                // Clearing the text lets a new scan start empty. The goods code, select button and
                // quantity are unlocked here because BindAllData locks them after a scan.
                txtMonCode.Text = "";
                goodSelectControl1.txtGoodCode.ReadOnly = false;
                goodSelectControl1.btnSelectGood.Enabled = true;
                txtQuantity.Enabled = true;
            }
        }

        /// <summary>
        /// 内部处方选科室、医生；外部处方填医院、医生
        /// </summary>
        private void rtnInnerRcp_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers route to SetRcpPlace. The outer handler passes the negation of
            // its own state, so either event gives the same layout for a two-button group.
            SetRcpPlace(rtnInnerRcp.Checked);
        }

        private void rtnOuterRcp_CheckedChanged(object sender, EventArgs e)
        {
            SetRcpPlace(!rtnOuterRcp.Checked);
        }

        private void SetRcpPlace(bool inner)
        {
            // Inner prescriptions use the department and doctor combos; outer ones use the
            // free-text hospital and doctor boxes.
            cbDept.Visible = inner;
            cbDoct.Visible = inner;
            txtHospital.Visible = !inner;
            txtDoct.Visible = !inner;
        }

        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember f = new Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember();
            f.Text = "会员选择";
            f.lbTitle.Text = "请选择会员";
            f.filter = " ";
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result sets the member. The name is shown and the ID goes into the
                // Tag that UpdatePrice reads. The price is not refreshed here, so the member takes
                // effect on the next repricing.
                txtMember.Text = f.Model.Name;
                txtMember.Tag = f.Model.ID;
            }
            f.Dispose();
        }

        private void btnEditGood_Click(object sender, EventArgs e)
        {
            // Works on the grid's current row; when there is none, only the warning is shown.
            JXC_Trd_DrugDispList line = dgvDrugDispList.GetModelByRow<JXC_Trd_DrugDispList>(dgvDrugDispList.CurrentRow);
            if (line == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            // The goods is loaded fresh by the line's code. The dialog's result is ignored, and
            // the grid is not rebound afterwards.
            new frmGoodDetail
            {
                OperType = 1,
                IsCanContinue = false,
                EntityGoodInfo = trdService.GetBaseInfoModel(line.GoodCode)
            }.ShowDialog();
        }

        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // Opens goods maintenance maximised and modal; the editor is not refreshed when it
            // closes.
            new frmGoodInfo { WindowState = FormWindowState.Maximized }.ShowDialog();
        }
    }
}
