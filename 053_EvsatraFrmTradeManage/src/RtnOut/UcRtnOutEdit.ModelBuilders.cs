/*
 * Builds stock-adjustment (JXC_Trd_StkAdjust) and batch (JXC_Good_Batch) records from a return-out
 * detail row (JXC_Trd_RtnOutList), putting each quantity in either the retail-unit fields or the
 * whole-unit fields according to IsRetailUnit. DeleteMonCode uses these builders: it finds the
 * detail row that a MonCode record belongs to, then either removes the whole row or reduces its
 * quantity. It recomputes DueAmt and WaitPayAmt on the shared Model and calls rtnService, sending
 * adjustment records only when Model.ChkState is set. The rest resets the form, switches the date
 * pickers by good type and formats grid cell text.
 */
#region
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.UcGoodHst;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Frm.CCSystem;
using Evsatra.Base.DBUtility;
using Evsatra.Base.DrugCode;
#endregion

namespace Evsatra.Frm.TradeManage.RtnOut {
    public partial class UcRtnOutEdit : UserControl {
       #region 获取调整主表信息
        /// <summary>
        /// A null model gives null. A flag of 6 (delete, as the inline comment says) flips the sign
        /// of the quantity. For example, Quantity 10 with flag 6 on a retail-unit row gives
        /// RetailStcAdjQty = -10; any other flag gives +10.
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RtnOutList model, int flag) {
            if (model==null)
                return null;
            int unitFlag = 1;
            if (flag == 6)//删除
                unitFlag = -1;
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust {
                GoodCode = model.GoodCode,
                GoodStdCode=model.GoodStdCode,
                BatchNo = model.BatchNo,
                TrdMainID = model.RtnNo,
                TrdListID=model.ID,
                AdjTime = commonService.GetNow(),
                Trdype = "TC",
                IsRetailUnit = model.IsRetailUnit
            };
            // Only one of the two quantity fields is filled; the other keeps its default, so
            // readers of the record must check IsRetailUnit.
            if (model.IsRetailUnit)
                adjModel.RetailStcAdjQty = model.Quantity * unitFlag;
            else
                adjModel.AllStcAdjQty = model.Quantity * unitFlag;

            return adjModel;
        }
        //生成批次档案信息
        public JXC_Good_Batch GetBatchModelMonCode(JXC_Trd_RtnOutList model, int quanty) {
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;
            JXC_Good_BaseInfo basemodel = trdService.GetBaseInfoModel(model.GoodCode);
            if (basemodel != null) {
                batchModel.MftDateAccuracy = basemodel.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = basemodel.ValidPeriodAccuracy;
            }
            //批次属性
            batchModel.IsRetailUnit = model.IsRetailUnit;
            // As with the stock quantity, the purchase price goes into the retail field or the
            // whole-unit field, never both.
            if (model.IsRetailUnit) {
                batchModel.RetailsStkQty = quanty;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else {
                batchModel.StkQty = quanty;
                batchModel.NewPurcPrice = model.Price;
            }
            // One call to GetNow is reused so the creation and modification times are identical.
            DateTime dt = commonService.GetNow();
            batchModel.FirstCreateTime = dt;
            batchModel.LastMdfTime = dt;
            return batchModel;
        }

        //生成调整主表信息
        public JXC_Trd_StkAdjust GetAdjustModelMonCode(JXC_Trd_RtnOutList model, int quanty) {
            if (model == null)
                return null;
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust {
                GoodCode = model.GoodCode,
                GoodStdCode = model.GoodStdCode,
                BatchNo = model.BatchNo,
                TrdMainID = model.RtnNo,
                TrdListID = model.ID,
                AdjTime = commonService.GetNow(),
                Trdype = "TC",
                IsRetailUnit = model.IsRetailUnit
            };
            //批次属性
            if (model.IsRetailUnit)
                adjModel.RetailStcAdjQty = quanty;
            else
                adjModel.AllStcAdjQty = quanty;
            return adjModel;
        }
        #endregion
        #region -- 函数 --
        /// <summary>
        /// 查询厂家上次的历史价格
        /// </summary>
        /// <param name="check"></param>
        private void DisPlayHisPrc(bool check) {
            // Nothing happens unless check is true, a supplier is chosen (Tag not null) and a good
            // code is entered. The history panel is only ever shown here, never hidden.
            if (check) {
                if(txtSupplier.Tag!=null&&!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim())){
                    ucGoodHstPrc1.SupplierID = txtSupplier.Tag.ToString();
                    ucGoodHstPrc1.GoodCode =goodSelectControl1.txtGoodCode.Text.Trim();
                    if (!string.IsNullOrEmpty(ucGoodHstPrc1.SupplierID) &&!string.IsNullOrEmpty(ucGoodHstPrc1.GoodCode)) {
                        ucGoodHstPrc1.BindInfo();
                        ucGoodHstPrc1.Visible = true;
                    }
                }
            }
        }
        #region 初始化方法
        /// <summary>
        /// Binding an empty detail row clears the edit fields. The audit button is re-evaluated
        /// only for users with the "审核" permission, and is enabled only while the grid still has
        /// rows. For other users its state is left unchanged.
        /// </summary>
        public void ResetFrm() {
            txtMonCode.Text = "";
            goodSelectControl1.Model = null;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_RtnOutList());//清空
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            cbBatchNo.DataSource = null;
            ucGoodHstPrc1.Visible = false;
            cbUnit.DataSource = null;
            if (commonHandle.IsPermissionMatch(permissions, "审核")) {
                btnAudit.Enabled = dgvRtnList.RowCount > 0;
            }
            SetDateTimeStyle();//处理DateTime控件的显示方式
        }
        #endregion
        //删除监管码
        public void DeleteMonCode(JXC_Trd_MonCode monModel) {
            // The loop does not stop at the first match, so every row whose ID equals the
            // MonCode's TrdID is processed.
            List<JXC_Trd_RtnOutList> listModel = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;
            foreach (JXC_Trd_RtnOutList model in listModel) {
                if (model.ID.Equals(monModel.TrdID)) {
                    // If the MonCode covers the row's whole quantity, the row is deleted after the
                    // user confirms. Otherwise the row is reduced by the MonCode quantity.
                    if (model.Quantity == monModel.Quantity) {
                        if (
                            CommonUtil.ShowQuestion("将删除商品" + model.GoodName + model.Quantity + model.Unit + ",是否继续?")) {
                            // If the MonCode grid holds at most one row, the code being deleted is
                            // the last one, so the main record is no longer marked as carrying
                            // MonCodes.
                            if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1) {
                                Model.IsMonCode = false;
                            }
                            // An audited order has already affected stock, so deleting the row
                            // also sends batch and adjustment records built with flag 6, which
                            // makes the adjustment quantity negative.
                            if (Model.ChkState) {
                                Model.DueAmt = Model.DueAmt - model.TotalAmt;
                                Model.WaitPayAmt = Model.DueAmt;
                                JXC_Good_Batch batchModel = GetBatchModel(model, 6);
                                JXC_Trd_StkAdjust adjModel = GetAdjustModel(model, 6);
                                rtnService.AdjDelRtnOutModel(Model, model, batchModel, adjModel);
                            }
                            else {
                                Model.DueAmt = Model.DueAmt - model.TotalAmt;
                                Model.WaitPayAmt = Model.DueAmt;
                                rtnService.DelRtnOutModel(Model, model);
                            }
                        }
                    }
                    else {
                        // On an audited order a partial reduction changes stock immediately, so it
                        // needs confirmation. Cancelling clears the input and returns before the
                        // grids are refreshed.
                        if (Model.ChkState) {
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？")) {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                            // Example: Quantity 10, Price 2.5, MonCode quantity 3 gives Quantity 7
                            // and TotalAmt 17.5, and DueAmt drops by 7.5.
                            model.Quantity -= monModel.Quantity;
                            model.TotalAmt = model.Quantity * model.Price;
                            Model.DueAmt = Model.DueAmt - monModel.Quantity*model.Price;
                            Model.WaitPayAmt = Model.DueAmt;
                            JXC_Good_Batch batchModel = GetBatchModelMonCode(model, -monModel.Quantity);
                            JXC_Trd_StkAdjust adjModel = GetAdjustModelMonCode(model,  -monModel.Quantity);
                            rtnService.AdjUpdateRtnOutModel(Model, model, batchModel, adjModel, monModel, false);
                        }

                        else {
                            // Unaudited path: the same arithmetic as above, but no batch or
                            // adjustment records are built, so stock is not touched.
                            model.Quantity -= monModel.Quantity;
                            model.TotalAmt = model.Quantity * model.Price;
                            Model.DueAmt = Model.DueAmt-monModel.Quantity*model.Price;
                            Model.WaitPayAmt = Model.DueAmt;
                            rtnService.UpdateRtnOutModel(Model, model, monModel, false);
                        }
                    }
                }
            }
            // The refresh runs whether or not any row matched, so the totals and both grids
            // reflect the latest data.
            txtDueAmt.Text = Model.DueAmt.ToString();
            ucMonCode1.BindMonCode();
            BindGoodList();
            txtMonCode.Text = "";
            CommonUtil.SetControlFocus(txtMonCode); 
        }

        public  void SetDateTimeStyle() {
            // For good type "5" both dates are optional: they show a checkbox, start unchecked and
            // move to tab indexes 100 and 101, out of the normal entry order. Other types make the
            // dates required at tab positions 3 and 4.
            if (lbGoodType.Text == "5") {
                dateMftDate.ShowCheckBox = true;
                dateMftDate.Checked = false;
                dateMftDate.TabIndex = 100;
                dateUseMonth.ShowCheckBox = true;
                dateUseMonth.Checked = false;
                dateUseMonth.TabIndex = 101;
            }
            else {
                dateMftDate.ShowCheckBox = false;
                dateMftDate.Checked = true;
                dateMftDate.TabIndex = 3;
                dateUseMonth.ShowCheckBox = false;
                dateUseMonth.Checked = true;
                dateUseMonth.TabIndex = 4;
            }
        }
        #endregion

        #region 控件事件
        private void gridControl1_DoubleClick(object sender, EventArgs e) {
            // Hit-tests the current cursor position in grid coordinates. Only clicks on a real
            // data row (a handle of 0 or more) open the editor, through btnEdit_Click with null
            // arguments.
            GridHitInfo hitInfo = dgvRtnList.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (hitInfo.InRow || hitInfo.InRowCell) {
                if (hitInfo != null && hitInfo.RowHandle >= 0) {
                    btnEdit_Click(null, null);
                }
            }
        }
        private void dgvRtnList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            try {
                // A null or false State shows "未审核"; only a true value shows "已审核".
                if (e.Column.FieldName == "State") {
                    if (e.Value == null || !Convert.ToBoolean(e.Value)) {
                        e.DisplayText = "未审核";
                    }
                    else {
                        e.DisplayText = "已审核";
                    }
                }
                else if (e.Column.FieldName == "IsRetailUnit") {
                    // IsRetailUnit and MonCode both show "是" only for a true value, and "否" for
                    // null or false.
                    if (e.Value != null && Convert.ToBoolean(e.Value)) {
                        e.DisplayText = "是";
                    }
                    else {
                        e.DisplayText = "否";
                    }
                }
                else if (e.Column.FieldName == "MonCode") {
                    if (e.Value != null && Convert.ToBoolean(e.Value)) {
                        e.DisplayText = "是";
                    }
                    else {
                        e.DisplayText = "否";
                    }
                }
                else if (e.Column.FieldName == "RptStatus" || e.Column.FieldName == "RptBeforeStatus") {
                    // Status and good-type codes are turned into names by the Global lookups; null
                    // or empty values keep the grid's default text.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString())) {
                        e.DisplayText = Common.SysCommon.Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (e.Column.FieldName == "GoodType") {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString())) {
                        e.DisplayText = Common.SysCommon.Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex) {
                // Errors are logged, not rethrown, so one bad value cannot break the grid's
                // painting.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

    }
    #endregion
}
